/*
 * Handles editing, deleting and quick-adding of bill-of-materials part rows in the parts listing
 * grid. It also launches an external item specification program and imports the file that program
 * writes. Cell edit events record the column and the old and new values of each change in shared
 * fields and block some edits; the exit-edit handler clears the per-edit state and can trigger a
 * one-time row reload through NewEst. Typing in the search box fills a found-parts grid in a
 * flyout, and AddItemQty inserts the selected parts into the BOM row chosen from the main grid,
 * using stored procedures picked by pricing type, then reloads the main grid. pMat_Click
 * subscribes the watcher's Created event before starting the external program; Created starts
 * docTimed, and its first tick stops the timer, passes the file to NewEst.SpecImporter and
 * unsubscribes.
 */
#pragma warning disable 1591

using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    using System.Collections.Generic;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid.Columns;
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class ctlPartListing : UserControl
    {
        /// <summary>
        /// Grid that shows search results. It stays null until txtSearchParts_Enter first builds
        /// the FoundParts GridTemplate and stores its grid here, so reading it before the search
        /// box has had focus yields null.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid FoundPartsGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _FoundPartsGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._FoundPartsGrid = value;
            }
        }

        /// <summary>
        /// Whenever a timer is assigned, the setter moves the Tick subscription from the old timer
        /// to the new one, so docTimed_Tick always follows whichever timer is current.
        /// </summary>
        internal virtual System.Windows.Forms.Timer docTimed
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _docTimed;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the replaced timer first keeps it from still firing docTimed_Tick
                // after it has been swapped out.
                if (_docTimed != null)
                {
                    _docTimed.Tick -= docTimed_Tick;
                }

                _docTimed = value;
                if (_docTimed != null)
                {
                    _docTimed.Tick += docTimed_Tick;
                }
            }
        }

        /// <summary>
        /// Detaches AfterCellUpdate every time editing ends. When the grid is not in a batch
        /// update, it also resets lastPartEditColumn and SpecialDiscPart so the next edit starts
        /// clean, and runs the row reload requested through runAfterExitEditMode.
        /// </summary>
        public void PartsListingGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            PartsListingGrid.AfterCellUpdate -= PartsListingGrid_AfterCellUpdate;
            if (!PartsListingGrid.IsUpdating) {
                lastPartEditColumn = "";
                SpecialDiscPart = "";
                if (this.runAfterExitEditMode)
                {
                    NewEst.ReloadRowValues();
                    // Clearing the flag makes the reload happen once per request rather than on
                    // every later exit from edit mode.
                    runAfterExitEditMode = false;
                }
            }
        }

        /// <summary>
        /// Runs only for the Delete key, and only after the user answers Yes. It first calls
        /// NewEst.delBOMItems, then deletes the selected items from the database and releases their
        /// reserved stock. Only after that does it remove the rows from the grid, without a second
        /// prompt (DeleteSelectedRows(false)), and flag NewEst for a row reload.
        /// </summary>
        private void PartsListingGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Delete) && (Interaction.MsgBox("Are you sure you want to delete the selected item(s)?", MsgBoxStyle.YesNo) == MsgBoxResult.Yes))
            {
                NewEst.delBOMItems();
                string ids = "";
                var r = PartsListingGrid.ActiveRow;
                var c = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", c);
                c.Open();
                foreach (UltraGridRow row in PartsListingGrid.Selected.Rows)
                {
                    // A comma is added only once ids is non-empty, so selected IDs 5, 8 and 12
                    // produce "5,8,12" with no leading comma.
                    if ((Operators.CompareString(ids, "", false) > 0))
                    {
                        ids += ",";
                    }
                    ids += row.Cells["BOMItemID"].Value.ToString();
                }

                // With no rows selected, ids stays empty and no SQL runs, so an empty "in ()" list
                // is never sent.
                if ((Operators.CompareString(ids, "", false) > 0))
                {
                    // Delete BOM items from Actual first
                    cmd.CommandText = "Delete from ProjectBOMitems where BOMItemID in (" + ids + ")";
                    // Items are removed from the actual BOM table before the estimate table, both
                    // matched by the same ID list.
                    cmd.ExecuteNonQuery();

                    // Then Delete BOM items from Estimate
                    cmd.CommandText = "Delete from ProjectQuoteBOMItems where BOMItemID in (" + ids + ")";
                    cmd.ExecuteNonQuery();

                    foreach (UltraGridRow row in PartsListingGrid.Selected.Rows)
                    {
                        // For each deleted row, releases up to Qty stock items reserved for
                        // Functions.ProjectID with that PartID. They go back to Received, with the
                        // reservation and project fields cleared. For example, a row with Qty 3
                        // frees at most three matching stock rows.
                        cmd.CommandText = "Update Top (" + row.Cells["Qty"].Value + ")InventoryStockItems set ReservedForProject = Null, ReservedDate = Null, ReservedBy = Null, Type = 'Received', PhaseName = Null, Tag = Null, ProjectID = Null, ProjectPhaseID = Null where ReservedForProject = " + Functions.ProjectID + " and PartID = " + row.Cells["PartID"].Value;

                        cmd.ExecuteNonQuery();
                    }
                }
                c.Close();

                // The SQL does not touch the grid, so the selection is still intact here and the
                // rows are removed from the grid only after the database work.
                if (PartsListingGrid.Selected.Rows.Count > 0)
                {
                    PartsListingGrid.DeleteSelectedRows(false);
                    NewEst.NeedsRowReload = true;
                }
            }
        }

        /// <summary>
        /// When PartsListing has no current column, NewEst's current row type is set to Part.
        /// </summary>
        private void PartsListingGrid_MouseDown(object sender, MouseEventArgs e)
        {
            if (this.PartsListing.currentColumn == null)
            {
                NewEst.currentRowType = DragRecordType.Part;
            }
        }

        public void FileSystemWatcher1_Created(object sender, FileSystemEventArgs e)
        {
            // The import is deferred to the timer tick. A second Created event before the tick
            // replaces sInf, so the last file reported is the one imported.
            this.docTimed.Start();
            sInf = new FileInfo(e.FullPath);
        }

        private void docTimed_Tick(object sender, EventArgs e)
        {
            // Stopping first makes each Start produce exactly one import. Unsubscribing afterwards
            // ignores later files until pMat_Click subscribes again.
            this.docTimed.Stop();
            NewEst.SpecImporter(this.sInf);
            FileSystemWatcher1.Created -= FileSystemWatcher1_Created;
        }

        /// <summary>
        /// In the Discount and MFGDisc columns, text containing "/" or "|" is treated as a special
        /// discount entry. The raw text is kept in SpecialDiscPart, the cell goes back to its
        /// original value, and leaving edit mode is canceled. For example, typing "10/5" in
        /// Discount stores "10/5" and shows the prior value. Any other column clears
        /// SpecialDiscPart.
        /// </summary>
        public void PartsListingGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            string columnKey = PartsListingGrid.ActiveCell.Column.Key;

            // The null-coalesce sends a null key to the default branch, which clears
            // SpecialDiscPart.
            switch (columnKey ?? "") {
                case "Discount":
                {
                    if (PartsListingGrid.ActiveCell.Text.Contains("/") | PartsListingGrid.ActiveCell.Text.Contains("|"))
                    {
                        SpecialDiscPart = "";
                        SpecialDiscPart = PartsListingGrid.ActiveCell.Text;
                        PartsListingGrid.ActiveCell.Value = PartsListingGrid.ActiveCell.OriginalValue;
                        e.Cancel = true;
                    }

                    break;
                    }

                case "MFGDisc":
                {
                    if (PartsListingGrid.ActiveCell.Text.Contains("/") | PartsListingGrid.ActiveCell.Text.Contains("|"))
                    {
                        SpecialDiscPart = "";
                        SpecialDiscPart = PartsListingGrid.ActiveCell.Text;
                        PartsListingGrid.ActiveCell.Value = PartsListingGrid.ActiveCell.OriginalValue;
                        e.Cancel = true;
                    }

                    break;
                    }

                default:
                {
                    this.SpecialDiscPart = "";
                    break;
                    }
            }
        }

        /// <summary>
        /// Runs only for non-formula columns while neither Reloading nor ReloadingPart is set, so
        /// programmatic reloads skip both the checks and the change tracking. Some edits are
        /// blocked; every other edit has its before and after values recorded in the
        /// ChangedXxxBItem fields.
        /// </summary>
        private void PartsListingGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            if (string.IsNullOrEmpty(e.Cell.Column.Formula) && !this.Reloading && !this.ReloadingPart)
            {
                string columnKey = e.Cell.Column.Key;

                switch (columnKey ?? "") {
                    case "Markup":
                    {
                        // Markup and Margin cannot be edited on a row whose TotalCost compares
                        // equal to 0; the edit is canceled and lastPartEditColumn is cleared.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["TotalCost"].Value, 0, false)))
                        {
                            this.lastPartEditColumn = "";
                            e.Cancel = true;
                        }

                        break;
                        }

                    case "Margin":
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["TotalCost"].Value, 0, false)))
                        {
                            this.lastPartEditColumn = "";
                            e.Cancel = true;
                        }

                        break;
                        }

                    case "PartNumber":
                    {
                        // ***  Cannot change Part No when there is a P.O. Attached So, the sub-criteria of e.Cell.Row.Cells("POID").Value > 01 was created...
                        if (e.Cell.Row.Cells["POID"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["POID"].Value, 0, false)))
                        {
                            // Shows the row's AssignedPO, looked up by POID and right-trimmed,
                            // then cancels the part number change.
                            Interaction.MsgBox(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Part Numbers cannot be changed on the Bill of Materials after purchase orders have been cut." + "\r\n\r\n" + "You can delete the purchase order this item is on: ", subs.PerformScalarQry(Conversions.ToString(Operators.ConcatenateObject("Select rtrim(AssignedPO) from ProjectPurchaseOrders where POID = ", e.Cell.Row.Cells["POID"].Value)))), "\r\n"), "\r\n"), "Or, you can change the part number on the Purchase Order Line instead."), MsgBoxStyle.OkOnly);
                            e.Cancel = true;
                        }

                        break;
                        }
                }

                // Change tracking runs only for edits that were not canceled above.
                if (!e.Cancel)
                {
                    // When the cell already holds a value and is not Picture, the old value is
                    // stored as text. For example, editing Qty from 2 to 5 records From "2" and To
                    // "5". An empty cell, or any Picture cell, records From "Null" instead.
                    if (e.Cell.Value != null && e.Cell.Value != DBNull.Value && e.Cell.Column.Key != "Picture")
                    {
                        ChangedFromBItem = e.Cell.Value.ToString();
                        ChangedColumnKeyBItem = e.Cell.Column.Key;
                        ChangedColumnCaptionBItem = e.Cell.Column.Header.Caption;
                        ChangedColDataTypeBItem = e.Cell.Column.DataType;
                        // A DBNull new value is recorded as the text "Null".
                        if (e.NewValue != DBNull.Value)
                        {
                            ChangedToBItem = Conversions.ToString(e.NewValue);
                        }
                        else
                        {
                            ChangedToBItem = "Null";
                        }
                    }
                    else
                    {
                        ChangedFromBItem = "Null";
                        ChangedColumnKeyBItem = e.Cell.Column.Key;
                        ChangedColumnCaptionBItem = e.Cell.Column.Header.Caption;
                        ChangedColDataTypeBItem = e.Cell.Column.DataType;
                        if (e.NewValue != DBNull.Value)
                        {
                            if (e.Cell.Column.Key != "Picture")
                            {
                                ChangedToBItem = Conversions.ToString(e.NewValue);
                            }
                            else
                            {
                                // Picture cells store a fixed label instead of the image data as
                                // the new value.
                                ChangedToBItem = "Picture Added / Edited";
                            }
                        }
                        else
                        {
                            ChangedToBItem = "Null";
                        }
                    }
                }
            }
        }

        private void pMat_Click(object sender, EventArgs e)
        {
            // Does nothing unless a row is selected in the main grid. That row's ProjectBOMID
            // names the output file, for example BOM42.sif under BOMSifs.
            if (NewEst.newMainOptionGrid.Selected.Rows.Count > 0)
            {
                if (this.FlyoutPanel1.IsPopupOpen)
                    this.FlyoutPanel1.HidePopup();
                var h = new Process();
                var psi = new ProcessStartInfo();
                // Any earlier output file for this BOM is deleted first, so the external program's
                // write shows up to the watcher as a fresh Created event.
                if (System.IO.File.Exists(Functions.pth + "\\BOMSifs\\BOM" + NewEst.newMainOptionGrid.Selected.Rows[0].Cells["ProjectBOMID"].Value + ".sif"))
                    System.IO.File.Delete(Functions.pth + "\\BOMSifs\\BOM" + NewEst.newMainOptionGrid.Selected.Rows[0].Cells["ProjectBOMID"].Value + ".sif");
                // Builds two arguments by splitting on "%": blank.sif as the input and the BOM
                // file as the output. They are later wrapped in quotes and joined, for example
                // "pth\blank.sif" "pth\BOMSifs\BOM42.sif".
                string[] args = Strings.Split(Functions.pth + "\\blank.sif%" + Functions.pth + "\\BOMSifs\\BOM" + NewEst.newMainOptionGrid.Selected.Rows[0].Cells["ProjectBOMID"].Value + ".sif", "%", -1, CompareMethod.Binary);
                // If a sInf has been initiated then we need to make sure that when we go in to show a part that there isn't a fragment of the last part left over in the document, which will confuse the item matching routine so we need to clear out the old one.
                if ((this.sInf != null) && Operators.CompareString(this.sInf.FullName, "", false) > 0)
                {
                    // Deleting the previously imported file and clearing sInf keeps a leftover
                    // file from being picked up in place of the new one.
                    System.IO.File.Delete(this.sInf.FullName);
                    this.sInf = null;
                }
                // set watcher to create a new file event
                FileSystemWatcher1.Created += FileSystemWatcher1_Created;
                psi.WorkingDirectory = em7User.CurrentUser.PMPath;
                psi.Arguments = "\"" + string.Join("\" \"", args) + "\"";
                // A PMVersion of "5" selects ItemSpecification.v8.exe; any other value selects
                // ItemSpecification.exe. Both run from the user's PMPath.
                if (em7User.CurrentUser.PMVersion == "5")
                {
                    psi.FileName = "ItemSpecification.v8.exe";
                }
                else
                {
                    psi.FileName = "ItemSpecification.exe";
                }

                h.StartInfo = psi;
                // Start does not wait for the program to exit. The import is driven entirely by
                // the watcher and timer, and isOnePart tells NewEst that a single part is being
                // specified.
                h.Start();
                NewEst.isOnePart = true;
            }
        }

        private void txtSearchParts_EditValueChanged(object sender, EventArgs e)
        {
            // A search runs only when a criteria field is chosen and more than two characters are
            // entered; otherwise the flyout is hidden.
            if (cboCriteriaField.SelectedIndex > -1 && txtSearchParts.EditValue != null && Strings.Len(txtSearchParts.EditValue) > 2)
            {
                // Performs a contains-match on the chosen column of NewpSearch. The column name
                // has "]" doubled and the text has quotes doubled. For example, field Description
                // and text "cab" give [Description] like '%cab%'.
                DataTable dsAddItemsTree = (DataTable) subs.CreateDataTable("Select * from NewpSearch where [" + cboCriteriaField.Text.Replace("]", "]]") + "] like '%" + txtSearchParts.Text.Replace("'", "''") + "%'");
                FoundPartsGrid.DataSource = dsAddItemsTree;
                FoundParts.GridName = "pSearch With Pic";
                this.FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
                this.FlyoutPanel1.ShowPopup();
            }
            else
            {
                this.FlyoutPanel1.HidePopup();
            }
        }

        private void txtSearchParts_Enter(object sender, EventArgs e)
        {
            // Applies the user's StartSearchAfter value as the delay before EditValueChanged
            // fires, so the search runs after typing pauses rather than on every keystroke.
            this.txtSearchParts.Properties.EditValueChangedDelay = em7User.CurrentUser.StartSearchAfter;
            // The found-parts grid is created only on first entry. It is docked into fpFoundParts,
            // and its grid is exposed through FoundPartsGrid for the search and add code.
            if (this.FoundPartsGrid == null)
            {
                FoundParts = new GridTemplate(null, "", DragRecordType.None);
                FoundParts.Dock = DockStyle.Fill;
                this.fpFoundParts.Controls.Add(FoundParts);
                this.FoundPartsGrid = FoundParts.grid;
            }

            // Returning to the box reopens the flyout with the previous results while the text is
            // still longer than two characters.
            if (this.FoundPartsGrid.DataSource != null && this.txtSearchParts.Text.Length > 2) {
                FlyoutPanel1.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopRight;
                FlyoutPanel1.ShowPopup();
            } else {
                this.FlyoutPanel1.HidePopup();
            }
        }

        private void AddItemQty()
        {
            // Needs search results, at least one selected found part and a quantity greater than
            // zero. Without all three, nothing happens.
            if (this.FoundPartsGrid.DataSource != null &&
                this.FoundPartsGrid.Selected.Rows.Count > 0 &&
                Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.txtAddQty.EditValue, 0, false)))
            {
                // The target BOM row is tried in order: NewEst.CurrentBOMRow, then a single
                // selected BOM-band row, then an active BOM-band row, then the active cell's row.
                UltraGridRow row = null;
                // Find row to modify and put items on.
                // P # 1- Look if there is item in memory NewEst.CurrentBOMRow. However, this came along with other situations that had a V Item Highlighted, and Active, but where still considered BOM. So we needed to put in place items #3/#4.

                if (this.NewEst.CurrentBOMRow != null)
                {
                    row = this.NewEst.CurrentBOMRow;
                }
                // P #2 - Look if there is an explicitly selected row in the main grid and if so, whether it is a BOM row.
                else if (this.NewEst.newMainOptionGrid.Selected.Rows.Count == 1 &&
                         this.NewEst.newMainOptionGrid.Selected.Rows[0].Band.Key == "BOM")
                {
                    row = this.NewEst.newMainOptionGrid.Selected.Rows[0];
                }
                // P #3 - Look if there is an actively selected row in the main grid and its band is a BOM.
                else if (this.NewEst.newMainOptionGrid.ActiveRow != null &&
                         this.NewEst.newMainOptionGrid.ActiveRow.Band.Key == "BOM")
                {
                    row = this.NewEst.newMainOptionGrid.ActiveRow;
                }
                // P #4 - Look if there is an active cell and use its row.
                else if (this.NewEst.newMainOptionGrid.ActiveCell != null)
                {
                    // Unlike the earlier steps, this step does not check the row's band.
                    row = this.NewEst.newMainOptionGrid.ActiveCell.Row;
                }

                if (row != null)
                {
                    var c = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", c);
                    // One connection and command serve every query in the loop; the connection is
                    // closed only after all parts are processed.
                    c.Open();

                    var qtyToAdd = Convert.ToDecimal(this.txtAddQty.EditValue);

                    foreach (UltraGridRow foundPartsRow in this.FoundPartsGrid.Selected.Rows)
                    {
                        // The quantity is reset for each part so factors never compound.
                        // QtyMultiplyFactor takes precedence over Factor. For example, 4 with a
                        // QtyMultiplyFactor of 2.5 becomes 10, while the next part with no factor
                        // gets 4.
                        qtyToAdd = Convert.ToDecimal(this.txtAddQty.EditValue);

                        if (foundPartsRow.Band.Columns.Exists("QtyMultiplyFactor") && foundPartsRow.Cells["QtyMultiplyFactor"].Value != DBNull.Value)
                            qtyToAdd = Convert.ToDecimal(Operators.MultiplyObject(qtyToAdd, foundPartsRow.Cells["QtyMultiplyFactor"].Value));

                        // Use temporary item replacement factor.
                        else if (foundPartsRow.Band.Columns.Exists("Factor") && foundPartsRow.Cells["Factor"].Value != DBNull.Value)
                            qtyToAdd = Convert.ToDecimal(Operators.MultiplyObject(qtyToAdd, foundPartsRow.Cells["Factor"].Value));
                  
                        // When reserving, a part whose requested quantity exceeds Available is
                        // skipped completely, with no BOM line. For example, a request of 10
                        // against 6 available shows the warning and continues.
                        if (Reserving)
                        {
                            if (Convert.ToBoolean(Operators.ConditionalCompareObjectLessEqual(qtyToAdd, foundPartsRow.Cells["Available"].Value, false)))
                            {
                                // Marks the first qtyToAdd stock items of this part and warehouse
                                // as promised to NewEst.ProjID, with Available set to 0. Only
                                // received, unused stock that is not held, allocated or reserved
                                // is chosen. The subquery's parenthesis is left open here so the
                                // appended ORDER BY can close it.
                                var reserveMeSql = new StringBuilder($"Update InventoryStockItems set ReservedDate = getdate(), ReservedForProject = {this.NewEst.ProjID}, ReservedBy = {em7User.CurrentUser.UserID}, Type = 'Promised To Project', Reserved = 1, Available = 0 where InventoryStockID in (Select Top ({qtyToAdd}) InventoryStockID from InventoryStockItems where InventoryStockID in (Select InventoryStockID from AvailableInventoryDetails where PartID = '{foundPartsRow.Cells["PartID"].Value}' and InvWarehouseID = {foundPartsRow.Cells["InvWarehouseID"].Value} and AllocatedToProject is null and RMAID is Null and AllocatedToServiceTicket is null and ProjectiD is Null and ServiceTicketID is null and ReceivedDate is not null and OnHoldForCompanyID is null and OnHoldForProjectID is null and ReservedForProject Is Null and ReservedForTicket Is Null and AllocatedToOrder is Null and UsedDate is Null and Available = 1) ");

                                // FIFO
                                if (em7User.CurrentUser.InventoryMethod == "FIFO") reserveMeSql.Append("order by ReceivedDate)");
                                // LIFO
                                else if (em7User.CurrentUser.InventoryMethod == "LIFO") reserveMeSql.Append("order by ReceivedDate DESC)"); 
                                // Other
                                else reserveMeSql.Append("order by InventoryStockID)");
                                // Reserve
                                subs.PerformUpdateQry(reserveMeSql.ToString());
                            }
                            else
                            {
                                Interaction.MsgBox($"The item {foundPartsRow.Cells["FullPartNumber"].Value} has less available qty than specified to reserve. This item will be skipped.", MsgBoxStyle.Exclamation, "Not Enough Available Qty Alert");
                                continue;
                            }
                        }
   
                        int PartID = Convert.ToInt32(foundPartsRow.Cells["PartID"].Value);

                        // If the found-parts band has no InvWarehouseID column, the warehouse
                        // stays null and the procedure call receives a literal null.
                        object warehouse = null;
                        if (foundPartsRow.Cells.Exists("InvWarehouseID"))
                        {
                            warehouse = foundPartsRow.Cells["InvWarehouseID"].Value;
                        }

                        cmd.CommandText = $"Select isnull(UseSetPrice,0) from parts where partID = {PartID}";
                        // A null UseSetPrice counts as 0, which picks the plain procedure; any
                        // other value picks the PriceEach variant.
                        var useSetPrice = Conversions.ToShort(cmd.ExecuteScalar());

                        // Put the storing procedure together!
                        switch (Strings.RTrim(NewEst.CurrentPricingType))
                        {
                            // Lump Sum Sale uses the assembly procedures. The other three pricing
                            // types share InsertPartNoLumpState when the part has no set price.
                            case "Lump Sum Sale":
                                cmd.CommandText = useSetPrice == 0
                                    ? PartStoringProcedure("InsertAssemblyPartLumpState", row, PartID, warehouse)
                                    : PartStoringProcedure("InsertAssemblyPartLumpStatePriceEach", row, PartID, warehouse);
                                break;
                            case "Discount From List":
                                cmd.CommandText = useSetPrice == 0
                                ? PartStoringProcedure("InsertPartNoLumpState", row, PartID, warehouse)
                                    : PartStoringProcedure("InsertPartDiscountStatePriceEach", row, PartID, warehouse);
                                break;
                            case "Markup":
                                cmd.CommandText = useSetPrice == 0
                                ? PartStoringProcedure("InsertPartNoLumpState", row, PartID, warehouse)
                                    : PartStoringProcedure("InsertPartMarkupStatePriceEach", row, PartID, warehouse);
                                break;
                            case "Lump Sum Sale + Tax":
                                cmd.CommandText = useSetPrice == 0
                                ? PartStoringProcedure("InsertPartNoLumpState", row, PartID, warehouse)
                                    : PartStoringProcedure("InsertPartLumpPlusStatePriceEach", row, PartID, warehouse);
                                break;
                        }

                        // The insert procedure returns the new BOMItemID, and every later step
                        // keys on that ID.
                        var BOMItemID = Conversions.ToInteger(cmd.ExecuteScalar());
                        NewEst.NewPartAdded = true;

                        // Add this part to reusable things
                        if (Strings.RTrim(NewEst.CurrentPricingType) != "Lump Sum Sale")
                        {
                            // Recently used parts are logged for every pricing type except Lump
                            // Sum Sale.
                            cmd.CommandText = $"Insert UserRecentlyUsedParts(UserID, PartID, ProjectID) VALUES({em7User.CurrentUser.UserID}, {PartID}, {NewEst.ProjID})";
                            cmd.ExecuteNonQuery();
                        }

                        // Priority
                        cmd.CommandText = $"Select isnull(Max(Priority),0) + 10 from ProjectBOMItems where ProjectBOMID = {row.Cells["ProjectBOMID"].Value}";
                        // The select runs while the update string is being built, before
                        // CommandText is replaced. The new line gets the BOM's highest priority
                        // plus 10, or 10 for an empty BOM. For example, existing priorities 10, 20
                        // and 30 give 40.
                        cmd.CommandText = $"Update ProjectBOMItems set LineError = 0, Priority = {cmd.ExecuteScalar()} where BOMItemID = {BOMItemID}";
                        cmd.ExecuteNonQuery();

                        // Ensure the tax code is correctly setup
                        if (em7User.CurrentUser.UseGST)
                        {
                            // GST and PST rates are passed to the procedure divided by 100.
                            cmd.CommandText = $"updatePSTGSTBOMItem {BOMItemID}, {NewEst.GSTTaxRate / 100}, {NewEst.PSTTaxRate / 100}";
                            cmd.ExecuteNonQuery();
                        }

                        // LineError is reset again after the tax procedure.
                        cmd.CommandText = $"Update ProjectBOMItems set LineError = 0 where BOMItemID = {BOMItemID}";
                        cmd.ExecuteNonQuery();

                        // If qty specified when adding, then increment to that qty
                        if (qtyToAdd > 0)
                        {
                            // An unrecognised pricing type leaves qtyProcedure null, so the
                            // quantity is not updated.
                            string qtyProcedure = null;
                            switch (Strings.RTrim(NewEst.CurrentPricingType))
                            {
                                case "Lump Sum Sale":
                                    qtyProcedure = "UpdateBOMQtyRedesignLump511";
                                    break;
                                case "Lump Sum Sale + Tax":
                                    qtyProcedure = "UpdateBOMQty4aRedesign511";
                                    break;
                                case "Discount From List":
                                    qtyProcedure = "UpdateBOMQty3aRedesign511";
                                    break;
                                case "Markup":
                                    qtyProcedure = "UpdateBOMQty5aRedesign511";
                                    break;
                            }
                            if (qtyProcedure != null)
                            {
                                cmd.CommandText = $"{qtyProcedure} {BOMItemID}, {qtyToAdd}, @fullName";
                                // The command is shared with plain-text queries, so parameters are
                                // cleared before adding @fullName and again afterwards. A null
                                // FullName is sent as an empty string.
                                cmd.Parameters.Clear();
                                cmd.Parameters.AddWithValue("@fullName", em7User.CurrentUser.FullName ?? "");
                                cmd.ExecuteNonQuery();
                                cmd.Parameters.Clear();
                            }
                        }

                        // Associated parts are added once for each part inserted.
                        NewEst.AddAssociatedParts(PartID);
                    }

                    c.Close();

                    // Add Freight Parts
                    NewEst.AddFreightParts(Conversions.ToInteger(row.Cells["ProjectOptionID"].Value));
                    NewEst.RemoveFreightParts(Conversions.ToInteger(row.Cells["ProjectOptionID"].Value));
                    subs.UpdateAllAutoPartQtys(Conversions.ToInteger(row.Cells["ProjectOptionID"].Value), this.NewEst.DirectBill, this.NewEst.CurrentPricingType);

                    // Resets the search UI for the next entry: empty search text, closed flyout,
                    // focus back on the search box and quantity 1. Then it forces a full reload of
                    // the main grid at this BOM.
                    this.txtSearchParts.EditValue = "";
                    if (this.FlyoutPanel1.IsPopupOpen)
                        this.FlyoutPanel1.HidePopup();
                    this.txtSearchParts.Focus();
                    this.txtAddQty.EditValue = 1;
                    NewEst.RequiresFullReload = true;
                    NewEst.LoadMainGrid("BOM", Conversions.ToInteger(row.Cells["ProjectBOMID"].Value));
                }
                else
                {
                    // Shown when none of the four ways of finding a target row produced one.
                    Interaction.MsgBox("Something went wrong!\r\n\r\ne-manage cannot determine the select BOM in the main grid.\r\n\r\nPlease highlight the BOM you want to add this part to and try again.");
                }
            }
        }

        /// <summary>
        /// Builds an EXEC string with positional arguments. The option, phase and BOM IDs come from
        /// the target row, followed by the part, the tax rate from STax divided by 100, then
        /// profit, customer discount and markup, then CorpDivID, the quoted state and the
        /// warehouse. Profit, discount and markup above 1 are read as percentages and divided by
        /// 100; values at or below 1 pass as they are. For example, a defProfit of 25 becomes 0.25,
        /// and 0.25 stays 0.25.
        /// </summary>
        private string PartStoringProcedure(string procedure, UltraGridRow row, object partID, object warehouseID)
        {
            return $"{procedure} {row.Cells["ProjectOptionID"].Value}, {row.Cells["ProjectPhaseID"].Value}, {row.Cells["ProjectBOMID"].Value}, {partID}, {Conversions.ToDouble(NewEst.STax.Text) / 100d}, {Interaction.IIf(Conversions.ToDouble(NewEst.defProfit) > 1d, Conversions.ToDouble(NewEst.defProfit) / 100d, NewEst.defProfit)}, {Interaction.IIf(NewEst.defcustdisc > 1m, NewEst.defcustdisc / 100m, NewEst.defcustdisc)}, {Interaction.IIf(NewEst.DefMarkup > 1m, NewEst.DefMarkup / 100m, NewEst.DefMarkup)}, {this.CorpDivID}, '{NewEst.MPForm.State}', {warehouseID ?? "null"}";
        }

        private void Panel1_Click(object sender, EventArgs e)
        {
            // Clicking the panel closes the search flyout if it is open.
            if (this.FlyoutPanel1.IsPopupOpen)
                this.FlyoutPanel1.HidePopup();
        }
    }
}
#pragma warning restore 1591
