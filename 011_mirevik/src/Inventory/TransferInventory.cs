/*
 * Lets the user move a chosen set of inventory rows into one destination warehouse. The
 * constructor turns each item total into an editable TransferLine held in a binding list, which
 * the grid shows so that only the transfer quantity can be edited. Quantities are checked twice:
 * once per cell while editing, then across all lines when the button is clicked. The click handler
 * runs each transfer through one repository and data context, reports what moved, what moved only
 * in part and what was skipped, then reloads the parent window and closes the host form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Inventory
{
    public partial class TransferInventory : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Flat, grid-bound copy of one item total; TransferQty is the only value the user changes,
        /// and AvailableQty is its upper bound.
        /// </summary>
        private sealed class TransferLine
        {
            public int PartId { get; set; }
            public int SourceWarehouseId { get; set; }
            public string SourceWarehouseName { get; set; }
            public byte[] BasePicture { get; set; }
            public string MfgPartNumber { get; set; }
            public string Description { get; set; }
            public int AvailableQty { get; set; }
            public int TransferQty { get; set; }
        }

        private readonly EMInventoryWarehouse _destWarehouse;
        private readonly InventoryStock _parentWindow;
        /// <summary>
        /// A BindingList, so edits made in the grid are written back into these TransferLine
        /// objects, which the click handler reads.
        /// </summary>
        private readonly BindingList<TransferLine> _lines = new BindingList<TransferLine>();
        /// <summary>
        /// Set while transfers are running. The async click handler yields at each await, so
        /// without this flag a second click could start a second pass over the same lines.
        /// </summary>
        private bool _transferInProgress;

        public TransferInventory(List<EMInventoryItemTotal> parts, EMInventoryWarehouse destWarehouse, InventoryStock parentWindow)
        {
            InitializeComponent();

            _destWarehouse = destWarehouse;
            _parentWindow = parentWindow;

            foreach (EMInventoryItemTotal item in parts)
            {
                // TransferQty starts equal to AvailableQty, so the default is to move everything.
                // Warehouse and MasterPart are read with null-conditionals, so the name, part
                // number and description may be null.
                _lines.Add(new TransferLine
                {
                    PartId = item.PartId,
                    SourceWarehouseId = item.WarehouseId,
                    SourceWarehouseName = item.Warehouse?.Name,
                    BasePicture = item.BasePicture,
                    MfgPartNumber = item.MasterPart?.MFGPartNumber,
                    Description = item.MasterPart?.Description,
                    AvailableQty = item.AvailableQty,
                    TransferQty = item.AvailableQty
                });
            }

            // Columns are defined before the data source is assigned, so the bound list fills
            // these fixed columns.
            SetupGrid();
            gridTransferInventory.DataSource = _lines;

            viewTransferInventory.ValidatingEditor += viewTransferInventory_ValidatingEditor;
        }

        private void SetupGrid()
        {
            viewTransferInventory.OptionsView.ShowGroupPanel = false;
            viewTransferInventory.OptionsBehavior.Editable = true;
            viewTransferInventory.OptionsView.RowAutoHeight = true;
            viewTransferInventory.RowHeight = 50;

            // Clears any columns set up in the designer, so the view shows exactly the six columns
            // added below.
            viewTransferInventory.Columns.Clear();

            DevExpress.XtraGrid.Columns.GridColumn gcPicture = viewTransferInventory.Columns.AddVisible("BasePicture", " ");
            RepositoryItemPictureEdit riePicture = new RepositoryItemPictureEdit { SizeMode = PictureSizeMode.Zoom, NullText = " " };
            gridTransferInventory.RepositoryItems.Add(riePicture);
            gcPicture.ColumnEdit = riePicture;
            gcPicture.OptionsColumn.AllowEdit = false;
            gcPicture.Width = 80;

            GridColumn gcMfg = viewTransferInventory.Columns.AddVisible("MfgPartNumber", "MFG Part #");
            gcMfg.OptionsColumn.AllowEdit = false;

            GridColumn gcDesc = viewTransferInventory.Columns.AddVisible("Description", "Description");
            gcDesc.OptionsColumn.AllowEdit = false;

            GridColumn gcSource = viewTransferInventory.Columns.AddVisible("SourceWarehouseName", "Source Warehouse");
            gcSource.OptionsColumn.AllowEdit = false;

            GridColumn gcAvailable = viewTransferInventory.Columns.AddVisible("AvailableQty", "Available");
            gcAvailable.OptionsColumn.AllowEdit = false;

            GridColumn gcTransfer = viewTransferInventory.Columns.AddVisible("TransferQty", "Transfer Qty");
            // MinValue 0 still lets the spinner reach zero; the ValidatingEditor handler is what
            // rejects it.
            RepositoryItemSpinEdit rieSpin = new RepositoryItemSpinEdit { IsFloatValue = false, MinValue = 0 };
            gridTransferInventory.RepositoryItems.Add(rieSpin);
            gcTransfer.ColumnEdit = rieSpin;
            gcTransfer.OptionsColumn.AllowEdit = true;
        }

        void viewTransferInventory_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            // Only the quantity column is checked here; the other columns are read-only.
            if (viewTransferInventory.FocusedColumn?.FieldName != "TransferQty")
                return;

            if (!(viewTransferInventory.GetFocusedRow() is TransferLine line))
                return;

            // Rejects text that is not an integer, zero or less, and anything above the available
            // count. For example, with AvailableQty 5, entering 0 or 7 keeps the editor open with
            // the error, while 5 is accepted.
            if (!int.TryParse(e.Value?.ToString(), out int transferQty) || transferQty <= 0 || transferQty > line.AvailableQty)
            {
                e.Valid = false;
                e.ErrorText = string.Format("Quantity must be greater than 0 and no more than the available quantity ({0}).", line.AvailableQty);
            }
        }

        private async void btnTransferInventory_Click(object sender, EventArgs e)
        {
            if (_transferInProgress)
                return;
            // Commits any value still in an open editor to its TransferLine; without this, the
            // last typed quantity would be missed by the check below.
            viewTransferInventory.CloseEditor();
            viewTransferInventory.UpdateCurrentRow();

            // Checks every line before any database work, so one bad quantity stops the whole
            // transfer and nothing is moved.
            foreach (TransferLine line in _lines)
            {
                if (line.TransferQty <= 0 || line.TransferQty > line.AvailableQty)
                {
                    XtraMessageBox.Show(
                        string.Format("Transfer quantity for {0} must be greater than zero and no more than the available quantity ({1}).", line.MfgPartNumber, line.AvailableQty),
                        "Invalid Quantity",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return;
                }
            }

            List<string> skipped = new List<string>();
            List<string> partialMoves = new List<string>();
            int totalParts = 0;
            int totalUnits = 0;
            _transferInProgress = true;

            try
            {
                // One context and repository serve all lines, and the context is disposed once the
                // loop ends.
                using (EMDataContext context = new EMDataContext())
                {
                    EMInventoryRepository invRepo = new EMInventoryRepository(context);

                    foreach (TransferLine line in _lines)
                    {
                        // A line already in the destination warehouse is listed as skipped and
                        // never sent to the repository.
                        if (line.SourceWarehouseId == _destWarehouse.ID)
                        {
                            skipped.Add(line.MfgPartNumber + " (source is already " + _destWarehouse.Name + ")");
                            continue;
                        }

                        int moved = await invRepo.TransferStockToWarehouseAsync(
                            line.PartId,
                            line.SourceWarehouseId,
                            _destWarehouse.ID,
                            line.TransferQty,
                            em7User.CurrentUser.InventoryMethod);

                        // The returned count decides the result. For example, requesting 10 and
                        // getting back 6 adds 1 part and 6 units, plus a partial entry. Getting
                        // back 0 adds no part but is still listed as partial.
                        if (moved > 0)
                        {
                            totalParts++;
                            totalUnits += moved;
                        }
                        if (moved < line.TransferQty)
                            partialMoves.Add(string.Format("{0}: requested {1}, moved {2}", line.MfgPartNumber, line.TransferQty, moved));
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure, the flag is cleared and the method returns before the summary, so
                // the control stays open and the counts gathered so far are not shown.
                XtraMessageBox.Show("An error occurred while transferring inventory:\n\n" + ex.Message);
                _transferInProgress = false;
                return;
            }

            // The summary always has a total line; the partial and skipped sections appear only
            // when those lists have entries.
            StringBuilder message = new StringBuilder();
            message.AppendLine(string.Format("Transferred {0} unit(s) across {1} part(s) to {2}.", totalUnits, totalParts, _destWarehouse.Name));
            if (partialMoves.Count > 0)
            {
                message.AppendLine();
                message.AppendLine("Some parts had fewer available units than requested:");
                foreach (string p in partialMoves) message.AppendLine("  • " + p);
            }
            if (skipped.Count > 0)
            {
                message.AppendLine();
                message.AppendLine("Skipped (source warehouse is the destination):");
                foreach (string s in skipped) message.AppendLine("  • " + s);
            }
            XtraMessageBox.Show(message.ToString(), "Transfer Complete", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The parent is reloaded before the host form closes, so its list reflects the new
            // stock.
            if (_parentWindow != null)
                await _parentWindow.LoadInventoryItems();

            this.ParentForm?.Close();
            _transferInProgress = false;
        }
    }
}
