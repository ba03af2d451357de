/*
 * Manages the parts list of a quote: it fills the bound BOM grid, searches parts from several
 * sources into a flyout grid, and adds or reserves selected found parts. A search begins in
 * cboFindFrom_EditValueChanged, which loads a table into FoundPartsGrid and opens FlyoutPanel1.
 * AddItemQty then turns the selected rows and the quantity in txtAddQty into calls to
 * AddPartToSold2, after first marking stock rows in the database when Reserving is set. LoadParts
 * binds and configures the grid the first time it runs and refills both tables on later calls.
 * LoadPartsRefresh re-reads only chosen rows and copies them into dtBOMitems.
 */
using mirevik.Mirevik;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors.Controls;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik.Mirevik
{
    public partial class PartsControl : UserControl
    {

        /// <summary>
        /// Starts with no data set, an empty name and no drag type; LoadParts later sets its
        /// GridName once the BOM grid is bound.
        /// </summary>
        public GridTemplate PartsListing = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);
        /// <summary>
        /// Holds the layout for the search results grid; each search branch sets its GridName, with
        /// a separate name for inventory results.
        /// </summary>
        private GridTemplate FoundParts = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);

        /// <summary>
        /// Does nothing unless FoundPartsGrid has a data source, at least one row is selected and
        /// the quantity box holds a value greater than zero.
        /// </summary>
        public void AddItemQty()
        {
            if (FoundPartsGrid.DataSource != null && FoundPartsGrid.Selected.Rows.Count > 0)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(txtAddQty.EditValue, 0, false)))
                {
                    // The typed quantity is read once and copied for each row, so a factor applied
                    // to one row never carries over to the next.
                    var baseQty = Conversions.ToDecimal(txtAddQty.EditValue);

                    foreach (UltraGridRow r in FoundPartsGrid.Selected.Rows)
                    {
                        var Qty = baseQty;
                        // QtyMultiplyFactor takes precedence over Factor, and a null cell in
                        // either falls through; with 2 typed and a QtyMultiplyFactor of 12 the row
                        // adds 24.
                        if (r.Band.Columns.Exists("QtyMultiplyFactor") && r.Cells["QtyMultiplyFactor"].Value != DBNull.Value)
                        {
                            Qty = Conversions.ToDecimal(Operators.MultiplyObject(Qty, r.Cells["QtyMultiplyFactor"].Value));
                        }
                        else if (r.Band.Columns.Exists("Factor") && r.Cells["Factor"].Value != DBNull.Value)
                        {
                            Qty = Conversions.ToDecimal(Operators.MultiplyObject(Qty, r.Cells["Factor"].Value));
                        }

                        // When reserving, stock is claimed in the database before the part is
                        // added; otherwise the part is added with no stock change.
                        if (Reserving)
                        {
                            // Compares the scaled quantity with the row's Available cell, so 24
                            // needed against 20 available skips that row with a warning and
                            // continues with the others.
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLessEqual(Qty, r.Cells["Available"].Value, false)))
                            {
                                // Marks the first @Qty matching stock rows as promised to this
                                // quote and not available; the inner filter keeps only received
                                // rows of this part and warehouse that are not allocated, on hold
                                // or reserved elsewhere.
                                StringBuilder sb = new StringBuilder("Update InventoryStockItems set ReservedDate = getdate(), ReserveForQuickQuote = @TempQQID, ReservedBy = @UserID, Type = 'Promised To Project', Reserved = 1, Available = 0 where InventoryStockID in (Select Top (@Qty) InventoryStockID from InventoryStockItems where InventoryStockID in (Select InventoryStockID from AvailableInventoryDetails where PartID = @PartID and InvWarehouseID = @InvWarehouseID and AllocatedToProject is null and RMAID is Null and AllocatedToServiceTicket is null and ProjectiD is Null and ServiceTicketID is null and ReceivedDate is not null and OnHoldForCompanyID is null and OnHoldForProjectID is null and ReservedForProject Is Null and ReservedForTicket Is Null and Available = 1) ");
                                // The appended text supplies both the ordering of the TOP
                                // selection and the closing parenthesis of the IN subquery, so
                                // every branch must end with ")".
                                if (em7User.CurrentUser.InventoryMethod == "FIFO")
                                {
                                    // FIFO reserves the oldest received stock first.
                                    sb.Append("order by ReceivedDate)");
                                }
                                else if (em7User.CurrentUser.InventoryMethod == "LIFO")
                                {
                                    // LIFO reserves the newest received stock first.
                                    sb.Append("order by ReceivedDate DESC)");
                                }
                                else
                                {
                                    // Any other method falls back to stock ID order.
                                    sb.Append("order by InventoryStockID)");
                                }

                                SqlCommand reserveCmd = new SqlCommand();
                                reserveCmd.CommandText = sb.ToString();
                                reserveCmd.Parameters.AddWithValue("@TempQQID", TempQQID);
                                reserveCmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                                reserveCmd.Parameters.AddWithValue("@Qty", Qty);
                                reserveCmd.Parameters.AddWithValue("@PartID", r.Cells["PartID"].Value);
                                reserveCmd.Parameters.AddWithValue("@InvWarehouseID", r.Cells["InvWarehouseID"].Value);
                                subs.PerformUpdateQry(reserveCmd);
                                // The part is added to the quote only after its stock update has
                                // been sent.
                                AddPartToSold2(Conversions.ToInteger(r.Cells["PartID"].Value), Qty);
                            }
                            else
                            {
                                Interaction.MsgBox(Operators.ConcatenateObject(Operators.ConcatenateObject("The item ", r.Cells["FullPartNumber"].Value), " has less available qty than specified to reserve. This item will be skipped."), MsgBoxStyle.Exclamation, "Not Enough Available Qty Alert");
                            }
                        }
                        else
                        {
                            AddPartToSold2(Conversions.ToInteger(r.Cells["PartID"].Value), Qty);
                        }
                    }

                    // Closes the search flyout once the selection has been processed.
                    if (FlyoutPanel1.IsPopupOpen)
                    {
                        FlyoutPanel1.HidePopup();
                    }
                }
            }
        }

        /// <summary>
        /// Runs only when a source is chosen; every branch except "All Parts" replaces the results
        /// grid and opens the flyout at the bottom anchor.
        /// </summary>
        private void cboFindFrom_EditValueChanged(object sender, EventArgs e)
        {
            if (cboFindFrom.SelectedIndex > -1)
            {
                // Gives the criteria field a default first entry when none is chosen yet.
                if (cboCriteriaField.SelectedIndex == -1)
                {
                    cboCriteriaField.SelectedIndex = 0;
                }

                // The Reserve button on the quantity box is hidden at each source change, and only
                // the Inventory branch shows it again.
                foreach (EditorButton b in txtAddQty.Properties.Buttons)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(b.Tag, "Reserve", false)))
                    {
                        b.Visible = false;
                        break;
                    }
                }

                // Stores the chosen index for later use by other code.
                Functions.LastSearchFrom = (short)cboFindFrom.SelectedIndex;
                // A null Text is treated as empty and matches no case, so only the Reserve button
                // is hidden.
                switch ((cboFindFrom.Text ?? ""))
                {
                    case "All Parts":
                        {
                            // All Parts loads nothing here; it clears and focuses the search box
                            // so the user can type a search.
                            txtSearchParts.Text = "";
                            txtSearchParts.Focus();
                            break;
                        }
                    case "My Top 25 Parts":
                        {
                            // The user's 25 most used parts, highest PartCount first.
                            DataTable dt = subs.CreateDataTable("Select Top 25 * from Top25RecentlyUsedParts where UserID = " + em7User.CurrentUser.UserID.ToString() + " order by PartCount desc");

                            FoundPartsGrid.DataSource = dt;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = PopupToolWindowAnchor.Bottom;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }
                    case "Catalog":
                        {
                            // Limits the general part search view to parts that appear in the
                            // catalog table.
                            DataTable dt = subs.CreateDataTable("Select * from newpSearch where PartID in (Select PartID from CatalogParts)");
                            FoundPartsGrid.DataSource = dt;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = PopupToolWindowAnchor.Bottom;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }
                    case "Favorites":
                        {
                            // Limits the part search view to parts this user has in BOMFavorites.
                            DataTable dt = subs.CreateDataTable("Select * from newpSearch where PartID in (Select PartID from BOMFavorites where userid = " + em7User.CurrentUser.UserID.ToString() + ")");
                            FoundPartsGrid.DataSource = dt;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = PopupToolWindowAnchor.Bottom;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }
                    case "Inventory":
                        {
                            // Inventory uses its own summary view, and the layout name below
                            // differs from the other sources because its columns differ.
                            DataTable dt = subs.CreateDataTable("Select * from AvailableInventorySummaryWPicSearch");
                            FoundPartsGrid.DataSource = dt;
                            FoundParts.GridName = "New found Parts Inventory";
                            FlyoutPanel1.Options.AnchorType = PopupToolWindowAnchor.Bottom;
                            FlyoutPanel1.ShowPopup();

                            // Reserving stock is offered only for inventory results, so the
                            // Reserve button is shown in this branch alone.
                            foreach (EditorButton btn in txtAddQty.Properties.Buttons)
                            {
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(btn.Tag, "Reserve", false)))
                                {
                                    btn.Visible = true;
                                    break;
                                }
                            }

                            break;
                        }
                    case "Library":
                        {
                            // Limits the part search view to parts in the library table.
                            DataTable dt = subs.CreateDataTable("Select * from newpSearch where PartID in (Select PartID from LibraryParts)");
                            FoundPartsGrid.DataSource = dt;
                            FoundParts.GridName = "New found Parts";
                            FlyoutPanel1.Options.AnchorType = PopupToolWindowAnchor.Bottom;
                            FlyoutPanel1.ShowPopup();
                            break;
                        }
                }
            }
        }
        /// <summary>
        /// Leaving the box closes the flyout only when the search text is empty; with text present
        /// the results stay open.
        /// </summary>
        private void txtSearchParts_Leave(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtSearchParts.Text))
            {
                if (FlyoutPanel1.IsPopupOpen)
                {
                    FlyoutPanel1.HidePopup();
                }
            }
        }

        /// <summary>
        /// Escape closes an open results flyout without clearing the search text.
        /// </summary>
        private void txtSearchParts_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (FlyoutPanel1.IsPopupOpen)
                {
                    FlyoutPanel1.HidePopup();
                }
            }
        }

        /// <summary>
        /// Refreshes only selected rows instead of refilling the whole table; painting is suspended
        /// between BeginUpdate and EndUpdate.
        /// </summary>
        public void LoadPartsRefresh()
        {
            PartsListingGrid.BeginUpdate();
            // Copies PerLineTax into SpecialTax for this quote's lines where they differ, before
            // any rows are read again below.
            subs.PerformUpdateQry("Update QQSpecialTaxPerLine set SpecialTax = PerLineTax where TempQQID = " + TempQQID.ToString() + " and SpecialTax <> PerLineTax");
            string tempQQPartIDs = "";
            DataTable dt;
            // Builds a comma list of TempQQPartIDs to re-read from the view.
            foreach (UltraGridRow r in PartsListingGrid.Rows)
            {
                // A row is kept when it is the last BOM item, has an AutoPartID, a FreightPartID
                // or an AssociatedPartID; a plain row that is not LastBOMItemID is skipped.
                if (!(!Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["TempQQPartID"].Value, LastBOMItemID, false)) && r.Cells["AutoPartID"].Value == DBNull.Value && r.Cells["FreightPartID"].Value == DBNull.Value) || r.Cells["AssociatedPartID"].Value != DBNull.Value)
                {
                    // A comma goes in only before the second and later IDs, so rows 12 and 15 give
                    // "12,15".
                    if (Operators.CompareString(tempQQPartIDs, "", false) > 0)
                    {
                        tempQQPartIDs = tempQQPartIDs + ",";
                    }

                    tempQQPartIDs = tempQQPartIDs + r.Cells["TempQQPartID"].Value.ToString();
                }
            }

            // With no kept rows, nothing is re-read and the reload flags below stay as they were.
            if (Operators.CompareString(tempQQPartIDs, "", false) > 0)
            {
                dt = subs.CreateDataTable("Select * from TempQQItemsViewPic where TempQQPartID in (" + tempQQPartIDs + ")");
                // Reloading is set only for the duration of the row copy below.
                Reloading = true;
                foreach (DataRow newR in dt.Rows)
                {
                    // Matches each re-read row to its BOM row by TempQQPartID and stops at the
                    // first match; re-read rows with no match are dropped.
                    foreach (DataRow dtR in dtBOMitems.Rows)
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dtR["TempQQPartID"], newR["TempQQPartID"], false)))
                        {
                            foreach (DataColumn dc in newR.Table.Columns)
                            {
                                // The key columns are never overwritten, so the grid rows keep
                                // their identity while all other values take the view's values.
                                if (dc.ColumnName != "TempQQPartID" && dc.ColumnName != "TempQQID")
                                {
                                    // Assumes each column in the view also exists in dtBOMitems; a
                                    // missing name throws.
                                    dtR[dc.ColumnName] = newR[dc.ColumnName];
                                }
                            }

                            break;
                        }
                    }
                }

                // Marks the copied values as unchanged so they are not treated as pending edits of
                // the table.
                dtBOMitems.AcceptChanges();
                Reloading = false;
                RequiresFullReload = false;
                FreightPartAddedRemoved = false;
            }

            PartsListingGrid.EndUpdate();
        }

        /// <summary>
        /// The first call, with no data source, binds and configures the grid; later calls refill
        /// the data from the adapters.
        /// </summary>
        public void LoadParts()
        {
            if (PartsListingGrid.DataSource is null)
            {
                // Binds to the "BOM Parts" member of prtGridDataSet; the band settings below need
                // that band, and the "Sif Options" band, to exist after binding.
                PartsListingGrid.SetDataBinding(prtGridDataSet, "BOM Parts");
                PartsListing.GridName = "New QQ Grid Layout";
                if (UltraPanel1.Visible)
                {
                    // UltraPanel1 is hidden when the grid is first bound.
                    UltraPanel1.Visible = false;
                }

                UltraGridBand bomBand = PartsListingGrid.DisplayLayout.Bands["BOM Parts"];
                // Each editable column gets both a click action and AllowEdit; text columns select
                // their text on click, while flag columns use plain Edit.
                bomBand.Columns["Qty"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Qty"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["WeightEach"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["WeightEach"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["CostEach"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["CostEach"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["VendorCommission"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["VendorCommission"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["ListEach"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["ListEach"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["UseTaxRate"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["UseTaxRate"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Cubes"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Cubes"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["MFGDisc"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["MFGDisc"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Commissionable"].CellClickAction = CellClickAction.Edit;
                bomBand.Columns["Commissionable"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["BookingCredit"].CellClickAction = CellClickAction.Edit;
                bomBand.Columns["BookingCredit"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Manhours"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Manhours"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["PartNumber"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["PartNumber"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["InternalPartNumber"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["InternalPartNumber"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Favorite"].CellClickAction = CellClickAction.Edit;
                bomBand.Columns["Favorite"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["LineError"].CellClickAction = CellClickAction.Edit;
                bomBand.Columns["LineError"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["UOM"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["UOM"].CellClickAction = CellClickAction.EditAndSelectText;
                // UOM is limited to the division's "Units of Measure" list, with contains-matching
                // suggestions and validation against that list.
                bomBand.Columns["UOM"].ValueList = subs.LoadDropDownValueList(cDivID, "Units of Measure");
                bomBand.Columns["UOM"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                bomBand.Columns["UOM"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                bomBand.Columns["UOM"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                bomBand.Columns["CompanyID"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["CompanyID"].CellClickAction = CellClickAction.EditAndSelectText;
                // The vendor column shows vendor names from a value list while storing CompanyID.
                bomBand.Columns["CompanyID"].ValueList = ddlists.LoadVendorValueList();
                bomBand.Columns["CompanyID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                bomBand.Columns["CompanyID"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                bomBand.Columns["CompanyID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                bomBand.Columns["AutoPartPhaseID"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["AutoPartPhaseID"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["AutoPartPhaseID"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                bomBand.Columns["AutoPartPhaseID"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                // DropDownList style lets the phase be chosen only from the loaded list, not typed
                // freely.
                bomBand.Columns["AutoPartPhaseID"].ValueList = subs.LoadPhases();
                bomBand.Columns["AutoPartPhaseID"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
                // Keeps the vendor combo restricted to entries in its list.
                cboBOMVendor.LimitToList = true;
                bomBand.Columns["BaseQty"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["BaseQty"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["QtyMultiplyFactor"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["QtyMultiplyFactor"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Margin"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Margin"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Discount"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Discount"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Markup"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Markup"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["OFDABidNumber"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["OFDABidNumber"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["HideOpts"].CellClickAction = CellClickAction.Edit;
                bomBand.Columns["HideOpts"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["PreTaxSell"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["PreTaxSell"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Description"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Description"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Adjustable"].CellClickAction = CellClickAction.Edit;
                bomBand.Columns["Adjustable"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["PriceEa"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["PriceEa"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["TaxRate"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["TaxRate"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["GSTTaxRate"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["GSTTaxRate"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["PSTTaxRate"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["PSTTaxRate"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["Priority"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["QQPhaseQty"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["QQPhaseQty"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["QQPhaseUOM"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["QQPhaseUOM"].CellActivation = Activation.AllowEdit;
                // The phase unit column uses the same unit list and validation as UOM.
                bomBand.Columns["QQPhaseUOM"].ValueList = subs.LoadDropDownValueList(cDivID, "Units of Measure");
                bomBand.Columns["QQPhaseUOM"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                bomBand.Columns["QQPhaseUOM"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                bomBand.Columns["QQPhaseUOM"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                bomBand.Columns["QQPhase"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["QQPhase"].CellActivation = Activation.AllowEdit;
                bomBand.Columns["QQPhaseDescription"].CellClickAction = CellClickAction.EditAndSelectText;
                bomBand.Columns["QQPhaseDescription"].CellActivation = Activation.AllowEdit;
                // Option columns become editable only when the user may edit the BOM; otherwise
                // they keep their default activation.
                UltraGridBand optBand = PartsListingGrid.DisplayLayout.Bands["Sif Options"];
                if (Functions.CanEditBOM)
                {
                    optBand.Columns["OptionNumber"].CellClickAction = CellClickAction.EditAndSelectText;
                    optBand.Columns["OptionNumber"].CellActivation = Activation.AllowEdit;
                    optBand.Columns["OptionDescription"].CellClickAction = CellClickAction.EditAndSelectText;
                    optBand.Columns["OptionDescription"].CellActivation = Activation.AllowEdit;
                    optBand.Columns["OptionGroup"].CellClickAction = CellClickAction.EditAndSelectText;
                    optBand.Columns["OptionGroup"].CellActivation = Activation.AllowEdit;
                    optBand.Columns["error"].CellClickAction = CellClickAction.Edit;
                    optBand.Columns["error"].CellActivation = Activation.AllowEdit;
                    optBand.Columns["Priority"].CellClickAction = CellClickAction.EditAndSelectText;
                    optBand.Columns["Priority"].CellActivation = Activation.AllowEdit;
                }
            }
            else
            {
                // Full reload path for a grid that is already bound.
                RemoveMultiPart();
                // Same SpecialTax sync as in LoadPartsRefresh, run before the tables are refilled.
                subs.PerformUpdateQry("Update QQSpecialTaxPerLine set SpecialTax = PerLineTax where TempQQID = " + TempQQID.ToString() + " and SpecialTax <> PerLineTax");
                PartsListingGrid.BeginUpdate();
                // Options are cleared before BOM rows and BOM rows filled before options, so child
                // rows are never present without their BOM parents.
                dtSifOptions.Rows.Clear();
                dtBOMitems.Rows.Clear();
                dAdapterBOMItems.Fill(dtBOMitems);
                dAdapterOptions.Fill(dtSifOptions);
                PartsListingGrid.EndUpdate();
                // A full reload clears both pending-reload flags.
                RequiresFullReload = false;
                FreightPartAddedRemoved = false;
            }
        }        

        /// <summary>
        /// Writes the checkbox state to UseStock for every TempQQPartID listed in UltraPanel1.Tag,
        /// then refreshes the grid.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            SqlCommand cmd = new SqlCommand();
            // The CheckState cast gives 0 for Unchecked, 1 for Checked and 2 for Indeterminate;
            // the Tag must hold a comma list of IDs such as "12,15" for the IN clause to be valid.
            cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Update TempQQParts set UseStock = " + ((int)CheckBoxEx1.CheckState).ToString() + " where TempQQPartID in (", UltraPanel1.Tag), ")"));
            subs.PerformUpdateQry(cmd);
            // Re-reads the changed lines and copies them into the grid rows.
            LoadPartsRefresh();
        }
    }
}
