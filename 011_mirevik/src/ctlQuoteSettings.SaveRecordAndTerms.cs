/*
 * Validates the quote settings form and writes it to the ProjectQuotes table. A new quote gets an
 * inserted row, its checked options and a copied payment schedule, while an existing quote has its
 * row updated. Both paths then write the deposit, sign-off and address-label columns. SaveRecord
 * returns false on any message-box abort, and the insert path sets QuoteID from Scope_IDENTITY, so
 * every later statement keyed on QuoteID must run after it. After a save it refreshes an open
 * order entry control and the quote grid, and it reloads price request history only after an
 * insert. The two SaveQuoteTerms methods write only QuoteTerms for the current QuoteID, and one of
 * them also pushes the value back into the terms combo.
 */
using System;
using System.Data.SqlClient;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec;

namespace mirevik
{
    public partial class ctlQuoteSettings : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Returns true only when every statement below has run. Each validation failure shows a
        /// message and returns false before any connection is opened.
        /// </summary>
        public bool SaveRecord()
        {
            // Holds the method's result, so it stays false unless the save block reaches its end.
            bool SaveRecord = false;
            // Set only on the insert path and checked after the save to decide whether price
            // request history is reloaded.
            bool nonPersist = false;

            // A percentage above 0 with a deposit type of "None" only asks for confirmation.
            // Answering Yes continues the save with no deposit invoice type.
            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(numDepPerc.Value, 0, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboDepositSummaryType.Text, "None", false)))
            {
                var answer = Interaction.MsgBox("The terms for this quote require a " + Strings.FormatNumber(numDepPerc.Value, 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault) + "% deposit, but you have not chosen to include a deposit invoice by choosing a Deposit Invoice Type. Would you like to continue without a deposit invoice?", MsgBoxStyle.YesNo, "No Deposit Inv Type Selection");
                if (answer == MsgBoxResult.No)
                {
                    return false;
                }
            }

            // Checks run in order: Expires On first, then the summary option. A summary is
            // required only when the dropdown is enabled, the box is checked and nothing is
            // selected (index -1).
            if ((dtExpiresOn.Value == null))
            {
                Interaction.MsgBox("Expires On is a required field for Quotes, please fill out this box and try again.", MsgBoxStyle.Critical, "Save Aborted");
                return false;
            }
            else if (cboSummarizeBy.Enabled && chkShowSummary.Checked && cboSummarizeBy.SelectedIndex == -1)
            {
                Interaction.MsgBox("You have chosen to show summaries, but not chosen a summarize by from the dropdown box. Please choose a summarize by or uncheck the show summaries checkbox", MsgBoxStyle.Exclamation);
                return false;
            }

            // Quote name, salesperson and terms of sale must all have text. If any is empty, the
            // else branch at the end shows a single combined message.
            if (axAeentrybox27.TextLength > 0 && AxAeEntryBox1.TextLength > 0 && cboTermsOfSale.TextLength > 0)
            {
                if (lvwQuoteOptions.CheckedItems.Count == 0)
                {
                    Interaction.MsgBox("You must check at least one option in the list to save this quote.  Please try again.", MsgBoxStyle.OkOnly);
                    return false;
                }

                // This check guarantees that the quote type choice below only sees index 0 or a
                // higher index, never -1.
                if (optQuoteType.CheckedIndex == -1)
                {
                    Interaction.MsgBox("You must choose whether this will be a Phase Quote or Line Item Quote.  Please try again.", MsgBoxStyle.OkOnly);
                    return false;
                }

                // Index 0 of the direct bill dropdown counts as no vendor chosen. Answering Yes
                // cancels the save, and No continues with no vendor.
                if (dBill == true && cboDirectBillCompany.SelectedIndex == 0)
                {
                    if (Interaction.MsgBox("This project is marked as a direct vendor bill. You should choose a billing vendor before saving or printing. Would you like to cancel printing this quote to fill out the direct bill drop down?", MsgBoxStyle.YesNo, "Set Direct Bill Vendor?") == MsgBoxResult.Yes)
                    {
                        return false;
                    }
                }

                // One connection and one SqlCommand are reused for every statement below, so the
                // parameters are cleared between statements that declare different ones.
                var scn = new SqlConnection(Functions.ADONet);
                scn.Open();
                var scm = new SqlCommand("", scn);
                SqlParameter sqlParameter;

                string ql;
                string qh = "";
                string qf = "";

                // RTrim turns whitespace-only editor text into an empty string. In that case an
                // empty string is stored instead of the editor's markup, and the footer below
                // follows the same rule.
                if (!string.IsNullOrEmpty(Strings.RTrim(HTMLEditor1.Content.GetFormattedPlainText())))
                {
                    qh = HTMLEditor1.BodyHtml;
                }

                if (!string.IsNullOrEmpty(Strings.RTrim(QuoteFooter.Content.GetFormattedPlainText())))
                {
                    qf = QuoteFooter.BodyHtml;
                }

                // Index 0 maps to "Phase" and any other checked index to "LineItem". The string is
                // placed straight into QuotePrintType.
                if (optQuoteType.CheckedIndex == 0)
                {
                    ql = "Phase";
                }
                else
                {
                    ql = "LineItem";
                }

                // QuoteID 0 means no row exists yet, so a new row is inserted. Any other value
                // updates the existing row.
                if (QuoteID == 0)
                {
                    nonPersist = true;
                    // Scope_IDENTITY in the same batch returns the new ProjectQuoteID. MostLikely
                    // is 1 only when the project has no MLQuoteID above 0 yet. Chosen and
                    // ShowBOMNames are always written as 0 here.
                    var sqlString = "Insert ProjectQuotes(ProjectID,QuoteName,QuoteDescription,QuoteHeader,QuoteFooter,UserID,CreateDate,QuoteSalesperson,QuoteTerms,QuotePrintType,ShowDiscount,ShowPartNumber,ShowOptionNames,ShowPhaseNames,ShowBOMNames, ShowDiscount2, ShowBaseTotal, ShowOptionTotal, ShowHeaderOnSeparatePage, ShowPhaseTotals, MostLikely, Chosen, ExpiresOn, " + "NoPictures, PreparedFor, ShowCoverPage, ShowBreakdown, BreakdownType, AlternativeScope, DirectBillCompanyID, ProposalTitle, DepositPercent, " + "DepositInvoiceSummaryType, SavedQuoteID, PredefinedTermsConditionsID, UseFooterAddress, ShowMFG) " + "VALUES(" + PID + ", @QuoteName, '', @QuoteHeader, @QuoteFooter, " + em7User.CurrentUser.UserID + ",'" + Conversions.ToString(DateAndTime.Now) + "', @QuoteSalesperson, @QuoteTerms, '" + ql + "'," + Conversions.ToString(chkTaxOnEachLine.CheckState) + "," + Conversions.ToString(chkShowPartNum.CheckState) + "," + Conversions.ToString(chkShowOptionNames.CheckState) + "," + Conversions.ToString(chkShowPhaseNames.CheckState) + ",0," + Conversions.ToString(chkShowDiscount.CheckState) + "," + Conversions.ToString(chkShowBaseTotal.CheckState) + "," + Conversions.ToString(chkShowOptionItemTotal.CheckState) + "," + Conversions.ToString(chkFooterSeparate.CheckState) + "," + Conversions.ToString(chkShowPhaseTotals.CheckState) + "," + Conversions.ToString(Operators.ConditionalCompareObjectGreater(MainProjectForm.ThisProject.MLQuoteID, 0, false) ? 0 : 1) + ",0, '" + Conversions.ToString(dtExpiresOn.Value) + "'," + Conversions.ToString(chkHideBOMPics.CheckState) + ", @PreparedFor, @ShowCoverPage, @ShowBreakdown, @BreakdownType, @AlternativeScope, @DirectBillCompanyID, @ProposalTitle," + numDepPerc.Value + ", @DepositInvoiceSummaryType, @SavedQuoteID, @PredefinedTermsConditionsID," + Conversions.ToString(chkUseFooterAddress.CheckState) + ", " + Conversions.ToString(chkShowManufacturer.CheckState) + "); Select Scope_IDENTITY()";
                    scm.CommandText = sqlString;
                    // The ?? "" fallbacks store an empty string rather than NULL for these text
                    // columns.
                    scm.Parameters.Add(new SqlParameter("@QuoteName", axAeentrybox27.Text ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteHeader", qh ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteFooter", qf ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteSalesperson", AxAeEntryBox1.Text ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteTerms", cboTermsOfSale.Text ?? ""));
                    scm.Parameters.Add(new SqlParameter("@ProposalTitle", txtPropTitle.Text ?? ""));

                    // A template ID applied earlier is added first. The Contains check further
                    // down then stops the combo selection from adding a second @SavedQuoteID, so
                    // the applied template wins.
                    if (appliedQuoteTemplateID > 0)
                    {
                        sqlParameter = new SqlParameter("@SavedQuoteID", appliedQuoteTemplateID);
                        scm.Parameters.Add(sqlParameter);
                    }

                    sqlParameter = new SqlParameter("@PreparedFor", txtPreparedFor.Text);
                    scm.Parameters.Add(sqlParameter);

                    sqlParameter = new SqlParameter("@ShowCoverPage", (short)chkShowCoverPages.CheckState);
                    scm.Parameters.Add(sqlParameter);

                    sqlParameter = new SqlParameter("@ShowBreakdown", (short)chkShowSummary.CheckState);
                    scm.Parameters.Add(sqlParameter);

                    sqlParameter = new SqlParameter("@DepositInvoiceSummaryType", Conversions.ToString(cboDepositSummaryType.Value) ?? "");
                    scm.Parameters.Add(sqlParameter);

                    // Only an index above 0 stores a breakdown type, so the first entry and no
                    // selection both store NULL. The update path uses > -1 instead.
                    if (cboSummarizeBy.SelectedIndex > 0)
                    {
                        sqlParameter = new SqlParameter("@BreakdownType", cboSummarizeBy.Value);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@BreakdownType", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    // The summary is stored as HTML only when its plain text is non-empty.
                    // Otherwise AlternativeScope is NULL.
                    if (txtQSummary.Content.GetFormattedPlainText().Length > 0)
                    {
                        sqlParameter = new SqlParameter("@AlternativeScope", txtQSummary.BodyHtml);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@AlternativeScope", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    if (cboDirectBillCompany.SelectedIndex > 0)
                    {
                        sqlParameter = new SqlParameter("@DirectBillCompanyID", cboDirectBillCompany.Value);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@DirectBillCompanyID", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    // The first two template entries (index 0 and 1) store NULL. For example,
                    // index 2 stores that template's value, unless an applied template ID was
                    // already added above.
                    if (cboQuoteTemplates.SelectedIndex > 1)
                    {
                        sqlParameter = new SqlParameter("@SavedQuoteID", cboQuoteTemplates.Value);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@SavedQuoteID", System.DBNull.Value);
                    }

                    if (!scm.Parameters.Contains("@SavedQuoteID"))
                    {
                        scm.Parameters.Add(sqlParameter);
                    }

                    // Any selection, including index 0, stores the terms and conditions ID. Only
                    // no selection (-1) stores NULL.
                    if (cboTandC.SelectedIndex > -1)
                    {
                        sqlParameter = new SqlParameter("@PredefinedTermsConditionsID", cboTandC.Value);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@PredefinedTermsConditionsID", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    // The insert and the Scope_IDENTITY select run as one batch, and the scalar is
                    // the new key. From here on QuoteID is non-zero, so if a later statement
                    // throws, the next save takes the update path.
                    QuoteID = Conversions.ToInteger(scm.ExecuteScalar());

                    scm.Parameters.Clear();

                    scm.Parameters.Clear();
                    // Runs the stored procedure once per checked option, passing the quote ID, the
                    // option's Tag and the user ID. The line above ensures at least one option is
                    // checked.
                    foreach (var o in lvwQuoteOptions.CheckedItems)
                    {
                        scm.CommandText = "InsertProjectQuoteOptionsV7 " + QuoteID + "," + o.Tag + "," + em7User.CurrentUser.UserID;
                        scm.ExecuteNonQuery();
                    }

                    // Copies the predefined payment-term lines for the chosen terms into this
                    // quote's breakdown, with their Sort value becoming Priority.
                    if (cboTermsOfSale.Value != null)
                    {
                        scm.CommandText = "Insert ProjectQuotePaymentBreakdownTerms(ProjectQuoteID, ProjectID, UserID, PaymentTermsLineText, PaymentPercent, Priority, IsDeposit, Taxable) " + "Select " + QuoteID + "," + PID + "," + em7User.CurrentUser.UserID + ", PaymentTermsLineText, PaymentPercent, Sort, IsDeposit, Taxable " + "from ProjectQuotePreDefinedPaymentTerms where Terms = @Terms order by Sort";
                        scm.Parameters.Add(new SqlParameter("@Terms", cboTermsOfSale.Value.ToString()));

                        scm.ExecuteNonQuery();
                        // Reuses @Terms from the copy statement, which is why the parameters are
                        // cleared only after this lookup. isnull makes a NULL percentage read as
                        // 0.
                        scm.CommandText = "Select Top (1) isnull(DepositRequiredPercent,0) from CorporateDivisionDropdownlistitemview2 where DropDownListText = 'Terms of Sale' and DropDownListItemText = @Terms";
                        decimal dv = Conversions.ToDecimal(scm.ExecuteScalar());
                        scm.Parameters.Clear();
                        // Overwrites the percentage typed on the form with the one defined for the
                        // terms. For example, a typed 25 with terms defining 50 becomes 50, and
                        // the shared update below writes 50 again.
                        numDepPerc.Value = dv;

                        scm.CommandText = "Update ProjectQuotes set DepositPercent = " + dv + " where ProjectQuoteID = " + QuoteID;
                        scm.ExecuteNonQuery();

                        // Reloads the payment schedule grid from the view so it shows the rows
                        // just copied for the new QuoteID.
                        PaymentTermsGrid.DataSource = subs.CreateDataTable("Select * from QuotePaymentTermsView where ProjectQuoteID = " + QuoteID);
                        PaymentTermsCTL.GridName = "Q Payment Schedule";
                    }
                }
                else // If a quote already exists, Update
                {
                    // The update path runs two statements. This one writes the text and display
                    // columns, and the next writes the cover, deposit, breakdown, scope, direct
                    // bill and terms and conditions columns.
                    scm.CommandText = "Update ProjectQuotes set QuoteName = @QuoteName, ProposalTitle = @ProposalTitle, QuoteHeader = @QuoteHeader, QuoteFooter = @QuoteFooter, QuoteSalesperson = @QuoteSalesperson, QuoteTerms = @QuoteTerms, QuotePrintType = '" + ql + "', ShowDiscount = " + Conversions.ToString(chkTaxOnEachLine.CheckState) + ", ShowPartNumber = " + Conversions.ToString(chkShowPartNum.CheckState) + ", ShowOptionNames = " + Conversions.ToString(chkShowOptionNames.CheckState) + ", ShowPhaseNames = " + Conversions.ToString(chkShowPhaseNames.CheckState) + ", ShowBOMNames = 0, ShowBaseTotal = " + Conversions.ToString(chkShowBaseTotal.CheckState) + ", ShowOptionTotal = " + Conversions.ToString(chkShowOptionItemTotal.CheckState) + ", ShowDiscount2 = " + Conversions.ToString(chkShowDiscount.CheckState) + ", ShowHeaderOnSeparatePage = " + Conversions.ToString(chkFooterSeparate.CheckState) + ", showPhaseTotals = " + Conversions.ToString(chkShowPhaseTotals.CheckState) + ", ExpiresOn = '" + Conversions.ToString(dtExpiresOn.Value) + "', NoPictures = " + Conversions.ToString(chkHideBOMPics.CheckState) + ", UseFooterAddress = " + Conversions.ToString(chkUseFooterAddress.CheckState) + ", ShowMFG = " + Conversions.ToString(chkShowManufacturer.CheckState) + " where projectquoteid = " + QuoteID;
                    scm.Parameters.Add(new SqlParameter("@QuoteName", axAeentrybox27.Text ?? ""));
                    scm.Parameters.Add(new SqlParameter("@ProposalTitle", txtPropTitle.Text ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteHeader", qh ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteFooter", qf ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteSalesperson", AxAeEntryBox1.Text ?? ""));
                    scm.Parameters.Add(new SqlParameter("@QuoteTerms", cboTermsOfSale.Text ?? ""));
                    scm.ExecuteNonQuery();
                    // Clears the text parameters so the second statement starts with only its own
                    // parameters.
                    scm.Parameters.Clear();
                    scm.CommandText = "update projectquotes set PreparedFor = @PreparedFor, ShowCoverPage = @ShowCoverPage, DepositInvoiceSummaryType = @DepositInvoiceSummaryType, DepositPercent = " + numDepPerc.Value + ", ShowBreakdown = @ShowBreakdown, BreakdownType = @BreakdownType, AlternativeScope = @AlternativeScope, DirectBillCompanyID = @DirectBillCompanyID, PredefinedTermsConditionsID = @PredefinedTermsConditionsID where ProjectQuoteID = " + QuoteID;
                    sqlParameter = new SqlParameter("@PreparedFor", txtPreparedFor.Text);
                    scm.Parameters.Add(sqlParameter);

                    sqlParameter = new SqlParameter("@ShowCoverPage", (short)chkShowCoverPages.CheckState);
                    scm.Parameters.Add(sqlParameter);

                    sqlParameter = new SqlParameter("@DepositInvoiceSummaryType", Conversions.ToString(cboDepositSummaryType.Value) ?? "");
                    scm.Parameters.Add(sqlParameter);

                    sqlParameter = new SqlParameter("@ShowBreakdown", (short)chkShowSummary.CheckState);
                    scm.Parameters.Add(sqlParameter);

                    // Unlike the insert path, any selection including index 0 stores a breakdown
                    // type here.
                    if (cboSummarizeBy.SelectedIndex > -1)
                    {
                        sqlParameter = new SqlParameter("@BreakdownType", cboSummarizeBy.Value);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@BreakdownType", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    if (txtQSummary.Content.GetFormattedPlainText().Length > 0)
                    {
                        sqlParameter = new SqlParameter("@AlternativeScope", txtQSummary.BodyHtml);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@AlternativeScope", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    if (cboDirectBillCompany.SelectedIndex > 0)
                    {
                        sqlParameter = new SqlParameter("@DirectBillCompanyID", cboDirectBillCompany.Value);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@DirectBillCompanyID", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    if (cboTandC.SelectedIndex > -1)
                    {
                        sqlParameter = new SqlParameter("@PredefinedTermsConditionsID", cboTandC.Value);
                    }
                    else
                    {
                        sqlParameter = new SqlParameter("@PredefinedTermsConditionsID", System.DBNull.Value);
                    }

                    scm.Parameters.Add(sqlParameter);

                    scm.ExecuteNonQuery();
                    scm.Parameters.Clear();
                }

                // Runs after either path. It sets DepositPercent again from the form, and sets
                // DepositInvoiceSummaryType from the combo's Text, replacing the Value-based
                // string written above.
                scm.CommandText = "Update ProjectQuotes set InitialsOnEachPage = " + Conversions.ToString(chkAddInitials.CheckState) + ", AuthSignatureDescription = @AuthSignatureDescription, DepositPercent = " + numDepPerc.Value + ", DepositInvSpecialText = @DepositInvSpecialText, DepositInvoiceSummaryType = @DepositInvoiceSummaryType where projectquoteid = " + QuoteID;
                scm.Parameters.Add(new SqlParameter("@AuthSignatureDescription", txtCustSignOffText.Text ?? ""));
                scm.Parameters.Add(new SqlParameter("@DepositInvSpecialText", TextBoxEx2.Text ?? ""));
                scm.Parameters.Add(new SqlParameter("@DepositInvoiceSummaryType", cboDepositSummaryType.Text ?? ""));
                scm.ExecuteNonQuery();
                scm.Parameters.Clear();
                // Each address label is written only when it has a record ID above 0. Otherwise
                // the stored ID and attention columns are left unchanged. The same pattern repeats
                // for install-to, ship-to and deliver-to.
                if (btLabel.RecordID > 0)
                {
                    scm.CommandText = "Update ProjectQuotes set BillToID  = " + btLabel.RecordID + ", BillToAttention = @Attention where ProjectQuoteID = " + QuoteID;
                    scm.Parameters.Add(new SqlParameter("@Attention", btLabel.txtBillToAttention.Text ?? ""));
                    scm.ExecuteNonQuery();
                    scm.Parameters.Clear();
                }

                if (eulabel.RecordID > 0)
                {
                    scm.CommandText = "Update ProjectQuotes set InstallToID  = " + eulabel.RecordID + ", InstallToAttention = @Attention where ProjectQuoteID = " + QuoteID;
                    scm.Parameters.Add(new SqlParameter("@Attention", eulabel.txtBillToAttention.Text ?? ""));
                    scm.ExecuteNonQuery();
                    scm.Parameters.Clear();
                }

                if (stLabel.RecordID > 0)
                {
                    scm.CommandText = "Update ProjectQuotes set ShipToID = " + stLabel.RecordID + ", ShipToAttention = @Attention where ProjectQuoteID = " + QuoteID;
                    scm.Parameters.Add(new SqlParameter("@Attention", stLabel.txtBillToAttention.Text ?? ""));
                    scm.ExecuteNonQuery();
                    scm.Parameters.Clear();
                }

                if (delToLabel.RecordID > 0)
                {
                    scm.CommandText = "Update ProjectQuotes set DeliverToID = " + delToLabel.RecordID + ", DeliverToAttention = @Attention where ProjectQuoteID = " + QuoteID;
                    scm.Parameters.Add(new SqlParameter("@Attention", delToLabel.txtBillToAttention.Text ?? ""));
                    scm.ExecuteNonQuery();
                    scm.Parameters.Clear();
                }

                // end of adds
                SaveRecord = true;
                // The connection is closed before the other windows reload their own data.
                scn.Close();

                // Takes the first order entry control among the project form's open documents. The
                // null-conditional yields null when there is no project form.
                var oeWind = MainProjectForm?.DocManagerControl.View.Documents.Select(d => d.Control).OfType<ctlOrderEntry>().FirstOrDefault();
                if (oeWind is not null)
                {
                    // The result of LoadQuotes is discarded and not waited on.
                    _ = oeWind.LoadQuotes();
                }

                if (qWind is not null)
                {
                    qWind.LoadQuoteGrid();
                }
            }
            else
            {
                Interaction.MsgBox("Quote Name, Salesperson, and Terms of Sale are required fields please try again.", MsgBoxStyle.Exclamation, "Save Aborted");
            }

            // Runs after the connection is closed and only when this call inserted a new quote.
            if (nonPersist == true)
            {
                LoadPriceReqHistory();
            }

            return SaveRecord;
        }

        /// <summary>
        /// Stores the given terms on the current quote, with a null argument stored as an empty
        /// string. The terms combo is then set to the same value so the form matches the row.
        /// </summary>
        public void SaveQuoteTermsWindow(string tmrs)
        {
            var scn = new SqlConnection(Functions.ADONet);
            var scm = new SqlCommand("", scn);
            tmrs ??= "";
            scn.Open();
            scm.CommandText = "update ProjectQuotes set QuoteTerms = @QuoteTerms where ProjectQuoteID =  " + QuoteID;
            scm.Parameters.Add(new SqlParameter("@QuoteTerms", tmrs));
            scm.ExecuteNonQuery();
            scn.Close();
            cboTermsOfSale.Value = tmrs;
        }

        /// <summary>
        /// Same update as SaveQuoteTermsWindow, but it leaves the terms combo untouched.
        /// </summary>
        public void SaveQuoteTermsNoWindow(string tmrs)
        {
            var scn = new SqlConnection(Functions.ADONet);
            var scm = new SqlCommand("", scn);
            tmrs ??= "";
            scn.Open();
            scm.CommandText = "update ProjectQuotes set QuoteTerms = @QuoteTerms where ProjectQuoteID =  " + QuoteID;
            scm.Parameters.Add(new SqlParameter("@QuoteTerms", tmrs));
            scm.ExecuteNonQuery();
            scn.Close();
        }
    }
}
