/*
 * Holds the quote-settings logic for footer scope items, quote options, expiry checks on save,
 * cover-page switches, payment terms and deposit invoices. ProcessScope loads the footer scope
 * items into BuilderGrid and ticks Apply on each item whose text already appears in QuoteFooter.
 * UseCheckedFooterItems and Button7_Click then copy items from ScopeBuilder into QuoteFooter.
 * Button3_Click edits one item over two clicks, and the BuilderID field carries the item's id from
 * the first click to the second. The save buttons check dtExpiresOn and then call SaveRecord.
 * Option, payment-term and deposit changes are written to the database only when QuoteID is above
 * 0.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlQuoteSettings : UserControl
    {
        /// <summary>
        /// Fills BuilderGrid with the BuilderView rows whose UseIn is 'QuoteFooter', ordered by so.
        /// Button5_Click calls it again after a delete so the grid and its Apply ticks are rebuilt
        /// from the database.
        /// </summary>
        public void ProcessScope()
        {
            SqlConnection con = new SqlConnection(Functions.ADONet);
            DataTable BuiderItems = new DataTable("BuilderItems");
            var da = new SqlDataAdapter("Select * from BuilderView where UseIn = 'QuoteFooter' order by so", con);
            da.Fill(BuiderItems);
            // Lets the loop below and grid edits assign 0 or 1 to Apply through the bound rows.
            BuiderItems.Columns["Apply"].ReadOnly = false;
            BuilderGrid.DataSource = BuiderItems;
            BuilderCTL.GridName = "BOM Phase Descriptions V7";
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["Apply"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
            // Auto-sized rows grow to at most three lines of text.
            BuilderGrid.DisplayLayout.Override.RowSizingAutoMaxLines = 3;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
            BuilderGrid.DisplayLayout.Bands["BuilderItems"].Columns["SO"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            // Any non-empty string compares greater than "", and a null footer text is treated as
            // "". With an empty footer the Apply values stay as BuilderView returned them.
            if (Operators.CompareString(QuoteFooter.Content.GetFormattedPlainText() ?? "", "", false) > 0)
            {
                foreach (UltraGridRow row in BuilderGrid.Rows)
                {
                    if (row.IsDataRow)
                    {
                        string ftrtext = Conversions.ToString(row.Cells["ScopeItem"].Value);
                        // This is a case-sensitive substring test, so an item counts as applied
                        // wherever its text occurs. A ScopeItem "paint" is ticked when the footer
                        // reads "Includes paint and primer".
                        if (QuoteFooter.Content.GetFormattedPlainText().Contains(ftrtext))
                        {
                            row.Cells["Apply"].Value = 1;
                        }
                        else
                        {
                            row.Cells["Apply"].Value = 0;
                        }
                        // Commits the Apply value from the grid row to the bound DataRow.
                        row.Update();
                    }
                }
            }
        }
        
        /// <summary>
        /// Saves without closing. A missing date aborts the save. A past date can optionally be
        /// moved 30 days out, and SaveRecord is called whatever the answer.
        /// </summary>
        private void ButtonItem2_Click(object sender, System.EventArgs e)
        {
            if (dtExpiresOn.Value == null)
            {
                Interaction.MsgBox("Expires On is required and must be greater than today. Please try again.", MsgBoxStyle.Critical, "Save Aborted");
            }
            else
            {
                // The control's value is compared with today at midnight, so only a date before
                // today prompts. Today itself passes without a question.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(dtExpiresOn.Value, DateTime.Now.Date, false)))
                {
                    MsgBoxResult dlgres = Interaction.MsgBox("Expires On cannot be today or less. Would you like to set the expiration date to 30 days from today?", MsgBoxStyle.YesNo, "Automatically Update Quote Date");
                    if (dlgres == MsgBoxResult.No) {}
                    else
                    {
                        // A quote saved on some day N gets an expiry of day N + 30.
                        dtExpiresOn.Value = DateTime.Today.AddDays(30.0);
                    }
                }
                if (SaveRecord()) {}
            }
        }
        
        /// <summary>
        /// A checked option is inserted through InsertProjectQuoteOptionsV7. An unchecked option,
        /// once confirmed, is deleted together with its phase and BOM rows. Nothing is written
        /// while QuoteID is 0 or less.
        /// </summary>
        private void lvwQuoteOptions_ItemCheckStateChanged(object sender, ItemCheckStateChangedEventArgs e)
        {
            if (QuoteID > 0)
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", conn);
                conn.Open();
                if (e.Item.CheckState == CheckState.Checked)
                {
                    // The option id comes from the list item's Tag.
                    cmd.CommandText = "InsertProjectQuoteOptionsV7 " + QuoteID.ToString() + ", @OptionID, @UserID";
                    cmd.Parameters.AddWithValue("@OptionID", e.Item.Tag);
                    cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                    cmd.ExecuteNonQuery();
                }
                else if (e.Item.CheckState == CheckState.Unchecked)
                {
                    MsgBoxResult dlgres = Interaction.MsgBox("Are you sure you want to remove this option from the current quote?", MsgBoxStyle.YesNo, "Confirm Delete");
                    if (dlgres == MsgBoxResult.Yes)
                    {
                        // The one @OptionID parameter stays on the command and serves all four
                        // deletes as CommandText changes.
                        cmd.Parameters.AddWithValue("@OptionID", e.Item.Tag);
                        cmd.CommandText = "Delete from ProjectQuoteOptions where ProjectOptionID = @OptionID and projectquoteID = " + QuoteID.ToString();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Delete from ProjectQuotePhases where ProjectOptionID = @OptionID and ProjectQuoteID = " + QuoteID.ToString();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Delete from ProjectQuoteBOM where ProjectOptionID = @OptionID and ProjectQuoteID = " + QuoteID.ToString();
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Delete from ProjectQuoteBOMItems where ProjectOptionID = @OptionID and ProjectQuoteID = " + QuoteID.ToString();
                        cmd.ExecuteNonQuery();
                    }
                }
                conn.Close();
            }
        }
        
        /// <summary>
        /// Both display checkboxes are enabled either way. Choosing the "Phase" type also clears
        /// Show Phase Names, and other types leave that box as it was.
        /// </summary>
        private void UltraOptionSet1_ValueChanged(object sender, System.EventArgs e)
        {
            // The DataValue is compared with "Phase" as a case-sensitive text comparison.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(optQuoteType.CheckedItem.DataValue, "Phase", false)))
            {
                chkShowOptionNames.Enabled = true;
                chkShowPhaseNames.Enabled = true;
                chkShowPhaseNames.CheckState = CheckState.Unchecked;
            }
            else
            {
                chkShowOptionNames.Enabled = true;
                chkShowPhaseNames.Enabled = true;
            }
        }
        
        /// <summary>
        /// Runs the same expiry checks as ButtonItem2_Click. The parent form closes only when
        /// SaveRecord returns true, so a failed save keeps it open.
        /// </summary>
        private void btnSaveClose_Click(object sender, System.EventArgs e)
        {
            if (dtExpiresOn.Value == null)
            {
                Interaction.MsgBox("Expires On is rquired and must be set. Please try again.", MsgBoxStyle.Critical, "Save Aborted");
            }
            else
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(dtExpiresOn.Value, DateTime.Now.Date, false)))
                {
                    MsgBoxResult dlgres = Interaction.MsgBox("Expires On should not be today or less. Would you like to set the expiration date to 30 days from today?", MsgBoxStyle.YesNo, "Automatically Update Quote Date");
                    if (dlgres == MsgBoxResult.Yes)
                    {
                        dtExpiresOn.Value = DateTime.Today.AddDays(30.0);
                    }
                }
                if (SaveRecord())
                {
                    ParentForm.Close();
                }
            }
        }
        
        /// <summary>
        /// Like btnSaveClose_Click, except that a successful save is first printed through
        /// subs.PrintMostLikelyQuoteTelerik with QuoteID and PID before the form closes.
        /// </summary>
        private void UlbtnSavePrint_Click(object sender, System.EventArgs e)
        {
            if (dtExpiresOn.Value == null)
            {
                Interaction.MsgBox("Expires On is rquired and must be greater than today. Please try again.", MsgBoxStyle.Critical, "Save Aborted");
            }
            else
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectLess(dtExpiresOn.Value, DateTime.Now.Date, false)))
                {
                    MsgBoxResult dlgres = Interaction.MsgBox("Expires On is today or less. Would you like to set the expiration date to 30 days from today?", MsgBoxStyle.YesNo, "Automatically Update Quote Date");
                    if (dlgres == MsgBoxResult.Yes)
                    {
                        dtExpiresOn.Value = DateTime.Today.AddDays(30.0);
                    }
                }
                if (SaveRecord())
                {
                    subs.PrintMostLikelyQuoteTelerik(QuoteID, PID);
                    ParentForm.Close();
                }
            }
        }
        
        /// <summary>
        /// Deletes the ScopeBuilder record behind the active grid row after confirmation. The
        /// command is built without a connection and handed to subs.PerformUpdateQry.
        /// </summary>
        private void Button5_Click(object sender, System.EventArgs e)
        {
            if (BuilderGrid.ActiveRow != null)
            {
                MsgBoxResult dlgres = Interaction.MsgBox("Are you sure you want to delete the selected scope item?", MsgBoxStyle.YesNo, "Confirm Delete");
                if (dlgres == MsgBoxResult.Yes)
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Delete from ScopeBuilder where Scopebuilderid = @ScopeBuilderID";
                    cmd.Parameters.AddWithValue("@ScopeBuilderID", BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
                    subs.PerformUpdateQry(cmd);
                    // Reloading drops the deleted row and recomputes the Apply ticks against the
                    // current footer.
                    ProcessScope();
                }
            }
        }
        
        /// <summary>
        /// Appends an empty paragraph to HTMLEditor1.
        /// </summary>
        private void ToolStripButton1_Click(object sender, System.EventArgs e)
        {
            HTMLEditor1.Content.InsertHtml("<p>&nbsp;</p>", false);
        }
        
        /// <summary>
        /// Works as a two-step toggle that uses Button3's caption as its state. "Edit Selected"
        /// loads the active item into QuoteFooter and remembers its id in BuilderID. The next click
        /// writes QuoteFooter back to that id and restores the caption. Changing the caption text
        /// elsewhere would break the toggle.
        /// </summary>
        private void Button3_Click(object sender, System.EventArgs e)
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            conn.Open();
            if (Button3.Text == "Edit Selected")
            {
                // With no active row the connection is closed and the caption is left alone, so
                // the control stays in edit-select mode.
                if (BuilderGrid.ActiveRow == null)
                {
                    conn.Close();
                    return;
                }
                Button3.Text = "Save Changes";
                BuilderID = Conversions.ToInteger(BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
                cmd.CommandText = "Select rtfScopeItem, scopeItem from ScopeBuilder where scopeBuilderID = " + BuilderID.ToString();
                SqlDataReader rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                    // The HTML column is preferred. The plain ScopeItem text is used only when the
                    // HTML is null or empty, where "greater than empty string" stands for
                    // non-empty.
                    if (rdr[0] != DBNull.Value
                        && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr[0], "", false)))
                    {
                        QuoteFooter.BodyHtml = Conversions.ToString(rdr[0]);
                    }
                    else if (rdr[1] != DBNull.Value
                        && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rdr[1], "", false)))
                    {
                        QuoteFooter.Content.InsertText(Conversions.ToString(rdr[1]));
                    }
                }
                rdr.Close();
            }
            else
            {
                cmd.CommandText = "update ScopeBuilder set rtfScopeItem = @rtfScopeItem, ScopeItem = @ScopeItem where scopeBuilderID = " + BuilderID.ToString();
                cmd.Parameters.AddWithValue("@rtfScopeItem", QuoteFooter.BodyHtml);
                // The plain-text column gets at most the first 2499 characters. A 3000-character
                // footer stores characters 0 to 2498, while the HTML column keeps the full
                // content.
                cmd.Parameters.AddWithValue("@ScopeItem", QuoteFooter.Content.GetFormattedPlainText().Length <= 2499 ? QuoteFooter.Content.GetFormattedPlainText() : QuoteFooter.Content.GetFormattedPlainText().Substring(0, 2499));
                cmd.ExecuteNonQuery();
                // Updates the matching grid row in place so the list shows the edit without a
                // reload. The grid gets the untruncated text.
                foreach (UltraGridRow row in BuilderGrid.Rows)
                {
                    if (row.IsDataRow && Conversions.ToInteger(row.Cells["ScopeBuilderID"].Value) == BuilderID)
                    {
                        row.Cells["ScopeItem"].Value = QuoteFooter.Content.GetFormattedPlainText();
                        row.Update();
                    }
                }
                // Clearing BuilderID and restoring the caption returns the toggle to its first
                // state.
                BuilderID = 0;
                Button3.Text = "Edit Selected";
            }
            conn.Close();
        }

        private void Button1_Click(object sender, System.EventArgs e)
        {
            UseCheckedFooterItems();
        }
        
        /// <summary>
        /// Rebuilds QuoteFooter from scratch. Each row whose Apply equals 1 adds its stored
        /// content, in grid order, followed by two line breaks. ProcessScope ticks Apply from the
        /// footer text, and this method writes the footer from the ticks.
        /// </summary>
        public void UseCheckedFooterItems()
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            conn.Open();
            QuoteFooter.Content.ClearContent();
            // No IsDataRow check is made here, unlike ProcessScope.
            foreach (UltraGridRow row in BuilderGrid.Rows)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Apply"].Value, 1, false)))
                {
                    // ISNULL falls back to plain text only when rtfScopeItem is NULL. An
                    // empty-string HTML value is returned as it is, whereas Button3_Click would
                    // fall back in that case.
                    cmd.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where ScopeBuilderID = @ScopeBuilderID";
                    // The command is reused on every row, so the previous @ScopeBuilderID has to
                    // be removed before the new one is added.
                    cmd.Parameters.Clear();
                    cmd.Parameters.AddWithValue("@ScopeBuilderID", row.Cells["ScopeBuilderID"].Value);
                    object scalar = cmd.ExecuteScalar();
                    // When both columns are NULL, the scalar is DBNull and only the two breaks are
                    // inserted.
                    string val = scalar is DBNull ? "" : Conversions.ToString(scalar);
                    QuoteFooter.Content.InsertHtml(val + "<br /><br />", false);
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Inserts the active item's content into QuoteFooter without clearing what is already
        /// there. HTML that the editor rejects is reported in a message box instead of being
        /// thrown.
        /// </summary>
        private void Button7_Click(object sender, System.EventArgs e)
        {
            string res;
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = conn;
            conn.Open();
            cmd.CommandText = "Select isnull(rtfScopeItem, scopeItem) from ScopeBuilder where scopeBuilderID = @ScopeBuilderID";
            cmd.Parameters.AddWithValue("@ScopeBuilderID", BuilderGrid.ActiveRow.Cells["ScopeBuilderID"].Value);
            res = Conversions.ToString(cmd.ExecuteScalar());
            try
            {
                QuoteFooter.Content.InsertHtml(res, true);
            }
            catch
            {
                Interaction.MsgBox("Error processing the selected item as HTML", MsgBoxStyle.OkOnly, null);
            }
            conn.Close();
        }
        
        /// <summary>
        /// Appends an empty paragraph to QuoteFooter, the same way ToolStripButton1 does for
        /// HTMLEditor1.
        /// </summary>
        private void ToolStripButton2_Click(object sender, System.EventArgs e)
        {
            QuoteFooter.Content.InsertHtml("<p>&nbsp;</p>", false);
        }
        
        /// <summary>
        /// Opens a builder tool window whose target is txtQSummary, with 0 and a null row passed to
        /// its constructor.
        /// </summary>
        private void UltraButton2_Click(object sender, System.EventArgs e)
        {
            ctlNewScopeBuilder frmX = new ctlNewScopeBuilder(txtQSummary, 0, (UltraGridRow)null, "Quote Summary / Alt Scope");
            subs.AddV7ToolWindow(frmX, "Quote Summary / Alt Scope Builder", null);
        }
        
        /// <summary>
        /// The summary, title and summarize-by controls follow the cover-page box. When it is
        /// unchecked, cboSummarizeBy is reset to its first entry before it is disabled.
        /// </summary>
        private void chkShowCoverPages_CheckedChanged(object sender, System.EventArgs e)
        {
            chkShowSummary.Enabled = chkShowCoverPages.Checked;
            lblPropTitle.Enabled = chkShowCoverPages.Checked;
            txtPropTitle.Enabled = chkShowCoverPages.Checked;
            if (!chkShowCoverPages.Checked)
            {
                cboSummarizeBy.SelectedIndex = 0;
            }
            cboSummarizeBy.Enabled = chkShowCoverPages.Checked;
        }
        
        private void chkShowSummary_CheckedChanged(object sender, System.EventArgs e)
        {
            if (!chkShowSummary.Checked)
            {
                // Clearing Show Summary selects the "None" entry by its text.
                cboSummarizeBy.Text = "None";
            }
        }
        
        /// <summary>
        /// For a non-empty terms choice on a saved quote, the quote's payment breakdown is replaced
        /// with the predefined template for those terms. The deposit percentage is then copied into
        /// numDepPerc and ProjectQuotes. The payment grid is reloaded even when QuoteID is 0, in
        /// which case it queries ProjectQuoteID 0.
        /// </summary>
        private void cboTermsOfSale_SelectionChanged(object sender, System.EventArgs e)
        {
            if (cboTermsOfSale.SelectedIndex > -1)
            {
                if (cboTermsOfSale.Value != null)
                {
                    // Concatenating the value with "" turns it into a string. Comparing that with
                    // "" is a non-empty test.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.ConcatenateObject(cboTermsOfSale.Value, ""), "", false)))
                    {
                        if (QuoteID > 0)
                        {
                            SqlConnection conn = new SqlConnection(Functions.ADONet);
                            SqlCommand cmd = new SqlCommand("", conn);
                            conn.Open();
                            // Deleting first means that choosing new terms replaces the quote's
                            // breakdown rather than adding to it.
                            cmd.CommandText = "Delete from ProjectQuotePaymentBreakdownTerms where ProjectQuoteID = " + QuoteID.ToString();
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.AddWithValue("@Terms", cboTermsOfSale.Value.ToString());
                            // Copies every template row for the chosen terms in Sort order, and
                            // Sort becomes Priority. A template with three rows gives the quote
                            // three breakdown lines tagged with this quote, project and user.
                            cmd.CommandText = "Insert ProjectQuotePaymentBreakdownTerms(ProjectQuoteID, ProjectID, UserID, PaymentTermsLineText, PaymentPercent, Priority, IsDeposit, Taxable) Select " + QuoteID.ToString() + "," + PID.ToString() + "," + em7User.CurrentUser.UserID.ToString() + ", PaymentTermsLineText, PaymentPercent, Sort, IsDeposit, Taxable from ProjectQuotePreDefinedPaymentTerms where Terms = @Terms order by Sort";
                            cmd.ExecuteNonQuery();
                            // ISNULL turns a NULL DepositRequiredPercent into 0, and TOP (1) keeps
                            // only one of several matching rows.
                            cmd.CommandText = "Select Top (1) isnull(DepositRequiredPercent,0) from CorporateDivisionDropdownlistitemview2 where DropDownListText = 'Terms of Sale' and DropDownListItemText = @Terms";
                            decimal depPerc = Conversions.ToDecimal(cmd.ExecuteScalar());
                            numDepPerc.Value = depPerc;
                            cmd.CommandText = "Update ProjectQuotes set DepositPercent = " + depPerc.ToString() + " where ProjectQuoteID = " + QuoteID.ToString();
                            cmd.ExecuteNonQuery();
                            conn.Close();
                        }
                        PaymentTermsGrid.DataSource = subs.CreateDataTable("Select * from QuotePaymentTermsView where ProjectQuoteID = " + QuoteID.ToString());
                        PaymentTermsCTL.GridName = "Q Payment Schedule";
                    }
                }
            }
        }
        
        private void numDepPerc_ValueChanged(object sender, System.EventArgs e) { }
        
        /// <summary>
        /// Needs a saved quote and a deposit type other than index 0, which counts as no choice. It
        /// stores the deposit percent, summary type and special text on the quote before printing,
        /// so the printed invoice reads current values. For an unsaved quote it offers to save.
        /// After a successful save it calls itself again, which prints if QuoteID is now above 0
        /// and prompts again if not.
        /// </summary>
        public void proxyPrintDepositInvoice()
        {
            if (QuoteID > 0)
            {
                if (cboDepositSummaryType.SelectedIndex > 0)
                {
                    SqlConnection conn = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", conn);
                    conn.Open();
                    cmd.CommandText = "Update ProjectQuotes set DepositPercent = @DepositPercent, DepositInvoiceSummaryType = @SummaryType, DepositInvSpecialText = @SpecialText where projectquoteid = " + QuoteID.ToString();
                    cmd.Parameters.AddWithValue("@DepositPercent", numDepPerc.Value);
                    // A null combo value is stored as an empty string.
                    cmd.Parameters.AddWithValue("@SummaryType", cboDepositSummaryType.Value ?? "");
                    cmd.Parameters.AddWithValue("@SpecialText", TextBoxEx2.Text);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                    subs.PrintDepositInvoice(QuoteID, PID);
                }
                else
                {
                    Interaction.MsgBox("Please choose a Deposit Invoice Type from the drop down box before trying to print", MsgBoxStyle.OkOnly, null);
                }
            }
            else
            {
                MsgBoxResult dlgres = Interaction.MsgBox("This quote must be saved before you can print a deposit invoice. would you like to save now and try printing again?", MsgBoxStyle.YesNo, "Save Quote?");
                if (dlgres == MsgBoxResult.Yes)
                {
                    if (SaveRecord())
                    {
                        proxyPrintDepositInvoice();
                    }
                }
            }
        }
        
        private void UltraButton3_Click(object sender, System.EventArgs e)
        {
            // The builder window writes into TextBoxEx2, whose text is saved as
            // DepositInvSpecialText.
            NewScopeBuilder frmTmp = new NewScopeBuilder(TextBoxEx2, "", "Deposit Invoice");
            subs.AddV7ToolWindow(frmTmp, "Deposit Invoice Text Builder", null);
        }
        
        /// <summary>
        /// Runs the same store-then-print steps as proxyPrintDepositInvoice from the combo's editor
        /// button. It also requires a deposit percent above 0, which proxyPrintDepositInvoice does
        /// not.
        /// </summary>
        private void cboDepositSummaryType_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (cboDepositSummaryType.SelectedIndex > 0
                && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(numDepPerc.Value, 0, false)))
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand cmd = new SqlCommand("", conn);
                conn.Open();
                cmd.CommandText = "Update ProjectQuotes set DepositPercent = @DepositPercent, DepositInvoiceSummaryType = @SummaryType, DepositInvSpecialText = @SpecialText where projectquoteid = " + QuoteID.ToString();
                cmd.Parameters.AddWithValue("@DepositPercent", numDepPerc.Value);
                cmd.Parameters.AddWithValue("@SummaryType", cboDepositSummaryType.Value ?? "");
                cmd.Parameters.AddWithValue("@SpecialText", TextBoxEx2.Text);
                cmd.ExecuteNonQuery();
                conn.Close();
                subs.PrintDepositInvoice(QuoteID, PID);
            }
            else
            {
                Interaction.MsgBox("You must choose a terms of sale that generates a deposit percentage and choose a deposit invoice type. Please try again.", MsgBoxStyle.OkOnly, null);
            }
        }
    }
}
