/*
 * Fills the quote settings control from SQL Server. It lists the quote templates the current user
 * can see and picks one to select, copies a saved template's stored settings into the header,
 * footer, checkboxes and combos, loads the terms-and-conditions list and the manufacturer price
 * request history grid, and saves footer text as a reusable builder item. Each loader opens its
 * own SqlConnection from Functions.ADONet and closes the reader and connection at the end of its
 * work. ReloadQuoteTemplates sets cboQuoteTemplates.Value, and LoadSavedQuoteTemplate reads
 * whatever is selected there, so a template must be selected in the combo before its settings can
 * be applied.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class ctlQuoteSettings : System.Windows.Forms.UserControl {
    /// <summary>
    /// Rebuilds the template combo and restores a selection in priority order: the template
    /// selected before the reload, then the quote's SavedQuoteID, then the current user's default
    /// template.
    /// </summary>
    public void ReloadQuoteTemplates() {
        int SaveID = 0;
        // Captures the selected template ID before Items.Clear empties the list, so the same
        // template can be reselected afterwards.
        if (cboQuoteTemplates.SelectedIndex > -1) {
            SaveID = Conversions.ToInteger(cboQuoteTemplates.Value);
            cboQuoteTemplates.Value = null;
        }

        int DefaultQuoteTemplateID = 0;
        cboQuoteTemplates.Items.Clear();
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        // Returns templates the user owns, templates marked as default for the user, and public
        // ones (Pub = 1). Column 0 becomes each item's value and column 1 its display text.
        cmd.CommandText = "Select * from BaseQuoteTemplatesView where UserID = " + em7User.CurrentUser.UserID.ToString() + " or DefaultFor = " + em7User.CurrentUser.UserID.ToString() + " or Pub = 1";
        var reader = cmd.ExecuteReader();
        while (reader.Read()) {
            // A row whose DefaultFor equals the current user's ID becomes DefaultQuoteTemplateID
            // (the last such row read wins) and is shown with a suffix, e.g. "Standard" with
            // DefaultFor = 42 for user 42 shows "Standard (Default)".
            if (reader["DefaultFor"] != DBNull.Value) {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(reader["DefaultFor"], em7User.CurrentUser.UserID, false))) {
                    DefaultQuoteTemplateID = Conversions.ToInteger(reader[0]);
                }

                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(reader["DefaultFor"], em7User.CurrentUser.UserID, false))) {
                    cboQuoteTemplates.Items.Add(reader[0], Conversions.ToString(reader[1] + " (Default)"));
                }
                else {
                    cboQuoteTemplates.Items.Add(reader[0], Conversions.ToString(reader[1]));
                }
            }
            else {
                cboQuoteTemplates.Items.Add(reader[0], Conversions.ToString(reader[1]));
            }
        }

        reader.Close();
        // A nonzero SaveID wins even if the quote has its own saved template.
        if (SaveID > 0) {
            cboQuoteTemplates.Value = SaveID;
        }
        else if (QuoteID > 0) {
            // The same command and open connection are reused for this second query, which is why
            // the connection is closed only at the end of the method.
            cmd.CommandText = "Select LastPrintDate, SavedQuoteID from ProjectQuotes where ProjectQuoteID = " + QuoteID.ToString();
            reader = cmd.ExecuteReader();
            if (reader.Read()) {
                // Column 1 is SavedQuoteID. When it is NULL the user's default is used instead;
                // with no default either, the combo stays unselected.
                if (reader[1] != DBNull.Value) {
                    cboQuoteTemplates.Value = reader[1];
                }
                else if (DefaultQuoteTemplateID > 0) {
                    cboQuoteTemplates.Value = DefaultQuoteTemplateID;
                }
            }

            reader.Close();
        }
        else if (DefaultQuoteTemplateID > 0) {
            cboQuoteTemplates.Value = DefaultQuoteTemplateID;
        }

        cn.Close();
    }

    /// <summary>
    /// Copies one SavedQuoteTemplates row, chosen by the selected combo value passed as a
    /// parameter, into the quote controls. With nothing selected it does nothing. For most columns
    /// a NULL leaves the control as it is, but some reset it: the deposit summary combo to index 0,
    /// T&amp;C to no selection, cover pages to checked, and several options to unchecked.
    /// </summary>
    public void LoadSavedQuoteTemplate() {
        if (cboQuoteTemplates.SelectedIndex > -1) {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            short intApplied = 0;
            cmd.CommandText = "Select * from SavedQuoteTemplates where QuoteTemplateID = @QuoteTemplateID";
            cmd.Parameters.AddWithValue("@QuoteTemplateID", cboQuoteTemplates.Value);
            var reader = cmd.ExecuteReader(CommandBehavior.SingleRow);
            if (reader.Read()) {
                // The header HTML is replaced only when the column is non-null and compares
                // greater than an empty string, i.e. is non-empty.
                if ((reader["QuoteHeader"] != DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["QuoteHeader"], "", false))) {
                    HTMLEditor1.DocumentHtml = reader["QuoteHeader"].ToString();
                }

                // Concatenating "" turns a DBNull into an empty string, so this tests for a
                // non-empty builder ID list. When such a list exists, FooterHTML is ignored.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["FooterBuilderIDs"] + "", "", false))) {
                    // BuilderGrid rows must exist before IDs can be matched, so ProcessScope is
                    // called first when the grid has no data source.
                    if (BuilderGrid.DataSource == null)
                        ProcessScope();

                    // The IDs are comma separated and each is compared with every grid row's
                    // ScopeBuilderID. For "3,7", rows 3 and 7 get Apply = 1 and intApplied becomes
                    // 2.
                    string[] strParts = reader["FooterBuilderIDs"].ToString().Split(',');
                    short intParts = (short)(strParts.Count() - 1);
                    for (short intIndx = 0; intIndx <= intParts; intIndx++) {
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow dr in BuilderGrid.Rows) {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(strParts[intIndx], dr.Cells["ScopeBuilderID"].Value, false))) {
                                dr.Cells["Apply"].Value = 1;
                                intApplied = (short)(intApplied + 1);
                                dr.Update();
                            }
                        }
                    }

                    // UseCheckedFooterItems runs only if at least one row matched.
                    if (intApplied > 0)
                        UseCheckedFooterItems();
                }
                else if ((reader["FooterHTML"] != DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["FooterHTML"], "", false))) {
                    QuoteFooter.DocumentHtml = Conversions.ToString(reader["FooterHTML"]);
                }

                if (reader["InitialsOnEachPage"] != DBNull.Value) {
                    // Stored integers are cast straight to CheckState: 0 Unchecked, 1 Checked, 2
                    // Indeterminate.
                    chkAddInitials.CheckState = (CheckState)Conversions.ToInteger(reader["InitialsOnEachPage"]);
                }

                if (reader["AuthSignatureDescription"] != DBNull.Value) {
                    txtCustSignOffText.Text = Conversions.ToString(reader["AuthSignatureDescription"]);
                }

                if (reader["UseFooterAddress"] != DBNull.Value) {
                    chkUseFooterAddress.CheckState = (CheckState)Conversions.ToInteger(reader["UseFooterAddress"]);
                }

                if (reader["DepositInvSpecialText"] != DBNull.Value) {
                    TextBoxEx2.Text = Conversions.ToString(reader["DepositInvSpecialText"]);
                }

                if (reader["DepositInvoiceSummaryType"] != DBNull.Value) {
                    cboDepositSummaryType.Value = reader["DepositInvoiceSummaryType"];
                }
                else {
                    cboDepositSummaryType.SelectedIndex = 0;
                }

                if (reader["PredefinedTermsConditionsID"] != DBNull.Value) {
                    cboTandC.Value = reader["PredefinedTermsConditionsID"];
                }
                else {
                    cboTandC.SelectedIndex = -1;
                }

                // QuotePrintType is assigned without a DBNull check, unlike the other columns.
                optQuoteType.Value = reader["QuotePrintType"];
                if (reader["ProposalTitle"] != DBNull.Value) {
                    txtPropTitle.Text = Conversions.ToString(reader["ProposalTitle"]);
                }

                if (reader["ShowCoverPage"] != DBNull.Value) {
                    chkShowCoverPages.CheckState = (CheckState)Conversions.ToInteger(reader["ShowCoverPage"]);
                }
                else {
                    chkShowCoverPages.Checked = true;
                }

                if (reader["NoPictures"] != DBNull.Value) {
                    chkHideBOMPics.CheckState = (CheckState)Conversions.ToInteger(reader["NoPictures"]);
                }

                if (reader["ShowDiscount2"] is not DBNull) {
                    // For this column and the ShowOptionNames, ShowPhaseNames and ShowPhaseTotals
                    // columns below, a value of -1 or lower unchecks the box, while 0 or more is
                    // cast to CheckState, e.g. -1 gives Unchecked and 1 gives Checked.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["ShowDiscount2"], -1, false))) {
                        chkShowDiscount.CheckState = (CheckState)Conversions.ToInteger(reader["ShowDiscount2"]);
                    }
                    else {
                        chkShowDiscount.Checked = false;
                    }
                }

                if (reader["ShowOptionNames"] is not DBNull) {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["ShowOptionNames"], -1, false))) {
                        chkShowOptionNames.CheckState = (CheckState)Conversions.ToInteger(reader["ShowOptionNames"]);
                    }
                    else {
                        chkShowOptionNames.CheckState = CheckState.Unchecked;
                    }
                }

                if (reader["ShowMFG"] != DBNull.Value) {
                    chkShowManufacturer.CheckState = (CheckState)Conversions.ToInteger(reader["ShowMFG"]);
                }

                if (reader["ShowPhaseNames"] is not DBNull) {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["ShowPhaseNames"], -1, false))) {
                        chkShowPhaseNames.CheckState = (CheckState)Conversions.ToInteger(reader["ShowPhaseNames"]);
                    }
                    else {
                        chkShowPhaseNames.CheckState = CheckState.Unchecked;
                    }
                }

                if (reader["ShowPhaseTotals"] != DBNull.Value) {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["ShowPhaseTotals"], -1, false))) {
                        chkShowPhaseTotals.CheckState = (CheckState)Conversions.ToInteger(reader["ShowPhaseTotals"]);
                    }
                    else {
                        chkShowPhaseTotals.CheckState = CheckState.Unchecked;
                    }
                }

                // The ShowDiscount column drives chkTaxOnEachLine. NULL or a value of -1 or lower
                // unchecks it.
                if ((reader["ShowDiscount"] != DBNull.Value) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["ShowDiscount"], -1, false))) {
                    chkTaxOnEachLine.CheckState = (CheckState)Conversions.ToInteger(reader["ShowDiscount"]);
                }
                else {
                    chkTaxOnEachLine.CheckState = CheckState.Unchecked;
                }

                if (reader["ShowPartNumber"] != DBNull.Value) {
                    chkShowPartNum.CheckState = (CheckState)Conversions.ToInteger(reader["ShowPartNumber"]);
                }
                else {
                    chkShowPartNum.CheckState = CheckState.Unchecked;
                }

                if (reader["ShowHeaderOnSeparatePage"] != DBNull.Value) {
                    chkFooterSeparate.CheckState = (CheckState)Conversions.ToInteger(reader["ShowHeaderOnSeparatePage"]);
                }
                else {
                    chkFooterSeparate.Checked = false;
                }

                if (reader["ShowBaseTotal"] != DBNull.Value) {
                    chkShowBaseTotal.CheckState = (CheckState)Conversions.ToInteger(reader["ShowBaseTotal"]);
                }
                else {
                    chkShowBaseTotal.CheckState = CheckState.Unchecked;
                }

                if (reader["ShowOptionTotal"] != DBNull.Value) {
                    chkShowOptionItemTotal.CheckState = (CheckState)Conversions.ToInteger(reader["ShowOptionTotal"]);
                }
                else {
                    chkShowOptionItemTotal.CheckState = CheckState.Unchecked;
                }

                if (reader["ShowBreakdown"] != DBNull.Value) {
                    chkShowSummary.CheckState = (CheckState)Conversions.ToInteger(reader["ShowBreakdown"]);
                }

                if (reader["BreakdownType"] != DBNull.Value) {
                    cboSummarizeBy.Value = reader["BreakdownType"];
                }
                else {
                    cboSummarizeBy.SelectedIndex = 0;
                }

                if (reader["AlternativeScope"] != DBNull.Value) {
                    txtQSummary.BodyHtml = Conversions.ToString(reader["AlternativeScope"]);
                }
            }

            // The reader and connection exist only inside the selected-template branch, so they
            // are closed here.
            reader.Close();
            cn.Close();
        }
    }

    /// <summary>
    /// Load T&amp;C drop downs
    /// </summary>
    public void LoadTandC() {
        // Items are keyed by PredefinedTermsConditionsID, the same value LoadSavedQuoteTemplate
        // assigns to cboTandC, and shown as "name - description".
        cboTandC.Items.Clear();
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        cmd.CommandText = "Select PredefinedTermsConditionsID, TandCName, TandCDescription from TandCDefinitions";
        var reader = cmd.ExecuteReader();
        while (reader.Read())
            cboTandC.Items.Add(reader[0], Conversions.ToString(reader[1] + " - " + reader[2]));
        reader.Close();
        cn.Close();
    }

    /// <summary>
    /// Load Manufacturer Price Request History grid
    /// </summary>
    public void LoadPriceReqHistory() {
        // History exists only for a saved quote. With QuoteID 0 the grid and the XML buttons are
        // left as they are.
        if (QuoteID > 0) {
            string s = "Select * from MFGPriceRequestLog Where QuoteID = " + QuoteID.ToString();
            PriceReqCTL.RecordType = DragRecordType.Project;
            PriceReqGrid.DataSource = subs.CreateDataTable(s);
            PriceReqCTL.GridName = "tpMFGPriceRequests";
            btnOpenResponseXML.Visible = true;
            btnOpenSubmittedXML.Visible = true;
        }
    }

    /// <summary>
    /// Saves the footer's plain text as a ScopeBuilder item and requires non-empty text. The plain
    /// text is cut to 2499 characters (Mid is 1-based, so a 3000-character footer keeps characters
    /// 1 to 2499), while the HTML body goes into rtfScopeItem untrimmed, or "" when null.
    /// </summary>
    private void Button2_Click(object sender, EventArgs e) {
        if (QuoteFooter.Content.GetFormattedPlainText() is not null && QuoteFooter.Content.GetFormattedPlainText().Length > 0) {
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand();
            cmd.Connection = cn;
            cn.Open();
            string strScopeItem;
            if (QuoteFooter.Content.GetFormattedPlainText().Length > 2499) {
                strScopeItem = Microsoft.VisualBasic.Strings.Mid(QuoteFooter.Content.GetFormattedPlainText(), 1, 2499);
            }
            else {
                strScopeItem = QuoteFooter.Content.GetFormattedPlainText();
            }

            // BuilderID 0 means a new item, inserted with UseIn 'QuoteFooter' and the current
            // user's ID. Any other value updates that ScopeBuilder row.
            if (BuilderID == 0) {
                cmd.CommandText = "Insert ScopeBuilder(ScopeItem, UseIn, UserID, rtfScopeItem) VALUES(@ScopeItem,'QuoteFooter'," + em7User.CurrentUser.UserID.ToString() + ",@rtfScopeItem)";
            }
            else {
                cmd.CommandText = "Update ScopeBuilder set ScopeItem = @ScopeItem, rtfScopeItem = @rtfScopeItem" +
                                    " where ScopeBuilderID = " + BuilderID.ToString();
            }

            cmd.Parameters.AddWithValue("@ScopeItem", strScopeItem);
            cmd.Parameters.AddWithValue("@rtfScopeItem", QuoteFooter.BodyHtml ?? "");
            cmd.ExecuteNonQuery();
            cn.Close();
            // After an insert, ProcessScope is called so the grid shows the new row with its
            // database-assigned ID.
            if (BuilderID == 0) {
                ProcessScope();
            }
            else {
                // An update edits the row being edited (BuilderID) in place instead of reloading.
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in BuilderGrid.Rows) {
                    // IsDataRow skips non-data rows such as group-by rows. Only the item cell is
                    // refreshed, and it holds the trimmed text.
                    if (row.IsDataRow && Conversions.ToInteger(row.Cells["ScopeBuilderID"].Value) == BuilderID) {
                        row.Cells["item"].Value = strScopeItem;
                        row.Update();
                    }
                }
                // Resetting BuilderID to 0 and the button caption returns the editor to add mode,
                // so the next click inserts a new item.
                Button2.Text = "Add To Saved Items";
                btnHeaderBuilder.Visible = false;
                BuilderID = 0;
            }
        }
        else {
            Interaction.MsgBox("Text must be supplied to add a new item.");
        }
    }

    /// <summary>
    /// Opens a ctlNewScopeBuilder in a tool window titled "Quote Header Builder", passing
    /// HTMLEditor1 (the editor LoadSavedQuoteTemplate fills from QuoteHeader) and the "QuoteHeader"
    /// usage tag.
    /// </summary>
    private void Button4_Click(object sender, EventArgs e) {
        var NewScopeBuilder = new ctlNewScopeBuilder(HTMLEditor1, 0, null, "QuoteHeader");
        subs.AddV7ToolWindow(NewScopeBuilder, "Quote Header Builder");
    }
}
