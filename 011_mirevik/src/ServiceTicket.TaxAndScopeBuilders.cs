/*
 * Handles events on the service ticket control. It keeps a checkbox in step with the settings for
 * the chosen ticket type, pushes a tax rate and tax code onto the ticket and its parts, computes
 * and inserts a sales tax part, and opens HTML scope and tech note builders. Each tax handler
 * opens one SqlConnection per click, runs several commands in an order that matters, and closes
 * the connection at the end. Queries are keyed by _STicketID or TempQQID. After the tax part is
 * written, the parts list is reloaded and the estimates are recalculated.
 */
namespace mirevik
{
    public partial class ServiceTicket : System.Windows.Forms.UserControl
    {
        private void AxAeEntryBox9_SelectionChanged(object sender, System.EventArgs e)
        {
            // A SelectedIndex of -1 means nothing is chosen, and that case clears the checkbox. A
            // chosen entry with no settings row leaves the checkbox as it was.
            if (AxAeEntryBox9.SelectedIndex > -1)
            {
                System.Data.DataRow row = subs.LoadDropDownListItemSettings(
                    CorpDivID,
                    "Service Ticket Types",
                    Microsoft.VisualBasic.CompilerServices.Conversions.ToString(AxAeEntryBox9.Value));

                if (row != null)
                {
                    if (row["RequiresImplementation"] != System.DBNull.Value)
                    {
                        // The stored integer is cast straight to CheckState, so 0 gives Unchecked,
                        // 1 gives Checked and 2 gives Indeterminate.
                        chkRequiresImplementation.CheckState = (System.Windows.Forms.CheckState)
                            Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(
                                row["RequiresImplementation"]);
                    }
                    else
                    {
                        chkRequiresImplementation.CheckState = System.Windows.Forms.CheckState.Unchecked;
                    }
                }
            }
            else
            {
                chkRequiresImplementation.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void textboxex4_EditorButtonClick(
            object sender,
            Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // Nothing is written unless TextComboBox1 has a selection.
            if (TextComboBox1.SelectedIndex > -1)
            {
                System.Data.SqlClient.SqlConnection connection =
                    new System.Data.SqlClient.SqlConnection(Functions.ADONet);

                System.Data.SqlClient.SqlCommand command =
                    new System.Data.SqlClient.SqlCommand("", connection);

                connection.Open();

                command.CommandText =
                    "Update ServiceTicketParts set TaxRate = @TaxRate where ServiceTicketID = " +
                    _STicketID;
                command.Parameters.AddWithValue("@TaxRate", textboxex4.Value ?? System.DBNull.Value);

                command.ExecuteNonQuery();

                // This must run after the TaxRate update, because Tax is recomputed from the rate
                // just stored. With TaxRate 0.07, a part whose CustomerPrice is 200 gets Tax 14.
                command.CommandText =
                    "Update ServiceTicketParts set Tax = CustomerPrice * taxRate where ServiceTicketid = " +
                    _STicketID;

                command.ExecuteNonQuery();

                // The text of textboxex4 is saved as the tax code on the ticket row itself, not on
                // its parts.
                command.CommandText =
                    "Update ServiceTickets set TaxCode = @TaxCode where ServiceTicketid = " + _STicketID;
                command.Parameters.AddWithValue("@TaxCode", textboxex4.Text ?? string.Empty);

                command.ExecuteNonQuery();

                connection.Close();
            }
        }

        private void btnFL_Click(object sender, System.EventArgs e)
        {
            decimal totalsales;
            decimal taxableexcess = 0;
            decimal finaltax;
            // This is the upper edge of the income bands already taxed, so each band is charged
            // only on its own width.
            decimal accumulatedTaxableIncome = 0;

            System.Data.SqlClient.SqlConnection connection =
                new System.Data.SqlClient.SqlConnection(Functions.ADONet);

            System.Data.SqlClient.SqlCommand command =
                new System.Data.SqlClient.SqlCommand("", connection);

            connection.Open();

            // The "FL" state uses a two-rate split computed here. Every other state uses taxrate
            // plus the banded table in SalesTaxRanges.
            if (EULabel.State == "FL")
            {
                command.CommandText =
                    "GetTaxRateFullCompany " + EULabel.RecordID;

                decimal statecountytaxrate =
                    Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(
                        command.ExecuteScalar());

                command.CommandText =
                    "GetTaxRateStateOnlyCompany " + EULabel.RecordID;

                decimal statetaxrate =
                    Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(
                        command.ExecuteScalar());

                // Part rows with a zero price but a positive tax are removed before the sales sum
                // and before the new tax amount is inserted.
                command.CommandText =
                    "Delete from ServiceTicketParts where ServiceTicketID = " +
                    _STicketID +
                    " and CustomerPrice = 0 and Tax > 0";

                command.ExecuteNonQuery();

                command.CommandText =
                    "Select Sum(Qty * CustomerPrice) from ServiceTicketParts where ServiceTicketID = " +
                    _STicketID;

                object sumResult = command.ExecuteScalar();
                // When the ticket has no parts, SUM returns DBNull, and that is treated as zero
                // sales.
                totalsales = sumResult is System.DBNull || sumResult == null
                    ? 0m
                    : Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(sumResult);

                // Only the first 5000 of sales takes the combined rate, and the rest takes the
                // state rate alone. Rates are percentages here: with 8000 in sales and rates of 7
                // and 6, the tax is 350 plus 3000 × 0.06 = 180, for 530 in all.
                if (totalsales > 5000m)
                {
                    finaltax = 5000m * (statecountytaxrate / 100m);
                    taxableexcess = (totalsales - 5000m) * (statetaxrate / 100m);
                }
                else
                {
                    finaltax = totalsales * (statecountytaxrate / 100m);
                }
            }
            else
            {
                command.CommandText =
                    "Delete from TempQQParts where tempqqid = " +
                    TempQQID +
                    " and TaxedTotal = 0 and Tax > 0";

                command.ExecuteNonQuery();

                // The taxable total is AxAeEntryBox4 less AxAeEntryBox6.
                totalsales = AxAeEntryBox4.Value - AxAeEntryBox6.Value;

                // A taxrate above 1 is read as a percentage and divided by 100, so both 6 and 0.06
                // give 6% of the total.
                finaltax =
                    Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(
                        Microsoft.VisualBasic.CompilerServices.Operators.MultiplyObject(
                            totalsales,
                            Microsoft.VisualBasic.Interaction.IIf(
                                taxrate > 1f,
                                taxrate / 100f,
                                taxrate)));

                command.CommandText =
                    "Select * from SalesTaxRanges where State = @State order by TaxableIncomeLow";
                command.Parameters.AddWithValue("@State", (object)EULabel.State ?? System.DBNull.Value);

                System.Data.SqlClient.SqlDataReader salesReader =
                    command.ExecuteReader();

                // Bands are read from the lowest TaxableIncomeLow upward, and a band whose low end
                // is not below the total adds nothing. Band TaxRate is used as a fraction. With
                // bands 0–1000 at 0.01 and 1000–5000 at 0.02, a total of 3000 adds 1000 × 0.01 =
                // 10 and 2000 × 0.02 = 40 on top of the base tax.
                while (salesReader.Read())
                {
                    if (
                        Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(
                            Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(
                                totalsales,
                                salesReader["TaxableIncomeLow"],
                                false)))
                    {
                        if (
                            Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(
                                Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectGreater(
                                    totalsales,
                                    salesReader["TaxableIncomeHigh"],
                                    false)))
                        {
                            // The total passes this whole band, so the band is taxed from the last
                            // counted edge up to its high end, and that high end becomes the new
                            // edge.
                            finaltax +=
                                ((decimal)salesReader["TaxableIncomeHigh"] -
                                 accumulatedTaxableIncome) *
                                (decimal)salesReader["TaxRate"];

                            accumulatedTaxableIncome =
                                Microsoft.VisualBasic.CompilerServices.Conversions.ToDecimal(
                                    salesReader["TaxableIncomeHigh"]);
                        }
                        else
                        {
                            // The total falls inside this band, so only the amount above the bands
                            // already counted is taxed.
                            finaltax +=
                                (totalsales - accumulatedTaxableIncome) *
                                (decimal)salesReader["TaxRate"];
                        }
                    }
                }

                salesReader.Close();
            }

            command.CommandText =
                "InsertQQTaxPartV7 " + TempQQID + "," +
                em7User.CurrentUser.TaxPartID + ",@TaxAmount";
            // taxableexcess is nonzero only on the "FL" path with sales over 5000. Everywhere else
            // the amount is finaltax alone.
            command.Parameters.AddWithValue("@TaxAmount", finaltax + taxableexcess);

            command.ExecuteNonQuery();

            connection.Close();

            // The parts reload and the estimate recalculation run only after the insert has
            // executed and the connection is closed.
            ServiceParts.LoadParts();
            CalculateEstimates();
        }

        private void ToolStripButton1_Click(object sender, System.EventArgs e)
        {
            // Inserts an empty paragraph holding a non-breaking space into the SOWHTML editor.
            SOWHTML.Content.InsertHtml("<p>&nbsp;</p>", false);
        }

        private void ToolStripButton2_Click(object sender, System.EventArgs e)
        {
            // Does the same as the handler above, but for the TechNoteHTML editor.
            TechNoteHTML.Content.InsertHtml("<p>&nbsp;</p>", false);
        }

        private void btnSOWHTMLBuilder_Click(object sender, System.EventArgs e)
        {
            // The builder receives the editor's current HTML and the ticket ID. The last argument
            // is the only difference from the tech note builder call below.
            var builder = new ctlNewScopeBuilder(
                SOWHTML.DocumentHtml,
                _STicketID,
                null,
                "STScopeOfWork");

            subs.AddV7ToolWindow(builder, "Service Ticket Scope of Work Builder", null);
            // Only the scope-of-work builder refreshes its panel after the tool window is added.
            pnlSOW.Refresh();
        }

        private void btnTechNoteHTMLBuilder_Click(object sender, System.EventArgs e)
        {
            // Opens the same builder on the tech note HTML with the "STTechNote" key.
            var builder = new ctlNewScopeBuilder(
                TechNoteHTML.DocumentHtml,
                _STicketID,
                null,
                "STTechNote");

            subs.AddV7ToolWindow(builder, "Service Ticket Tech Note Builder", null);
        }
    }
}
