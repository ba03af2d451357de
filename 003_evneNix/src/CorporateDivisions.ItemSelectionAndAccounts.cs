/*
 * Loads and edits the per-division settings of the items in a corporate division's drop-down
 * lists, working against SQL Server through ADO.NET and Infragistics grids and list views.
 * Double-clicking a list sets CurrentDropDownListID and reloads its items. Selecting an item sets
 * CurrentListItemID and fills the settings controls from CorporateDivisionDropDownListItemView3
 * for that item and DivisionID. The division-move buttons and the grid account pickers write
 * CorporateDivisionDropDown rows keyed by CurrentListItemID or by each selected row's
 * CorporateDivisionDropDownID, then refresh the grid or the list views. ReloadPaymentSchedule
 * creates its grid once and rebinds it whenever the list or the item selection changes.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.Data;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace evneNix;
public partial class CorporateDivisions : UserControl
{
    /// <summary>
    /// Fires when the item grid selection moves. It loads one item's settings for the current
    /// division into the edit controls, or resets the state when no data row is active.
    /// </summary>
    private void DropDownListItemGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
    {
        // ActiveRow can be null, or a non-data row such as a group-by row, which has no
        // DropDownListItemID cell to read.
        if (DropDownListItemGrid.ActiveRow is object && DropDownListItemGrid.ActiveRow.IsDataRow)
        {
            // CurrentListItemID doubles as a guard: reselecting the item already loaded skips the
            // query, so unsaved edits in the controls are not overwritten.
            if (!(Conversions.ToInteger(DropDownListItemGrid.ActiveRow.Cells["DropDownListItemID"].Value) == CurrentListItemID))
            {
                CurrentListItemID = Conversions.ToInteger(DropDownListItemGrid.ActiveRow.Cells["DropDownListItemID"].Value);
                TextBoxEx2.Text = DropDownListItemGrid.ActiveRow.Cells["DropDownListItemText"].Value.ToString().Trim();
                // A data row is now loaded, so the action tied to Button10 becomes available.
                Button10.Enabled = true;
                using (var dbCn = new SqlConnection(AdminFunctions.AdoNet))
                {
                    // Filters on both the item and the current DivisionID, so at most one settings
                    // row comes back. When there is none, the controls keep the values of the
                    // previous item, but the salesperson and division lists are still reloaded
                    // below.
                    using (var dbCmd = new SqlCommand(string.Format("SELECT * FROM  CorporateDivisionDropDownListItemView3 WHERE DropDownListItemID = {0} AND CorporateDivisionID = {1}", CurrentListItemID, DivisionID), dbCn))
                    {
                        dbCn.Open();
                        using (var dbRdr = dbCmd.ExecuteReader(CommandBehavior.SingleRow))
                        {
                            if (dbRdr.Read())
                            {
                                // Load Sales Tax By State and PartsCategory List
                                if (DropDownListGrid.Selected.Rows[0].Cells["DropdownListText"].Value.ToString() == "Parts Categories")
                                {
                                    // Parts Categories need one taxable flag per state. Counting
                                    // the existing rows decides whether the state table must be
                                    // filled in first.
                                    int RecordCount = Conversions.ToInteger(subs.PerformScalarQry(@"Select Count(CategoryTaxableByStateID) from TaxableByCategoryAndState where PartsCategory = '" + TextBoxEx2.Text.Replace("'", "''") + "'"));
                                    // At 50 or more rows the category is treated as complete and
                                    // nothing is inserted. For example, 47 existing rows lead to
                                    // an insert of only the states not yet present.
                                    if (RecordCount < 50)
                                    {
                                        if (RecordCount > 0)
                                        {
                                            // Adds only the states from DistinctUSStates that this
                                            // category lacks, each with Taxable = 0. Existing
                                            // flags are left as they are.
                                            subs.PerformUpdateQry(@"Insert TaxableByCategoryAndState (PartsCategory, State, Taxable) Select '" + TextBoxEx2.Text.Replace("'", "''") + @"', State, 0 from DistinctUSStates where State not in (Select State from TaxableByCategoryAndState where PartsCategory = '" + TextBoxEx2.Text.Replace("'", "''") + "')");
                                        }
                                        else
                                        {
                                            // With no rows yet, every state from DistinctUSStates
                                            // is inserted as non-taxable, so the grid below shows
                                            // a full list.
                                            subs.PerformUpdateQry(@"Insert TaxableByCategoryAndState (PartsCategory, State, Taxable) Select '" + TextBoxEx2.Text.Replace("'", "''") + @"', State, 0 from DistinctUSStates");
                                        }
                                    }

                                    DataTable dt;
                                    // The category text is taken from the selected item row rather
                                    // than from TextBoxEx2, with single quotes doubled inside the
                                    // SQL literal.
                                    dt = AdminFunctions.CreateDataTable(@"Select CategoryTaxableByStateID, State, isnull(Taxable,0) as Taxable from TaxableByCategoryandState where PartsCategory = '" + Strings.Replace(DropDownListItemGrid.Selected.Rows[0].Cells["DropDownListItemText"].Value.ToString(), "'", "''") + "'");
                                    pCatTaxSettingsGrid.DataSource = dt;
                                    dt.TableName = "StateTaxConfig";
                                    pCatTaxSettings.GridName = "Taxable By State";
                                    // Taxable is the one column made editable here, so a single
                                    // click toggles a state's flag in place.
                                    pCatTaxSettingsGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
                                    pCatTaxSettingsGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.Edit;
                                }

                                // Each flag column is read as short?. An "as" conversion yields
                                // null for DBNull or for any other stored type, and then the
                                // default after ?? applies. The value is cast to CheckState, where
                                // 0 means Unchecked, 1 Checked and 2 Indeterminate. For example, a
                                // DBNull IsReceivable gives 1, so the box shows Checked.
                                chkIsReceivable.CheckState = (CheckState)(dbRdr["IsReceivable"] as short? ?? 1);
                                chkCommissionable.CheckState = (CheckState)(dbRdr["Commissionable"] as short? ?? 0);
                                chkAdjustable.CheckState = (CheckState)(dbRdr["Adjustable"] as short? ?? 1);
                                chkDefProf.CheckState = (CheckState)(dbRdr["ApplyProfit"] as short? ?? 1);
                                chkAllowDeposit.CheckState = (CheckState)(dbRdr["AllowDeposit"] as short? ?? 0);
                                chkCreditHoldDefault.CheckState = (CheckState)(dbRdr["OnCreditHold"] as short? ?? 0);
                                chkGST.CheckState = (CheckState)(dbRdr["GST"] as short? ?? 0);
                                // chkRequireEmailEntry is loaded from the ApplyFreight column.
                                chkRequireEmailEntry.CheckState = (CheckState)(dbRdr["ApplyFreight"] as short? ?? 0);
                                chkPST.CheckState = (CheckState)(dbRdr["PST"] as short? ?? 0);
                                
                                // DBNull.ToString() returns an empty string, so a null PIN or key
                                // code clears the text box instead of throwing.
                                txtIxrelinPIN.Text = dbRdr["IxrelinPin"]?.ToString();
                                _txtGlobalFGKeyCode.Text = dbRdr["GlobalFGKeyCode"]?.ToString();
                                chkDefCustDisc.CheckState = (CheckState)(dbRdr["ApplyCustomerDiscount"] as short? ?? 1);
                                // A null remit-to location sets SelectedIndex to -1, which clears
                                // any selection left over from the previous item.
                                if (!(dbRdr["VendorLocationID"] is DBNull)) cboRemitTo.Value = dbRdr["VendorLocationID"]; else cboRemitTo.SelectedIndex = -1;
                                chkAllSalespeople.CheckState = (CheckState)(dbRdr["AllSalespeopleAccess"] as short? ?? 0);
                                cboDivision.Text = (dbRdr["Division"] as string)?.Trim() ?? "";
                                chkAddToMailingList.CheckState = (CheckState)(dbRdr["AddToMailingList"] as short? ?? 1);
                                // The check box is ticked only when the stored value is exactly 1.
                                // Null reads as 0 and stays unchecked.
                                chkSalesPerformance.Checked = (dbRdr["ShowOnSalesLeadPerformance"] as short? ?? 0) == 1;
                                // The RedLeads column serves two lists. For Order Types it fills
                                // nupDefExpComplete with a default of 0; for any other list it
                                // fills txtRedLeads with a default of 14. Either default also
                                // applies when the column is not stored as int.
                                if (DropDownListGrid.ActiveRow.Cells["Dropdownlisttext"].Value.ToString().Trim() == "Order Types") nupDefExpComplete.Value = dbRdr["RedLeads"] as int? ?? 0;
                                else txtRedLeads.Text = (dbRdr["RedLeads"] as int? ?? 14).ToString();
                                CheckBoxEx13.CheckState = (CheckState)(dbRdr["RequiresImplementation"] as short? ?? 0);


                                // The income and tax GL account pickers are cleared when their IDs
                                // are null, so no account from the previous item remains selected.
                                if (!(dbRdr["AccountID"] is DBNull)) glAccount.Value = dbRdr["AccountID"]; else glAccount.SelectedIndex = -1;
                                if (!(dbRdr["TaxAccountID"] is DBNull)) glTaxAccount.Value = dbRdr["TaxAccountID"]; else glTaxAccount.SelectedIndex = -1;
                                chkTaxable.CheckState = (CheckState)(dbRdr["Taxable"] as short? ?? 1);
                                chkDropDownRequired.CheckState = (CheckState)(dbRdr["RequireCompanyFields"] as short? ?? 1);
                                // TermsOfSaleDays is read as short; null or any other type shows
                                // as "0".
                                nupTerms.Text = (dbRdr["TermsOfSaleDays"] as short? ?? 0).ToString();
                                chkLocationRequired.CheckState = (CheckState)(dbRdr["LocationNameRequired"] as short? ?? 1);
                                chkUser1Required.CheckState = (CheckState)(dbRdr["User1Required"] as short? ?? 0);
                                chkUser2Required.CheckState = (CheckState)(dbRdr["User2Required"] as short? ?? 0);
                                chkUser3Required.CheckState = (CheckState)(dbRdr["User3Required"] as short? ?? 0);
                                chkUser4Required.CheckState = (CheckState)(dbRdr["User4Required"] as short? ?? 0);
                                chkSalesTerritoryRequired.CheckState = (CheckState)(dbRdr["SalesTerritoryRequired"] as short? ?? 0);
                                chkMarketTypeRequired.CheckState = (CheckState)(dbRdr["MarketTypeRequired"] as short? ?? 0);
                                chkStatusRequired.CheckState = (CheckState)(dbRdr["StatusRequired"] as short? ?? 0);
                                chkReferredByRequired.CheckState = (CheckState)(dbRdr["ReferredByRequired"] as short? ?? 0);
                                chkNumberOfEmployeesRequired.CheckState = (CheckState)(dbRdr["NumberOfEmployeesRequired"] as short? ?? 0);
                                chkDefaultTermsRequired.CheckState = (CheckState)(dbRdr["DefaultTermsRequired"] as short? ?? 0);
                                txtDealerSellerNumber.Text = dbRdr["DealerSellerNumber"] as string ?? "";
                                // The deposit percent only has meaning for Terms of Sale items.
                                // For every other list it is forced to 0, so a stale value cannot
                                // remain.
                                if (DropDownListGrid.Selected.Rows[0].Cells["DropDownListtext"].Value.ToString().Trim() == "Terms of Sale") numRequiredDepositPercent.Value = dbRdr["DepositRequiredPercent"] as decimal? ?? 0.0m;
                                else numRequiredDepositPercent.Value = 0;
                                
                                // Rebinds the payment schedule to the item that is now selected.
                                // It only shows rows when the Terms of Sale list is selected.
                                ReloadPaymentSchedule();
                            }
                            // These two loads run whether or not a settings row was found, so the
                            // salesperson and division views always follow CurrentListItemID.
                            LoadSalespersonSettings(CurrentListItemID);
                            LoadDivisions(CurrentListItemID);
                        }
                    }
                }
            }
        }
        else
        {
            // With no data row active, the item ID and oldvalue are reset and Button8's click
            // handler is run.
            CurrentListItemID = 0;
            oldvalue = "";
            Button8.PerformClick();
        }
    }

    /// <summary>
    /// Moves the selected divisions from the available list to the assigned list. When an item is
    /// loaded, each move also copies the current division's CorporateDivisionDropDown row for that
    /// item into the target division, with Active set to 1.
    /// </summary>
    private void UltraButton1_Click(object sender, EventArgs e)
    {
        // Add Custom Single Division Values
        if (CurrentListItemID > 0)
        {
            // One connection and one command are reused for every selected division. The
            // connection is opened once before the loop.
            var dbCn = new SqlConnection(AdminFunctions.AdoNet);
            var dbCmd = new SqlCommand();
            dbCmd.Connection = dbCn;
            dbCn.Open();
            foreach (UltraListViewItem lvwSelected in lvwAvailableDivisions.SelectedItems)
            {
                // INSERT…SELECT copies the source row's settings. If the current division has no
                // row for this item, the SELECT returns nothing and no row is inserted.
                dbCmd.CommandText = @"INSERT INTO CorporateDivisionDropDown (CorporateDivisionID, DropDownListItemID, Active, AllUsers,Division,Window,Commissionable,StatusChange,Taxable,RequireCompanyFields,TermsofSaleDays,AllSalespeopleAccess,LocationNameRequired,User1Required,User2Required,User3Required,User4Required,FreeForm,LeadValue,RedLeads,Adjustable,ApplyProfit,ApplyCustomerDiscount,ShowOnSalesLeadPerformance,AddToMailingList,ShowOnImplementationCalendar,ApplyMarkup,ListID) Select @NewDivisionID,@ListItemID,1, AllUsers,Division,Window,Commissionable,StatusChange,Taxable,RequireCompanyFields,TermsofSaleDays,AllSalespeopleAccess,LocationNameRequired,User1Required,User2Required,User3Required,User4Required,FreeForm,LeadValue,RedLeads,Adjustable,ApplyProfit,ApplyCustomerDiscount,ShowOnSalesLeadPerformance,AddToMailingList,ShowOnImplementationCalendar,ApplyMarkup,ListID from CorporateDivisionDropDown where DropDownListitemID = @ListItemID and CorporateDivisionID = @DivisionID";
                // The command is reused, so the parameters of the previous iteration must be
                // cleared before the same names are added again.
                dbCmd.Parameters.Clear();
                // Each list view item's Tag holds the division ID that receives the copy.
                dbCmd.Parameters.AddWithValue("@NewDivisionID", lvwSelected.Tag.ToString());
                dbCmd.Parameters.AddWithValue("@ListItemID", CurrentListItemID);
                dbCmd.Parameters.AddWithValue("@DivisionID", DivisionID);
                dbCmd.ExecuteNonQuery();
            }
            dbCn.Close();
            // The list is walked only after the inserts, over a copy of Items so that removing
            // entries does not disturb the enumeration.
            foreach (UltraListViewItem lviAvailable in lvwAvailableDivisions.Items.Cast<UltraListViewItem>().ToArray())
            {
                if (lviAvailable.IsSelected)
                {
                    // A clone is added before the original is removed, because the original still
                    // belongs to the source list's collection.
                    ListViewEx1.Items.Add(lviAvailable.Clone());
                    lvwAvailableDivisions.Items.Remove(lviAvailable);
                }
            }
        }
        else
        {
            // With no item loaded there is nothing to write, so only the list views change.
            foreach (UltraListViewItem lviAvailable in lvwAvailableDivisions.Items.Cast<UltraListViewItem>().ToArray())
            {
                if (lviAvailable.IsSelected)
                {
                    ListViewEx1.Items.Add(lviAvailable.Clone());
                    lvwAvailableDivisions.Items.Remove(lviAvailable);
                }
            }
        }
    }




    /// <summary>
    /// The reverse of the add handler: it moves the selected divisions back to the available list
    /// and, when an item is loaded, first deletes each division's CorporateDivisionDropDown row for
    /// that item.
    /// </summary>
    private void UltraButton2_Click(object sender, EventArgs e)
    {
        if (CurrentListItemID > 0) // Remove Custom Single Division Values
        {
            var dbCn = new SqlConnection(AdminFunctions.AdoNet);
            var dbCmd = new SqlCommand();
            dbCmd.Connection = dbCn;
            dbCn.Open();
            foreach (UltraListViewItem lvwSelected in ListViewEx1.SelectedItems)
            {
                dbCmd.CommandText = "DELETE FROM CorporateDivisionDropDown WHERE CorporateDivisionID = @DivisionID And DropDownListItemID = @ListItemID";
                dbCmd.Parameters.Clear();
                // Here the Tag division ID picks out the row to delete, not a copy target.
                dbCmd.Parameters.AddWithValue("@DivisionID", lvwSelected.Tag.ToString());
                dbCmd.Parameters.AddWithValue("@ListItemID", CurrentListItemID);
                dbCmd.ExecuteNonQuery();
            }
            dbCn.Close();
            // move item to available Division list
            foreach (UltraListViewItem lviAvailable in ListViewEx1.Items.Cast<UltraListViewItem>().ToArray())
            {
                if (lviAvailable.IsSelected)
                {
                    lvwAvailableDivisions.Items.Add(lviAvailable.Clone());
                    ListViewEx1.Items.Remove(lviAvailable);
                }
            }
        }
        else
        {
            // With no item loaded, the divisions only move in the UI and the database is left
            // unchanged.
            foreach (UltraListViewItem lviAvailable in ListViewEx1.Items.Cast<UltraListViewItem>().ToArray())
            {
                if (lviAvailable.IsSelected)
                {
                    lvwAvailableDivisions.Items.Add(lviAvailable.Clone());
                    ListViewEx1.Items.Remove(lviAvailable);
                }
            }
        }
    }

    
    /// <summary>
    /// Checking Direct clears the ship-to selection. Unchecking it does not restore the previous
    /// selection.
    /// </summary>
    private void chkDirect_CheckedChanged(object sender, EventArgs e)
    {
        if (chkDirect.CheckState == CheckState.Checked) { cboShipTo.SelectedIndex = -1;
        }
    }

    /// <summary>
    /// Right-clicking the item grid opens the class context menu only for the Product Types list,
    /// and only when at least one item is selected.
    /// </summary>
    private void DropDownListItemGrid_MouseUp(object sender, MouseEventArgs e)
    {
        if(e.Button == MouseButtons.Right)
        {
            // RTrim drops trailing padding from the list text before the comparison, so a padded
            // "Product Types" still matches.
            if (DropDownListGrid.Selected.Rows.Count > 0 && Strings.RTrim(DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value.ToString()) == "Product Types" && DropDownListItemGrid.Selected.Rows.Count > 0)
            {
                UltraToolbarsManager1.ShowPopup("ClassContextMenu", DropDownListItemGrid);
            }
        }

    }

    /// <summary>
    /// The editor button applies the chosen COGS account to every selected item row, keyed by each
    /// row's CorporateDivisionDropDownID. The grid is then reloaded to show the new values.
    /// </summary>
    private void cboGridCOGS2_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        // Nothing happens unless an account is chosen (index above -1) and at least one item row
        // is selected.
        if(cboGridCOGS2.SelectedIndex > -1 && DropDownListItemGrid.Selected.Rows.Count > 0)
        {
            var con = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", con);
            con.Open();
            foreach(UltraGridRow Row in DropDownListItemGrid.Selected.Rows)
            {
                cmd.CommandText = @"Update CorporateDivisionDropDown set COGSAccountID = @AccountID where CorporateDivisionDropDownID = @CorporateDivisionDropDownID";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AccountID", cboGridCOGS2.Value.ToString());
                cmd.Parameters.AddWithValue("@CorporateDivisionDropDownID", Row.Cells["CorporateDivisionDropDownID"].Value.ToString());
                cmd.ExecuteNonQuery();
            }
            con.Close();
            // The refresh runs after all updates and after the connection is closed.
            LoadDropDownListItems();
        }
    }

    /// <summary>
    /// Same pattern as the COGS picker, but it writes the income account into AccountID.
    /// </summary>
    private void cboGridIncome_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        if (cboGridIncome.SelectedIndex > -1 && DropDownListItemGrid.Selected.Rows.Count > 0)
        {
            var con = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", con);
            con.Open();
            foreach (UltraGridRow Row in DropDownListItemGrid.Selected.Rows)
            {
                cmd.CommandText = @"Update CorporateDivisionDropDown set AccountID = @AccountID where CorporateDivisionDropDownID = @CorporateDivisionDropDownID";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AccountID", cboGridIncome.Value.ToString());
                cmd.Parameters.AddWithValue("@CorporateDivisionDropDownID", Row.Cells["CorporateDivisionDropDownID"].Value.ToString());
                cmd.ExecuteNonQuery();
            }
            con.Close();
            LoadDropDownListItems();
        }
    }

    /// <summary>
    /// Same pattern again, writing the chosen account into TaxAccountID for each selected item row.
    /// </summary>
    private void cboGridTax_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        if (cboGridTax.SelectedIndex > -1 && DropDownListItemGrid.Selected.Rows.Count > 0)
        {
            var con = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", con);
            con.Open();
            foreach (UltraGridRow Row in DropDownListItemGrid.Selected.Rows)
            {
                cmd.CommandText = @"Update CorporateDivisionDropDown set TaxAccountID = @AccountID where CorporateDivisionDropDownID = @CorporateDivisionDropDownID";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AccountID", cboGridTax.Value.ToString());
                cmd.Parameters.AddWithValue("@CorporateDivisionDropDownID", Row.Cells["CorporateDivisionDropDownID"].Value.ToString());
                cmd.ExecuteNonQuery();
            }
            con.Close();
            LoadDropDownListItems();
        }
    }

    /// <summary>
    /// Same pattern again, writing the chosen account into WIPAccountID for each selected item row.
    /// </summary>
    private void cboGridWIP_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        if (cboGridWIP.SelectedIndex > -1 && DropDownListItemGrid.Selected.Rows.Count > 0)
        {
            var con = new SqlConnection(AdminFunctions.AdoNet);
            var cmd = new SqlCommand("", con);
            con.Open();
            foreach (UltraGridRow Row in DropDownListItemGrid.Selected.Rows)
            {
                cmd.CommandText = @"Update CorporateDivisionDropDown set WIPAccountID = @AccountID where CorporateDivisionDropDownID = @CorporateDivisionDropDownID";
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@AccountID", cboGridWIP.Value.ToString());
                cmd.Parameters.AddWithValue("@CorporateDivisionDropDownID", Row.Cells["CorporateDivisionDropDownID"].Value.ToString());
                cmd.ExecuteNonQuery();
            }
            con.Close();
            LoadDropDownListItems();
        }
    }
    /// <summary>
    /// Double-clicking a list row makes that list current and reloads its items and the payment
    /// schedule.
    /// </summary>
    private void DropDownListGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

        if (e.Row.IsDataRow )
        {
            // CurrentListItemID is reset before the items load, so the selection handler's
            // same-item check does not skip an item whose ID happens to match the one loaded
            // before.
            CurrentListItemID = 0;
            CurrentDropDownListID = Conversions.ToInteger(e.Row.Cells["DropDownListID"].Value);
            LoadDropDownListItems();
            ReloadPaymentSchedule();
        }

    }

    /// <summary>
    /// Creates the payment schedule grid on first use and binds it to PredefinedPaymentTerms. Rows
    /// appear only when exactly one list is selected, that list is Terms of Sale and exactly one
    /// item is selected; in every other case the query filters on an empty Terms value.
    /// </summary>
    public void ReloadPaymentSchedule()
    {
        // PaymentScheduleCTL is created once and docked into pnlPaymentSchedule. Later calls only
        // rebind its grid.
        if (PaymentScheduleCTL is null)
        {
            PaymentScheduleCTL = new GridTemplate(null, "");
            PaymentScheduleCTL.Dock = DockStyle.Fill;
            pnlPaymentSchedule.Controls.Add(PaymentScheduleCTL);
            PaymentScheduleGrid = PaymentScheduleCTL.grid;
        }
        if (DropDownListGrid.Selected.Rows.Count == 1 && Strings.RTrim(DropDownListGrid.Selected.Rows[0].Cells["DropDownListText"].Value.ToString()) == "Terms of Sale")
        {
            if (DropDownListItemGrid.Selected.Rows.Count == 1)
            {
                // The selected item's trimmed text is matched against Terms, with single quotes
                // doubled for the SQL literal.
                PaymentScheduleGrid.DataSource = AdminFunctions.CreateDataTable("Select * from PredefinedPaymentTerms where Terms = '" + Strings.Replace(Strings.RTrim(DropDownListItemGrid.Selected.Rows[0].Cells["DropDownListItemText"].Value.ToString()), "'", "''") + "'");
            }
            else
            {
                // Querying the same table keeps the same columns bound, so the column setup below
                // still finds Taxable, Sort, PaymentPercent and PaymentTermsLineText.
                PaymentScheduleGrid.DataSource = AdminFunctions.CreateDataTable("Select * from PredefinedPaymentTerms where Terms = ''");
            }
        }
        else
        {
            PaymentScheduleGrid.DataSource = AdminFunctions.CreateDataTable("Select * from PredefinedPaymentTerms where Terms = ''");
        }

        PaymentScheduleCTL.GridName = "Predefined Payment Terms";
        // Taxable is hidden and also kept out of the column chooser, so users cannot show it
        // again. The three columns after it are opened for in-place editing.
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["Taxable"].Hidden = true;
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["Taxable"].ExcludeFromColumnChooser = ExcludeFromColumnChooser.True;
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["Sort"].CellActivation = Activation.AllowEdit;
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["Sort"].CellClickAction = CellClickAction.EditAndSelectText;
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["PaymentPercent"].CellActivation = Activation.AllowEdit;
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["PaymentPercent"].CellClickAction = CellClickAction.EditAndSelectText;
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["PaymentTermsLineText"].CellActivation = Activation.AllowEdit;
        PaymentScheduleGrid.DisplayLayout.Bands[0].Columns["PaymentTermsLineText"].CellClickAction = CellClickAction.EditAndSelectText;
    }

    /// <summary>
    /// Adds a payment terms line for the currently entered text and percent.
    /// </summary>
    private void UltraButton4_Click_1(object sender, EventArgs e)
    {
        // Insert into Predefined Payment Terms Table
        if (Operators.CompareString(txtPaymenTermsText.Text, "", false) > 0 && Conversions.ToDouble(numPercentOrderDue.Value) > 0d)
        {
            // Runs only when the text is non-empty and the percent is above 0. The CheckState cast
            // gives 1 when Taxable is checked and 0 when unchecked; the second argument is passed
            // as 0.
            InsertNewPaymentTermsText(txtPaymenTermsText.Text, 0, Conversions.ToDecimal(numPercentOrderDue.Value), (short)(int)chkPaymentTaxable.CheckState);
        }
    }
}
