/*
 * Drives the quote-template combo and the other settings controls on this quote-settings control.
 * Picking a saved template sets the combo's Def, Pub, Load, Save and Delete buttons from the
 * matching view row, and from whether the row's UserID is the current user's or the logged-in user
 * has the Manage Users right. The combo's buttons then delete the template, load it, save it, or
 * save it as everyone's default. Saving packs most of the control's options into parameters for
 * one of two stored procedures, runs follow-up text statements for ShowMFG and the defaults table,
 * then reloads the combo and reselects the saved ID. The other handlers open stored pricing XML or
 * links for the selected grid rows, apply terms-of-sale defaults to the current quote, and react
 * to tab and selection changes.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class ctlQuoteSettings : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// With an item selected, Def follows the " (Default)" suffix in the display text and the
        /// other buttons follow the matching view row. With SelectedIndex -1 the buttons are reset
        /// so only Save stays enabled, and SaveQuoteTemplate then takes the new-template path using
        /// the typed text as the name.
        /// </summary>
        private void cboQuoteTemplates_SelectionChanged(object sender, System.EventArgs e)
        {
            if ((cboQuoteTemplates.SelectedIndex > -1))
            {
                // Def mirrors this marker text, so a default template is recognised only by its
                // suffix here, not by a query.
                if (cboQuoteTemplates.Text.Contains(" (Default)"))
                {
                    (cboQuoteTemplates.ButtonsRight["Def"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked = true;
                }
                else
                {
                    (cboQuoteTemplates.ButtonsRight["Def"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked = false;
                }

                // Each selection change opens its own connection, which is closed at the end of
                // this branch once the reader is done.
                var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", conn);
                conn.Open();
                comm.CommandText = "Select * from BaseQuoteTemplatesView where QuoteTemplateID = @QuoteTemplateID";
                // A null combo value is sent as DBNull, so the query then matches no row.
                comm.Parameters.AddWithValue("@QuoteTemplateID", cboQuoteTemplates.Value ?? System.DBNull.Value);
                var rd = comm.ExecuteReader();
                // When no row comes back, Load, Pub, Save and Delete keep whatever state the
                // previous selection left them in.
                if (rd.Read())
                {
                    (cboQuoteTemplates.ButtonsRight["Load"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = true;
                    (cboQuoteTemplates.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked = Conversions.ToBoolean(rd["Pub"]);
                    // Save and Delete are enabled when the row's UserID equals the current user's
                    // ID, or when the logged-in user holds the Manage Users right. The late-bound
                    // compare and Or work on the object the reader returns.
                    if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(rd["UserID"], em7User.CurrentUser.UserID, false), jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))))
                    {
                        (cboQuoteTemplates.ButtonsRight["Delete"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = true;
                        (cboQuoteTemplates.ButtonsRight["Save"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = true;
                    }
                    else
                    {
                        (cboQuoteTemplates.ButtonsRight["Delete"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = false;
                        (cboQuoteTemplates.ButtonsRight["Save"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = false;
                    }
                }

                rd.Close();
                conn.Close();
            }
            else
            {
                (cboQuoteTemplates.ButtonsRight["Delete"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = false;
                (cboQuoteTemplates.ButtonsRight["Def"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked = false;
                (cboQuoteTemplates.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked = false;
                (cboQuoteTemplates.ButtonsRight["Save"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = true;
                (cboQuoteTemplates.ButtonsRight["Load"] as Infragistics.Win.UltraWinEditors.EditorButton).Enabled = false;
            }
        }

        /// <summary>
        /// Dispatches the combo's editor buttons by their key. The connection opened here is used
        /// only by the Delete branch; the other keys call methods that open their own. An unlisted
        /// key, or a null key mapped to an empty string, does nothing.
        /// </summary>
        private void cboQuoteTemplates_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            switch (e.Button.Key ?? "")
            {
                case "Delete":
                    {
                        // Answering No leaves the template and every reference to it untouched.
                        if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to delete the current saved quote template?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Template Deletion") == Microsoft.VisualBasic.MsgBoxResult.No)
                            return;
                        // One parameter serves all three statements, in this order: the template's
                        // default rows, then the template row, then any ProjectQuotes whose
                        // SavedQuoteID pointed at it are set to Null.
                        comm.Parameters.AddWithValue("@QuoteTemplateID", cboQuoteTemplates.Value ?? System.DBNull.Value);
                        comm.CommandText = "Delete from SavedQuoteTemplateDefaults where QuoteTemplateID = @QuoteTemplateID";
                        comm.ExecuteNonQuery();
                        comm.CommandText = "Delete from SavedQuoteTemplates where QuoteTemplateID = @QuoteTemplateID";
                        comm.ExecuteNonQuery();
                        comm.CommandText = "Update ProjectQuotes set SavedQuoteID = Null where SavedQuoteID = @QuoteTemplateID";
                        comm.ExecuteNonQuery();
                        // Def and Pub are cleared so they do not carry over to whatever is saved
                        // next from the emptied selection.
                        if (cboQuoteTemplates.Text.Contains(" (Default)"))
                        {
                            (cboQuoteTemplates.ButtonsRight["Def"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked = false;
                        }
                        if ((cboQuoteTemplates.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked)
                        {
                            (cboQuoteTemplates.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked = false;
                        }
                        // With no template chosen after the reload, the next Save runs down the
                        // new-template path.
                        cboQuoteTemplates.SelectedIndex = -1;
                        ReloadQuoteTemplates();
                        break;
                    }

                // Saves the current settings with Pub sent as 1, then makes this template the
                // default row for every user with disabled = 0.
                case "DefaultAll":
                    {
                        SaveQuoteTemplate(true);
                        break;
                    }

                case "Load":
                    {
                        LoadSavedQuoteTemplate();
                        break;
                    }

                case "Save":
                    {
                        SaveQuoteTemplate(false);
                        break;
                    }
            }

            conn.Close();
        }

        /// <summary>
        /// With SelectedIndex -1 it calls SaveNewSavedTemplate4, passing the combo text as the name
        /// and the current user's ID, and reads the new ID from ExecuteScalar. Otherwise it calls
        /// ModifySavedTemplate4 for the selected ID. defAll forces Pub to 1 and rewrites the
        /// defaults table for all enabled users instead of only the current user.
        /// </summary>
        private void SaveQuoteTemplate(bool defAll)
        {
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            System.Data.SqlClient.SqlParameter param;
            // Builds up the comma-separated ScopeBuilderID list later sent as @FooterBuilderIDs.
            var footers = "";
            comm.CommandType = System.Data.CommandType.StoredProcedure;
            if ((cboQuoteTemplates.SelectedIndex == -1))
            {
                comm.CommandText = "SaveNewSavedTemplate4";
                param = new System.Data.SqlClient.SqlParameter("@QuoteTemplateName", cboQuoteTemplates.Text);
                comm.Parameters.Add(param);
                param = new System.Data.SqlClient.SqlParameter("@UserID", em7User.CurrentUser.UserID);
                comm.Parameters.Add(param);
            }
            else
            {
                comm.CommandText = "ModifySavedTemplate4";
                param = new System.Data.SqlClient.SqlParameter("@QuoteTemplateID", cboQuoteTemplates.Value);
                comm.Parameters.Add(param);
            }

            if (!defAll)
            {
                // The button's CheckState enum goes in as the value, and SqlClient maps an enum by
                // its underlying integer type; the check-box parameters below work the same way.
                param = new System.Data.SqlClient.SqlParameter("@Pub", (cboQuoteTemplates.ButtonsRight["Pub"] as Infragistics.Win.UltraWinEditors.StateEditorButton).CheckState);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@Pub", 1);
            }

            comm.Parameters.Add(param);
            // The header HTML is stored only when the editor's plain text is non-empty; otherwise
            // DBNull is sent, even if BodyHtml holds markup. A null plain text counts as empty.
            if (Operators.CompareString(HTMLEditor1.Content.GetFormattedPlainText() ?? "", "", false) > 0)
            {
                param = new System.Data.SqlClient.SqlParameter("@QuoteHeader", HTMLEditor1.BodyHtml);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@QuoteHeader", System.DBNull.Value);
            }

            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@QuotePrintType", optQuoteType.Value);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@QuoteTerms", cboTermsOfSale.Text);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@AuthSignatureDescription", txtCustSignOffText.Text);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowOptionNames", chkShowOptionNames.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowPhaseNames", chkShowPartNum.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowDiscount", chkTaxOnEachLine.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowPartNumber", chkShowPartNum.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@UseFooterAddress", chkUseFooterAddress.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowDiscount2", chkTaxOnEachLine.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowBaseTotal", chkShowBaseTotal.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowOptionTotal", chkShowOptionItemTotal.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowHeaderOnSeparatePage", chkFooterSeparate.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowFooterOnSeparatePage", chkFooterSeparate.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowPhaseTotals", chkShowPhaseTotals.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@NoPictures", chkHideBOMPics.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@PreparedFor", "");
            comm.Parameters.Add(param);
            // Same rule as the header: the summary's HTML goes to @AlternativeScope only when its
            // plain text is non-empty.
            if ((Operators.CompareString(txtQSummary.Content.GetFormattedPlainText(), "", false) > 0))
            {
                param = new System.Data.SqlClient.SqlParameter("@AlternativeScope", txtQSummary.BodyHtml);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@AlternativeScope", System.DBNull.Value);
            }

            comm.Parameters.Add(param);
            if ((cboSummarizeBy.SelectedIndex > 0))
            {
                param = new System.Data.SqlClient.SqlParameter("@ShowBreakdown", 1);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@ShowBreakdown", 1);
            }

            comm.Parameters.Add(param);
            // Index 0 of cboSummarizeBy counts as no breakdown: only a later item sends its value
            // as @BreakdownType, otherwise DBNull is sent.
            if ((cboSummarizeBy.SelectedIndex > 0))
            {
                param = new System.Data.SqlClient.SqlParameter("@BreakdownType", cboSummarizeBy.Value);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@BreakdownType", System.DBNull.Value);
            }

            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ShowCoverPage", chkShowCoverPages.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@InitialsOnEachPage", chkAddInitials.CheckState);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@DepositPercent", numDepPerc.Value);
            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@ProposalTitle", txtPropTitle.Text);
            comm.Parameters.Add(param);
            // Likewise, index 0 of the deposit summary combo is sent as DBNull.
            if ((cboDepositSummaryType.SelectedIndex > 0))
            {
                param = new System.Data.SqlClient.SqlParameter("@DepositInvoiceSummaryType", cboDepositSummaryType.Value);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@DepositInvoiceSummaryType", System.DBNull.Value);
            }

            comm.Parameters.Add(param);
            param = new System.Data.SqlClient.SqlParameter("@DepositInvSpecialText", TextBoxEx2.Text);
            comm.Parameters.Add(param);
            // An unbound or empty grid sends an empty string. Otherwise each row whose Apply cell
            // equals 1 adds its ScopeBuilderID, with a comma before every ID after the first. For
            // applied rows with IDs 12 and 7 the value is "12,7"; with no applied rows it stays
            // empty.
            if (BuilderGrid.DataSource == null || BuilderGrid.Rows.Count == 0)
            {
                param = new System.Data.SqlClient.SqlParameter("@FooterBuilderIDs", "");
            }
            else
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in BuilderGrid.Rows)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Apply"].Value, 1, false)))
                    {
                        if (Operators.CompareString(footers, "", false) > 0)
                        {
                            footers = footers + ",";
                        }

                        footers = footers + r.Cells["ScopeBuilderID"].Value.ToString();
                    }
                }

                param = new System.Data.SqlClient.SqlParameter("@FooterBuilderIDs", footers);
            }

            comm.Parameters.Add(param);
            if ((Operators.CompareString(QuoteFooter.Content.GetFormattedPlainText(), "", false) > 0))
            {
                param = new System.Data.SqlClient.SqlParameter("@FooterHTML", QuoteFooter.BodyHtml);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@FooterHTML", System.DBNull.Value);
            }

            comm.Parameters.Add(param);
            // cboTandC uses -1 for no selection, so unlike the combos above its first item is
            // saved as a real ID.
            if ((cboTandC.SelectedIndex > -1))
            {
                param = new System.Data.SqlClient.SqlParameter("@PredefinedTermsConditionsID", cboTandC.Value);
            }
            else
            {
                param = new System.Data.SqlClient.SqlParameter("@PredefinedTermsConditionsID", System.DBNull.Value);
            }

            comm.Parameters.Add(param);
            int newTemplateID;
            // For a new template the procedure's scalar result is taken as the ID, and a null
            // result converts to 0. For an existing template the selected value is reused.
            if ((cboQuoteTemplates.SelectedIndex == -1))
            {
                newTemplateID = Conversions.ToInteger(comm.ExecuteScalar());
            }
            else
            {
                comm.ExecuteNonQuery();
                newTemplateID = Conversions.ToInteger(cboQuoteTemplates.Value);
            }

            // The command is reused as plain text, and clearing the procedure's parameter list
            // means only what is added afterwards is sent.
            comm.Parameters.Clear();
            comm.CommandType = System.Data.CommandType.Text;
            // ShowMFG is written apart from the procedure call, as the integer value of the
            // manufacturer check box's CheckState, for the ID just saved.
            comm.CommandText = "Update SavedQuoteTemplates set ShowMFG = " + ((int)chkShowManufacturer.CheckState).ToString() + " where QuoteTemplateID = " + newTemplateID.ToString();
            comm.ExecuteNonQuery();
            if (!defAll)
            {
                // With Def checked, the user's cached DefaultQuoteID is updated, all of this
                // user's default rows are deleted, and one row for this template is inserted,
                // leaving exactly one. With Def unchecked, only this template's row for this user
                // is removed, so any other default of theirs stays.
                if ((cboQuoteTemplates.ButtonsRight["Def"] as Infragistics.Win.UltraWinEditors.StateEditorButton).Checked)
                {
                    em7User.CurrentUser.DefaultQuoteID = newTemplateID;
                    comm.CommandText = "Delete from SavedQuoteTemplateDefaults where UserID = " + em7User.CurrentUser.UserID.ToString();
                    comm.ExecuteNonQuery();
                    comm.CommandText = "Insert SavedQuoteTemplateDefaults(QuoteTemplateID, UserID) VALUES(" + newTemplateID.ToString() + "," + em7User.CurrentUser.UserID.ToString() + ")";
                    comm.ExecuteNonQuery();
                }
                else
                {
                    comm.CommandText = "Delete from SavedQuoteTemplateDefaults where QuoteTemplateID = " + newTemplateID.ToString() + " and UserID = " + em7User.CurrentUser.UserID.ToString();
                    comm.ExecuteNonQuery();
                }
            }
            else
            {
                // Every row of the defaults table is deleted, then one row per user with disabled
                // = 0 is added for this template, so disabled users end up with no default.
                comm.CommandText = "Delete from SavedQuoteTemplateDefaults";
                comm.ExecuteNonQuery();
                // newTemplateID is 0 when the new-template scalar came back null; in that case the
                // insert takes the ID from the combo's Value through a parameter instead.
                if (newTemplateID > 0)
                {
                    comm.CommandText = "Insert SavedQuoteTemplateDefaults(QuoteTemplateID, UserID) Select " + newTemplateID.ToString() + ", UserID from users where disabled = 0";
                }
                else
                {
                    comm.Parameters.AddWithValue("@QuoteTemplateID", cboQuoteTemplates.Value ?? System.DBNull.Value);
                    comm.CommandText = "Insert SavedQuoteTemplateDefaults(QuoteTemplateID, UserID) Select @QuoteTemplateID, UserID from users where disabled = 0";
                }

                comm.ExecuteNonQuery();
            }

            // The combo is rebuilt after the connection closes, then set to the saved ID so the
            // template just written stays selected.
            conn.Close();
            ReloadQuoteTemplates();
            cboQuoteTemplates.Value = newTemplateID;
        }

        /// <summary>
        /// Enter loads the selected template, the same as the Load button; with no selection it
        /// does nothing.
        /// </summary>
        private void cboQuoteTemplates_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                if ((cboQuoteTemplates.SelectedIndex > -1))
                    LoadSavedQuoteTemplate();
            }
        }

        /// <summary>
        /// Each selected row with an AutoQuotePricingID has its SubmittedXML parsed and saved under
        /// the application-data folder in emanage\Documents as the ManufacturerUniqueID plus .xml,
        /// then opened with iexplore.exe. Rows sharing a ManufacturerUniqueID write to the same
        /// file. With XmlResolver null, the document resolves no external resources while loading.
        /// </summary>
        private void btnOpenSubmittedXML_Click(object sender, System.EventArgs e)
        {
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            xd.XmlResolver = null;
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in PriceReqGrid.Selected.Rows)
            {
                if (r.Cells["AutoQuotePricingID"].Value != System.DBNull.Value)
                {
                    xd.LoadXml(Conversions.ToString(subs.PerformScalarQry("select SubmittedXML from OFDAAutoQuotePricing where AutoQuotePricingID = " + r.Cells["AutoQuotePricingID"].Value)));
                    xd.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + r.Cells["ManufacturerUniqueID"].Value + ".xml");
                    Process.Start("iexplore.exe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + r.Cells["ManufacturerUniqueID"].Value + ".xml");
                }
            }
        }

        /// <summary>
        /// Same steps as the submitted view but for ReturnedXML. isnull turns a missing response
        /// into an empty string, and empty responses are skipped, so such rows open nothing. The
        /// file name matches the submitted one, so each overwrites the other.
        /// </summary>
        private void btnOpenResponseXML_Click(object sender, System.EventArgs e)
        {
            System.Xml.XmlDocument xd = new System.Xml.XmlDocument();
            xd.XmlResolver = null;
            var xml = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in PriceReqGrid.Selected.Rows)
            {
                if (r.Cells["AutoQuotePricingID"].Value != System.DBNull.Value)
                {
                    xml = Conversions.ToString(subs.PerformScalarQry("select isnull(ReturnedXML,'') from OFDAAutoQuotePricing where AutoQuotePricingID = " + r.Cells["AutoQuotePricingID"].Value));
                    if (Operators.CompareString(xml, "", false) > 0)
                    {
                        xd.LoadXml(xml);
                        xd.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + r.Cells["ManufacturerUniqueID"].Value + ".xml");
                        Process.Start("iexplore.exe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + r.Cells["ManufacturerUniqueID"].Value + ".xml");
                    }
                }
            }
        }

        /// <summary>
        /// Passes each selected row's ManufacturerURL to subs.CreateALink together with "http" and
        /// "LID" plus the ManufacturerUniqueID; rows with a DBNull URL are skipped.
        /// </summary>
        private void btnOpenPage_Click(object sender, System.EventArgs e)
        {
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow r in PriceReqGrid.Selected.Rows)
            {
                if (r.Cells["ManufacturerURL"].Value != System.DBNull.Value)
                {
                    subs.CreateALink("http", Conversions.ToString(r.Cells["ManufacturerURL"].Value), "LID" + r.Cells["ManufacturerUniqueID"].Value);
                }
            }
        }

        /// <summary>
        /// Picking any item other than None turns chkShowSummary on; picking None leaves it as it
        /// was rather than clearing it.
        /// </summary>
        private void cboSummarizeBy_SelectionChanged(object sender, System.EventArgs e)
        {
            if ((cboSummarizeBy.SelectedIndex > -1))
            {
                if (cboSummarizeBy.Text != "None")
                    chkShowSummary.Checked = true;
            }
        }

        /// <summary>
        /// Opens a new frmTandCConfiguration window with Show, so the click returns at once;
        /// cboTandC is not reloaded here afterwards.
        /// </summary>
        private void cboTandC_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            var f = new frmTandCConfiguration();
            f.Show();
        }

        /// <summary>
        /// Opens a NewScopeBuilder tied to txtCustSignOffText as a tool window titled Customer
        /// Signoff Text Builder.
        /// </summary>
        private void UltraButton1_Click(object sender, System.EventArgs e)
        {
            var f = new NewScopeBuilder(txtCustSignOffText, "", "Customer Signoff");
            subs.AddV7ToolWindow(f, "Customer Signoff Text Builder", null);
        }

        /// <summary>
        /// Price-request history reloads each time the QHist tab is about to become active, and
        /// only for a positive QuoteID; a QuoteID of 0 or less shows none.
        /// </summary>
        private void UltraTabControl2_ActiveTabChanging(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventArgs e)
        {
            if (e.Tab.Key == "QHist")
            {
                if (QuoteID > 0)
                    LoadPriceReqHistory();
            }
        }

        /// <summary>
        /// Sets the terms text on the combo, copies the predefined payment lines for these terms
        /// into the quote's payment breakdown, and writes the terms' deposit percent to the quote.
        /// Both queries match on btLabel.DefaultTerms; DefTms only sets the combo text.
        /// </summary>
        public void btLabel_TmsChanged(string DefTms)
        {
            cboTermsOfSale.Text = DefTms ?? "";
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand comm = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            comm.Parameters.AddWithValue("@Terms", (object)btLabel.DefaultTerms ?? System.DBNull.Value);
            // Each matching predefined line becomes one breakdown row stamped with QuoteID, PID
            // and the current user's ID, and its Sort becomes Priority.
            comm.CommandText = "Insert ProjectQuotePaymentBreakdownTerms(ProjectQuoteID, ProjectID, UserID, PaymentTermsLineText, PaymentPercent, Priority, IsDeposit, Taxable) Select " + QuoteID + "," + PID + "," + em7User.CurrentUser.UserID + ", PaymentTermsLineText, PaymentPercent, Sort, IsDeposit, Taxable from ProjectQuotePreDefinedPaymentTerms where Terms = @Terms";
            comm.ExecuteNonQuery();
            comm.CommandText = "Select Top (1) isnull(DepositRequiredPercent,0) from CorporateDivisionDropdownlistitemview2 where DropDownListText = 'Terms of Sale' and DropDownListItemText = @Terms";
            // isnull turns a null percent into 0, and when no dropdown item matches, ExecuteScalar
            // returns null and ToDecimal gives 0, so the quote's DepositPercent is then set to 0.
            var dpPer = Conversions.ToDecimal(comm.ExecuteScalar());
            // @Terms stays on the command, and @DepositPercent is added beside it for the update.
            comm.Parameters.AddWithValue("@DepositPercent", dpPer);
            comm.CommandText = "Update ProjectQuotes set DepositPercent = @DepositPercent where ProjectQuoteID = " + QuoteID;
            comm.ExecuteNonQuery();
            conn.Close();
        }
    }
}
