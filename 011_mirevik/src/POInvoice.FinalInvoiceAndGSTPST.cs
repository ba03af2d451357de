/*
 * Supports a purchase-order invoice editor in three ways: it finalises an invoice, it applies
 * GST/PST tax templates to invoice items, and it writes account and class edits from a grid back
 * to the database. Checking the final-invoice box fills in defaults for unapplied grid rows and
 * saves them. If an amount is still left after that, it inserts one balancing line marked with
 * AccountID 0. Unchecking the box removes the applied rows and deletes those AccountID 0 lines.
 * ApplyGSTPST stores the chosen template's rates and account IDs in fields and stamps them onto
 * the invoice items.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{

    public partial class POInvoice : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Does nothing unless QtyCalc is true. The checked branch raises ImWorkingOnIt while it
        /// works and lowers it at the end.
        /// </summary>
        private void chkIsFinalInvoice_CheckedChanged(object sender, System.EventArgs e)
        {
            if (QtyCalc)
            {
                // billRemainder is the entered amount less autoQtyBalance; for example, 1000
                // entered against an 800 balance gives 200.
                billRemainder = (double)AxAeEntryBox3.Value - autoQtyBalance;
                if (chkIsFinalInvoice.Checked)
                {
                    ImWorkingOnIt = true;
                    int POInvItmKey = 0;
                    for (int i = 0; i <= POItemsGrid.Rows.Count - 1; i++)
                    {
                        var UT = POItemsGrid.Rows[i];
                        // The key is reset for each row, so a key saved for an earlier row is
                        // never written onto a later row that was not saved.
                        POInvItmKey = 0;
                        if (UT.IsDataRow)
                        {
                            // Only rows not yet applied are filled in and saved; rows already
                            // applied keep their values.
                            if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(UT.Cells["ApplyToInvoice"].Value, false, false))))
                            {
                                // Quantity defaults to the remaining balance only when the balance
                                // is positive and the quantity is empty or zero. For example, a
                                // balance of 5 and an empty quantity gives 5, while a balance of 0
                                // leaves the quantity as it was.
                                if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(UT.Cells["Balance"].Value, 0, false))))
                                {
                                    if (UT.Cells["InvoiceThisQty"].Value == DBNull.Value || Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(UT.Cells["InvoiceThisQty"].Value, 0, false))))
                                    {
                                        UT.Cells["InvoiceThisQty"].Value = UT.Cells["Balance"].Value;
                                    }
                                }
                                // The unit amount defaults to PriceEa whenever it is empty or
                                // zero, whatever the balance.
                                if (UT.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(UT.Cells["InvoiceAmtEach"].Value, 0, false))))
                                {
                                    UT.Cells["InvoiceAmtEach"].Value = UT.Cells["PriceEa"].Value;
                                }
                                // A row is saved only with a positive quantity and a non-null
                                // amount. A zero-balance row with no quantity is still flagged as
                                // applied below, but nothing is written for it.
                                if (UT.Cells["InvoiceThisQty"].Value != DBNull.Value && Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectGreater(UT.Cells["InvoiceThisQty"].Value, 0, false))) && UT.Cells["InvoiceAmtEach"].Value != DBNull.Value)
                                {
                                    POInvItmKey = SaveItemsToDatabase(ref UT);
                                }
                                // SaveItemsToDatabase returns the new item key. The key is stored
                                // and committed on the row before the row is reloaded from the
                                // database.
                                if (POInvItmKey > 0)
                                {
                                    UT.Cells["POInvoiceItemID"].Value = POInvItmKey;
                                    UT.Update();
                                    ReloadanItemRow(ref UT);
                                }
                                UT.Cells["ApplyToInvoice"].Value = true;
                            }
                            UT.Update();
                        }
                    }
                    // curRemainingAmt is read only after this refresh, so any change the refresh
                    // makes to it is seen by the check below.
                    FigureAppliednoFocusChange();
                    // Any nonzero remainder, positive or negative, becomes a single line with
                    // quantity 1 and that remainder as CostEach. For example, 12.50 left over
                    // inserts one item of 12.50.
                    if (curRemainingAmt.Value != 0.0M)
                    {
                        var connection = new SqlConnection(Functions.ADONet);
                        var cmd = new SqlCommand("", connection);
                        connection.Open();
                        cmd.CommandText = "Insert POInvoiceItems(ProjectPOItemID,POAckItemID,InvoiceQty,CostEach,AccountID,ProjectPOAcknowledgementID,POID,Userid) VALUES(@ProjectPOItemID,@POAckItemID,@InvoiceQty,@CostEach,@AccountID,@ProjectPOAcknowledgementID,@POID,@UserID); SELECT SCOPE_IDENTITY()";
                        var argpar = new SqlParameter("@ProjectPOItemID", (object)0);
                        cmd.Parameters.Add(argpar);
                        argpar = new SqlParameter("@POAckItemID", DBNull.Value);
                        cmd.Parameters.Add(argpar);
                        argpar = new SqlParameter("@InvoiceQty", 1);
                        cmd.Parameters.Add(argpar);
                        argpar = new SqlParameter("@CostEach", curRemainingAmt.Value);
                        cmd.Parameters.Add(argpar);
                        // AccountID 0 is what the unchecked branch uses to find and delete these
                        // balancing lines.
                        argpar = new SqlParameter("@AccountID", (object)0);
                        cmd.Parameters.Add(argpar);
                        argpar = new SqlParameter("@ProjectPOAcknowledgementID", DBNull.Value);
                        cmd.Parameters.Add(argpar);
                        argpar = new SqlParameter("@POID", POID);
                        cmd.Parameters.Add(argpar);
                        argpar = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
                        cmd.Parameters.Add(argpar);
                        cmd.ExecuteNonQuery();
                        connection.Close();
                        // Totals are refreshed again so the balancing line just inserted is
                        // counted.
                        FigureAppliednoFocusChange();
                    }
                    ImWorkingOnIt = false;
                }
                else
                {
                    ImWorkingOnIt = true;
                    for (int i = 0; i <= POItemsGrid.Rows.Count - 1; i++)
                    {
                        var UT = POItemsGrid.Rows[i];
                        // Only data rows currently flagged as applied are reversed.
                        if (UT.IsDataRow && Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(UT.Cells["ApplyToInvoice"].Value, true, false))))
                        {
                            // Rows holding a saved invoice item key are removed from the database;
                            // rows never saved just lose the flag.
                            if (UT.Cells["POInvoiceItemID"].Value != DBNull.Value)
                            {
                                RemoveItemsFromInvoice(ref UT);
                            }
                            UT.Cells["ApplyToInvoice"].Value = false;
                        }
                    }
                    var connection = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", connection);
                    connection.Open();
                    // Deletes every AccountID 0 line on this PO, matched by POID alone rather than
                    // by the current invoice.
                    cmd.CommandText = "Delete from POInvoiceItems where POID = @POID and AccountID = 0";
                    cmd.Parameters.AddWithValue("@POID", POID);
                    cmd.ExecuteNonQuery();
                    connection.Close();
                    FigureAppliednoFocusChange();
                }
            }
        }

        /// <summary>
        /// UseShipTo picks the template set on the PO's company; otherwise the combo box selection
        /// is used. The method returns false, after a message, when the company has no payable
        /// template, and returns true once all four updates have run.
        /// </summary>
        public bool ApplyGSTPST(bool UseShipTo)
        {
            var ctx = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var connection = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", connection);
            connection.Open();
            var PurchaseOrder = ctx.ProjectPurchaseOrders.Where(po => po.Poid == POID).SingleOrDefault();
            var ShipToCompany = ctx.Companies.Where(com => com.CompanyId == PurchaseOrder.CompanyId).SingleOrDefault();
            jalvoTec.Gstpsttemplates gstpsttemplate;
            if (ShipToCompany.PayableGstpsttemplateId == null)
            {
                Interaction.MsgBox("There is no Payable PST/GST Account set for " + ShipToCompany.CompanyName);
                return false;
            }
            else
            {
                if (UseShipTo)
                {
                    gstpsttemplate = ctx.Gstpsttemplates.Where(gst => gst.GstpsttemplateId == ShipToCompany.PayableGstpsttemplateId).SingleOrDefault();
                }
                else
                {
                    int selectedValue = Conversions.ToInteger(cboGSTPST.Value);
                    gstpsttemplate = ctx.Gstpsttemplates.Where(gst => gst.GstpsttemplateId == selectedValue).SingleOrDefault();
                }

                // Template percentages are stored as fractions; for example, a Gst of 5 becomes
                // 0.05.
                GST = (decimal)(gstpsttemplate.Gst / 100d);
                PST = (decimal)(gstpsttemplate.Pst / 100d);
                // A missing tax account becomes 0, which the checks below treat as having no
                // account.
                gstAccountID = gstpsttemplate.GsthsttaxAccountId.GetValueOrDefault();
                pstAccountID = gstpsttemplate.PstqsttaxAccountId.GetValueOrDefault();
                // All parameters are added once so the same command can run each UPDATE below,
                // each of which uses only some of them.
                cmd.Parameters.AddWithValue("@POID", POID);
                cmd.Parameters.AddWithValue("@POInvoiceID", POInvoiceID);
                cmd.Parameters.AddWithValue("@GSTTaxRate", GST);
                cmd.Parameters.AddWithValue("@GSTHSTTaxAccountID", gstAccountID);
                cmd.Parameters.AddWithValue("@PSTTaxRate", PST);
                cmd.Parameters.AddWithValue("@PSTQSTTaxAccountID", pstAccountID);
                // GST is written only when both the rate and the account are positive; otherwise
                // the GST columns are set to NULL.
                if ((GST > 0M) & (gstAccountID > 0))
                {
                    // With POInvoiceID 0 the target is this PO's items that have no invoice ID
                    // yet; otherwise it is the items of that invoice.
                    if (POInvoiceID == 0)
                    {
                        cmd.CommandText = "Update POInvoiceItems set GSTTaxRate = @GSTTaxRate, GSTHSTTaxAccountID = @GSTHSTTaxAccountID where POID = @POID and POInvoiceID is null";
                    }
                    else
                    {
                        cmd.CommandText = "Update POInvoiceItems set GSTTaxRate = @GSTTaxRate, GSTHSTTaxAccountID = @GSTHSTTaxAccountID where POInvoiceID = @POInvoiceID";
                    }
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    if (POInvoiceID == 0)
                    {
                        cmd.CommandText = "Update POInvoiceItems set GSTTaxRate = NULL, GSTHSTTaxAccountID = NULL where POID = @POID and POInvoiceID is null";
                    }
                    else
                    {
                        cmd.CommandText = "Update POInvoiceItems set GSTTaxRate = NULL, GSTHSTTaxAccountID = NULL where POInvoiceID = @POInvoiceID";
                    }
                    cmd.ExecuteNonQuery();
                }

                // PST follows the same rule independently. For example, a template with GST 5 and
                // PST 0 sets the GST columns and clears the PST ones.
                if ((PST > 0M) & (pstAccountID > 0))
                {
                    if (POInvoiceID == 0)
                    {
                        cmd.CommandText = "Update POInvoiceItems set PSTTaxRate = @PSTTaxRate, PSTQSTTaxAccountID = @PSTQSTTaxAccountID where POID = @POID and POInvoiceID is null";
                    }
                    else
                    {
                        cmd.CommandText = "Update POInvoiceItems set PSTTaxRate = @PSTTaxRate, PSTQSTTaxAccountID = @PSTQSTTaxAccountID where POInvoiceID = @POInvoiceID";
                    }
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    if (POInvoiceID == 0)
                    {
                        cmd.CommandText = "Update POInvoiceItems set PSTTaxRate = NULL, PSTQSTTaxAccountID = NULL where POID = @POID and POInvoiceID is null";
                    }
                    else
                    {
                        cmd.CommandText = "Update POInvoiceItems set PSTTaxRate = NULL, PSTQSTTaxAccountID = NULL where POInvoiceID = @POInvoiceID";
                    }
                    cmd.ExecuteNonQuery();
                }

                connection.Close();
                FigureAppliednoFocusChange();
                return true;
            }
        }

        /// <summary>
        /// The apply button works only with a template selected. Otherwise the rate and account
        /// fields are zeroed in memory only and the user is prompted.
        /// </summary>
        private void cboGSTPST_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (cboGSTPST.SelectedIndex > -1)
            {
                ApplyGSTPST(false);
            }
            else
            {
                GST = new decimal();
                PST = new decimal();
                gstAccountID = 0;
                pstAccountID = 0;
                Interaction.MsgBox("Please choose a template to use before clicking the apply button", MsgBoxStyle.OkOnly);
            }
        }

        private void aListGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            // The update handler is attached on entering edit mode and detached on leaving it, so
            // cell changes made outside editing do not write to the database.
            aListGrid.AfterCellUpdate += aListGrid_AfterCellUpdate;
        }

        private void aListGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            var connection = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", connection);
            connection.Open();
            // Account edits are saved only for an invoice that already has an ID. The record is
            // found by the cell's original account, so changing 4000 to 4100 updates the record
            // whose AccountID is 4000.
            if (e.Cell.Column.Key == "AccountID" && POInvoiceID > 0)
            {
                cmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                cmd.Parameters.AddWithValue("@AccountID", e.Cell.OriginalValue ?? DBNull.Value);
                // Clearing the cell writes NULL instead of passing the cleared value as a
                // parameter.
                if (e.Cell.Value != DBNull.Value)
                {
                    cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set Accountid = @NewValue where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                    cmd.Parameters.AddWithValue("@NewValue", e.Cell.Value ?? DBNull.Value);
                }
                else
                {
                    cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set Accountid = NULL where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                }
                subs.PerformUpdateQry(cmd);
            }

            // Class edits are matched by the account currently in the same row, since the class
            // change does not alter the account.
            if (e.Cell.Column.Key == "ClassID" && POInvoiceID > 0)
            {
                // The command is reused, so its parameters are cleared before new ones are added.
                cmd.Parameters.Clear();
                cmd.Parameters.AddWithValue("@VendorInvoiceID", POInvoiceID);
                cmd.Parameters.AddWithValue("@AccountID", e.Cell.Row.Cells["AccountID"].Value ?? DBNull.Value);
                if (e.Cell.Value != DBNull.Value)
                {
                    cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set classid = @NewValue where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                    cmd.Parameters.AddWithValue("@NewValue", e.Cell.Value ?? DBNull.Value);
                }
                else
                {
                    cmd.CommandText = "UPdate ProjectVendorInvoiceItemAccount Set classid = Null where VendorInvoiceID = @VendorInvoiceID And AccountID = @AccountID";
                }
                subs.PerformUpdateQry(cmd);
            }

            connection.Close();
        }

        private void aListGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            // Detaching here pairs with the attach in AfterEnterEditMode, so each edit session has
            // at most that one subscription active.
            aListGrid.AfterCellUpdate -= aListGrid_AfterCellUpdate;
        }
    }
}
