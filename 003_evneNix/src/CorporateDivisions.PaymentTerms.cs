/*
 * Keeps the predefined payment-terms lines for the terms name typed in TextBoxEx2 in the
 * ProjectQuotePredefinedPaymentTerms table, and handles the grids used to edit them and related
 * settings. Each method that touches the database opens its own SqlConnection, runs parameterized
 * commands on one reused SqlCommand, and closes the connection. UpdateDepositPercent either
 * creates the deposit line through InsertNewPaymentTermsText with isDeposit 1 or updates the
 * existing deposit's percent, then copies the percent to CorporateDivisionDropDown. Payment grid
 * edits are written to the database as each cell update finishes, and BeforeCellUpdate stops any
 * change to a deposit row's sort. The tax-category handler is attached only while a cell of that
 * grid is in edit mode.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace evneNix
{
    public partial class CorporateDivisions : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Does nothing unless TextBoxEx2 holds a terms name, since CompareString returning more
        /// than zero means the text sorts after the empty string. A non-deposit line is stored with
        /// its percent as a prefix, so DepPerc 25.00 and "Net 30" become "25% Net 30". A deposit
        /// line keeps TermsText unchanged. A line with the same terms and text is never inserted
        /// twice.
        /// </summary>
        public void InsertNewPaymentTermsText(string TermsText, short isDeposit, decimal DepPerc, short Taxable)
        {
            if (Operators.CompareString(TextBoxEx2.Text, "", false) > 0)
            {
                SqlConnection objConn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand objCmd = new SqlCommand("", objConn);
                string pctValue = DepPerc.ToString();
                // Drops a ".00" ending, so "25.00" becomes "25", but "25.50" is kept as it is. The
                // trimmed string is used both in the line text and, parsed back, as the stored
                // percent.
                if (pctValue.EndsWith(".00"))
                {
                    pctValue = pctValue.Split(new char[] { '.' })[0];
                }

                objConn.Open();


                objCmd.CommandText = "Select count(TermsQuoteBreakdownID) from ProjectQuotePredefinedPaymentTerms where Terms = @Terms and PaymentTermsLineText = @LineText";
                objCmd.Parameters.Clear();
                objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);
                // The duplicate check builds the line text exactly as the insert below does, so it
                // matches the row that would be written.
                objCmd.Parameters.AddWithValue("@LineText", Interaction.IIf(isDeposit == 0, pctValue + "% ", "").ToString() + TermsText);

                if (Conversions.ToInteger(objCmd.ExecuteScalar()) == 0)
                {
                    objCmd.CommandText = "Insert ProjectQuotePredefinedPaymentTerms(Terms, Sort, PaymentTermsLineText, PaymentPercent, UserID, IsDeposit, Taxable) VALUES(@Terms, @Sort, @LineText, @Percent, @UserID, @IsDeposit, @Taxable)";
                    objCmd.Parameters.Clear();
                    objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);
                    // Deposits get sort 0 so they come first. Other lines get the grid's current
                    // row count plus 10; with 3 rows the new line gets sort 13 and falls after the
                    // existing ones.
                    objCmd.Parameters.AddWithValue("@Sort", Interaction.IIf(isDeposit == 1, 0, PaymentScheduleGrid.Rows.Count + 10));
                    objCmd.Parameters.AddWithValue("@LineText", Interaction.IIf(isDeposit == 0, pctValue + "% ", "").ToString() + TermsText);
                    objCmd.Parameters.AddWithValue("@Percent", Conversions.ToDecimal(pctValue));
                    objCmd.Parameters.AddWithValue("@UserID", AdminFunctions.UserID);
                    objCmd.Parameters.AddWithValue("@IsDeposit", isDeposit);
                    objCmd.Parameters.AddWithValue("@Taxable", Taxable);
                    objCmd.ExecuteNonQuery();
                    // The reload shows the new row. Only a non-deposit insert clears the entry
                    // controls, because a deposit insert comes from the deposit-percent editor and
                    // not from those fields.
                    ReloadPaymentSchedule();
                    if (isDeposit == 0)
                    {
                        txtPaymenTermsText.Text = "";
                        numPercentOrderDue.Value = 0;
                        chkPaymentTaxable.Checked = true;

                    }
                }





                objConn.Close();
            }



        }

        /// <summary>
        /// Deletes every deposit row (isDeposit = 1) for the terms name in TextBoxEx2. Only that
        /// text box picks the rows, and nothing happens when it is empty.
        /// </summary>
        public void RemoveDeposit(string TermsText, short isDeposit)
        {
            if (Operators.CompareString(TextBoxEx2.Text, "", false) > 0)
            {
                SqlConnection objConn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand objCmd = new SqlCommand("", objConn);
                objConn.Open();

                objCmd.CommandText = "delete from ProjectQuotePredefinedPaymentTerms where Terms = @Terms and isDeposit = 1";
                objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);
                objCmd.ExecuteNonQuery();

                objConn.Close();

            }


        }


        /// <summary>
        /// Creates or updates the deposit line for the current terms name from
        /// numRequiredDepositPercent. When a list item is selected, it also stores the percent on
        /// the matching division dropdown entries.
        /// </summary>
        public void UpdateDepositPercent()
        {

            if (Operators.CompareString(TextBoxEx2.Text, "", false) > 0)
            {
                SqlConnection objConn = new SqlConnection(AdminFunctions.AdoNet);
                SqlCommand objCmd = new SqlCommand("", objConn);
                objConn.Open();

                objCmd.CommandText = "Select count(TermsQuoteBreakdownID) from ProjectQuotePredefinedPaymentTerms where Terms = @Terms and isDeposit = 1";
                objCmd.Parameters.Clear();
                objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);

                if (Conversions.ToInteger(objCmd.ExecuteScalar()) == 0)
                {
                    // A value of 10.0000 becomes "10% Deposit Due at Signing". With isDeposit 1
                    // the callee adds no second percent prefix, and the line is saved as taxable.
                    // The callee opens its own connection while this one stays open.
                    InsertNewPaymentTermsText(numRequiredDepositPercent.Value.ToString().Replace(".0000", "").Replace(".00", "") + "% Deposit Due at Signing", 1, Conversions.ToDecimal(numRequiredDepositPercent.Value), 1);





                }
                else
                {

                    // This changes only the stored percent. The deposit's line text keeps the
                    // percent it was created with.
                    objCmd.CommandText = "Update ProjectQuotePredefinedPaymentTerms set PaymentPercent = @Percent where Terms = @Terms and isDeposit = 1";
                    objCmd.Parameters.Clear();
                    objCmd.Parameters.AddWithValue("@Percent", numRequiredDepositPercent.Value);
                    objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);
                    objCmd.ExecuteNonQuery();
                }
                // The guard checks CurrentListItemID, but the update finds its rows through
                // CurrentDropDownListID and the terms text. It selects dropdown items whose text
                // equals the terms name.
                if (CurrentListItemID > 0)
                {
                    objCmd.CommandText = "Update CorporateDivisionDropDown set DepositRequiredPercent = @Percent where Dropdownlistitemid in (select dropdownlistitemid from dropdownlistitems where DropDownListID = @DropDownListID and DropDownListItemText = @Terms)";
                    objCmd.Parameters.Clear();
                    objCmd.Parameters.AddWithValue("@Percent", numRequiredDepositPercent.Value);
                    objCmd.Parameters.AddWithValue("@DropDownListID", CurrentDropDownListID);
                    objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);
                    objCmd.ExecuteNonQuery();

                }

                objConn.Close();
            }
        }

        private void PaymentScheduleGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Deletion needs the Delete key, at least one selected schedule row, a terms name, and
            // exactly one selected dropdown list whose trimmed text is "Terms of Sale".
            if (e.KeyCode == Keys.Delete && PaymentScheduleGrid.Selected.Rows.Count > 0 && Operators.CompareString(TextBoxEx2.Text, "", false) > 0 && DropDownListGrid.Selected.Rows.Count == 1 && Strings.RTrim(DropDownListGrid.Selected.Rows[0].Cells["DropdownlistText"].Value.ToString()) == "Terms of Sale")
            {
                if (Interaction.MsgBox("Are you sure you want to delete the selected payment terms?", MsgBoxStyle.YesNo, "Confirm Payment Terms Deletion") == MsgBoxResult.Yes)
                {
                    SqlConnection objConn = new SqlConnection(AdminFunctions.AdoNet);
                    SqlCommand objCmd = new SqlCommand("", objConn);
                    objConn.Open();

                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in PaymentScheduleGrid.Selected.Rows)
                    {
                        // Skips non-data rows such as group-by rows, which have no line-text cell
                        // to match on.
                        if (row.IsDataRow)
                        {
                            // Rows are matched by terms name and line text, so every stored row
                            // with that same text is removed, not only the selected one.
                            objCmd.CommandText = "Delete from ProjectQuotePredefinedPaymentTerms where Terms = @Terms and PaymentTermsLineText = @LineText";
                            objCmd.Parameters.Clear();
                            objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);
                            objCmd.Parameters.AddWithValue("@LineText", row.Cells["PaymentTermsLineText"].Value.ToString());
                            objCmd.ExecuteNonQuery();
                        }



                    }
                    objConn.Close();
                    ReloadPaymentSchedule();
                }

            }
        }


        /// <summary>
        /// Writes a finished cell edit straight to the database, and skips null values. Sort edits
        /// find the row by terms name and line text. Text and percent edits find it by
        /// TermsQuoteBreakdownID.
        /// </summary>
        private void PaymentScheduleGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            SqlConnection objConn = new SqlConnection(AdminFunctions.AdoNet);
            SqlCommand objCmd = new SqlCommand("", objConn);

            if (e.Cell.Column.Key == "Sort")
            {
                if (e.Cell.Value != DBNull.Value)
                {
                    objConn.Open();
                    objCmd.CommandText = "Update ProjectQuotePredefinedPaymentTerms set Sort = @Sort where Terms = @Terms and PaymentTermsLineText = @LineText";
                    objCmd.Parameters.AddWithValue("@Sort", e.Cell.Value);
                    objCmd.Parameters.AddWithValue("@Terms", TextBoxEx2.Text);
                    objCmd.Parameters.AddWithValue("@LineText", e.Cell.Row.Cells["PaymentTermsLineText"].Value.ToString());
                    objCmd.ExecuteNonQuery();
                    objConn.Close();
                }
            }

            else if (e.Cell.Column.Key == "PaymentTermsLineText")
            {
                if (e.Cell.Value != DBNull.Value)
                {
                    objConn.Open();
                    objCmd.CommandText = "Update ProjectQuotePredefinedPaymentTerms set PaymentTermsLineText = @LineText where TermsQuoteBreakdownID = @ID";
                    objCmd.Parameters.AddWithValue("@LineText", e.Cell.Value.ToString());
                    objCmd.Parameters.AddWithValue("@ID", e.Cell.Row.Cells["TermsQuoteBreakdownID"].Value);
                    objCmd.ExecuteNonQuery();
                    objConn.Close();
                }
            }
            else if (e.Cell.Column.Key == "PaymentPercent")
            {
                if (e.Cell.Value != DBNull.Value)
                {
                    objConn.Open();
                    // The line's first space-separated word is taken as its old percent prefix,
                    // and every place it appears is removed, then the new value is put in front.
                    // With 15.0000 and "10% Net 30", the result is "15% " followed by " Net 30".
                    string newParagraph = e.Cell.Value.ToString().Replace(".0000", "") + "% " + e.Cell.Row.Cells["PaymentTermsLineText"].Value.ToString().Replace(e.Cell.Row.Cells["PaymentTermsLineText"].Value.ToString().Split(new char[] { ' ' })[0], "");
                    objCmd.CommandText = "Update ProjectQuotePredefinedPaymentTerms set PaymentPercent = @Percent, PaymentTermsLineText = @LineText where TermsQuoteBreakdownID = @ID";
                    objCmd.Parameters.AddWithValue("@Percent", e.Cell.Value);
                    objCmd.Parameters.AddWithValue("@LineText", newParagraph);
                    objCmd.Parameters.AddWithValue("@ID", e.Cell.Row.Cells["TermsQuoteBreakdownID"].Value);
                    objCmd.ExecuteNonQuery();
                    objConn.Close();

                    // Copies the rebuilt text into the grid row and commits it, so the grid
                    // matches what was just stored.
                    e.Cell.Row.Cells["PaymentTermsLineText"].Value = newParagraph;
                    e.Cell.Row.Update();
                }
            }



        }

        private void PaymentScheduleGrid_BeforeCellUpdate(object sender, Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventArgs e)
        {


            // A deposit row keeps sort 0, which InsertNewPaymentTermsText gives it, so cancelling
            // here keeps it at the top.
            if (e.Cell.Column.Key == "Sort" && Conversions.ToInteger(e.Cell.Row.Cells["IsDeposit"].Value) == 1)
            {
                Interaction.MsgBox("You cannot change the sort order of the deposit. it will always be the first item in the payment schedule", MsgBoxStyle.Exclamation, "Sort Value Change of Deposit Aborted");
                e.Cancel = true;

            }


        }

        private void numRequiredDepositPercent_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            UpdateDepositPercent();
        }

        private void UserGrantedGrid_BeforeCellActivate(object sender, Infragistics.Win.UltraWinGrid.CancelableCellEventArgs e)
        {
            // Blocks editing of the credential and default cells on rows whose Granted value is 0.
            // A null Granted does not block editing.
            if (e.Cell.Column.Key == "LynxUserID" | e.Cell.Column.Key == "LynxPassword" | e.Cell.Column.Key == "UserDefault")
            {
                if (e.Cell.Row.Cells["Granted"].Value != DBNull.Value && Conversions.ToInteger(e.Cell.Row.Cells["Granted"].Value) == 0)
                {
                    e.Cancel = true;
                }
            }

        }

        private void CorporateDivisions_Load(object sender, EventArgs e)
        {
            // Works only when DivisionGrid has an active data row. It resets CurrentListItemID and
            // assigns DivisionID only when the row's CorporateDivisionID is different, so an
            // unchanged division is not assigned again.
            if (DivisionGrid.ActiveRow != null && DivisionGrid.ActiveRow.IsDataRow)
            {
                CurrentListItemID = 0;


                if (!(DivisionID == Conversions.ToInteger(DivisionGrid.ActiveRow.Cells["CorporateDivisionID"].Value)))
                {
                    DivisionID = Conversions.ToInteger(DivisionGrid.ActiveRow.Cells["CorporateDivisionID"].Value);

                }




            }
        }

        private void DivisionGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
        {
            // Uses the same rule as loading: DivisionID is assigned only when the double-clicked
            // data row holds a different division.
            if (e.Row.IsDataRow)
            {

                if (!(DivisionID == Conversions.ToInteger(e.Row.Cells["CorporateDivisionID"].Value)))
                {
                    DivisionID = Conversions.ToInteger(e.Row.Cells["CorporateDivisionID"].Value);

                }
            }
        }

        private void pCatTaxSettingsGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Subscribes the tax update handler for the edit session. The handler is detached
            // again when edit mode ends.
            pCatTaxSettingsGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(pCatTaxSettingsGrid_AfterCellUpdate);
        }

        private void pCatTaxSettingsGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Writes only Taxable cells on data rows, finding the row by CategoryTaxableByStateID.
            if (e.Cell.Column.Key == "Taxable")
            {
                if (e.Cell.Row.IsDataRow)
                {
                    SqlConnection objConn = new SqlConnection(AdminFunctions.AdoNet);
                    SqlCommand objCmd = new SqlCommand("", objConn);
                    objConn.Open();

                    objCmd.CommandText = "Update TaxableByCategoryAndState set Taxable = @Taxable where CategoryTaxableByStateID = @ID";
                    objCmd.Parameters.AddWithValue("@Taxable", e.Cell.Value);
                    objCmd.Parameters.AddWithValue("@ID", e.Cell.Row.Cells["CategoryTaxableByStateID"].Value);
                    objCmd.ExecuteNonQuery();
                    objConn.Close();
                }
            }
        }

        private void pCatTaxSettingsGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            // The removal works even though it uses a new delegate instance, because delegates
            // compare equal by target and method.
            pCatTaxSettingsGrid.AfterCellUpdate -= new Infragistics.Win.UltraWinGrid.CellEventHandler(pCatTaxSettingsGrid_AfterCellUpdate);
        }
    }
}
