/*
 * Keeps a list of general-ledger account lines for a project invoice in sync with its applied
 * total; the lines live in the GLList table that backs aListGrid. LoadAccounts refills GLList from
 * the database once the invoice has an ID. glApply_Click and glDelete_Click either write to
 * ProjectInvoiceItemAccount or, before an invoice ID exists, change only GLList and the grid.
 * After each change the amounts of all rows except the deposit account are summed into
 * glAppliedAmount and UpdateBalance is called. A separate handler sets AxAeEntrybox6 to the
 * AxAeEntrybox9 date plus the days of the pending order's terms of sale.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBatchProjectInvoice : System.Windows.Forms.UserControl
    {

        private void AxAeEntryBox9_TextChanged(object sender, EventArgs e)
        {
            if (AxAeEntrybox9.Value != null)
            {

                SqlConnection tmpConn = new SqlConnection(Functions.ADONet);
                SqlCommand tmpCommand = new SqlCommand("", tmpConn);
                tmpConn.Open();
                // The lookup runs only when no invoice has been saved yet (_InvoiceID is 0) but a
                // pending order ID is known; otherwise the connection is opened and closed with no
                // query.
                if (_InvoiceID == 0 && _PendingInvoiceID > 0)
                {
                    tmpCommand.CommandText = "Select TermsofSale from ProjectOrderEntry where ProjectOrderID = " + _PendingInvoiceID;
                    // Appending an empty string turns a missing row or a null column into "", so
                    // an order without terms of sale leaves AxAeEntrybox6 unchanged.
                    string tmpTerms = Strings.RTrim(tmpCommand.ExecuteScalar() + "") ?? "";
                    if (tmpTerms != "")
                    {
                        // Finds the day count for this terms text among the Terms of Sale list
                        // items of the current corporate division; a null TermsOfSaleDays falls
                        // back to 10 days.
                        tmpCommand.CommandText = "Select isnull(TermsOfSaleDays,10) from CorporateDivisiondropdownlistitemView2 where DropDownListID = (Select DropdownListid from dropdownlists where dropdownlisttext = 'Terms of Sale') and CorporateDivisionID = " + CorpDivID + " and dropdownlistitemtext = @TermsOfSale";
                        tmpCommand.Parameters.AddWithValue("@TermsOfSale", tmpTerms);
                        short tmpShort = Conversions.ToShort(tmpCommand.ExecuteScalar());
                        // Example: terms stored as 30 days move AxAeEntrybox6 to 30 days after the
                        // date in AxAeEntrybox9.
                        AxAeEntrybox6.Value = DateAndTime.DateAdd(DateInterval.Day, tmpShort, Conversions.ToDate(AxAeEntrybox9.Value));
                    }
                }
                tmpConn.Close();
            }



        }

        #region GridTemplate
        /// <summary>
        /// Assigning a new grid moves the AfterCellUpdate, BeforeRowsDeleted and MouseUp handlers
        /// from the old grid to the new one. Detaching them first means a replaced grid no longer
        /// raises them here, and reassigning the same grid does not attach them twice.
        /// </summary>
        internal virtual UltraGrid aListGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _aListGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_aListGrid is not null)
                {
                    _aListGrid.AfterCellUpdate -= aListGrid_AfterCellUpdate;
                    _aListGrid.BeforeRowsDeleted -= aListGrid_BeforeRowsDeleted;
                    _aListGrid.MouseUp -= aListGrid_MouseUp;
                }

                _aListGrid = value;
                if (_aListGrid is not null)
                {
                    _aListGrid.AfterCellUpdate += aListGrid_AfterCellUpdate;
                    _aListGrid.BeforeRowsDeleted += aListGrid_BeforeRowsDeleted;
                    _aListGrid.MouseUp += aListGrid_MouseUp;
                }
            }
        }
        #endregion

        private void LoadAccounts()
        {

            // Nothing happens until the invoice has an ID. Then GLList is cleared and rebuilt from
            // ProjectInvoiceItemAccountView, so any rows that were only added locally are replaced
            // by what the database holds.
            if (_InvoiceID > 0)
            {
                SqlConnection tmpConn = new SqlConnection(Functions.ADONet);
                SqlCommand tmpCmd = new SqlCommand("", tmpConn);

                tmpCmd.CommandText = "SELECT * From ProjectInvoiceItemAccountView "
                                        + "WHERE InvoiceID = " + _InvoiceID;

                SqlDataReader tmpReader;
                DataRow tmpRow;
                decimal tmpTotal = default;

                GLList.Rows.Clear();

                tmpConn.Open();
                tmpReader = tmpCmd.ExecuteReader();
                while (tmpReader.Read())
                {
                    tmpRow = GLList.NewRow();
                    tmpRow["Amount"] = tmpReader["Amount"];
                    tmpRow["AccountID"] = tmpReader["AccountID"];
                    tmpRow["AccountNum"] = Strings.RTrim(tmpReader["AccountNumber"] + "");
                    tmpRow["Name"] = Strings.RTrim(tmpReader["Name"] + "");
                    tmpRow["AccountType"] = Strings.RTrim(tmpReader["AccountType"] + "");

                    // Deposit-account lines are shown but left out of the applied total; for
                    // example, lines of 100, 50 on the deposit account, and 25 give a total of
                    // 125.
                    if (Operators.ConditionalCompareObjectNotEqual(tmpReader["AccountID"], DepositAccountID, false))
                    {
                        tmpTotal += Conversions.ToDecimal(tmpReader["Amount"]);
                    }

                    tmpRow["ClassName"] = Strings.RTrim(tmpReader["ClassFullName"] + "");

                    // A null ClassID, Taxable or TaxCode becomes DBNull, 0 or an empty string,
                    // which matches the Taxable and TaxCode values glApply_Click writes for new
                    // lines.
                    if (tmpReader["ClassID"] is not DBNull)
                    {
                        tmpRow["ClassID"] = tmpReader["ClassID"];
                    }
                    else
                    {
                        tmpRow["ClassID"] = DBNull.Value;
                    }

                    if (tmpReader["Taxable"] != DBNull.Value)
                    {
                        tmpRow["Taxable"] = tmpReader["Taxable"];
                    }
                    else
                    {
                        tmpRow["Taxable"] = 0;
                    }

                    if (tmpReader["TaxCode"] != DBNull.Value)
                    {
                        tmpRow["TaxCode"] = tmpReader["TaxCode"];
                    }
                    else
                    {
                        tmpRow["TaxCode"] = "";
                    }


                    GLList.Rows.Add(tmpRow);
                }
                tmpReader.Close();

                // bind grid to new datatable
                aListGrid.DataSource = GLList;
                aList.GridName = "New Applied Accounts";

                RemovedColumns();


                tmpConn.Close();
                glAppliedAmount.Value = tmpTotal;
                UpdateBalance();
            }
        }

        private void glApply_Click(object sender, EventArgs e)
        {
            // Without a chosen account only a message is shown. dolApplyBreakout is false while a
            // line is applied and is set back to true at the end.
            if (glAccount.SelectedIndex > -1)
            {
                dolApplyBreakout = false;
                SqlConnection tmpConn = new SqlConnection(Functions.ADONet);
                SqlCommand tmpCmd = new SqlCommand();
                tmpCmd.Connection = tmpConn;
                tmpConn.Open();

                if (_InvoiceID > 0)
                {
                    // ClassID is named in the insert only when TextComboBox1 has a selection;
                    // otherwise the column is left out of the statement.
                    if (TextComboBox1.SelectedIndex == -1)
                    {
                        tmpCmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, Taxable, TaxCode) " + "VALUES (" + _InvoiceID + ",@AccountID,@Amount,0, '')";
                    }
                    else
                    {
                        tmpCmd.CommandText = "INSERT INTO ProjectInvoiceItemAccount (InvoiceID, AccountID, Amount, ClassID, Taxable, TaxCode) " + "VALUES (" + _InvoiceID + ",@AccountID,@Amount,@ClassID,0, '')";
                        tmpCmd.Parameters.AddWithValue("@ClassID", TextComboBox1.Value ?? DBNull.Value);
                    }
                    tmpCmd.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);
                    tmpCmd.Parameters.AddWithValue("@Amount", glAmount.Value);

                    tmpCmd.ExecuteNonQuery();
                    // The inputs are cleared and LoadAccounts rebuilds GLList and the total from
                    // the table, so the new line appears with the names supplied by the view.
                    glAccount.Value = null;
                    glAmount.Value = 0;

                    LoadAccounts();
                }
                else
                {
                    // local addition
                    SqlDataReader tmpReader;
                    // With no invoice ID the line exists only in GLList. Accounts is queried just
                    // for the number, name and type to show in the row.
                    DataRow tmpRow;
                    tmpRow = GLList.NewRow();
                    tmpCmd.CommandText = "SELECT AccountNumber, Name, AccountType FROM Accounts WHERE AccountID = @AccountID";
                    tmpCmd.Parameters.AddWithValue("@AccountID", glAccount.Value ?? DBNull.Value);
                    tmpReader = tmpCmd.ExecuteReader(CommandBehavior.SingleRow);
                    if (tmpReader.Read())
                    {
                        tmpRow["AccountID"] = glAccount.Value;
                        tmpRow["Amount"] = glAmount.Value;

                        tmpRow["AccountNum"] = Strings.RTrim(tmpReader["AccountNumber"] + "");
                        tmpRow["Name"] = Strings.RTrim(tmpReader["Name"] + "");
                        tmpRow["AccountType"] = Strings.RTrim(tmpReader["AccountType"] + "");

                        // ClassName and ClassID are taken from TextComboBox1, but only when
                        // cboClass has items; otherwise they keep the new row's defaults.
                        if (cboClass.Items.Count > 0)
                        {
                            tmpRow["ClassName"] = TextComboBox1.Text;
                            tmpRow["ClassID"] = TextComboBox1.Value;
                        }

                        tmpRow["Taxable"] = 0;
                        tmpRow["TaxCode"] = "";
                    }
                    tmpReader.Close();


                    GLList.Rows.Add(tmpRow);
                    aListGrid.DataSource = GLList;
                    aList.GridName = "New Applied Accounts";


                    // go through the grid and add up all the amounts

                    double tmpDouble = 0;
                    // The total is recomputed from every grid row rather than increased by the new
                    // amount, and it is summed as a double before being converted to decimal.
                    // IsDataRow skips grid rows that carry no data, such as group-by rows.
                    foreach (UltraGridRow tmpArow in aListGrid.Rows)
                    {
                        if (tmpArow.IsDataRow)
                        {
                            if (Operators.ConditionalCompareObjectNotEqual(tmpArow.Cells["AccountID"].Value, DepositAccountID, false))
                            {
                                tmpDouble += Conversions.ToDouble(tmpArow.Cells["Amount"].Value);
                            }
                        }
                    }

                    // reset form
                    glAccount.SelectedIndex = -1;
                    glAmount.Value = 0;
                    glAppliedAmount.Value = (decimal)tmpDouble;
                    UpdateBalance();

                    RemovedColumns();

                    glAccount.Focus();
                }
                tmpConn.Close();
                dolApplyBreakout = true;
            }
            else
            {
                Interaction.MsgBox("Please choose an item from the account drop down list box.", MsgBoxStyle.OkOnly);

            }
        }


        private void glDelete_Click(object sender, EventArgs e)
        {
            // dolApplyBreakout and fromButton are changed for the whole handler and restored at
            // the end, whether or not anything is deleted.
            dolApplyBreakout = false;
            fromButton = true;
            if (aListGrid.Selected.Rows.Count > 0 & Interaction.MsgBox("Are you sure you want to delete these items", MsgBoxStyle.YesNo) == MsgBoxResult.Yes)
            {

                SqlConnection tmpConn = new SqlConnection(Functions.ADONet);
                SqlCommand tmpCmd = new SqlCommand();
                tmpCmd.Connection = tmpConn;
                tmpConn.Open();

                // Database deletes run only for a saved invoice. Rows that exist only locally are
                // removed from the grid alone below.
                foreach (UltraGridRow tmpRow in aListGrid.Selected.Rows)
                {
                    UltraGridRow tmpIRow;
                    tmpIRow = tmpRow;
                    if (tmpIRow.IsDataRow)
                    {
                        if (_InvoiceID > 0)
                        {
                            if (tmpIRow.IsDataRow)
                            {
                                // Deletes by invoice, account and class, so lines on the same
                                // account that differ by class are kept.
                                tmpCmd.CommandText = "DELETE FROM ProjectInvoiceItemAccount WHERE InvoiceID = " + _InvoiceID + " AND AccountID = @AccountID AND (ClassID = @ClassID OR (ClassID IS NULL AND @ClassID IS NULL))";
                                // The same command is reused for each selected row, so its
                                // parameters are cleared first; adding @AccountID again to the
                                // same collection would leave duplicate names.
                                tmpCmd.Parameters.Clear();
                                tmpCmd.Parameters.AddWithValue("@AccountID", tmpIRow.Cells["AccountID"].Value ?? DBNull.Value);
                                tmpCmd.Parameters.AddWithValue("@ClassID", tmpIRow.Cells["ClassID"].Value ?? DBNull.Value);
                                tmpCmd.ExecuteNonQuery();
                            }
                        }
                    }
                }

                // Grid rows are removed only after the database loop, which still needs to read
                // their cells. Passing false keeps the grid from showing its own prompt after the
                // message box above.
                aListGrid.DeleteSelectedRows(false);
                tmpConn.Close();

                // go through the grid and add up all the amounts

                double tmpDouble = 0;
                // Deposit-account rows are skipped, as in LoadAccounts and glApply_Click.
                foreach (UltraGridRow tmpRow in aListGrid.Rows)
                {
                    UltraGridRow tmpIRow;
                    tmpIRow = tmpRow;
                    if (tmpIRow.IsDataRow && Operators.ConditionalCompareObjectNotEqual(tmpIRow.Cells["AccountID"].Value, DepositAccountID, false))
                    {
                        tmpDouble += Conversions.ToDouble(tmpIRow.Cells["Amount"].Value);
                    }
                }

                // reset form
                glAppliedAmount.Value = (decimal)tmpDouble;
                // The applied total and the balance are refreshed from the rows that remain in the
                // grid.
                UpdateBalance();
            }
            dolApplyBreakout = true;
            fromButton = false;
        }
    }
}
