/*
 * Lets a user pick a part source, shows the matching parts in one grid, and hands the selected
 * rows to a caller as EMMasterPart copies that carry a quantity to add. A change to the source
 * combo runs LoadSearchGrid, which swaps the grid's data source and its main view: the inventory
 * view for "Inventory", the parts view otherwise. Enter, a double-click or the add button go
 * through ChooseSelectedPartsAsync to the caller's OnPartsChosen callback. Dragging rows packs the
 * same list for a drop target. Both paths build the list with SelectCurrentParts, and vendor IDs
 * are resolved against the dictionary given to the constructor.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Base;
using System.Threading.Tasks;
namespace mirevik.MasterParts
{
    public partial class ctlSearchParts : XtraUserControl
    {
        // Caller wires this to handle the selected parts
        public Func<List<EMMasterPart>, Task> OnPartsChosen { get; set; }

        // Optional: let caller relabel the add button
        public string AddPartsButtonText
        {
            get => btnAddParts.Text;
            set => btnAddParts.Text = value;
        }

        /// <summary>
        /// Holds the hit from a plain left press on a data row. MouseMove uses it to start a drag
        /// and clears it once the drag has begun.
        /// </summary>
        private GridHitInfo DownHitInfo { get; set; }

        /// <summary>
        /// Maps vendor ID to vendor name. Both the display text and the red highlight of the vendor
        /// column depend on it.
        /// </summary>
        private Dictionary<int, string> VendorNamesAndIDs = new Dictionary<int, string>();

        public ctlSearchParts(Dictionary<int, string> vendors)
        {
            InitializeComponent();
            // The caller's dictionary replaces the empty one from the initializer. It must not be
            // null, because both vendor handlers call it directly.
            VendorNamesAndIDs = vendors;
        }

        /// <summary>
        /// The button's visibility is decided only here, so OnPartsChosen has to be assigned before
        /// the control loads. Setting EditValue fires cboFrom_EditValueChanged, which performs the
        /// first grid load.
        /// </summary>
        private void ctlSearchParts_Load(object sender, EventArgs e)
        {
            // hide the add button unless caller wants it
            layoutItemAddParts.Visibility = (OnPartsChosen != null)
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            // default selection
            cboFrom.EditValue = "All Parts";
        }

        private void viewSearchParts_MouseDown(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            // Cleared first so that any press which does not qualify cancels a pending drag.
            DownHitInfo = null;

            GridHitInfo hit = view.CalcHitInfo(new Point(e.X, e.Y));
            // Presses with Shift, Ctrl or Alt held are left to multi-selection and never arm a
            // drag.
            if (ModifierKeys != Keys.None) return;

            if (e.Button == MouseButtons.Left &&
                hit.InRow &&
                hit.HitTest != GridHitTest.RowIndicator)
                DownHitInfo = hit;
        }

        private void viewSearchParts_MouseMove(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;
            if (e.Button == MouseButtons.Left && DownHitInfo != null)
            {
                // The drag starts only when the pointer leaves a drag-size box centred on the
                // press point. With a 4×4 size and a press at (100,50), the box covers x 98–101
                // and y 48–51, so moving to (102,50) starts the drag.
                Size dragSize = SystemInformation.DragSize;
                Rectangle rect = new Rectangle(
                    new Point(DownHitInfo.HitPoint.X - dragSize.Width / 2,
                              DownHitInfo.HitPoint.Y - dragSize.Height / 2),
                    dragSize);

                if (!rect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(GetDragDataForParts(view), DragDropEffects.Copy);
                    // Cleared so that the same press cannot start a second drag.
                    DownHitInfo = null;
                }
            }
        }

        // Drag MasterParts instead of view rows
        private IDataObject GetDragDataForParts(GridView view)
        {
            // The list is stored under the List<EMMasterPart> type, and drop targets look it up by
            // that type. If no rows are selected, the stored value is null.
            var parts = SelectCurrentParts();
            DataObject dataObject = new DataObject();
            dataObject.SetData(typeof(List<EMMasterPart>), parts);
            return dataObject;
        }

        private void viewSearchParts_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName == "VendorID")
            {
                // Values that are not an int, or IDs missing from the dictionary, show "No
                // Vendor". RowCellStyle applies the same test to colour the cell.
                if (e.Value is int vendorId && VendorNamesAndIDs.TryGetValue(vendorId, out var vendorName))
                    e.DisplayText = vendorName;
                else
                    e.DisplayText = "No Vendor";
            }
        }


        private async void cboFrom_EditValueChanged(object sender, EventArgs e)
        {
            // The combo text must match a case label in LoadSearchGrid exactly; any other text
            // leaves the grid as it was.
            await LoadSearchGrid(cboFrom.Text);
        }

        private void viewSearchParts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "VendorID") return;

            bool bUpdateUOM = false;

            // The cell turns red whenever the value is not an int or is not a key in the vendor
            // dictionary.
            if (viewSearchParts.GetRowCellValue(e.RowHandle, e.Column) is int vendorId)
                bUpdateUOM = VendorNamesAndIDs.ContainsKey(vendorId);

            if (!bUpdateUOM)
            {
                e.Appearance.BackColor = Color.LightCoral;
                e.Appearance.ForeColor = Color.DarkRed;
                e.Appearance.Options.UseBackColor = true;
                e.Appearance.Options.UseForeColor = true;
            }
        }

        /// <summary>
        /// Opens a new data context for each call and binds the rows for the chosen source. The
        /// finally block hides the loading panel and refreshes the grid even when a query throws.
        /// </summary>
        private async Task LoadSearchGrid(string searchBy)
        {
            viewSearchParts.LoadingPanelVisible = true;
            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var partRepo = new EMMasterPartRepository(context);
                    var MasterPartRepo = new EMMasterPartRepository(context);

                    switch (searchBy)
                    {
                        case "All Parts":
                            this.gridSearchPartsControl.UseWaitCursor = true;
                            viewSearchParts.LoadingPanelVisible = true;

                            gridSearchPartsControl.DataSource = await MasterPartRepo.GetPartsForSearchAsync();

                            this.gridSearchPartsControl.UseWaitCursor = false;
                            viewSearchParts.LoadingPanelVisible = false; 

                            gridSearchPartsControl.MainView = viewSearchParts;
                            gridSearchPartsControl.FocusedView = viewSearchParts;

                            break;
                        case "Catalog":
                            gridSearchPartsControl.DataSource = await MasterPartRepo.GetAllCatalogParts();
                            gridSearchPartsControl.MainView = viewSearchParts;
                            gridSearchPartsControl.FocusedView = viewSearchParts;
                            break;
                        case "Favorites":
                            gridSearchPartsControl.DataSource = await MasterPartRepo.GetAllFavoriteParts();
                            gridSearchPartsControl.MainView = viewSearchParts;
                            gridSearchPartsControl.FocusedView = viewSearchParts;
                            break;
                        case "Inventory":
                            // Inventory rows come back as a DataTable, loaded synchronously. Their
                            // PartID column is what SelectCurrentParts later reads.
                            DataTable dtFound = subs.CreateDataTable("Select * from AvailableInventorySummaryWPicSearch");
                            gridSearchPartsControl.DataSource = dtFound;
                            
                            // SelectCurrentParts chooses its view from the same combo text, so
                            // this mapping and that check must stay in step.
                            gridSearchPartsControl.MainView = viewSearchInventory;
                            gridSearchPartsControl.FocusedView = viewSearchInventory;
                            break;
                        case "Library":
                            gridSearchPartsControl.DataSource = await MasterPartRepo.GetAllLibraryParts();
                            gridSearchPartsControl.MainView = viewSearchParts;
                            gridSearchPartsControl.FocusedView = viewSearchParts;
                            break;
                    }
                }

            }
            finally
            {
                gridSearchPartsControl.Refresh();
                viewSearchParts.LoadingPanelVisible = false;
            }

        }
        
        private async void viewSearchParts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                await ChooseSelectedPartsAsync();
        }

        private async void viewSearchParts_RowClick(object sender, RowClickEventArgs e)
        {
            // Negative handles are not data rows, so only a double-click on a real row adds parts.
            if (e.RowHandle > -1 && e.Clicks == 2)
                await ChooseSelectedPartsAsync();
        }

        private async void btnAddParts_Click(object sender, EventArgs e)
        {
            await ChooseSelectedPartsAsync();
        }

        private async Task ChooseSelectedPartsAsync()
        {
            // Without a callback, Enter, double-click and the button do nothing.
            if (OnPartsChosen == null) return;

            var parts = SelectCurrentParts();
            // An empty or null selection is skipped, so the callback never receives an empty list.
            if (parts == null || parts.Count == 0) return;

            await OnPartsChosen(parts);
        }

        /// <summary>
        /// Returns EMMasterPart objects for the currently selected grid rows,
        /// read from the bound rows of the active view, with the quantity to add
        /// scaled by each part's QtyMultiplyFactor.
        /// </summary>
        private List<EMMasterPart> SelectCurrentParts()
        {
            decimal addQty;

            // The view is chosen by the combo text, not by the grid's current MainView.
            GridView view = cboFrom.Text == "Inventory" ? viewSearchInventory : viewSearchParts;

            var rows = view.GetSelectedRows();
            // Null is returned for no selection, and both callers check for it.
            if (rows == null || rows.Length == 0)
                return null;
            else
            {
                // The spinner value defaults to 1. A null EditValue converts to 0, which gives
                // every part a quantity of 0.
                addQty = System.Convert.ToDecimal(txtQty.EditValue);

                // An Inventory row is a data-row view and gives the part of its PartID, with no
                // factor; other rows that are not EMMasterPart are dropped. Only ID,
                // QtyMultiplyFactor and QuantityToAdd are set on each copy. With quantity 3 and
                // factor 2.5 the part gets 7.5; a factor of 0 or less leaves it at 3.
                var parts = rows
                    .Select(h => view.GetRow(h) is DataRowView inventoryRow ? new EMMasterPart() { ID = System.Convert.ToInt32(inventoryRow["PartID"]) } : view.GetRow(h) as EMMasterPart)
                    .Where(p => p != null)
                    .Select(p => new EMMasterPart()
                    {
                        ID = p.ID,
                        QtyMultiplyFactor = p.QtyMultiplyFactor,
                        QuantityToAdd = (p.QtyMultiplyFactor > 0)? addQty * (decimal)p.QtyMultiplyFactor : addQty
                    })
                    .ToList();

                return parts;
            }
               
        }

 
    }
}
