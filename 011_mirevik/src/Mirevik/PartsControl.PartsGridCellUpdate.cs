/*
 * Writes one edited cell of PartsListingGrid to the TempQQParts row named by that row's
 * TempQQPartID, once the grid raises AfterCellUpdate. First, percent-like columns are turned into
 * a fraction held in tempDiscount, and for Discount and MFGDisc a pending SpecialDiscPart can
 * replace the typed value with a chained discount. A second switch on the column key then runs
 * either a direct UPDATE or a QuickQuoteV7 stored procedure, passing the row ID, the new value and
 * the current user's full name. After that, SpecialDiscPart is cleared, pricing-related edits
 * rerun the freight and auto-part helpers, listeners are notified, and MainCellEdited decides
 * whether LastBOMItemID is recorded. A cleared cell takes a separate path that only nulls the
 * phase columns.
 */
#region Using

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;

#endregion

namespace mirevik.Mirevik
{
    public partial class PartsControl : UserControl
    {
        /// <summary>
        /// Every branch below is chosen by the edited cell's column key, and every write targets
        /// the row through its TempQQPartID cell, so that cell must exist and hold the TempQQParts
        /// key.
        /// </summary>
        private void PartsListingGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Edits that arrive while the grid reports IsUpdating skip the whole method, so no SQL
            // runs and no flags or notifications change.
            if (!PartsListingGrid.IsUpdating)
            {
                // A new connection is built from Functions.ADONet for each edit, and the one
                // command object is reused by overwriting CommandText before each ExecuteNonQuery.
                SqlConnection SQLConnection = new SqlConnection(Functions.ADONet);
                SqlCommand SQLCommand = new SqlCommand("", SQLConnection);
                // checked makes integer arithmetic in this block throw OverflowException instead
                // of wrapping, and the loop bound further down is explicitly unchecked.
                checked
                {
                    // The connection is opened before the null test, so the value branch and the
                    // cleared-cell branch share it and each one closes it at its own end.
                    SQLConnection.Open();
                    // A DBNull value means the cell was cleared, and that case is handled only for
                    // the three phase columns in the else branch.
                    if (e.Cell.Value != DBNull.Value)
                    {
                        // It stays zero for any column outside the percent and tax groups, and
                        // only those cases read it later.
                        decimal tempDiscount = default;
                        // First pass: turn a percent-like entry into a fraction. A value above 1
                        // counts as a percentage and is divided by 100, so 15 becomes 0.15, while
                        // 0.15 and exactly 1 are kept as entered.
                        switch ((e.Cell.Column.Key ?? ""))
                        {
                            case "Margin":
                            case "Discount":
                            case "MFGDisc":
                            case "Markup":
                                // With no special discount string pending, the typed value alone
                                // decides the fraction.
                                if (string.IsNullOrEmpty(this.SpecialDiscPart))
                                {
                                    // The comparison is late-bound, so it accepts whatever numeric
                                    // or string type the cell holds.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Value, 1, false)))
                                    {
                                        // For example, 25 becomes 0.25.
                                        tempDiscount = Conversions.ToDecimal(e.Cell.Value) / new decimal(100);
                                    }
                                    else
                                    {
                                        // Values of 1 or less, including zero and negatives, are
                                        // taken as fractions already.
                                        tempDiscount = Conversions.ToDecimal(e.Cell.Value);
                                    }
                                }
                                else if ((e.Cell.Column.Key == "Discount" | e.Cell.Column.Key == "MFGDisc"))
                                {
                                    // A pending SpecialDiscPart only affects Discount and MFGDisc,
                                    // while Margin and Markup go straight to the override below.
                                    // DiscAmt stays null when the string contains none of the
                                    // three separators, and that leads to the single-number
                                    // branches.
                                    string[] DiscAmt = default;

                                    // Separators are tried in the order slash, comma, pipe, and
                                    // only the first one found is used. So "10/5|2" splits on the
                                    // slash into "10" and "5|2", and the second piece then fails
                                    // numeric conversion.
                                    if (this.SpecialDiscPart.Contains("/"))
                                    {
                                        DiscAmt = this.SpecialDiscPart.Split('/');
                                    }
                                    else if (this.SpecialDiscPart.Contains(","))
                                    {
                                        DiscAmt = this.SpecialDiscPart.Split(',');
                                    }
                                    else if (this.SpecialDiscPart.Contains("|"))
                                    {
                                        DiscAmt = this.SpecialDiscPart.Split('|');
                                    }

                                    // Running product of what is left after each step, starting at
                                    // 1, meaning nothing taken off yet.
                                    decimal TotalDiscAmt = 1;
                                    if (DiscAmt != null && DiscAmt.Length > 0)
                                    {
                                        // Each positive entry multiplies the remainder by (100 −
                                        // entry)/100. For "10/5" that is 1 × 0.90 = 0.90, then
                                        // 0.90 × 0.95 = 0.855.
                                        for (int i = 0, loopTo = unchecked((int)((long)DiscAmt.Length - 1L)); i <= loopTo; i++)
                                        {
                                            // The first entry that is zero or negative ends the
                                            // chain, so "10/0/5" gives only the 10 percent step.
                                            // An entry that is not numeric makes this conversion
                                            // throw.
                                            if (Conversions.ToDouble(DiscAmt[i]) > 0d)
                                            {
                                                // The product is computed in double and converted
                                                // back to decimal, so it carries double rounding
                                                // before it is stored.
                                                TotalDiscAmt = Convert.ToDecimal(Convert.ToDouble(TotalDiscAmt) * ((100d - Conversions.ToDouble(DiscAmt[i])) / 100d));
                                            }
                                            else
                                            {
                                                break;
                                            }
                                        }
                                        // The combined discount is the total taken off, for
                                        // example 1 − 0.855 = 0.145 for "10/5".
                                        tempDiscount = 1 - TotalDiscAmt;
                                    }
                                    else if (Conversions.ToDecimal(this.SpecialDiscPart) > 1)
                                    {
                                        // A SpecialDiscPart with no separator is read as one
                                        // number under the same rule, so "12" gives 0.12 and
                                        // "0.12" stays 0.12.
                                        tempDiscount = Conversions.ToDecimal(this.SpecialDiscPart) / new decimal(100);
                                    }
                                    else
                                    {
                                        tempDiscount = Conversions.ToDecimal(this.SpecialDiscPart);
                                    }
                                }
                                // This runs for all four percent columns, after the
                                // special-discount logic. Any cell value above 1 replaces
                                // tempDiscount with value/100, so with SpecialDiscPart "10/5" and
                                // a typed 20 the result is 0.20, not 0.145.
                                if (Conversions.ToDecimal(e.Cell.Value) > 1)
                                {
                                    tempDiscount = Conversions.ToDecimal(Operators.DivideObject(e.Cell.Value, 100));
                                }
                                else if (!(e.Cell.Column.Key == "Discount" | e.Cell.Column.Key == "MFGDisc"))
                                {
                                    // Margin and Markup use a value of 1 or less as entered, while
                                    // Discount and MFGDisc keep whatever the branches above
                                    // produced.
                                    tempDiscount = Conversions.ToDecimal(e.Cell.Value);
                                }

                                break;
                            case "TaxRate":
                            case "UseTaxRate":
                            case "GSTTaxRate":
                            case "PSTTaxRate":
                                // Tax columns follow the same rule, so 8.25 becomes 0.0825 and
                                // 0.0825 is kept.
                                if (Conversions.ToDecimal(e.Cell.Value) > 1)
                                {
                                    tempDiscount = Conversions.ToDecimal(Operators.DivideObject(e.Cell.Value, 100));
                                }
                                else
                                {
                                    tempDiscount = Conversions.ToDecimal(e.Cell.Value);
                                }

                                break;
                        }

                        //To identify when the user edits in a cell
                        switch ((e.Cell.Column.Key ?? ""))
                        {
                            #region Autoparts
                            // Second pass: write the edit. Cases that call stored procedures pass
                            // the row ID, a value and the user's full name with every single quote
                            // doubled, so the name can sit inside a quoted SQL literal.
                            case "AutoPartPhaseID":
                                {
                                    // The phase ID is stored first so that the next statement can
                                    // look up the quantity and unit for that same ID.
                                    SQLCommand.CommandText = "Update TempQQParts Set AutoPartPhaseID = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    // Both subqueries read AutoPartPhases by the new ID, and if no
                                    // row matches, QQPhaseQty and QQPhaseUOM become NULL.
                                    SQLCommand.CommandText = "Update TempQQParts set QQPhaseQty = (Select PhaseQty from AutoPartPhases where AutoPartPhaseID = " + Conversions.ToString(e.Cell.Value) + "), QQPhaseUOM = (select PhaseUOM from AutoPartPhases where AutoPartPhaseID = " + Conversions.ToString(e.Cell.Value) + ") where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }
                            case "QQPhaseQty":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts Set QQPhaseQty = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "BaseQty":
                                {
                                    // BaseQty is stored first, then the quantity procedure gets
                                    // the full quantity derived from it.
                                    SQLCommand.CommandText = "Update TempQQParts Set BaseQty = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();

                                    // The quantity sent is BaseQty times the row's
                                    // QtyMultiplyFactor, for example 3 × 4 = 12.
                                    SQLCommand.CommandText = "UpdateQtyQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["QtyMultiplyFactor"].Value)) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            #endregion
                            // Autoparts end
                            case "GSTTaxRate":
                            case "PSTTaxRate":
                                {
                                    // The column key doubles as the database column name, and the
                                    // value written is the fraction from the first pass, so 5 is
                                    // stored as 0.05.
                                    SQLCommand.CommandText = "Update TempQQParts set " + e.Cell.Column.Key + " = " + tempDiscount + " where TempQQPartID = " + e.Cell.Row.Cells["TempQQPartID"].Value;
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }
                            case "QtyMultiplyFactor":
                                {
                                    // This mirrors the BaseQty case. The factor is stored, then
                                    // the procedure gets factor × BaseQty, so changing the factor
                                    // from 4 to 6 with BaseQty 3 sends 18.
                                    SQLCommand.CommandText = "Update TempQQParts set QtyMultiplyFactor = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();

                                    SQLCommand.CommandText = "UpdateQtyQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(Operators.MultiplyObject(e.Cell.Value, e.Cell.Row.Cells["BaseQty"].Value)) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "QQPhase":
                                {
                                    // Text columns are wrapped in quotes with embedded single
                                    // quotes doubled. Numeric columns elsewhere are concatenated
                                    // bare, so their cell values must turn into text that SQL
                                    // reads as a number.
                                    SQLCommand.CommandText = "Update TempQQParts set QQPhase = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "QQPhaseDescription":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set QQPhaseDescription = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "OFDABidNumber":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set OFDABidNumber = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "WeightEach":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set WeightEach = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }
                            case "ShowOnQuote":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set ShowOnQuote = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "Qty":
                                {
                                    // On a Qty edit, rows from a band without a TempQQPartID
                                    // column are left untouched.
                                    if (e.Cell.Band.Columns.Exists("TempQQPartID"))
                                    {
                                        // The quantity goes to the procedure first, and BaseQty is
                                        // then derived back as Qty ÷ QtyMultiplyFactor, for
                                        // example 12 ÷ 4 = 3. This keeps the pair consistent with
                                        // the BaseQty and QtyMultiplyFactor cases.
                                        SQLCommand.CommandText = "UpdateQtyQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(e.Cell.Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                        SQLCommand.ExecuteNonQuery();

                                        SQLCommand.CommandText = "Update TempQQParts set BaseQty = " + Conversions.ToString(Operators.DivideObject(e.Cell.Value, e.Cell.Row.Cells["QtyMultiplyFactor"].Value)) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                        SQLCommand.ExecuteNonQuery();

                                    }

                                    break;
                                }

                            case "NewTotalList":
                                {
                                    // A zero quantity leaves the switch before the division, so a
                                    // total list entered on a zero-quantity row is not saved.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Row.Cells["Qty"].Value, 0, false)))
                                    {
                                        break;
                                    }
                                    // The total list is turned into a per-unit list, for example
                                    // 250 over 10 units gives 25.
                                    decimal tempDecimal = Conversions.ToDecimal(Operators.DivideObject(e.Cell.Value, e.Cell.Row.Cells["Qty"].Value));
                                    // Without AdjustMFGDisc the per-unit list goes to
                                    // UpdateListQuickQuoteV7, and with it the AdjustDisc variants
                                    // are used. A list of zero or less is written only when
                                    // CustomizationType is 2, through the Zero procedures;
                                    // otherwise a message is shown and nothing is written.
                                    if (!em7User.CurrentUser.AdjustMFGDisc)
                                    {
                                        if (tempDecimal > Convert.ToDecimal(0))
                                        {
                                            SQLCommand.CommandText = "UpdateListQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(tempDecimal) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                            SQLCommand.ExecuteNonQuery();
                                        }
                                        else if (em7User.CurrentUser.CustomizationType == 2)
                                        {
                                            // The Zero procedures take no price argument, only the
                                            // row ID and the user name.
                                            SQLCommand.CommandText = "UpdateListQuickQuoteV7Zero " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                            SQLCommand.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            // No procedure runs on this path, so the stored list
                                            // stays as it was.
                                            Interaction.MsgBox("Zero is not a valid list price when using the Discount From List Pricing Option.  If you are trying to give the customer a Zero Price, use the price each column or give a 100% Discount off of the regular list price." + Constants.vbCrLf + Constants.vbCrLf + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
                                        }
                                    }
                                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["ListEach"].Value, 0, false)))
                                    {
                                        // In this branch the positive test reads the row's
                                        // ListEach cell, while the value sent is tempDecimal,
                                        // derived from the total.
                                        SQLCommand.CommandText = "UpdateListQuickQuoteV7AdjustDisc " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(tempDecimal) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                        SQLCommand.ExecuteNonQuery();
                                    }
                                    else if (em7User.CurrentUser.CustomizationType == 2)
                                    {
                                        SQLCommand.CommandText = "UpdateListQuickQuoteV7ZeroAdjustDisc " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                        SQLCommand.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        Interaction.MsgBox("Zero is not a valid list price when using the Discount From List Pricing Option.  If you are trying to give the customer a Zero Price, use the price each column or give a 100% Discount off of the regular list price." + Constants.vbCrLf + Constants.vbCrLf + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
                                    }

                                    break;
                                }

                            case "Manhours":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts Set Manhours = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "BookingCredit":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts Set BookingCredit = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "Commissionable":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts Set Commissionable = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "CompanyID":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set CompanyID = " + Conversions.ToString(e.Cell.Value) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "UOM":
                                {
                                    // The grid key UOM maps to the UnitOfMeasure database column,
                                    // so here the grid key and the column name differ.
                                    SQLCommand.CommandText = "Update TempQQParts set UnitOfMeasure =  '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "PartNumber":
                                {
                                    // When this setting is 0, the new part number is also copied
                                    // into InternalPartNumber; any other value changes PartNumber
                                    // only.
                                    if (Functions.AutoUpdateIntPartNoOnMFGPartNoChange == 0)
                                    {
                                        // Column.Key is PartNumber in this case, so it names the
                                        // column being set.
                                        SQLCommand.CommandText = "Update TempQQParts set " + e.Cell.Column.Key + " = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "', InternalPartNumber = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    }
                                    else
                                    {
                                        SQLCommand.CommandText = "Update TempQQParts set " + e.Cell.Column.Key + " = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    }

                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "InternalPartNumber":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set " + e.Cell.Column.Key + " = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "QQPhaseUOM":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set QQPhaseUOM =  '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "TaxRate":
                                {
                                    // TaxRate is sent as the fraction from the first pass, not as
                                    // the raw cell value.
                                    SQLCommand.CommandText = "UpdateTaxRateQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(tempDiscount) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "Description":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts Set Description = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "CostEach":
                                {
                                    // The cost each is passed exactly as entered.
                                    SQLCommand.CommandText = "UpdateCostQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(e.Cell.Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "TotalCost":
                                {
                                    // Only a positive quantity lets a total cost be spread into
                                    // cost each, for example 500 over 20 gives 25; otherwise the
                                    // edit is not saved.
                                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["Qty"].Value, 0, false)))
                                    {
                                        SQLCommand.CommandText = "UpdateCostQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(Operators.DivideObject(e.Cell.Value, e.Cell.Row.Cells["Qty"].Value)) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                        SQLCommand.ExecuteNonQuery();
                                    }

                                    break;
                                }

                            case "MFGDisc":
                                {
                                    // MFGDisc sends tempDiscount, which may be the chained
                                    // SpecialDiscPart result.
                                    SQLCommand.CommandText = "UpdateMfgDiscountQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(tempDiscount) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "ListEach":
                                {
                                    // The branching matches NewTotalList, but here the edited cell
                                    // is ListEach itself, so the positive test and the value sent
                                    // are the same number.
                                    if (!em7User.CurrentUser.AdjustMFGDisc)
                                    {
                                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["ListEach"].Value, 0, false)))
                                        {
                                            SQLCommand.CommandText = "UpdateListQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(e.Cell.Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                            SQLCommand.ExecuteNonQuery();
                                        }
                                        else if (em7User.CurrentUser.CustomizationType == 2)
                                        {
                                            SQLCommand.CommandText = "UpdateListQuickQuoteV7Zero " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                            SQLCommand.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            Interaction.MsgBox("Zero is not a valid list price when using the Discount From List Pricing Option.  If you are trying to give the customer a Zero Price, use the price each column or give a 100% Discount off of the regular list price." + Constants.vbCrLf + Constants.vbCrLf + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
                                        }
                                    }
                                    else if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(e.Cell.Row.Cells["ListEach"].Value, 0, false)))
                                    {
                                        SQLCommand.CommandText = "UpdateListQuickQuoteV7AdjustDisc " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(e.Cell.Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                        SQLCommand.ExecuteNonQuery();
                                    }
                                    else if (em7User.CurrentUser.CustomizationType == 2)
                                    {
                                        SQLCommand.CommandText = "UpdateListQuickQuoteV7ZeroAdjustDisc " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                        SQLCommand.ExecuteNonQuery();
                                    }
                                    else
                                    {
                                        Interaction.MsgBox("Zero is not a valid list price when using the Discount From List Pricing Option.  If you are trying to give the customer a Zero Price, use the price each column or give a 100% Discount off of the regular list price." + Constants.vbCrLf + Constants.vbCrLf + " Operation was aborted!", MsgBoxStyle.OkOnly, "Error in Pricing Formula");
                                    }

                                    break;
                                }

                            case "Discount":
                                {
                                    // Discount sends tempDiscount, so an entered 12 is stored as
                                    // 0.12.
                                    SQLCommand.CommandText = "UpdateCustomerDiscountQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(tempDiscount) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "ProductType":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts Set ProductType = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "PartsCategory":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts Set PartsCategory = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "PreTaxSell":
                                {
                                    // The cell value goes to UpdateSalePriceQuickQuoteV7
                                    // unchanged, while PriceEa below feeds the same procedure with
                                    // Qty × PriceEa.
                                    SQLCommand.CommandText = "UpdateSalePriceQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(e.Cell.Value) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            case "LineError":
                                {
                                    // IIf maps the boolean cell to 1 or 0. The statement also sets
                                    // LastModification, ModifiedBy and ModifiedDate itself,
                                    // because no procedure runs for this column.
                                    SQLCommand.CommandText = "Update TempQQParts set LineError = " + Conversions.ToString(Interaction.IIf(Conversions.ToBoolean(e.Cell.Value), 1, 0)) + ", LastModification = 'Line Error Status Changed', ModifiedBy = '" + em7User.CurrentUser.FullName.Replace("'", "''") + "', ModifiedDate = getdate() where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    break;
                                }

                            // Columns not matched above reach this nested switch, and keys not
                            // found here either fall through with no write.
                            default:
                                {
                                    switch ((e.Cell.Column.Key ?? ""))
                                    {
                                        case "Adjustable":
                                            {
                                                // Only a value equal to 1 is stored as 1; anything
                                                // else is stored as 0.
                                                SQLCommand.CommandText = "Update TempQQParts set Adjustable = " + Conversions.ToString(Interaction.IIf(Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 1, false)), 1, 0)) + " where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                                SQLCommand.ExecuteNonQuery();
                                                break;
                                            }

                                        case "PriceEa":
                                            {
                                                // When Decimal Point after 2 is entered, the last Calc is made due to some rounding differences in check that there is only 2 decimal places
                                                var cellValText = e.Cell.Value.ToString().Split('.');
                                                // Splitting the text form on '.' counts the digits
                                                // after the point. "12.345" has three and sets
                                                // decimalError, while "12.34" and "12" do not.
                                                bool decimalError = false;
                                                if (cellValText.Count() > 1)
                                                {
                                                    if (cellValText[1].Length > 2)
                                                    {
                                                        decimalError = true;
                                                    }
                                                    else
                                                    {
                                                        decimalError = false;
                                                    }
                                                }

                                                // Both procedures receive the line total Qty ×
                                                // PriceEa, for example 10 × 12.345 = 123.45. The
                                                // 3dec variant is chosen when more than two fraction
                                                // digits were typed.
                                                if (decimalError)
                                                {
                                                    SQLCommand.CommandText = "UpdateSalePriceQuickQuoteV73dec " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                                }
                                                else
                                                {
                                                    SQLCommand.CommandText = "UpdateSalePriceQuickQuoteV7 " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value) + "," + Conversions.ToString(Operators.MultiplyObject(e.Cell.Row.Cells["Qty"].Value, e.Cell.Value)) + ",'" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                                                }

                                                SQLCommand.ExecuteNonQuery();
                                                break;
                                            }
                                        // Saves an edit of the Priority column.
                                        case "Priority":
                                            {
                                                // The Priority value and the row ID are put into the
                                                // statement bare, so Priority must be numeric text.
                                                SQLCommand.CommandText = $"Update TempQQParts SET Priority = {e.Cell.Value} WHERE TempQQPartID = {e.Cell.Row.Cells["TempQQPartID"].Value}";
                                                SQLCommand.ExecuteNonQuery();
                                                break;
                                            }
                                    }

                                    break;
                                }
                        }

                        // The connection is closed before the follow-up helpers below run.
                        SQLConnection.Close();
                        // CompareString returns more than zero for any non-empty string. So a
                        // special discount string is used up by the first non-null edit after it
                        // is set, whatever column that edit is in.
                        if (Operators.CompareString(this.SpecialDiscPart, "", false) > 0)
                        {
                            this.SpecialDiscPart = "";
                        }

                        // Edits that can change quantities, prices, costs, discounts, taxes or
                        // weight rerun the freight and auto-part helpers, and other edits skip
                        // them.
                        switch ((e.Cell.Column.Key ?? ""))
                        {
                            case "ProductType":
                            case "Discount":
                            case "ListEach":
                            case "CostEach":
                            case "TotalCost":
                            case "Qty":
                            case "MFGDisc":
                            case "Manhours":
                            case "PriceEa":
                            case "PreTaxSell":
                            case "TaxRate":
                            case "CustomerDiscount":
                            case "WeightEach":
                            case "QtyMultiplyFactor":
                            case "BaseQty":
                            case "GSTTaxRate":
                            case "PSTTaxRate":
                                {
                                    // The three helpers run in this fixed order, after the
                                    // database write above has finished.
                                    AddFreightParts();
                                    RemoveFreightParts();
                                    //And lastly, update the qty if the part is part of an auto part.
                                    UpdateAutoPartQty();
                                    // Setting this makes the final block record the row's
                                    // TempQQPartID in LastBOMItemID.
                                    MainCellEdited = true;
                                    break;
                                }
                        }

                        // This is raised after every non-null edit, including columns that wrote
                        // nothing; the cleared-cell path below never raises it.
                        PartUpdatedNotify?.Invoke();
                        // DirtyTicket is set only when ST is not null.
                        if (this.ST != null)
                            this.ST.DirtyTicket = true;
                    }
                    else
                    {
                        // A cleared cell is written only for these three phase columns, and
                        // clearing any other column changes nothing in the database.
                        switch ((e.Cell.Column.Key ?? ""))
                        {
                            case "QQPhaseUOM":
                                {
                                    // NULL is written explicitly because a DBNull value never
                                    // reaches the value-writing switch above.
                                    SQLCommand.CommandText = "Update TempQQParts set QQPhaseUOM =  NULL where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    MainCellEdited = true;
                                    break;
                                }
                            case "QQPhaseQty":
                                {
                                    SQLCommand.CommandText = "Update TempQQParts set QQPhaseQty =  NULL where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    MainCellEdited = true;
                                    break;
                                }
                            case "AutoPartPhaseID":
                                {
                                    // Clearing the phase ID also clears the quantity and unit that
                                    // the AutoPartPhaseID case copied from that phase.
                                    SQLCommand.CommandText = "Update TempQQParts set AutoPartPhaseID = Null, QQPhaseUOM = Null, QQPhaseQty =  NULL where TempQQPartID = " + Conversions.ToString(e.Cell.Row.Cells["TempQQPartID"].Value);
                                    SQLCommand.ExecuteNonQuery();
                                    MainCellEdited = true;
                                    break;
                                }
                        }

                        SQLConnection.Close();
                    }

                    // This method sets MainCellEdited but never clears it, so a true value left
                    // from an earlier edit also takes this branch.
                    if (MainCellEdited)
                    {
                        // The row's TempQQPartID must convert to an integer here, and a value that
                        // cannot convert throws.
                        LastBOMItemID = Conversions.ToInteger(e.Cell.Row.Cells["TempQQPartID"].Value);
                    }
                }
            }
        }
    }
}
