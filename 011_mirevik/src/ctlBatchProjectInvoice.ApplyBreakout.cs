/*
 * Builds the general ledger breakout rows for a pending invoice in the GLList table and then
 * recalculates the balance through UpdateBalance. Sales accounts are always added, each scaled by
 * a sale ratio or, when that ratio is zero, by the invoice's percentage of sales. Tax, use-tax and
 * GST/PST accounts are added only when cboSalesTaxItem is disabled. After those come a negative
 * deposit row, WIP/COGS pairs and, at exactly 100 percent of balance, inventory/COGS pairs. Two
 * branches handle a percentage-of-balance breakout and a zero-percent breakout for an existing
 * invoice. The dolApplyBreakout flag keeps the method from running again while it is refilling the
 * table.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlBatchProjectInvoice : UserControl
    {
        /// <summary>
        /// Takes no arguments and reads the control's totals, editors and checkboxes directly. Call
        /// it after those values are set, because every row amount is derived from them.
        /// </summary>
        private void ApplyBreakout()
        {
            // First branch: a percentage-of-balance breakout. It needs the guard flag set,
            // PercentofBalance above 0 (compared as an object through the VB runtime helpers) and
            // Panel1 visible.
            if (dolApplyBreakout && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(PercentofBalance.Value, 0, false)) && Panel1.Visible == true)
            {
                // The guard is cleared before GLList is touched, so any call made while rows are
                // being cleared or added fails both conditions and does nothing. It is set back at
                // the end of the branch.
                dolApplyBreakout = false;
                // The table is rebuilt from scratch on each run; earlier rows and manual edits are
                // discarded.
                GLList.Rows.Clear();
                decimal percentGoingTo;
                percentGoingTo = 0M;
                double invoiceTax;
                // A positive _InvoiceTotal makes _TotalSale the base of the percentage; otherwise
                // _Total is used.
                if (_InvoiceTotal > 0d)
                {
                    if (InvoiceAmount.Value > 0M)
                    {
                        // percentGoingTo is the invoice amount as a percent of the base. For
                        // example, 250 of a 1000 sale gives 25. It stays 0 when the invoice amount
                        // is not positive.
                        percentGoingTo = (decimal)((double?)InvoiceAmount.Value / _TotalSale * (double?)100);
                    }

                    invoiceTax = _TotalTax * (double)(percentGoingTo / 100);
                }
                else
                {
                    if (InvoiceAmount.Value > 0M)
                    {
                        percentGoingTo = (decimal)((double?)InvoiceAmount.Value / _Total * (double?)100);
                    }

                    invoiceTax = Conversions.ToDouble(Operators.MultiplyObject(_TotalTax, Operators.DivideObject(PercentofOrder.Value, 100)));
                }
                // VB.Net SQl Server  Connection Open     
                var sqlConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.Parameters.AddWithValue("@ProjectOrderID", _PendingInvoiceID);
                sqlConn.Open();
                // OrderObject.Sales Sales Accounts for this order show these in GLLIst
                sqlCmd.CommandText = "select * from QBSalesAccountsByOrder where ProjectOrderID = @ProjectOrderID";
                var resultSet = sqlCmd.ExecuteReader();
                // Total of amount for sales accounts
                double appliedAmount = 0d;
                DataRow rowObj;
                decimal saleRatio;
                // saleRatio is (invoice amount + invoice tax) / (_OrderSale + _TotalTax), rounded
                // to 7 places. For example, (250 + 20) / (1000 + 80) = 0.25. It is 0 when
                // _TotalSale is not positive, and every row below then falls back to
                // percentGoingTo / 100.
                if (_TotalSale > 0d)
                {
                    saleRatio = (decimal)Math.Round((double)(InvoiceAmount.Value + InvoiceTax.Value) / (_OrderSale + _TotalTax), 7);
                }
                else
                {
                    saleRatio = 0M;
                }
                // Each sales account row becomes one GL row.
                while (resultSet.Read())
                {
                    rowObj = GLList.NewRow();
                    if (saleRatio > 0M)
                    {
                        // With ratio 0.25, a sales account amount of 400 becomes 100.00. The
                        // multiply runs on objects through the VB runtime and the result is
                        // rounded to 2 places.
                        rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2);
                    }
                    else
                    {
                        rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                    }

                    rowObj["AccountID"] = resultSet["AccountID"];
                    // Joining the field with an empty string turns a DBNull into an empty text
                    // before RTrim removes trailing spaces.
                    rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                    rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                    rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                    if (saleRatio > 0M)
                    {
                        // The same rounded value as the row amount is added, so appliedAmount and
                        // the grid stay equal.
                        appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2));
                    }
                    else
                    {
                        appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                    }

                    // A positive DefClass puts the default class on every generated row. Otherwise
                    // the class is left blank with a null ID.
                    if (DefClass > 0)
                    {
                        rowObj["ClassName"] = DefClassText;
                        rowObj["ClassID"] = DefClass;
                    }
                    else
                    {
                        rowObj["ClassName"] = "";
                        rowObj["ClassID"] = DBNull.Value;
                    }

                    // Sales rows keep their own Taxable flag and TaxCode. Missing values become 0
                    // and an empty code.
                    if (resultSet["Taxable"] != DBNull.Value)
                    {
                        rowObj["Taxable"] = resultSet["Taxable"];
                    }
                    else
                    {
                        rowObj["Taxable"] = 0;
                    }

                    if (resultSet["TaxCode"] != DBNull.Value)
                    {
                        rowObj["TaxCode"] = resultSet["TaxCode"];
                    }
                    else
                    {
                        rowObj["TaxCode"] = "";
                    }
                    GLList.Rows.Add(rowObj);
                }

                // The reader must be closed before the next ExecuteReader, because the connection
                // holds only one open reader at a time.
                resultSet.Close();
                // If this bill to taxable then don't show show the asset and liability accounts

                if (!cboSalesTaxItem.Enabled)
                {
                    // Tax account rows are scaled like sales rows, but they are always marked
                    // non-taxable with the default non-taxable code, whatever the query returns.
                    sqlCmd.CommandText = "select * from QBTaxAccountsForOrder where ProjectOrderID = @ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    while (resultSet.Read())
                    {
                        rowObj = GLList.NewRow();
                        if (saleRatio > 0M)
                        {
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2);
                        }
                        else
                        {
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                        }

                        rowObj["AccountID"] = resultSet["AccountID"];
                        rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                        rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                        rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                        if (saleRatio > 0M)
                        {
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2));
                        }
                        else
                        {
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                        }

                        if (DefClass > 0)
                        {
                            rowObj["ClassName"] = DefClassText;
                            rowObj["ClassID"] = DefClass;
                        }
                        else
                        {
                            rowObj["ClassName"] = "";
                            rowObj["ClassID"] = DBNull.Value;
                        }

                        rowObj["Taxable"] = 0;
                        rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;
                        // look for new gst/pst accounts and display invoices

                        GLList.Rows.Add(rowObj);
                    }

                    resultSet.Close();
                    // Use-tax accounts go through the same scaling and non-taxable marking as the
                    // tax accounts above.
                    sqlCmd.CommandText = "select * from QBUseTaxAccountsForOrder where ProjectOrderID = @ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    while (resultSet.Read())
                    {
                        rowObj = GLList.NewRow();
                        if (saleRatio > 0M)
                        {
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2);
                        }
                        else
                        {
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                        }

                        rowObj["AccountID"] = resultSet["AccountID"];
                        rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                        rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                        rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                        if (saleRatio > 0M)
                        {
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2));
                        }
                        else
                        {
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                        }

                        if (DefClass > 0)
                        {
                            rowObj["ClassName"] = DefClassText;
                            rowObj["ClassID"] = DefClass;
                        }
                        else
                        {
                            rowObj["ClassName"] = "";
                            rowObj["ClassID"] = DBNull.Value;
                        }

                        rowObj["Taxable"] = 0;
                        rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;

                        // look for new gst/pst accounts and display invoices
                        GLList.Rows.Add(rowObj);
                    }

                    resultSet.Close();
                    // GST and PST accounts are added only when the current user's UseGST setting
                    // is on, and only for rows with a positive amount.
                    if (em7User.CurrentUser.UseGST)
                    {
                        // OrderObject.GST then show these
                        sqlCmd.CommandText = "select * from QBGSTTaxAccountsForOrder where ProjectOrderID = "
                                             + "@ProjectOrderID" + " and amount > 0";
                        resultSet = sqlCmd.ExecuteReader();
                        while (resultSet.Read())
                        {
                            rowObj = GLList.NewRow();
                            if (saleRatio > 0M)
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2);
                            }
                            else
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                            }

                            rowObj["AccountID"] = resultSet["AccountID"];
                            rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                            rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                            rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                            if (saleRatio > 0M)
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2));
                            }
                            else
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                            }

                            if (DefClass > 0)
                            {
                                rowObj["ClassName"] = DefClassText;
                                rowObj["ClassID"] = DefClass;
                            }
                            else
                            {
                                rowObj["ClassName"] = "";
                                rowObj["ClassID"] = DBNull.Value;
                            }

                            rowObj["Taxable"] = 0;
                            rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;

                            // look for new gst/pst accounts and display invoices
                            GLList.Rows.Add(rowObj);
                        }

                        resultSet.Close();
                        // PST rows follow the GST rows and use the same scaling, class and
                        // non-taxable rules.
                        sqlCmd.CommandText = "select * from QBPSTTaxAccountsForOrder where ProjectOrderID = "
                                             + "@ProjectOrderID" + " and amount > 0";
                        resultSet = sqlCmd.ExecuteReader();
                        while (resultSet.Read())
                        {
                            rowObj = GLList.NewRow();
                            if (saleRatio > 0M)
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2);
                            }
                            else
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                            }

                            rowObj["AccountID"] = resultSet["AccountID"];
                            rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                            rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                            rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                            if (saleRatio > 0M)
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2));
                            }
                            else
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                            }

                            if (DefClass > 0)
                            {
                                rowObj["ClassName"] = DefClassText;
                                rowObj["ClassID"] = DefClass;
                            }
                            else
                            {
                                rowObj["ClassName"] = "";
                                rowObj["ClassID"] = DBNull.Value;
                            }

                            rowObj["Taxable"] = 0;
                            rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;

                            GLList.Rows.Add(rowObj);
                        }

                        resultSet.Close();
                    }
                }

                // When Apply Deposit is checked, only the first deposit row read is used. Its
                // amount is negated, it never gets the default class, and it is not added to
                // appliedAmount. If the query returns nothing, the new row is dropped.
                if (chkApplyDeposit.CheckState == CheckState.Checked)
                {
                    rowObj = GLList.NewRow();
                    sqlCmd.CommandText = "Select * from InvoiceDepositV7 where ProjectOrderID = @ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    if (resultSet.Read())
                    {
                        rowObj["AccountID"] = resultSet["AccountID"];
                        rowObj["AccountNum"] = resultSet["AccountNumber"];
                        rowObj["Name"] = resultSet["AccountName"];
                        rowObj["AccountType"] = resultSet["AccountType"];
                        // A deposit of 300 becomes a row of -300, which reduces the invoice
                        // breakout.
                        rowObj["Amount"] = -Conversions.ToDecimal(resultSet["depositAmount"]);
                        rowObj["ClassName"] = "";
                        rowObj["ClassID"] = DBNull.Value;
                        rowObj["Taxable"] = 0;
                        rowObj["TaxCode"] = "";
                        GLList.Rows.Add(rowObj);
                    }

                    resultSet.Close();
                }

                // glAppliedAmount is set here, before the WIP and inventory pairs. Those pairs
                // cancel out in appliedAmount anyway, so the figure would be the same afterwards.
                glAppliedAmount.Value = (decimal)appliedAmount;
                if (chkApplyWIP.Checked == true)
                {
                    // The WIP factor is PercentofOrder / 100 plus (_InvoiceTotal -
                    // _TotalInvoicedTax) / _TotalSale. For example, 25 percent with 500 invoiced,
                    // 40 invoiced tax and 1000 sale gives 0.25 + 0.46 = 0.71. It is added as a
                    // second parameter on the same command.
                    sqlCmd.Parameters.AddWithValue("@WIPFactor", Conversions.ToDecimal(Operators.AddObject(Operators.DivideObject(PercentofOrder.Value, 100), (_InvoiceTotal - _TotalInvoicedTax) / _TotalSale)));
                    // Balance is WIPAmount times the factor plus COGSAmount, with nulls taken as
                    // 0. For example, 1000 WIP, factor 0.71 and 50 COGS gives 760.
                    sqlCmd.CommandText = "Select WIPAccountID, WIPAccount, WIPAccountNumber, WIPAccountNumber,WIPAccountType, ((isnull(WIPAmount,0) * "
                                         + "@WIPFactor" + ")) + isnull(COGSAmount,0) as Balance, COGSAccountID, COGSAccount, COGSAccountType, COGSAccountNumber from WIPCalculator Where ProjectOrderID = "
                                         + "@ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    while (resultSet.Read())
                    {
                        DataRow rowOne, rowTwo;
                        rowOne = GLList.NewRow();
                        rowTwo = GLList.NewRow();
                        // Each WIP row becomes a pair: the WIP account gets the rounded balance
                        // and the COGS account gets its negative, so the pair nets to zero.
                        rowOne["Amount"] = Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2);
                        rowTwo["Amount"] = (decimal)Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2) * -1M;
                        rowOne["AccountID"] = resultSet["WIPAccountID"];
                        rowTwo["AccountID"] = resultSet["COGSAccountID"];
                        rowOne["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["WIPAccountNumber"], "")));
                        rowTwo["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccountNumber"], "")));
                        rowOne["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["WIPAccount"], "")));
                        rowTwo["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccount"], "")));
                        rowOne["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["WIPAccountType"], "")));
                        rowTwo["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccountType"], "")));

                        // Adding the balance and then its negative leaves appliedAmount unchanged.
                        appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2));
                        appliedAmount = appliedAmount + (double)(Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2) * -1M);


                        if (DefClass > 0)
                        {
                            rowOne["ClassName"] = DefClassText;
                            rowTwo["ClassName"] = DefClassText;
                            rowOne["ClassID"] = DefClass;
                            rowTwo["ClassID"] = DefClass;
                        }
                        else
                        {
                            rowOne["ClassName"] = "";
                            rowTwo["ClassName"] = "";
                            rowOne["ClassID"] = DBNull.Value;
                            rowTwo["ClassID"] = DBNull.Value;
                        }

                        rowOne["Taxable"] = 0;
                        rowTwo["Taxable"] = 0;
                        // WIP pair rows use the literal "Non" code, not
                        // Functions.DefNonTaxableTaxCode.
                        rowOne["TaxCode"] = "Non";
                        rowTwo["TaxCode"] = "Non";
                        GLList.Rows.Add(rowOne);
                        GLList.Rows.Add(rowTwo);
                    }

                    resultSet.Close();
                }

                // Inventory relief is added only when exactly 100 percent of the balance is
                // invoiced.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PercentofBalance.Value, 100, false)))
                {
                    sqlCmd.CommandText = "Select InventoryAccountID, InventoryAccount, COGSAccountID, COGSAccount,InventoryAccountType, COGSAccountType, isnull(Amount,0) as Amount, InventoryAccountNumber, COGSAccountNumber from InventoryCOGSBreakdown Where ProjectOrderID = "
                                         + "@ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    while (resultSet.Read())
                    {
                        DataRow rowOne;
                        DataRow rowTwo;
                        rowOne = GLList.NewRow();
                        rowTwo = GLList.NewRow();
                        // As with WIP, the inventory account gets the positive amount and COGS the
                        // matching negative, so each pair nets to zero.
                        rowOne["Amount"] = Math.Round(Conversions.ToDecimal(resultSet["Amount"]), 2);
                        rowTwo["Amount"] = (decimal)Math.Round(Conversions.ToDecimal(resultSet["Amount"]), 2) * -1M;
                        rowOne["AccountID"] = resultSet["InventoryAccountID"];
                        rowTwo["AccountID"] = resultSet["COGSAccountID"];
                        rowOne["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["InventoryAccountNumber"], "")));
                        rowTwo["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccountNumber"], "")));
                        rowOne["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["InventoryAccount"], "")));
                        rowTwo["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccount"], "")));
                        rowOne["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["InventoryAccountType"], "")));
                        rowTwo["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccountType"], "")));
                        appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDecimal(resultSet["Amount"]), 2));
                        appliedAmount = appliedAmount - Conversions.ToDouble(Math.Round(Conversions.ToDecimal(resultSet["Amount"]), 2));
                        if (DefClass > 0)
                        {
                            rowOne["ClassName"] = DefClassText;
                            rowTwo["ClassName"] = DefClassText;
                            rowOne["ClassID"] = DefClass;
                            rowTwo["ClassID"] = DefClass;
                        }
                        else
                        {
                            rowOne["ClassName"] = "";
                            rowTwo["ClassName"] = "";
                            rowOne["ClassID"] = DBNull.Value;
                            rowTwo["ClassID"] = DBNull.Value;
                        }

                        rowOne["Taxable"] = 0;
                        rowTwo["Taxable"] = 0;
                        rowOne["TaxCode"] = "Non";
                        rowTwo["TaxCode"] = "Non";
                        GLList.Rows.Add(rowOne);
                        GLList.Rows.Add(rowTwo);
                    }

                    resultSet.Close();
                }

                // The connection is closed and the guard restored before UpdateBalance, so
                // UpdateBalance sees the full table and can call this method again.
                sqlConn.Close();
                dolApplyBreakout = true;
                UpdateBalance();
            }
            else if (dolApplyBreakout && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(PercentofBalance.Value, 0, false)) && InvoiceAmount.Value > 0M && _InvoiceID > 0)
            {
                // The percentage is worked out the same way as in the first branch, but before the
                // guard is cleared and the table emptied.
                decimal percentGoingTo;
                percentGoingTo = 0M;
                double invoiceTax;
                if (_InvoiceTotal > 0d)
                {
                    if (InvoiceAmount.Value > 0M)
                    {
                        percentGoingTo = (decimal)((double?)InvoiceAmount.Value / _TotalSale * (double?)100);
                    }

                    invoiceTax = _TotalTax * (double)(percentGoingTo / 100);
                }
                else
                {
                    if (InvoiceAmount.Value > 0M)
                    {
                        percentGoingTo = (decimal)((double?)InvoiceAmount.Value / _Total * (double?)100);
                    }

                    invoiceTax = Conversions.ToDouble(Operators.MultiplyObject(_TotalTax, Operators.DivideObject(PercentofOrder.Value, 100)));
                }

                dolApplyBreakout = false;
                GLList.Rows.Clear();
                // VB.Net SQl Server  Connection Open     
                var sqlConn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var sqlCmd = new System.Data.SqlClient.SqlCommand();
                sqlCmd.Connection = sqlConn;
                sqlCmd.Parameters.AddWithValue("@ProjectOrderID", _PendingInvoiceID);
                sqlConn.Open();
                // OrderObject.Sales Sales Accounts for this order show these in GLLIst
                sqlCmd.CommandText = "select * from QBSalesAccountsByOrder where ProjectOrderID = @ProjectOrderID";
                var resultSet = sqlCmd.ExecuteReader();
                // Total of amount for sales accounts
                double appliedAmount = 0d;
                DataRow rowObj;
                decimal saleRatio;
                if (_TotalSale > 0d)
                {
                    // Here the ratio is _InvoiceTotal / (_TotalSale + _TotalTax), rounded to 7
                    // places. For example, 540 / (1000 + 80) = 0.5. A non-positive _TotalSale
                    // leaves it at 0.
                    saleRatio = (decimal)Math.Round(_InvoiceTotal / (_TotalSale + _TotalTax), 7);
                }
                else
                {
                    saleRatio = 0M;
                }
                while (resultSet.Read())
                {
                    rowObj = GLList.NewRow();
                    if (saleRatio > 0M)
                    {
                        // Sales rows are scaled by the ratio alone, as in the first branch. An
                        // amount of 400 with ratio 0.5 gives 200.00.
                        rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2);
                    }
                    else
                    {
                        rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                    }

                    rowObj["AccountID"] = resultSet["AccountID"];
                    rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                    rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                    rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                    if (saleRatio > 0M)
                    {
                        appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], saleRatio)), 2));
                    }
                    else
                    {
                        appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                    }

                    if (DefClass > 0)
                    {
                        rowObj["ClassName"] = DefClassText;
                        rowObj["ClassID"] = DefClass;
                    }
                    else
                    {
                        rowObj["ClassName"] = "";
                        rowObj["ClassID"] = DBNull.Value;
                    }

                    if (resultSet["Taxable"] != DBNull.Value)
                    {
                        rowObj["Taxable"] = resultSet["Taxable"];
                    }
                    else
                    {
                        rowObj["Taxable"] = 0;
                    }

                    if (resultSet["TaxCode"] != DBNull.Value)
                    {
                        rowObj["TaxCode"] = resultSet["TaxCode"];
                    }
                    else
                    {
                        rowObj["TaxCode"] = "";
                    }
                    GLList.Rows.Add(rowObj);
                }

                resultSet.Close();
                // If this bill to taxable then don't show show the asset and liability accounts

                if (!cboSalesTaxItem.Enabled)
                {
                    sqlCmd.CommandText = "select * from QBTaxAccountsForOrder where ProjectOrderID = @ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    while (resultSet.Read())
                    {
                        rowObj = GLList.NewRow();
                        if (saleRatio > 0M)
                        {
                            // In this branch, tax rows are scaled by both the ratio and
                            // percentGoingTo / 100. For example, 80 × 0.5 × 0.5 = 20.00 when a 500
                            // invoice amount is half of a 1000 sale.
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2);
                        }
                        else
                        {
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                        }

                        rowObj["AccountID"] = resultSet["AccountID"];
                        rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                        rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                        rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                        if (saleRatio > 0M)
                        {
                            // The same doubly scaled, rounded value goes into appliedAmount, so
                            // the total matches the grid.
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2));
                        }
                        else
                        {
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                        }

                        if (DefClass > 0)
                        {
                            rowObj["ClassName"] = DefClassText;
                            rowObj["ClassID"] = DefClass;
                        }
                        else
                        {
                            rowObj["ClassName"] = "";
                            rowObj["ClassID"] = DBNull.Value;
                        }

                        rowObj["Taxable"] = 0;
                        rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;
                        // look for new gst/pst accounts and display invoices

                        GLList.Rows.Add(rowObj);
                    }

                    resultSet.Close();
                    // Use-tax rows use the same double scaling and the non-taxable code.
                    sqlCmd.CommandText = "select * from QBUseTaxAccountsForOrder where ProjectOrderID = @ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    while (resultSet.Read())
                    {
                        rowObj = GLList.NewRow();
                        if (saleRatio > 0M)
                        {
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2);
                        }
                        else
                        {
                            rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                        }

                        rowObj["AccountID"] = resultSet["AccountID"];
                        rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                        rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                        rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                        if (saleRatio > 0M)
                        {
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2));
                        }
                        else
                        {
                            appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                        }

                        if (DefClass > 0)
                        {
                            rowObj["ClassName"] = DefClassText;
                            rowObj["ClassID"] = DefClass;
                        }
                        else
                        {
                            rowObj["ClassName"] = "";
                            rowObj["ClassID"] = DBNull.Value;
                        }

                        rowObj["Taxable"] = 0;
                        rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;

                        // look for new gst/pst accounts and display invoices
                        GLList.Rows.Add(rowObj);
                    }

                    resultSet.Close();
                    // GST and PST rows, limited to positive amounts, again depend on the user's
                    // UseGST setting and use the double scaling.
                    if (em7User.CurrentUser.UseGST)
                    {
                        // OrderObject.GST then show these
                        sqlCmd.CommandText = "select * from QBGSTTaxAccountsForOrder where ProjectOrderID = "
                                             + "@ProjectOrderID" + " and amount > 0";
                        resultSet = sqlCmd.ExecuteReader();
                        while (resultSet.Read())
                        {
                            rowObj = GLList.NewRow();
                            if (saleRatio > 0M)
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2);
                            }
                            else
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                            }

                            rowObj["AccountID"] = resultSet["AccountID"];
                            rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                            rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                            rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                            if (saleRatio > 0M)
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2));
                            }
                            else
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                            }

                            if (DefClass > 0)
                            {
                                rowObj["ClassName"] = DefClassText;
                                rowObj["ClassID"] = DefClass;
                            }
                            else
                            {
                                rowObj["ClassName"] = "";
                                rowObj["ClassID"] = DBNull.Value;
                            }

                            rowObj["Taxable"] = 0;
                            rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;

                            // look for new gst/pst accounts and display invoices
                            GLList.Rows.Add(rowObj);
                        }

                        resultSet.Close();
                        sqlCmd.CommandText = "select * from QBPSTTaxAccountsForOrder where ProjectOrderID = "
                                             + "@ProjectOrderID" + " and amount > 0";
                        resultSet = sqlCmd.ExecuteReader();
                        while (resultSet.Read())
                        {
                            rowObj = GLList.NewRow();
                            if (saleRatio > 0M)
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2);
                            }
                            else
                            {
                                rowObj["Amount"] = Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2);
                            }

                            rowObj["AccountID"] = resultSet["AccountID"];
                            rowObj["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountNumber"], "")));
                            rowObj["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["Name"], "")));
                            rowObj["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["AccountType"], "")));
                            if (saleRatio > 0M)
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(Operators.MultiplyObject(resultSet["Amount"], saleRatio), Operators.DivideObject(percentGoingTo, 100))), 2));
                            }
                            else
                            {
                                appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDouble(Operators.MultiplyObject(resultSet["Amount"], Operators.DivideObject(percentGoingTo, 100))), 2));
                            }

                            if (DefClass > 0)
                            {
                                rowObj["ClassName"] = DefClassText;
                                rowObj["ClassID"] = DefClass;
                            }
                            else
                            {
                                rowObj["ClassName"] = "";
                                rowObj["ClassID"] = DBNull.Value;
                            }

                            rowObj["Taxable"] = 0;
                            rowObj["TaxCode"] = Functions.DefNonTaxableTaxCode;

                            GLList.Rows.Add(rowObj);
                        }

                        resultSet.Close();
                    }
                }

                // The deposit row is built as in the first branch: first row only, negated, no
                // class, and left out of appliedAmount.
                if (chkApplyDeposit.CheckState == CheckState.Checked)
                {
                    rowObj = GLList.NewRow();
                    sqlCmd.CommandText = "Select * from InvoiceDepositV7 where ProjectOrderID = @ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    if (resultSet.Read())
                    {
                        rowObj["AccountID"] = resultSet["AccountID"];
                        rowObj["AccountNum"] = resultSet["AccountNumber"];
                        rowObj["Name"] = resultSet["AccountName"];
                        rowObj["AccountType"] = resultSet["AccountType"];
                        rowObj["Amount"] = -Conversions.ToDecimal(resultSet["depositAmount"]);
                        rowObj["ClassName"] = "";
                        rowObj["ClassID"] = DBNull.Value;
                        rowObj["Taxable"] = 0;
                        rowObj["TaxCode"] = "";
                        GLList.Rows.Add(rowObj);
                    }

                    resultSet.Close();
                }

                // The applied amount covers the sales, tax and GST/PST rows only; the WIP pairs
                // below leave it unchanged.
                glAppliedAmount.Value = (decimal)appliedAmount;
                if (chkApplyWIP.Checked == true)
                {
                    // The WIP factor uses the same formula as the first branch. This branch has no
                    // inventory/COGS step, whatever the percentage.
                    sqlCmd.Parameters.AddWithValue("@WIPFactor", Conversions.ToDecimal(Operators.AddObject(Operators.DivideObject(PercentofOrder.Value, 100), (_InvoiceTotal - _TotalInvoicedTax) / _TotalSale)));
                    sqlCmd.CommandText = "Select WIPAccountID, WIPAccount, WIPAccountNumber, WIPAccountNumber,WIPAccountType, ((isnull(WIPAmount,0) * "
                                         + "@WIPFactor" + ")) + isnull(COGSAmount,0) as Balance, COGSAccountID, COGSAccount, COGSAccountType, COGSAccountNumber from WIPCalculator Where ProjectOrderID = "
                                         + "@ProjectOrderID";
                    resultSet = sqlCmd.ExecuteReader();
                    while (resultSet.Read())
                    {
                        DataRow rowOne, rowTwo;
                        rowOne = GLList.NewRow();
                        rowTwo = GLList.NewRow();
                        // Each WIP balance again becomes a positive WIP row and a negative COGS
                        // row that cancel out.
                        rowOne["Amount"] = Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2);
                        rowTwo["Amount"] = (decimal)Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2) * -1M;
                        rowOne["AccountID"] = resultSet["WIPAccountID"];
                        rowTwo["AccountID"] = resultSet["COGSAccountID"];
                        rowOne["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["WIPAccountNumber"], "")));
                        rowTwo["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccountNumber"], "")));
                        rowOne["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["WIPAccount"], "")));
                        rowTwo["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccount"], "")));
                        rowOne["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["WIPAccountType"], "")));
                        rowTwo["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(resultSet["COGSAccountType"], "")));

                        appliedAmount = appliedAmount + Conversions.ToDouble(Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2));
                        appliedAmount = appliedAmount + (double)(Math.Round(Conversions.ToDecimal(resultSet["Balance"]), 2) * -1M);
                        if (DefClass > 0)
                        {
                            rowOne["ClassName"] = DefClassText;
                            rowTwo["ClassName"] = DefClassText;
                            rowOne["ClassID"] = DefClass;
                            rowTwo["ClassID"] = DefClass;
                        }
                        else
                        {
                            rowOne["ClassName"] = "";
                            rowTwo["ClassName"] = "";
                            rowOne["ClassID"] = DBNull.Value;
                            rowTwo["ClassID"] = DBNull.Value;
                        }

                        rowOne["Taxable"] = 0;
                        rowTwo["Taxable"] = 0;
                        rowOne["TaxCode"] = "Non";
                        rowTwo["TaxCode"] = "Non";
                        GLList.Rows.Add(rowOne);
                        GLList.Rows.Add(rowTwo);
                    }

                    resultSet.Close();
                }

                // Closes the connection, restores the guard and then recalculates the balance from
                // the rebuilt table.
                sqlConn.Close();
                dolApplyBreakout = true;
                UpdateBalance();
            }
        }
    }
}
