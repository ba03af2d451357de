/*
 * Manages the account breakout of a project invoice, which is the list of ledger accounts and
 * amounts an invoice is split across. The list is held in GLList and shown in aListGrid. When the
 * invoice already has an ID, each edit is written at once to ProjectInvoiceItemAccount, and
 * LoadAccounts rereads the lines from ProjectInvoiceItemAccountView. For a pending invoice, rows
 * exist only in GLList: the user adds them in glApply_Click, or ApplyBreakout rebuilds them from
 * the project order's account split, scaled by the percentage in AxAeEntryBox3. Handlers that add,
 * load or delete rows recompute glAppliedAmount without rows of DepositAccountID and then call
 * UpdateBalance. A handler clears the shared dolApplyBreakout flag while it works on GLList, which
 * makes ApplyBreakout skip, and fromButton allows grid rows to be deleted only through
 * glDelete_Click.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace lorleVo
{
    public partial class ProjectInvoice : UserControl
    {
        /// <summary>
        /// Recomputes the due date in AxAeEntrybox6 from the date in AxAeEntrybox9 and the order's
        /// terms of sale, but only for a pending invoice.
        /// </summary>
        private void AxAeEntryBox9_TextChanged(System.Object sender, EventArgs e)
        {

            if (AxAeEntrybox9.Value != null)
            {

                SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);

                var sqlCommand = new SqlCommand("", sqlConnection);

                sqlConnection.Open();

                // A saved invoice keeps whatever due date it has, so the lookup uses the pending
                // order's ID in _PendingInvoiceID.
                if (_InvoiceID == 0)
                {
                    sqlCommand.CommandText = "Select TermsofSale from ProjectOrderEntry where ProjectOrderID = " + Conversions.ToString(_PendingInvoiceID);
                    var SaleTerms = Strings.RTrim(sqlCommand.ExecuteScalar().ToString());

                    if (!string.IsNullOrEmpty(SaleTerms))
                    {
                        // The days come from the list item whose text matches the order's terms
                        // within this corporate division, and a null TermsOfSaleDays counts as 10
                        // days.
                        sqlCommand.CommandText =
                                "Select isnull(TermsOfSaleDays,10) from CorporateDivisiondropdownlistitemView2 where DropDownListID = (Select DropdownListid from dropdownlists where dropdownlisttext = 'Terms of Sale') and CorporateDivisionID = " +
                                CorpDivID + " and dropdownlistitemtext = @SaleTerms";
                        sqlCommand.Parameters.AddWithValue("@SaleTerms", SaleTerms);

                        var daysdue = Conversions.ToInteger(sqlCommand.ExecuteScalar());

                        // Example: an invoice date of March 1 with 30 days due gives a due date of
                        // March 31.
                        AxAeEntrybox6.Value = DateAndTime.DateAdd(DateInterval.Day, daysdue, Conversions.ToDate(AxAeEntrybox9.Value));

                    }
                }

                sqlConnection.Close();
            }

        }


        /// <summary>
        /// Adds the selected account and amount as one breakout line. A saved invoice inserts it
        /// into the database and reloads the list. A pending invoice appends a row to GLList and
        /// recomputes the applied total from the grid.
        /// </summary>
        private void glApply_Click(object sender, EventArgs e)
        {

            if (glAccount.SelectedIndex > -1)
            {
                dolApplyBreakout = false;

                var sqlConnection = new SqlConnection(Functions.ADONet);

                var sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConnection;

                sqlConnection.Open();

                SqlDataReader sqlReader;

                if (_InvoiceID > 0)
                {
                    sqlCommand.Parameters.AddWithValue("@AccountID", glAccount.Value);
                    sqlCommand.Parameters.AddWithValue("@Amount", glAmount.Value);

                    // With no class chosen, ClassID is left out of the insert; either way the line
                    // starts as not taxable with an empty tax code.
                    if (TextComboBox1.SelectedIndex == -1)
                        sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) VALUES (" 
                                                 + _InvoiceID + ",@AccountID,@Amount,0, '')";
                    else
                    {
                        sqlCommand.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) VALUES (" 
                                                 + _InvoiceID + ",@AccountID,@Amount,@ClassID,0, '')";
                        sqlCommand.Parameters.AddWithValue("@ClassID", TextComboBox1.Value);
                    }

                    sqlCommand.ExecuteNonQuery();
                    // The inputs are cleared before the reload so the user can enter the next
                    // line.
                    glAccount.Value = null;
                    glAmount.Value = 0m;
                    // LoadAccounts rereads every line of the invoice, which also refreshes
                    // glAppliedAmount and the balance.
                    LoadAccounts();
                }
                else
                {

                    var Rtemp = GLList.NewRow();

                    sqlCommand.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                    sqlCommand.Parameters.AddWithValue("@AccountID", glAccount.Value);

                    sqlReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);

                    if (sqlReader.Read())
                    {
                        Rtemp["AccountID"] = glAccount.Value;
                        Rtemp["Amount"] = glAmount.Value;
                        Rtemp["AccountNum"] = Strings.RTrim(Conversions.ToString(sqlReader["AccountNumber"]));
                        Rtemp["Name"] = Strings.RTrim(Conversions.ToString(sqlReader["Name"]));
                        Rtemp["AccountType"] = Strings.RTrim(Conversions.ToString(sqlReader["AccountType"]));

                        // Class values are read from TextComboBox1, but only when cboClass has
                        // items; otherwise ClassName and ClassID stay unset on the new row.
                        if (cboClass.Items.Count > 0)
                        {
                            Rtemp["ClassName"] = TextComboBox1.Text;
                            Rtemp["ClassID"] = TextComboBox1.Value;
                        }

                        Rtemp["Taxable"] = Conversions.ToInteger(0);
                        Rtemp["TaxCode"] = Conversions.ToString("");
                    }

                    sqlReader.Close();

                    GLList.Rows.Add(Rtemp);
                    // Setting the source to null first makes the grid bind again from scratch, so
                    // it shows the added row.
                    aListGrid.DataSource = null;
                    aListGrid.DataSource = GLList;
                    aList.GridName = ("New Applied Accounts");

                    // Deposit rows are left out of the applied total. Example: lines of 100 and 50
                    // plus a deposit line of -30 give 150.
                    var prevtotal = 0d;

                    foreach (UltraGridRow aListGridRow in aListGrid.Rows)
                    {
                        if (aListGridRow.IsDataRow)
                        {
                            if (!(Conversions.ToInteger(aListGridRow.Cells["AccountID"].Value) == DepositAccountID))
                            {
                                prevtotal = prevtotal + Conversions.ToDouble(aListGridRow.Cells["Amount"].Value);
                            }
                        }
                    }

                    glAccount.SelectedIndex = -1;
                    glAmount.Value = 0m;

                    glAppliedAmount.Value = Conversions.ToDecimal(prevtotal);

                    UpdateBalance();
                    RemovedColumns();

                    glAccount.Focus();
                }

                sqlConnection.Close();
                dolApplyBreakout = true;
            }
            else
            {
                Interaction.MsgBox("Please choose an item from the account drop down list box.");
            }

           
        }

        /// <summary>
        /// The setter moves the three grid event handlers from the old grid to the new one, so
        /// events only reach this control from the grid currently assigned. Both accessors lock on
        /// the instance.
        /// </summary>
        internal virtual UltraGrid aListGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _aListGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_aListGrid != null)
                {
                    _aListGrid.AfterCellUpdate -= aListGrid_AfterCellUpdate;
                    _aListGrid.BeforeRowsDeleted -= aListGrid_BeforeRowsDeleted;
                    _aListGrid.MouseUp -= aListGrid_MouseUp;
                }

                _aListGrid = value;
                if (_aListGrid != null)
                {
                    _aListGrid.AfterCellUpdate += aListGrid_AfterCellUpdate;
                    _aListGrid.BeforeRowsDeleted += aListGrid_BeforeRowsDeleted;
                    _aListGrid.MouseUp += aListGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// Rebuilds GLList from the saved lines of the invoice and sets glAppliedAmount to their
        /// total, not counting deposit rows; nothing happens while the invoice has no ID.
        /// </summary>
        private void LoadAccounts()
        {
            if (_InvoiceID > 0)
            {
                var cnntemp = new SqlConnection(Functions.ADONet);

                var cmdtemp = new SqlCommand("", cnntemp);

                cmdtemp.CommandText = "SELECT * From ProjectInvoiceItemAccountView WHERE InvoiceID = " + _InvoiceID;

                SqlDataReader rstemp;

                DataRow Rtemp;

                decimal totval = default;

                // GLList is cleared before filling so repeated reloads don't duplicate rows.
                GLList.Rows.Clear();

                cnntemp.Open();

                rstemp = cmdtemp.ExecuteReader(CommandBehavior.Default);

                while (rstemp.Read())
                {
                    Rtemp = GLList.NewRow();
                    Rtemp["Amount"] = rstemp["Amount"];
                    Rtemp["AccountID"] = rstemp["AccountID"];
                    Rtemp["AccountNum"] = Strings.RTrim(rstemp["AccountNumber"].ToString());
                    Rtemp["Name"] = Strings.RTrim(rstemp["Name"].ToString());
                    Rtemp["AccountType"] = Strings.RTrim(rstemp["AccountType"].ToString());

                    if (!(Conversions.ToInteger(rstemp["AccountID"]) == DepositAccountID))
                    {
                        totval += Conversions.ToDecimal(rstemp["Amount"]);
                    }

                    // Null Taxable and TaxCode become 0 and an empty string below. These match the
                    // ISNULL defaults in glDelete_Click's WHERE clause, so rows stored with nulls
                    // can still be deleted.
                    Rtemp["ClassName"] = Strings.RTrim(rstemp["ClassFullName"].ToString());

                    if ((rstemp["ClassID"] is DBNull) == false)
                    {
                        Rtemp["ClassID"] = rstemp["ClassID"];
                    }
                    else
                    {
                        Rtemp["ClassID"] = System.DBNull.Value;
                    }

                    if (rstemp["Taxable"] != System.DBNull.Value ) { 
                      Rtemp["Taxable"] = rstemp["Taxable"];
                    }
                    else
                    {
                       Rtemp["Taxable"] = 0;
                    }
                   

                    if (rstemp["TaxCode"] != System.DBNull.Value)
                    {
                        Rtemp["TaxCode"] = rstemp["TaxCode"];
                    }
                    else
                    {
                        Rtemp["TaxCode"] = "";
                    }

                    GLList.Rows.Add(Rtemp);

                }

                rstemp.Close();

                // RemovedColumns runs after binding so the newly bound layout gets its columns
                // adjusted.
                aListGrid.DataSource = GLList;

                aList.GridName = ("New Applied Accounts");

                RemovedColumns();

                cnntemp.Close();

                glAppliedAmount.Value = totval;

                UpdateBalance();
            }
        }

        /// <summary>
        /// Deletes the selected breakout rows from the grid and, for a saved invoice, from the
        /// database, then recomputes the applied total.
        /// </summary>
        private void glDelete_Click(object sender, EventArgs e)
        {
            dolApplyBreakout = false;

            // fromButton lets aListGrid_BeforeRowsDeleted allow the DeleteSelectedRows call below;
            // any other delete is cancelled.
            fromButton = true;

            // Because & does not short-circuit, the Yes/No box appears even when no rows are
            // selected; rows are deleted only when at least one is selected and the answer is Yes.
            if (aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {
                var sqlConnection = new SqlConnection(Functions.ADONet);

                var sqlCommand = new SqlCommand();

                sqlCommand.Connection = sqlConnection;

                sqlConnection.Open();

                UltraGridRow arow;

                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    arow = row;

                    if (arow.IsDataRow)
                    {
                        if (_InvoiceID > 0)
                        {
                            if (arow.IsDataRow)
                            {
                                // The delete matches on invoice, account and tax settings, so
                                // lines of that account with other tax settings are kept.
                                sqlCommand.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + _InvoiceID +
                                                         " AND AccountID = @AccountID AND ISNULL(Taxable,0) = @Taxable AND ISNULL(TaxCode,'') = @TaxCode";
                                // One command object serves every row, so its parameters are
                                // cleared first; otherwise the same names would be added twice.
                                sqlCommand.Parameters.Clear();
                                sqlCommand.Parameters.AddWithValue("@AccountID", arow.Cells["AccountID"].Value);
                                sqlCommand.Parameters.AddWithValue("@Taxable", arow.Cells["Taxable"].Value);
                                // ToString turns a DBNull tax code into an empty string, which
                                // matches ISNULL(TaxCode,'') in the query.
                                sqlCommand.Parameters.AddWithValue("@TaxCode", arow.Cells["TaxCode"].Value.ToString());
                                sqlCommand.ExecuteNonQuery();
                            }

                        }

                    }

                }

                // Passing false suppresses the grid's own confirmation, since the user has already
                // confirmed. For a pending invoice this is the only place rows are removed.
                aListGrid.DeleteSelectedRows(false);

                decimal totalset = default;

                // This recount leaves out deposit rows, like LoadAccounts and glApply_Click.
                foreach (UltraGridRow row in aListGrid.Rows)
                {
                    arow = row;

                    if (arow.IsDataRow && Conversions.ToInteger(arow.Cells["AccountID"].Value) != DepositAccountID)
                    {
                        totalset += Conversions.ToDecimal(arow.Cells["Amount"].Value);
                    }

                }

                glAppliedAmount.Value = totalset;

                UpdateBalance();

            }

            // The flags are reset whether or not anything was deleted.
            dolApplyBreakout = true;

            fromButton = false;
        }

        /// <summary>
        /// Rebuilds GLList for a pending order from its item account split. Amounts are grouped by
        /// account and tax settings, then scaled by the remaining share of the order and by the
        /// billing percentage. It runs only when the flag is set, the percentage in AxAeEntryBox3
        /// is above zero, and Panel1 is visible.
        /// </summary>
        private void ApplyBreakout()
        {
            try
            {
                if (dolApplyBreakout && Conversions.ToInteger(AxAeEntryBox3.Value) > 0 & Panel1.Visible == true)
                {
                    dolApplyBreakout = false;
                    GLList.Rows.Clear();

                    var sqlConnection = new SqlConnection(Functions.ADONet);
                    var sqlCommand = new SqlCommand();
                    sqlCommand.Connection = sqlConnection;

                    sqlConnection.Open();

                    // Each returned row is one account and tax combination, with its amounts
                    // summed across the order items and rounded to cents.
                    sqlCommand.CommandText = "select round(sum(amount),2) as amount, accountnumber, name, accounttype, accounts.accountid, ProjectOrderItemAccount.Taxable, ProjectOrderItemAccount.TaxCode from projectorderitemaccount, projectorderitems, accounts " +
                        "WHERE projectorderitemaccount.accountid = accounts.accountid and projectorderitemaccount.projectorderitemid = projectorderitems.projectorderlineitemid " +
                                             "AND projectorderitemaccount.ProjectOrderID = " + _PendingInvoiceID +
                                             " group by name , accountnumber, accounttype, accounts.accountid, ProjectOrderItemAccount.Taxable, ProjectOrderItemAccount.TaxCode";

                    var sqlReader = sqlCommand.ExecuteReader();

                    var total_Converted = 0d;
                    DataRow workingRow;

                    // salesband is the percentage of _TotalSale plus _TotalTax that _InvoiceTotal
                    // does not cover. Example: an invoice total of 250 against a sale of 900 plus
                    // tax of 100 is 25 percent, so salesband is 75.
                    var salesband = 100d - Math.Round(_InvoiceTotal/(_TotalSale + _TotalTax)*100d, 7);

                    while (sqlReader.Read())
                    {
                        workingRow = GLList.NewRow();

                        // When salesband is positive, both factors apply. Example: an account sum
                        // of 400, salesband 75 and a percentage of 50 give 400 × 0.75 × 50 / 100 =
                        // 150. Otherwise only the percentage applies, giving 200.
                        if ((decimal)salesband / 100.0m > 0.0m)
                        {
                            workingRow["Amount"] = Math.Round(Conversions.ToDecimal(sqlReader["Amount"]) *
                                               ((decimal)salesband / 100.0m) *
                                                Conversions.ToDecimal(AxAeEntryBox3.Value)
                                                / 100.0m, 2);
                        }
                        else
                        {
                            workingRow["Amount"] = Math.Round(Conversions.ToDecimal(sqlReader["Amount"]) *
                                               Conversions.ToDecimal(AxAeEntryBox3.Value)
                                                / 100.0m, 2);
                        }

                        workingRow["AccountID"] = sqlReader["AccountID"];
                        workingRow["AccountNum"] = Strings.RTrim(Conversions.ToString(sqlReader["AccountNumber"]));
                        workingRow["Name"] = Strings.RTrim(sqlReader["Name"].ToString());
                        workingRow["AccountType"] = Strings.RTrim(sqlReader["AccountType"].ToString());

                        // The running total uses the same two branches and rounds each row to
                        // cents before adding, so it follows the row amounts.
                        if ((decimal)salesband / 100.0m > 0.0m)
                        {
                            total_Converted +=
                                Math.Round(Conversions.ToDouble(sqlReader["Amount"])
                                           * (double)((decimal)salesband / 100.0m) *
                                           Conversions.ToDouble(AxAeEntryBox3.Value) / 100d, 2);
                        }
                        else
                        {
                            total_Converted +=
                                Math.Round(Conversions.ToDouble(sqlReader["Amount"]) *
                                           Conversions.ToDouble(AxAeEntryBox3.Value) / 100d, 2);
                        }

                        // New rows get the default class when DefClass is positive; otherwise the
                        // class is left empty and null.
                        if (DefClass > 0)
                        {
                            workingRow["ClassName"] = DefClassText;
                            workingRow["ClassID"] = DefClass;
                        }
                        else
                        {
                            workingRow["ClassName"] = "";
                            workingRow["ClassID"] = DBNull.Value;
                        }

                        if (sqlReader["Taxable"] != DBNull.Value)
                        {
                            workingRow["Taxable"] = sqlReader["Taxable"];
                        }
                        else
                        {
                            workingRow["Taxable"] = Conversions.ToInteger(0);
                        }


                        if (sqlReader["TaxCode"] != DBNull.Value)
                        {
                            workingRow["TaxCode"] = sqlReader["TaxCode"];
                        }
                        else
                        {
                            workingRow["TaxCode"] = "";
                        }

                        GLList.Rows.Add(workingRow);
                    }


                    sqlReader.Close();

                    // With the deposit option checked, one negated deposit line is appended from
                    // the first row found for the order. It is not added to total_Converted, in
                    // line with the other totals that leave out deposits.
                    if (chkApplyDeposit.CheckState == CheckState.Checked)
                    {

                        workingRow = GLList.NewRow();

                        sqlCommand.CommandText = "Select * from InvoiceDepositV7 where ProjectOrderID = " + _PendingInvoiceID;

                        sqlReader = sqlCommand.ExecuteReader();

                        if (sqlReader.Read())
                        {
                            workingRow["AccountID"] = sqlReader["AccountID"];
                            workingRow["AccountNum"] = sqlReader["AccountNumber"];
                            workingRow["Name"] = sqlReader["AccountName"];
                            workingRow["AccountType"] = sqlReader["AccountType"];
                            workingRow["Amount"] = -Conversions.ToDecimal(sqlReader["depositAmount"]);
                            workingRow["ClassName"] = "";
                            workingRow["ClassID"] = DBNull.Value;
                            workingRow["Taxable"] = Conversions.ToInteger(0);
                            workingRow["TaxCode"] = "";
                            GLList.Rows.Add(workingRow);

                        }

                        sqlReader.Close();

                    }

                    // Callers run UpdateBalance after this method, so the balance is refreshed
                    // there.
                    glAppliedAmount.Value = Conversions.ToDecimal(total_Converted);

                    sqlConnection.Close();
                    dolApplyBreakout = true;
                }
            }
            catch (Exception e)
            {
                Interaction.MsgBox(e.Message);
            }

           
        }

        

        /// <summary>
        /// Stores the checkbox state as a number: 0 for unchecked, 1 for checked, 2 for
        /// indeterminate. This happens only once the invoice has an ID.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            if (_InvoiceID > 0)
            {
                var cmdProject = new SqlCommand();
                cmdProject.CommandText = "Update Projectpayments set SentToAccounting = " + (int)CheckBoxEx1.CheckState + " where ProjectpaymentID = " + _InvoiceID;
                Subs.PerformUpdateQry(cmdProject);
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            // Opens a text builder tool window that works on TextBoxEx2.
            var textBuilder = new NewScopeBuilder(TextBoxEx2, "", "ProjectInvoice");

            Subs.AddV7ToolWindow(textBuilder, "Project Invoice Text Builder");


        }

        /// <summary>
        /// Saves the invoice, runs the Invoice report for the current user, invoice and project
        /// with empty date bounds, and closes the host form. Nothing happens if saving fails or no
        /// invoice ID results.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (CreateInvoice())
            {
                if (_InvoiceID > 0)
                {
                    var rpt = new frmReport();
                    rpt.Initialize();
                    rpt.RunReport("Invoice", Functions.UserID.ToString(), _InvoiceID.ToString(), _ProjectID.ToString(), default(DateTime), default(DateTime));
                    this.ParentForm.Close();
                }

            }

        }

        /// <summary>
        /// Gives the selected grid rows the chosen class. For a saved invoice, the database update
        /// matches every line of that account on the invoice, not only the selected row.
        /// </summary>
        private void cboClass_SelectionChanged(object sender, EventArgs e)
        {
            if (cboClass.SelectedIndex > -1)
            {
                var cmdtemp = new SqlCommand();

                foreach (UltraGridRow row in aListGrid.Selected.Rows)
                {
                    if (row.IsDataRow)
                    {   

                        if (_InvoiceID > 0)
                        {
                            cmdtemp.CommandText = "Update ProjectInvoiceItemAccount set ClassID = @ClassID" +
                                                  " where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
                            cmdtemp.Parameters.Clear();
                            cmdtemp.Parameters.AddWithValue("@ClassID", cboClass.Value);
                            cmdtemp.Parameters.AddWithValue("@AccountID", row.Cells["AccountID"].Value);
                            Subs.PerformUpdateQry(cmdtemp);
                        }
                        row.Cells["ClassID"].Value = cboClass.Value;
                        row.Cells["ClassName"].Value = cboClass.Text;
                    }
                }

                // The combo is cleared for the next choice; if this reset raises the event again,
                // the SelectedIndex > -1 check makes that call do nothing.
                cboClass.SelectedIndex = -1;

            }

        }

        /// <summary>
        /// Pressing Enter in the amount box acts like the Apply button, but only for a nonzero
        /// amount.
        /// </summary>
        private void glAmount_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (glAmount.Value != 0m)
                {
                    glApply.PerformClick();
                }
            }
        }

        private void UltraButton1_Click(object sender, EventArgs e)
        {
            // Saves the invoice without running the report or closing the form.
            CreateInvoice();
        }

        // ReSharper disable once UnusedParameter.Local
        private void txtDeposits_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
        }

        /// <summary>
        /// Any change to deposits, credits or discounts refreshes the balance.
        /// </summary>
        private void txtDeposits_ValueChanged(object sender, EventArgs e)
        {
            UpdateBalance();
        }

        private void txtCredits_ValueChanged(object sender, EventArgs e)
        {
            UpdateBalance();
        }

        private void txtDiscounts_ValueChanged(object sender, EventArgs e)
        {
            UpdateBalance();
        }

        /// <summary>
        /// Moves the selected rows to the chosen account. For a saved invoice, every line of the
        /// old account on the invoice is changed in the database. Only AccountID and Name are
        /// changed on the grid row.
        /// </summary>
        private void cboAccount_SelectionChanged(object sender, EventArgs e)
        {
            if (_cboAccount.SelectedIndex > -1)
            {
                var cmdtemp = new SqlCommand();

                foreach (UltraGridRow arow in aListGrid.Selected.Rows)
                {
                    if (arow.IsDataRow) { 

                        if (_InvoiceID > 0)
                        {
                            cmdtemp.CommandText = "UPdate ProjectInvoiceItemAccount set Accountid = @NewAccountID where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
                            cmdtemp.Parameters.Clear();
                            cmdtemp.Parameters.AddWithValue("@NewAccountID", _cboAccount.Value);
                            cmdtemp.Parameters.AddWithValue("@AccountID", arow.Cells["AccountID"].Value);
                            Subs.PerformUpdateQry(cmdtemp);
                        }

                        arow.Cells["AccountID"].Value = _cboAccount.Value;
                        arow.Cells["Name"].Value = _cboAccount.Text;
                        // Update commits the edited cells to the bound data row.
                        arow.Update();
                    }
                }

                _cboAccount.SelectedIndex = -1;
            }

        }

        /// <summary>
        /// Turns the billing percentage into an amount and a tax amount. Example: _Total 2000 at 25
        /// percent gives 500, and tax of 160 with 40 already invoiced gives (160 - 40) × 0.25 = 30.
        /// It then rebuilds the breakout and refreshes the balance.
        /// </summary>
        private void AxAeEntryBox3_ValueChanged(object sender, EventArgs e)
        {
            // The amount and tax boxes' handlers are detached while their values are set, so those
            // handlers don't run for this change; they are attached again afterwards.
            this.AxAeEntryBox8.ValueChanged -= this.AxAeEntryBox8_Change;
            this.AxAeEntryBox10.ValueChanged -= this.AxAeEntryBox10_Changed;
            AxAeEntryBox8.Value = (decimal)(_Total * (Conversions.ToDouble(AxAeEntryBox3.Value) / 100.0));
            AxAeEntryBox10.Value = (decimal)((_TotalTax - _TotalInvoicedTax) * (Conversions.ToDouble(AxAeEntryBox3.Value) / 100.0));
            this.AxAeEntryBox8.ValueChanged += this.AxAeEntryBox8_Change;
            this.AxAeEntryBox10.ValueChanged += this.AxAeEntryBox10_Changed;

            ApplyBreakout();
            UpdateBalance();
        }

        /// <summary>
        /// Saves Taxable or TaxCode edits made in the grid. Each update matches every line of that
        /// account on the invoice; other columns and null values are not written.
        /// </summary>
        private void aListGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "Taxable" && e.Cell.Value != System.DBNull.Value)
            {
                var cmdtemp = new SqlCommand();
                cmdtemp.CommandText = "Update ProjectInvoiceItemAccount set Taxable = @Taxable where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
                cmdtemp.Parameters.AddWithValue("@Taxable", e.Cell.Value);
                cmdtemp.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value);
                Subs.PerformUpdateQry(cmdtemp);
            }
            else if (e.Cell.Column.Key == "TaxCode" && e.Cell.Value != System.DBNull.Value)
            {
                var cmdtemp = new SqlCommand();
                cmdtemp.CommandText = "Update ProjectInvoiceItemAccount set TaxCode = @TaxCode where InvoiceID = " + _InvoiceID + " and AccountID = @AccountID";
                cmdtemp.Parameters.AddWithValue("@TaxCode", e.Cell.Value.ToString());
                cmdtemp.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value);
                Subs.PerformUpdateQry(cmdtemp);
            }
        }

        /// <summary>
        /// Cancels any row deletion not started by glDelete_Click, for example the Delete key in
        /// the grid.
        /// </summary>
        private void aListGrid_BeforeRowsDeleted(object sender, BeforeRowsDeletedEventArgs e)
        {

            if (!fromButton)
            { 
                Interaction.MsgBox("Please use the delete button below this grid to delete account postings.");
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Opens the class context menu on a right-click, but only when aList has no current column
        /// and its current row is a data row.
        /// </summary>
        private void aListGrid_MouseUp(object sender, MouseEventArgs e)
        {
            if (aList.currentColumn == null)
            {
                if (e.Button == MouseButtons.Right)
                {
                    if (aList.currentRow != null && aList.currentRow.IsDataRow)
                    {
                        UltraToolbarsManager1.ShowPopup("ClassContextMenu", aListGrid);
                    }
                }
            }
        }

        /// <summary>
        /// Sets the billing amounts from a percentage of the sale and rejects a percentage that
        /// would bill more than _Total. Example: a sale of 1000 at 60 percent gives 600, which is
        /// more than a _Total of 500, so it is refused.
        /// </summary>
        private void TextBoxEx3_ValueChanged(object sender, EventArgs e)
        {
            if (_TotalSale * (Conversions.ToDouble(TextBoxEx3.Value) / 100.0) > _Total)
            {
                Interaction.MsgBox("Percent of order chosen would be billing more than is owed.  Please try again.", MsgBoxStyle.Exclamation);
                TextBoxEx3.SelectAll();
            }
            else
            {
                // All three handlers are detached so that setting the amount, tax and percentage
                // boxes here doesn't start their recalculations or an extra ApplyBreakout.
                this.AxAeEntryBox8.ValueChanged -= this.AxAeEntryBox8_Change;
                this.AxAeEntryBox10.ValueChanged -= this.AxAeEntryBox10_Changed;
                this.AxAeEntryBox3.ValueChanged -= this.AxAeEntryBox3_ValueChanged;

                AxAeEntryBox8.Value = (decimal)(_TotalSale * (Conversions.ToDouble(TextBoxEx3.Value) / 100.0));
                AxAeEntryBox10.Value = (decimal)((_TotalTax - _TotalInvoicedTax) *
                                               (Conversions.ToDouble(TextBoxEx3.Value) / 100.0));

                if (_InvoiceTotal > 0)
                {
                    AxAeEntryBox3.Value = (double)AxAeEntryBox8.Value / _Total * 100d;
                }
                else
                {
                    AxAeEntryBox3.Value = (double)AxAeEntryBox8.Value / _Total * 100d;
                }

                this.AxAeEntryBox8.ValueChanged += this.AxAeEntryBox8_Change;
                this.AxAeEntryBox10.ValueChanged += this.AxAeEntryBox10_Changed;
                this.AxAeEntryBox3.ValueChanged += this.AxAeEntryBox3_ValueChanged;

                
                // Unlike the AxAeEntryBox3 handler, this one refreshes the balance before
                // rebuilding the breakout.
                UpdateBalance();
                ApplyBreakout();
            }
        }

        /// <summary>
        /// Stores chkQB's state as 0, 1 or 2 on the invoice's payment row, only once the invoice
        /// has an ID.
        /// </summary>
        private void chkQB_CheckedChanged(object sender, EventArgs e)
        {
            if (_InvoiceID > 0)
            {
                var cmdtemp = new SqlCommand();
                cmdtemp.CommandText = "Update Projectpayments set QBInvoice = " + (int)chkQB.CheckState + " where ProjectpaymentID = " + _InvoiceID;
                Subs.PerformUpdateQry(cmdtemp);
            }
        }

        private void CheckBoxEx2_CheckedChanged(object sender, EventArgs e)
        {
            // Saves the state's name ("Checked", "Unchecked" or "Indeterminate") to the
            // application settings under the Startup section.
            Interaction.SaveSetting("mirevik", "Startup", "PartsOnInvoice", CheckBoxEx2.CheckState.ToString());
        }

        /// <summary>
        /// Adjusts the grid columns when the control loads.
        /// </summary>
        private void ProjectInvoice_Load(object sender, EventArgs e)
        {
           

            RemovedColumns();

        }
    }
}
