/*
 * Handles the events of the BOM and parts grids in this control. It builds the BOM view's context
 * menus, shows and colors vendor cells, checks part edits before they commit, and recalculates
 * dependent fields after they commit. Editing works in two steps: CellValueChanging saves the
 * row's discounts in currentMFGDiscount and currentCustomerDiscount before a list price lands, and
 * CellValueChanged reads them back. CellValueChanged also writes audit fields, recalculates taxes,
 * adjusts inventory reservations and then passes the row to BOMWorkspace.UpdateBasePartFields. The
 * isRunning flag stops that handler from re-entering while it writes to the same row.
 */
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBOMParts : XtraUserControl
    {
        /// <summary>
        /// Builds the right-click menu for the BOM view. Every item is made through RibbonMenuItem
        /// and calls a shared operation with the "BOM" scope. The last argument comes from current
        /// state, such as whether any phase rows exist or whether the logged-in user holds a named
        /// right.
        /// </summary>
        private void viewBOMBOMs_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Row menus add their items to the menu the grid has already built. Refresh here calls
            // LoadFullBOM(true), while the column-header menu calls LoadFullBOM(false).
            if (e.MenuType == GridMenuType.Row)
            {
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Create New BOM", MainBOMWindow.btnAddNewBOM, new EventHandler(async (_, __) => { await CreateNewBOM(true); }), false, viewBOMPhases.RowCount > 0));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Add Part From Spec", MainBOMWindow.btnBOMPartsAddFromSpec, new EventHandler(async (@_, __) => { await ImportFromSpecifer("btnBOMPartsAddFromSpec"); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Add Part From Cyncly", MainBOMWindow.btnBOMPartsAddFromCyncly, new EventHandler(async (@_, __) => { await ImportFromSpecifer("btnBOMPartsAddFromCyncly"); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, new EventHandler(async (@_, __) => { await LoadFullBOM(true); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("View Change History", MainBOMWindow.btnBOMViewHistory, new EventHandler((a,__) => { OpenChangeHistory("BOM"); }), true, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Bulk Edit", MainBOMWindow.btnPriceBy, new EventHandler((a,__) => { OpenBulkPricingWindow("BOM"); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Move To Another Phase", MainBOMWindow.btnBOMMoveToPhase, new EventHandler(async (@_, __) => { await MoveToDifferentParent("BOM"); }), false, viewBOMPhases.RowCount > 0));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Copy", MainBOMWindow.btnBOMCopy, new EventHandler((System.Object a,System.EventArgs __) => { CopyParentGridItems(false, false, "BOM"); }), true, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, new EventHandler(async (@_, __) => { await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Copy To Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerCopy, new EventHandler((System.Object a,System.EventArgs __) => { CopyParentGridItems(true, false, "BOM"); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, new EventHandler((System.Object a,System.EventArgs __) => { PasteFromClipboardManager("BOM"); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Undo Process Order", MainBOMWindow.mnuUndoProcess, new EventHandler(async (@_, __) => { await UndoProcessOrderOrPO("BOM", "Order"); }), true, Globals.LoggedInUser.CheckRight("Allow Modifying Ordered Parts in the BOM")));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Undo Process PO", MainBOMWindow.mnuUndoProcess, new EventHandler(async (@_, __) => { await UndoProcessOrderOrPO("BOM", "Purchase Order"); }), false, Globals.LoggedInUser.CheckRight("Revise or Delete Purchase Orders")));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Export OFDA XML", MainBOMWindow.btnExportOFDAXML, new EventHandler((a, __) => { ExportToOFDAXML("BOM"); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Delete BOM", MainBOMWindow.btnBOMDeleteSelected, new EventHandler(async (@_, __) => { await DeleteSelected("BOM"); }), true, true));
            }
            else if (e.MenuType == GridMenuType.Column)
            {
                // Column-header menus get a new GridViewMenu, so the grid's own header items are
                // dropped and only the items added below appear. The spec and Cyncly imports here
                // depend on the BOM view having rows, whereas the row menu passes true for them.
                e.Menu = new DevExpress.XtraGrid.Menu.GridViewMenu(sender as GridView);
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Create New BOM", MainBOMWindow.btnAddNewBOM, new EventHandler(async (@_, __) => { await CreateNewBOM(true); }), false, viewBOMPhases.RowCount > 0));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Add Part From Spec", MainBOMWindow.btnBOMPartsAddFromSpec, new EventHandler(async (@_, __) => { await ImportFromSpecifer("btnBOMPartsAddFromSpec"); }), false, viewBOMBOMs.RowCount > 0));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Add Part From Cyncly", MainBOMWindow.btnBOMPartsAddFromCyncly, new EventHandler(async (@_, __) => { await ImportFromSpecifer("btnBOMPartsAddFromCyncly"); }), false, viewBOMBOMs.RowCount > 0));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Refresh", MainBOMWindow.btnBOMRefresh, new EventHandler(async (@_, __) => { await LoadFullBOM(false); }), false, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Paste", MainBOMWindow.btnBOMPaste, new EventHandler(async (@_, __) => { await PasteFromCopiedBOM(em7User.CurrentUser.CurrentBOMPasteItem); }), true, true));
                ((DXSubMenuItem)e.Menu).Items.Add(RibbonMenuItem("Paste From Clipboard Manager", MainBOMWindow.btnBOMClipboardManagerPaste, new EventHandler((System.Object a,System.EventArgs __) => { PasteFromClipboardManager("BOM"); }), false, true));
            }
        }
        
        /// <summary>
        /// A click in the BOM view leaves only the BOM page of the main window visible and hides
        /// the option, phase and parts pages.
        /// </summary>
        private void viewBOMBOMs_Click(System.Object sender, System.EventArgs e)
        {
            MainBOMWindow.pageBOMOption.Visible = false;
            MainBOMWindow.pageBOMPhase.Visible = false;
            MainBOMWindow.pageBOMBOM.Visible = true;
            MainBOMWindow.pageBOMParts.Visible = false;
        }
        
        /// <summary>
        /// Colors only the VendorID column. A cell keeps its normal look only when its value is an
        /// int that is a key in VendorNamesAndIDs. For example, VendorID 0 with no entry for 0, or
        /// a null cell, is drawn light coral with dark red text.
        /// </summary>
        private void viewBOMParts_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName != "VendorID")
                return;
            bool isKnownVendor = false;
            int key = 0;
            object rowCellValue = viewBOMParts.GetRowCellValue(e.RowHandle, e.Column);
            if (rowCellValue is int)
            {
                key = (int)rowCellValue;
            }

            // A null or non-int value is never looked up. Such cells keep isKnownVendor false and get the
            // unknown-vendor colors.
            if (rowCellValue is int)
                isKnownVendor = VendorNamesAndIDs.ContainsKey(key);
            if (isKnownVendor)
                return;
            // The UseBackColor and UseForeColor flags must be set, or the grid ignores the colors
            // assigned above.
            e.Appearance.BackColor = Color.LightCoral;
            e.Appearance.ForeColor = Color.DarkRed;
            e.Appearance.Options.UseBackColor = true;
            e.Appearance.Options.UseForeColor = true;
        }

        /// <summary>
        /// Shows the vendor name in place of the numeric ID, using the same dictionary lookup as
        /// the cell coloring. The cells that read "No Vendor" are therefore the same cells that get
        /// painted red.
        /// </summary>
        private void viewBOMParts_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            string vendorName;
            if (e.Column.FieldName == "VendorID")
            {
                if (e.Value is int vendorID && VendorNamesAndIDs.TryGetValue(vendorID, out vendorName))
                    e.DisplayText = vendorName;
                else
                    e.DisplayText = "No Vendor";
            }
        }

        /// <summary>
        /// Runs while a cell is being edited, before the new value commits, and only acts on the
        /// VendorID, PublishedPrice and ShowOnQuote columns.
        /// </summary>
        private void viewBOMParts_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "VendorID" && e.Column.FieldName != "PublishedPrice" && e.Column.FieldName != "ShowOnQuote")
                return;
            if (e.Column.FieldName == "VendorID")
            {
                EMCompany emCompany;
                try
                {
                    // The vendor editor can hand back a company object. If the value can't be
                    // cast, the edit passes through untouched. A null company casts to null and is
                    // also left alone. A non-null company is swapped for its ID so the cell stores
                    // a key.
                    emCompany = (EMCompany)e.Value;
                }
                catch
                {
                    return;
                }

                if (emCompany != null)
                    viewBOMParts.SetRowCellValue(e.RowHandle, "VendorID", ((EMObject)emCompany).ID);
            }
            else if (e.Column.FieldName == "PublishedPrice" && ChangeCostFromList)
            {
                // Saves the row's dealer and customer discounts while the old price is still in
                // place. CellValueChanged uses these fields to work out the new cost and sell
                // price from the list price.
                currentMFGDiscount = Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "OrderDealerDiscount"));
                currentCustomerDiscount = Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "EndCustomerDiscount"));
            }
            else
            {
                // Only unchecking ShowOnQuote needs a check; checking it, or editing any other
                // column that reaches here, returns at once.
                if (!(e.Column.FieldName == "ShowOnQuote") || ((bool)e.Value))
                    return;
                EMPart row = viewBOMParts.GetRow(e.RowHandle) as EMPart;
                switch (row)
                {
                    case null:
                        return;
                    default:
                    {
                        decimal? endCustomerPriceExt = row.EndCustomerPriceExt;
                        decimal num = 0M;
                        // Hiding is refused only when EndCustomerPriceExt has a value above zero.
                        // A null or zero extended sale price lets the part be hidden.
                        if (!((endCustomerPriceExt.GetValueOrDefault() > num) & endCustomerPriceExt.HasValue))
                            break;
                        // Sets the checkbox back to true before showing the error, so the part
                        // stays visible on quotes.
                        viewBOMParts.SetRowCellValue(e.RowHandle, "ShowOnQuote", true);
                        XtraMessageBox.Show("Parts with a sale price may not be hidden on quotes.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
            }
        }
  
        /// <summary>
        /// Runs after a cell value commits. Every SetRowCellValue below raises this event again for
        /// the same row, and isRunning makes those nested calls return at once. The audit fields
        /// are written first, each cut down by Truncate to a length limit: 45 for the user name,
        /// 125 for the column key, caption and type, and 2000 for the values and message.
        /// </summary>
        private async void viewBOMParts_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (isRunning)
                return;
            isRunning = true;
            viewBOMParts.SetRowCellValue(e.RowHandle, "ModifiedBy", Truncate(Globals.LoggedInUser.FullName,45));
            viewBOMParts.SetRowCellValue(e.RowHandle, "ModifiedDate", DateTime.Now);
            // For example, changing Quantity from 2 to 5 records "Quantity Changed from 2 to 5".
            viewBOMParts.SetRowCellValue(e.RowHandle, "LastModification", Truncate(string.Format("{0} Changed from {1} to {2}", e.Column.Caption, e.OldValue, e.Value), 2000));
            viewBOMParts.SetRowCellValue(e.RowHandle, "ChangeColumnKey", Truncate(e.Column.FieldName, 125));
            viewBOMParts.SetRowCellValue(e.RowHandle, "ChangeColumnCaption", Truncate(e.Column.Caption, 125));
            viewBOMParts.SetRowCellValue(e.RowHandle, "ChangeColumnDataType", Truncate(e.Column.ColumnType.Name, 125));
            // A null old or new value is passed to Truncate as null rather than as text.
            viewBOMParts.SetRowCellValue(e.RowHandle, "ChangedFromValue", Truncate(e.OldValue?.ToString(), 2000));
            viewBOMParts.SetRowCellValue(e.RowHandle, "ChangedToValue", Truncate(e.Value?.ToString(), 2000));

            // One data context serves both the drop-down lookups and the part repository for this
            // edit.
            var context = new EMDataContext();
            var ddlRepo = new EMDropDownValues(context);
            var partRepo = new jalvoTec.Repositories.EMPartRepository(context);

            try
            {
                switch (e.Column.FieldName)
                {
                    case "PublishedPrice":
                        {
                            if (ChangeCostFromList)
                            {
                                // Cost is the list price less the saved dealer discount. For
                                // example, a list price of 200 with a 0.40 discount gives 120.
                                decimal newCost = Convert.ToDecimal(e.Value) * (1 - currentMFGDiscount);
                                viewBOMParts.SetRowCellValue(e.RowHandle, "OrderDealerPrice", newCost);
                                // Sell price uses the customer discount captured at the same time.
                                // A list price of 200 with a 0.10 customer discount gives 180.
                                decimal newSell = Convert.ToDecimal(e.Value) * (1 - currentCustomerDiscount);
                                viewBOMParts.SetRowCellValue(e.RowHandle, "EndCustomerPrice", newSell);
                            }

                            break;
                        }

                    case "PartsCategory":
                        {
                            if (e.Value is null)
                                break;
                            // Outside the Canadian tax mode, a single tax rate is kept. The
                            // category's taxable flag scales the row's current TaxRate: a flag
                            // that converts to 1 keeps the rate, and one that converts to 0 sets
                            // it to zero. Because the rate is scaled from the cell's current
                            // value, a zeroed rate stays zero.
                            if (!BOMWorkspace.CanadianTax)
                            {
                                var taxable = ddlRepo.GetTaxableFromPartsCategory(e.Value.ToString(), ParentProject.CorporateDivision.ID);
                                viewBOMParts.SetRowCellValue(e.RowHandle, "Taxable", Convert.ToInt16(taxable));
                                decimal newTaxRate = Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "TaxRate")) * Convert.ToDecimal(taxable);
                                viewBOMParts.SetRowCellValue(e.RowHandle, "TaxRate", newTaxRate);
                                // Tax is the rate times the extended sale price. For example, 0.08
                                // × 500 gives 40.
                                decimal newTax = newTaxRate * Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "EndCustomerPriceExt"));
                                viewBOMParts.SetRowCellValue(e.RowHandle, "Tax", newTax);
                            }
                            else
                            {
                                // Without a current Canadian tax profile, changing the category
                                // leaves every tax field as it was.
                                if (BOMWorkspace.CurrentCADTaxProfile is not null)
                                {
                                    var (Gst, Pst) = ddlRepo.GetCanadianTaxInfoFromPartsCategory(e.Value.ToString(), ParentProject.CorporateDivision.ID);

                                    decimal curGST = Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "GSTTax"));
                                    decimal curPST = Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "PSTTax"));

                                    // Profile rates above 1 are read as percentages and divided by
                                    // 100, and rates of 1 or less are used as they are. The result
                                    // is then scaled by the category's factor. For example, a GST
                                    // of 5 with a factor of 1 gives 0.05, and any rate with a
                                    // factor of 0 gives 0.
                                    decimal newGSTRate = (BOMWorkspace.CurrentCADTaxProfile.GST > 1) ? (BOMWorkspace.CurrentCADTaxProfile.GST / 100) * Gst : BOMWorkspace.CurrentCADTaxProfile.GST * Gst;
                                    decimal newPSTRate = (BOMWorkspace.CurrentCADTaxProfile.PST > 1) ? (BOMWorkspace.CurrentCADTaxProfile.PST / 100) * Pst : BOMWorkspace.CurrentCADTaxProfile.PST * Pst;

                                    decimal sale = Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "EndCustomerPriceExt"));

                                    // Each tax amount multiplies the category factor, the extended
                                    // sale price and the derived rate. For example, a factor of 1,
                                    // a sale of 1000 and a rate of 0.05 give 50.
                                    decimal newGSTTax = Gst * sale * newGSTRate;
                                    decimal newPSTTax = Pst * sale * newPSTRate;

                                    viewBOMParts.SetRowCellValue(e.RowHandle, "GSTTaxRate", newGSTRate);
                                    viewBOMParts.SetRowCellValue(e.RowHandle, "GSTTax", newGSTTax);
                                    viewBOMParts.SetRowCellValue(e.RowHandle, "PSTTaxRate", newPSTRate);
                                    viewBOMParts.SetRowCellValue(e.RowHandle, "PSTTax", newPSTTax);

                                    // The combined TaxRate and Tax are the sums of the GST and PST
                                    // parts.
                                    decimal newTaxRate = (newGSTRate) + (newPSTRate);
                                    decimal newTax = (newGSTTax) + (newPSTTax);

                                    viewBOMParts.SetRowCellValue(e.RowHandle, "TaxRate", newTaxRate);
                                    viewBOMParts.SetRowCellValue(e.RowHandle, "Tax", newTax);
                                }
                            }

                            break;
                        }
                    case "UseTaxRate":
                        {
                            // Use tax is based on the extended dealer cost, not the sale price.
                            // For example, a rate of 0.07 on a cost of 300 gives 21.
                            decimal newUseTax = Convert.ToDecimal(e.Value) * Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "OrderDealerPriceExt"));
                            viewBOMParts.SetRowCellValue(e.RowHandle, "UseTax", newUseTax);

                            break;
                        }

                    case "GSTTaxRate":
                        {
                            // Editing the GST rate recalculates the GST amount and adds the PST
                            // rate to form the combined rate. Tax then comes from that combined
                            // rate. For example, with GST 0.05, PST 0.07 and a sale of 1000, this
                            // gives GSTTax 50, TaxRate 0.12 and Tax 120.
                            decimal newGST = Convert.ToDecimal(e.Value) * Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "EndCustomerPriceExt"));
                            viewBOMParts.SetRowCellValue(e.RowHandle, "GSTTax", newGST);

                            decimal newTaxRate = Convert.ToDecimal(e.Value) + Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "PSTTaxRate"));
                            viewBOMParts.SetRowCellValue(e.RowHandle, "TaxRate", newTaxRate);

                            decimal newTax = newTaxRate * Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "EndCustomerPriceExt"));
                            viewBOMParts.SetRowCellValue(e.RowHandle, "Tax", newTax);

                            break;
                        }

                    case "PSTTaxRate":
                        {
                            // Same as the GST case, with the roles of the two rates swapped.
                            decimal newPST = Convert.ToDecimal(e.Value) * Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "EndCustomerPriceExt"));
                            viewBOMParts.SetRowCellValue(e.RowHandle, "PSTTax", newPST);

                            decimal newTaxRate = Convert.ToDecimal(e.Value) + Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "GSTTaxRate"));
                            viewBOMParts.SetRowCellValue(e.RowHandle, "TaxRate", newTaxRate);

                            decimal newTax = newTaxRate * Convert.ToDecimal(viewBOMParts.GetRowCellValue(e.RowHandle, "EndCustomerPriceExt"));
                            viewBOMParts.SetRowCellValue(e.RowHandle, "Tax", newTax);

                            break;
                        }

                    case "PartNumber":
                        {
                            // The internal part number follows the part number only when the
                            // workspace setting is on.
                            if (BOMWorkspace.UpdateInternalPartNumber)
                            {
                                viewBOMParts.SetRowCellValue(e.RowHandle, "InternalPartNumber", e.Value);
                            }
                            break;
                        }

                    case "Quantity":
                        {
                            // Adjust inventory reservation when quantity changes
                            var editedPart = viewBOMParts.GetRow(e.RowHandle) as EMPart;
                            // Only parts drawn from inventory hold a reservation. Both quantities
                            // are rounded up to whole units, so 2.3 counts as 3.
                            if (editedPart is not null && editedPart.FromInventory)
                            {
                                int oldQty = (int)Math.Ceiling(Convert.ToDecimal(e.OldValue));
                                int newQty = (int)Math.Ceiling(Convert.ToDecimal(e.Value));
                                try
                                {
                                    // isRunning stays true during this await, so other cell edits
                                    // that commit in the meantime skip this handler. When stock
                                    // runs short, the quantity is set back to its old value.
                                    // Because the flag is still set, that revert does not re-enter
                                    // this handler. Exceptions of other types are not caught here.
                                    await partRepo.AdjustInventoryReservationAsync(
                                        editedPart.MasterPartID, ParentProject.ID, oldQty, newQty, editedPart.PartNumber);

                                    // Refresh inventory search grid
                                    if (cboSearchFrom.Text == "Inventory")
                                        await LoadSearchGrid("Inventory");
                                }
                                catch (EMInsufficientInventoryException ex)
                                {
                                    // Revert quantity change
                                    viewBOMParts.SetRowCellValue(e.RowHandle, "Quantity", e.OldValue);
                                    // The warning shows the exception's own message.
                                    XtraMessageBox.Show(ex.Message, "Not Enough Inventory", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            break;
                        }
                }
            }
            finally
            {
                // Reads the row before clearing the flag, and clears the flag whether or not the
                // switch threw. The flag is cleared before the await, so edits made during
                // UpdateBasePartFields run normally. curPart is null when the row is not an
                // EMPart.
                var curPart = viewBOMParts.GetRow(e.RowHandle) as EMPart;
                isRunning = false;
                await BOMWorkspace.UpdateBasePartFields(curPart, HasSpecialTaxLine || HasSpecialTaxTotal);
            }
        }

        /// <summary>
        /// After a part row commits, the BOM, option and phase grids are refreshed so they redraw
        /// from their data sources.
        /// </summary>
        private void viewBOMParts_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
            gridBOMBOMs.RefreshDataSource();
            gridBOMOptions.RefreshDataSource();
            gridBOMPhases.RefreshDataSource();
        }

        /// <summary>
        /// Removes the in-cell button from rows whose part has no options. Negative row handles are
        /// skipped, as are rows that are not an EMPart.
        /// </summary>
        private void viewBOMParts_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            var curGrid = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (BOMWorkspace.Parts is not null && e.RowHandle > -1)
            {
                EMPart curPart = (curGrid.GetRow(e.RowHandle)) as EMPart;
                if (curPart is null) return;
                if (!curPart.PartOptions.Any())
                {
                    ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridCellInfo)e.Cell).CellButtonRect = Rectangle.Empty;
                }
            }
        }

        /// <summary>
        /// A double-click opens the part in an external specifier. Rows that are locked, or that
        /// are not an EMPart, show the lock message instead.
        /// </summary>
        private void viewBOMParts_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            if (e.Clicks >= 2)
            {
                EMPart emPart = viewBOMParts.GetRow(e.RowHandle) as EMPart;
                if (emPart is null || LockedPartIDs.Contains(emPart.ID))
                {
                    XtraMessageBox.Show("This part is locked for editing and can not be opened in an external specifier.", "Part Locked");
                }
                else
                CreateSifPartForSpecifer(e.RowHandle);
            }
        }
       
        /// <summary>
        /// Releasing Delete while the parts view has focus deletes the selected parts in the
        /// "Parts" scope.
        /// </summary>
        private async void viewBOMParts_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Delete:
                    {
                        await DeleteSelected("Parts");
                        break;
                    }
            }
        }

        private void viewBOMParts_ShowingEditor(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Turns typed text into one discount through CalculateStackedDiscount and rounds it to 5
        /// decimals. A null value is marked unhandled, so the editor parses it in its default way.
        /// </summary>
        private void txtDiscount_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Handled = false;
                return;
            }
        
            string inputString = e.Value.ToString().Trim();
            decimal result = CalculateStackedDiscount(inputString);
            e.Value = Math.Round(result, 5);
            e.Handled = true;
        }

        /// <summary>
        /// Works like the dealer discount parser, but rounds to 4 decimals.
        /// </summary>
        private void txtCustomerDiscount_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if (e.Value == null)
            {
                e.Handled = false;
                return;
            }
            
            string inputString = e.Value.ToString().Trim();
            decimal result = CalculateStackedDiscount(inputString);
            e.Value = Math.Round(result, 4);
            e.Handled = true;
        }


        /// <summary>
        /// Fills the two unbound name columns only when the grid asks for data. Set requests and
        /// other columns return at once.
        /// </summary>
        private void viewBOMParts_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (!e.IsGetData || ((e.Column.FieldName != "colPartsPhaseName") &&
                                 (e.Column.FieldName != "colPartsBOMName"))) return;
            
            GridView view = (GridView)sender;
            // The row is cast directly; a null row returns without setting a value.
            EMPart displayPart = (EMPart)e.Row;
            if (displayPart is null) return;
            
            // A phase with a sort key shows as "key) name" with the name trimmed. For example, "2"
            // and "Install " give "2) Install". Without a sort key, the name is shown untrimmed.
            if (e.Column.FieldName == "colPartsPhaseName")
            {
                if (displayPart.Phase is null)
                {
                    e.Value = string.Empty;
                }
                else e.Value = !string.IsNullOrEmpty(displayPart.Phase.PhaseSort)
                    ? $"{displayPart.Phase.PhaseSort}) {displayPart.Phase.Name.Trim()}"
                    : displayPart.Phase.Name;
            }
            else if (e.Column.FieldName == "colPartsBOMName")
            {
                // A missing BOM shows as empty text, and a null BOM name stays null.
                if (displayPart.BOM is null)
                {
                    e.Value = string.Empty;
                }
                else e.Value = displayPart.BOM.Name?.Trim();
            }
        }
    }
}
