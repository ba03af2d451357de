/*
 * Handles the custom right-click menus, keyboard shortcuts and drag-and-drop for the purchase
 * order grids. The PopupMenuShowing handlers replace the grid's built-in menu with a popup shown
 * at the clicked point. The key handler sends Ctrl+C, Ctrl+V and Delete to async copy, paste and
 * delete routines, depending on which view has focus. Dropped part data is turned into
 * EMMasterPart objects and passed to AddPartsAsync while the items view shows its loading panel.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlPurchaseOrders : XtraUserControl
    {
        private void viewPurchaseOrders_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            // Only clicks on rows or the empty user area get the custom menu; other areas such as
            // column headers keep the grid's default menu.
            if (e.MenuType != GridMenuType.Row && e.MenuType != GridMenuType.User) return;
            // Turning off the built-in menu keeps it from appearing on top of the custom popup.
            e.Allow = false;
            popupPurchaseOrders.ShowPopup(gridViewPurchaseOrders.PointToScreen(e.Point));
        }

        private void viewPOItems_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (e.MenuType != GridMenuType.Row && e.MenuType != GridMenuType.User) return;
            e.Allow = false;
            popupItems.ShowPopup(gridViewPOItems.PointToScreen(e.Point));
        }

        private void viewSifOptions_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            // The options popup opens only for row clicks, not for the empty area.
            if (e.MenuType != GridMenuType.Row) return;
            e.Allow = false;
            // The point is converted using gridViewPOItems, the same control that positions the
            // item popup.
            popupOptions.ShowPopup(gridViewPOItems.PointToScreen(e.Point));
        }
        
        private async void gridPOItems_ProcessGridKey(object sender, KeyEventArgs e) {
            // FocusedView can be a view other than viewPOItems, so the checks below compare
            // against the focused view rather than the main view.
            DevExpress.XtraGrid.Views.Base.BaseView baseView = gridViewPOItems.FocusedView;
            GridView view = baseView as GridView;
            // While a cell editor is active, the keys go to the editor for normal text copy, paste
            // and delete.
            if (view == null || view.IsEditing)
                return;

            if (e.Control && e.KeyCode == Keys.C && view == viewPOItems) {
                await CopyItemsAsync();
                return;
            }

            if (e.Control && e.KeyCode == Keys.V && view == viewPOItems) {
                // Handled is set before the await because an async void handler returns to the
                // grid at its first await, and the grid reads Handled at that point.
                e.Handled = true;
                await PasteItemsAsync();
                return;
            }

            if (e.KeyCode == Keys.Delete) {
                e.Handled = true;
                // Delete in any focused view other than viewPOItems is treated as deleting the
                // selected options of that view.
                if (view == viewPOItems)
                    await DeleteItemsAsync();
                else
                    await DeleteOptionsAsync(SelectedOptions(view));
            }
        }

        private void gridViewPOItems_DragEnter(object sender, DragEventArgs e) {
            e.Effect = DragDropEffects.Copy;
        }

        private void gridViewPOItems_DragOver(object sender, DragEventArgs e) {
            // The effect is set only when the payload carries a GridHitInfo; any other payload
            // keeps the Copy effect set in DragEnter.
            if (e.Data.GetDataPresent(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo))) {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
                if (hi == null) return;
                GridControl grid = sender as GridControl;
                GridView view = grid.MainView as GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo ghi = view.CalcHitInfo(grid.PointToClient(new System.Drawing.Point(e.X, e.Y)));
                e.Effect = DragDropEffects.Copy;
            }
        }

        private async void gridViewPOItems_DragDrop(object sender, DragEventArgs e) {
            // The finally block hides the panel on every exit, including the empty-list return and
            // exceptions.
            viewPOItems.LoadingPanelVisible = true;
            try {
                if (e.Data.GetDataPresent(typeof(System.Collections.Generic.List<jalvoTec.BusinessObjects.EMMasterPart>))) {
                    System.Collections.Generic.List<jalvoTec.BusinessObjects.EMMasterPart> partsList = (System.Collections.Generic.List<jalvoTec.BusinessObjects.EMMasterPart>)e.Data.GetData(typeof(System.Collections.Generic.List<jalvoTec.BusinessObjects.EMMasterPart>));
                    if (partsList.Any()) await AddPartsAsync(partsList);
                }
                else if (e.Data.GetDataPresent(typeof(System.Collections.Generic.List<Tuple<int, double>>))) {
                    // Each tuple holds a part ID and a quantity, so (42, 2.5) becomes a part with
                    // ID 42 and QuantityToAdd 2.5m.
                    System.Collections.Generic.List<Tuple<int, double>> allPartsInfo = (System.Collections.Generic.List<Tuple<int, double>>)e.Data.GetData(typeof(System.Collections.Generic.List<Tuple<int, double>>));
                    if (!allPartsInfo.Any()) return;
                    System.Collections.Generic.List<jalvoTec.BusinessObjects.EMMasterPart> partsList = new System.Collections.Generic.List<jalvoTec.BusinessObjects.EMMasterPart>();
                    foreach (Tuple<int, double> partInfo in allPartsInfo) {
                        jalvoTec.BusinessObjects.EMMasterPart part = new jalvoTec.BusinessObjects.EMMasterPart(){ ID = partInfo.Item1, QuantityToAdd = Convert.ToDecimal(partInfo.Item2)};
                        partsList.Add(part);
                    }
                    if (partsList.Any()) await AddPartsAsync(partsList);
                }
            }
            finally {
                viewPOItems.LoadingPanelVisible = false;
            }
        }

        protected override void Dispose(bool disposing) {
            // This is the standard designer disposal: components is released only on an explicit
            // dispose, not during finalization.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
