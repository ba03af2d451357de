using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid.Columns;
using System.Data;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik
{
    public partial class ctlOrderEntry : DevExpress.XtraEditors.XtraUserControl
    {
        #region Events
        private async void viewItems_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the selected line items; the call is awaited so its errors come back
            // on the UI thread.
            if (e.KeyCode == Keys.Delete)
                await DeleteSelectedOrderItems();
        }

        private void viewItems_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // GetRow returns null when no data row is focused, for example after the last row is
            // deleted, so every row action is hidden.
            EMOrderItem currentItem = viewItems.GetRow(e.FocusedRowHandle) as EMOrderItem;
            if (currentItem == null) //if we don't have a currently focused row, we don't need a lot of the functions.
            {
                btnMoveToAnotherOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnMoveToNewOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnMultipleFinishes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnDeleteFinish.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnAddFinish.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnDeleteLineItems.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnTogglePrintOnReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

            }
            else
            {
                btnAddFinish.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDeleteLineItems.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnMoveToNewOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnTogglePrintOnReports.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                //determine if these options should be available
                if (Orders.Count == 1)//only one order is available
                {
                    btnMoveToAnotherOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;//it can't be moved to another order because there isn't one
                }
                else //multiple orders are available
                {
                    btnMoveToAnotherOrder.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;//it *should* be able to be added to another order.
                }

                //if the part has no finishes, only adding a finish is available
                if ((currentItem.Finishes == null) || currentItem.Finishes.Count == 0)
                {
                    btnMultipleFinishes.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnDeleteFinish.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else //this part has at least one finish--allow for creation of new finishes and deletion of current ones
                {
                    btnMultipleFinishes.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnDeleteFinish.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
            }
        }

        private void viewItems_ShownEditor(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view == null) return;
            // With RowAutoHeight on, rows already size to their content, so the memo editor is
            // left as it is.
            if (view.OptionsView.RowAutoHeight) return; //no need to change a bigger editor
            // This is an exact type check, so an editor that derives from MemoEdit is not
            // enlarged.
            if (view.ActiveEditor.GetType() == typeof(DevExpress.XtraEditors.MemoEdit))//if the edited cell has a memo editor...
            {
                (view.ActiveEditor as DevExpress.XtraEditors.MemoEdit).Height *= 3;//make it three times its current value.
            }
        }

        private async void viewFinishes_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // We need to know the view so that we can determine which data source it's using.
            DevExpress.XtraGrid.Views.Base.ColumnView view = sender as DevExpress.XtraGrid.Views.Base.ColumnView;

            // Sanity check
            if (view == null) return;

            // This event fires for all sorts of events other than the actual editing of a row, so here we check that this is a row, as opposed to the header or footer rows of the grid.
            if (!view.IsDataRow(e.RowHandle)) return;

            // Get a reference to the data object this change affects.
            EMObject dto = view.GetRow(e.RowHandle) as EMObject;

            // Sanity check
            if (dto == null) return;

            // If the value has not actually changed, there's nothing to do.
            if (Equals(e.OldValue, e.Value)) return;

            // Look up a registered update handler for the Type of DTO that we're editing.
            // This lets us ignore any grid where we aren't actually able to edit the values.
            Func<DbContext, object, object, Task> updater;
            // Only a registered pair of DTO type and field name is saved; edits to any other
            // column stay in the grid and are never written.
            if (!EMGridUpdateRegistry.TryGetUpdater(dto.GetType(), e.Column.FieldName, out updater)) return;

            // We have an updater here, so carry on.
            try
            {
                // Create a context, then call the Updater
                using (var context = new EMDataContext())
                {
                    // The updater is awaited inside the using block, so the context stays alive
                    // until the update completes; disposing it earlier would cut off the write.
                    await updater(context, dto, e.Value);
                }
            }
            catch (Exception ex)
            {
                //this can happen if their value isn't appropriate for the data column.
                //show the error & return to the previous value
                XtraMessageBox.Show(string.Format("An error occured while trying to update the Column {0} from {1} to {2}:\n\n{3}", e.Column.Caption, e.OldValue, e.Value, ex.Message));
                // Writing the old value back raises CellValueChanged again, but OldValue and Value
                // then match the stored state, so the Equals check or a second updater call brings
                // the grid back in line with what was saved.
                view.SetRowCellValue(e.RowHandle, e.Column, e.OldValue);
                return;
            }
        }

        private async void viewFinishes_KeyDown(object sender, KeyEventArgs e)
        {
            // Only Delete is handled; every other key is left to the grid.
            if (e.KeyCode != Keys.Delete) return;
            await DeleteSelectedFinishes();
        }

        private async void gridOrderEntryItems_DragDrop(object sender, DragEventArgs e)
        {
            // The loading panel is hidden in the finally block, so it clears even when adding
            // parts throws.
            viewItems.LoadingPanelVisible = true;

            try
            {
                // The part list is checked before the scanner format, so a drop that offers both
                // is treated as parts from the part list.
                if (e.Data.GetDataPresent(typeof(List<EMMasterPart>)))//moving a part into the order from MasterParts.
                {
                    List<EMMasterPart> partsList = (List<EMMasterPart>)e.Data.GetData(typeof(List<EMMasterPart>));
                    if (partsList.Any()) await AddPartsFromSearchAsync(partsList);
                }
                else if (e.Data.GetDataPresent(typeof(List<Tuple<int, double>>)))//moving a group of parts into the order from a scanner.
                {
                    List<Tuple<int, double>> allPartsInfo = (List<Tuple<int, double>>)e.Data.GetData(typeof(List<Tuple<int, double>>));
                    if (allPartsInfo.Any())//ignore if none present.
                    {
                        List<EMMasterPart> partsList = new List<EMMasterPart>();
                        //create temporary parts from these scanned values.
                        foreach (Tuple<int, double> partInfo in allPartsInfo)
                        {
                            // Scanned entries carry only a part ID and a quantity, so these parts
                            // are partial objects; AddPartsToOrder has to resolve anything else
                            // from the ID. The double is converted to decimal, so a quantity of
                            // 2.5 becomes 2.5m.
                            EMMasterPart part = new EMMasterPart { ID = partInfo.Item1, QuantityToAdd = Convert.ToDecimal(partInfo.Item2) };
                            partsList.Add(part);
                        }
                        if (partsList.Any()) //ignore if none present~~not likely to occur.
                            await AddPartsFromSearchAsync(partsList);
                    }
                }
            }
            finally
            {
                viewItems.LoadingPanelVisible = false;
            }
        }

        private void gridOrderEntryItems_DragOver(object sender, DragEventArgs e)
        {
            // Copy is allowed only when the drag carries a GridHitInfo; any other data keeps the
            // effect set by DragEnter.
            if (e.Data.GetDataPresent(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)))
            {
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo GridMasterhit = e.Data.GetData(typeof(DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo)) as DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo;
                if (GridMasterhit == null) return;

                DevExpress.XtraGrid.GridControl grid = sender as DevExpress.XtraGrid.GridControl;
                DevExpress.XtraGrid.Views.Grid.GridView gridview = grid.MainView as DevExpress.XtraGrid.Views.Grid.GridView;

                // The hit info under the cursor is worked out here, but the effect does not depend
                // on it.
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo Ghi = gridview.CalcHitInfo(grid.PointToClient(new System.Drawing.Point(e.X, e.Y)));

                e.Effect = DragDropEffects.Copy;
            }
        }

        private void gridOrderEntryItems_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag starts out allowed as Copy, whatever its data; DragDrop ignores formats
            // it does not recognise.
            e.Effect = DragDropEffects.Copy;
        }

        //Custom Functions
        private async Task<EMPhase> SelectPhaseAsync()
        {
            EMQuote SelectedQuote = cboQuote.EditValue as EMQuote;
            // An ID of 0 is treated as no quote chosen, the same as null.
            if ((SelectedQuote == null) || (SelectedQuote.ID == 0))
            {
                XtraMessageBox.Show("You must select a Quote before you can add parts to a phase.");
                return null;
            }

            List<EMPhase> phaseList = new List<EMPhase>();

            using (var context = new EMDataContext(Conn, UserID))
            {
                var phaseRepo = new EMPhaseRepository(context);
                phaseList = await phaseRepo.GetPhasesOnQuoteForOrder(SelectedQuote.ID);
            }

            // A null result and an empty list both stop here, so the phase picker is never shown
            // with nothing to pick.
            if ((phaseList == null) || (phaseList.Count == 0))
            {
                XtraMessageBox.Show("No phases exist for this Quote.", "No Phases Found", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return null;
            }

            LookUpColumnInfo[] args1 = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };
            LookUpEdit allPhasesEdit = new LookUpEdit();
            // The first phase is preselected, so simply pressing OK adds the parts to it.
            EMPhase defaultPhase = phaseList.FirstOrDefault();
            subs.LoadDevExpressDropDown(allPhasesEdit, phaseList, args1, "ID", "Name", 0);
            allPhasesEdit.Width = 600;//enough space for a very long phase name.
            allPhasesEdit.EditValue = defaultPhase;

            DevExpress.XtraEditors.XtraInputBoxArgs args = new DevExpress.XtraEditors.XtraInputBoxArgs();
            args.Caption = "Select a Phase";
            args.Prompt = "Select a Phase to add the specified parts to.";
            args.Editor = allPhasesEdit;
            args.DefaultResponse = defaultPhase;
            args.DefaultButtonIndex = 0;
            // The box gives the preselected phase itself, or the ID of a phase picked from the
            // list. Cancelling gives null, which is handled below.
            object picked = DevExpress.XtraEditors.XtraInputBox.Show(args);
            EMPhase result = picked as EMPhase ?? phaseList.FirstOrDefault(p => Equals(p.ID, picked));
            //if the user canceled the process, or somehow else didn't select a valid phase
            if (result == null)
            {
                XtraMessageBox.Show("You must select a valid Phase to add parts to.", "Add Parts Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            return result;
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // components is null when the designer has added no components, so it is checked
            // first.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
