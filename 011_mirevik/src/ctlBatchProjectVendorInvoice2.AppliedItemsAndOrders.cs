/*
 * Turns the lines chosen on a batch vendor bill into stored invoice items and a GL distribution
 * list. Items from either the PO item grid or, when UseAcks is 1, the child rows of the
 * acknowledgement grid are written to or deleted from POInvoiceItems. After each insert or delete,
 * FigureApplied rebuilds GLList from the database, and RecalcApplies refreshes the applied and
 * remaining totals from it. POID, UseWIP, UseAcks, appliedAmount and GLList are shared state, so
 * an order must be selected first: that sets POID and the remaining balance, and it must happen
 * before items are toggled or the bill is saved and reset.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using emEventArgs = System.EventArgs;

namespace mirevik;

public partial class ctlBatchProjectVendorInvoice2 : UserControl
{
    /// <summary>
    /// Adds a ProjectPOItem to the list of items to be invoiced for a Purchase Order
    /// </summary>
    public int SaveItemsToDatabase(ref UltraGridRow r)
    {
        // Returns the new POInvoiceItemID, or 0 when no WIP or COGS account can be found for the
        // row. On success it also recalculates the applied amounts, so the caller only has to
        // store the returned ID on the row.
        int returnValue;
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        SqlParameter p;
        var AccountID = 0;

        // Non-WIP orders post to COGS only. WIP orders prefer the WIP account and use COGS only
        // when the row has no WIP account, so AccountID stays 0 only when every candidate cell is
        // DBNull.
        if (UseWIP == 0)
        {
            if (r.Cells["CogsAccountID"].Value != DBNull.Value) AccountID = Conversions.ToInteger(r.Cells["COGSAccountID"].Value);
        }
        else
        {
            //on WIP projects that use the purchased item from stock feature,
            //we still want to use the WIP account for the initial item
            //it doesn't get expended until a delivery happens.

            if (r.Cells["WIPAccountID"].Value != DBNull.Value)
                AccountID = Conversions.ToInteger(r.Cells["WIPAccountID"].Value);
            else if (r.Cells["CogsAccountID"].Value != DBNull.Value)
                AccountID = Conversions.ToInteger(r.Cells["COGSAccountID"].Value);
        }

        // The connection is closed before the modal message because this early return skips the
        // close at the end. Nothing is inserted, and a return of 0 tells the callers not to stamp
        // an ID on the row.
        if (AccountID == 0)
        {
            cn.Close();
            Interaction.MsgBox(
                "There are item(s) that you are trying To apply that Do Not have the appropriate account mapping For either WIP Or COGS. Please correct this In the administrator In the Product Type drop down list",
                MsgBoxStyle.Critical, "Save Aborted");
            return 0;
        }

        // Both statements run as one batch, and SCOPE_IDENTITY() gives the identity generated by
        // this insert, which ExecuteScalar returns.
        cmd.CommandText =
            "Insert POInvoiceItems(ProjectPOItemID,POAckItemID,InvoiceQty,CostEach,AccountID,ProjectPOAcknowledgementID,POID,Userid) VALUES(@ProjectPOItemID,@POAckItemID,@InvoiceQty,@CostEach,@AccountID,@ProjectPOAcknowledgementID,@POID,@UserID); Select SCOPE_IDENTITY()";
        p = new SqlParameter("@ProjectPOItemID", r.Cells["ProjectPOItemID"].Value);
        cmd.Parameters.Add(p);
        // Without acknowledgements the item links only to the PO line, so both acknowledgement
        // columns are stored as NULL here and again below.
        if (UseAcks == 1)
            p = new SqlParameter("@POAckItemID", r.Cells["POAckItemID"].Value);
        else
            p = new SqlParameter("@POAckItemID", DBNull.Value);

        cmd.Parameters.Add(p);
        p = new SqlParameter("@InvoiceQty", r.Cells["InvoiceThisQty"].Value);
        cmd.Parameters.Add(p);
        p = new SqlParameter("@CostEach", r.Cells["InvoiceAmtEach"].Value);
        cmd.Parameters.Add(p);

        p = new SqlParameter("@AccountID", AccountID);
        cmd.Parameters.Add(p);

        if (UseAcks == 1)
            p = new SqlParameter("@ProjectPOAcknowledgementID", r.Cells["ProjectPOAcknowledgementID"].Value);
        else
            p = new SqlParameter("@ProjectPOAcknowledgementID", DBNull.Value);
        cmd.Parameters.Add(p);

        p = new SqlParameter("@POID", POID);
        cmd.Parameters.Add(p);

        p = new SqlParameter("@UserID", em7User.CurrentUser.UserID);
        cmd.Parameters.Add(p);

        returnValue = Conversions.ToInteger(cmd.ExecuteScalar());
        cn.Close();

        // The GL list is rebuilt from what the database now holds, so the new row's amount shows
        // in the totals at once.
        FigureApplied();
        return returnValue;
    }

    public void RemoveItemsFromInvoice(ref UltraGridRow r)
    {
        // Rows that were never saved have no POInvoiceItemID, so nothing is deleted for them, but
        // the totals are still recalculated.
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();

        if (r.Cells["POInvoiceItemID"].Value != DBNull.Value)
        {
            cmd.CommandText = "Delete from POInvoiceItems where POInvoiceItemID = @POInvoiceItemID";
            cmd.Parameters.Add(new SqlParameter("@POInvoiceItemID", r.Cells["POInvoiceItemID"].Value));
            cmd.ExecuteNonQuery();
            // The quantity and price are cleared before the reload and the ID only after it, so
            // ReloadanItemRow still sees the row's ID while its invoice fields are already empty.
            r.Cells["InvoiceThisQty"].Value = DBNull.Value;
            r.Cells["InvoiceAmtEach"].Value = DBNull.Value;
            ReloadanItemRow(ref r);
            r.Cells["POInvoiceItemID"].Value = DBNull.Value;
        }

        cn.Close();
        FigureApplied();
    }

    private void CreateGLRow(int AccountID, decimal Amount)
    {
        // Zero amounts are dropped, so an account whose merged total nets to zero gets no GL line.
        if (Amount == 0)
            return;

        var dr = GLList.NewRow();
        dr["AccountID"] = AccountID;
        dr["Amount"] = Amount;

        // The class goes on the line only when an entry past the first one in the class list is
        // selected.
        if (cboClassList.SelectedIndex > 0) dr["ClassID"] = cboClassList.Value;

        GLList.Rows.Add(dr);
    }


    public void FigureApplied()
    {
        // Rebuilds GLList and appliedAmount from scratch on every call, so the result depends only
        // on the database and the current POID, Tax and UseWIP. The order is: breakout amounts,
        // then, for a complete project, the cost discrepancy, then tax, then binding the grid and
        // recalculating.
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();

        appliedAmount = 0.00m;

        // Both accumulators are reset, so calling this again never counts an amount twice.
        GLList.Rows.Clear();

        SqlDataReader rdr;

        var db = new jalvoTec.EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
        var acctRepo = new jalvoTec.Repositories.EMAccountRepository(db);
        var orderRepo = new jalvoTec.Repositories.EMOrderRepository(db);
        var accruedLiabilitiesAccount =
            acctRepo.GetAccruedLiabilitiesAccount(em7User.CurrentUser.DefaultCorporateDivisionID);
        var accruedLiability =
            acctRepo.GetAccruedLiabilitiesBalance(
                projectOrderId); //this is sort of complicated. When we enter these bills, we're always going to get the most accurate amount for the accrued liability.
        //This is because the applied amounts of acknowledgements (which are posted here) always equal the delivered amounts (which are done on the applied)
        //amounts.  Then the difference between what we are invoicing on (Department "XYZ" folders), should equal the balance in accrued liability before we
        //get the invoice.
        //If we had to deal with amounts/accruals as rows are being added, this would become severely unmanageable.  But luckily, we don't have to.
        cmd.CommandText = "Select * from AutoPayableBreakout where POID = " + POID;
        rdr = cmd.ExecuteReader();
        var matchedGlAccounts = new Hashtable();
        // Each breakout amount is first charged against the remaining accrued liability. With a
        // liability of -100 and amounts of 60 and 70, the 60 goes to the accrued liabilities
        // account and the liability becomes -40. Of the 70, 40 goes to accrued liabilities and 30
        // to the row's own account, and the liability becomes 0. Later rows then go fully to their
        // own accounts. appliedAmount grows by each full row amount.
        while (rdr.Read())
        {
            var hashAmount = Conversions.ToDecimal(rdr["Amount"]);
            if (Math.Abs(accruedLiability) > 0 && Math.Abs(accruedLiability) >= hashAmount)
            {
                AddToOrCreateHashtableRow(ref matchedGlAccounts, accruedLiabilitiesAccount.ID, hashAmount);
                accruedLiability = accruedLiability + hashAmount;
                appliedAmount += hashAmount;
            }
            else if (Math.Abs(accruedLiability) > 0 && Math.Abs(accruedLiability) < hashAmount)
            {
                var diffAmt = hashAmount - Math.Abs(accruedLiability);
                AddToOrCreateHashtableRow(ref matchedGlAccounts, accruedLiabilitiesAccount.ID,
                    Math.Abs(accruedLiability));
                AddToOrCreateHashtableRow(ref matchedGlAccounts, rdr["AccountID"], diffAmt);
                appliedAmount += diffAmt;
                appliedAmount = appliedAmount + Math.Abs(accruedLiability); //correct for rounding erros, etc
                accruedLiability = 0;
            }
            else
            {
                AddToOrCreateHashtableRow(ref matchedGlAccounts, rdr["AccountID"], hashAmount);
                appliedAmount += hashAmount;
            }
        }

        rdr.Close();

        // The hashtable has merged all amounts per account, so each account gets one GL line.
        foreach (var matchedNode in matchedGlAccounts.Keys)
            CreateGLRow(Conversions.ToInteger(matchedNode), Conversions.ToDecimal(matchedGlAccounts[matchedNode]));

        //Now, if all the purchase orders for the project are complete, write the discrepancy out to the under-posted cost accounts
        if (orderRepo.AllPurchaseOrdersAreComplete(projectOrderId) && Math.Abs(accruedLiability) > 0)
        {
            // This runs only when the whole project's orders are complete and some liability is
            // left. Each expected cost account whose absolute actual posting is below its expected
            // posting gets a negative line for the shortfall, until the shortfalls add up to the
            // absolute liability.
            var expectedCostPostings = orderRepo.GetExpectedCostAccountPostings(projectOrderId);
            var actualCostPostings = orderRepo.GetActualCostAccountPostings(projectOrderId);
            // Builds 0.00, a zero decimal with a scale of two.
            var accruedAmount = new decimal(0, 0, 0, false, 2);
            foreach (var expectedPNode in expectedCostPostings.Keys)
            {
                // With no actual postings the loop ends at once and the accrued liabilities line
                // below is skipped too, so nothing is posted.
                if (actualCostPostings.Count == 0) break;
                var expectedAmount = Conversions.ToDecimal(Math.Abs((decimal)expectedCostPostings[expectedPNode]));
                var actualAmount = Conversions.ToDecimal(Math.Abs((decimal)actualCostPostings[expectedPNode]));
                if (expectedAmount > actualAmount)
                {
                    // With a liability of 50 and shortfalls of 30 and 40, the first account gets
                    // -30. The running total then reaches 70, which is over 50, so the second
                    // account gets -(40 - 20) = -20, and the total posted equals the liability
                    // exactly.
                    var amount = expectedAmount - actualAmount;
                    accruedAmount = accruedAmount + amount;
                    if (accruedAmount > Math.Abs(accruedLiability))
                    {
                        CreateGLRow(Conversions.ToInteger(expectedPNode),
                            -( amount - ( accruedAmount - Math.Abs(accruedLiability) ) ));
                        break;
                    }

                    if (accruedAmount == Math.Abs(accruedLiability))
                    {
                        CreateGLRow(Conversions.ToInteger(expectedPNode), -amount);
                        break;
                    }

                    CreateGLRow(Conversions.ToInteger(expectedPNode), -amount);
                }
            }

            // When actual costs exist, whatever accrued-liability balance remains is posted as a
            // positive amount to the accrued liabilities account.
            if (actualCostPostings.Count > 0)
                CreateGLRow(accruedLiabilitiesAccount.ID, Math.Abs(accruedLiability));
        }

        //gst and pst handler
        if (em7User.CurrentUser.UseGST)
        {
            // With GST in use, each GST and PST item row for this PO becomes its own GL line, and
            // the single Tax value below is not used.
            cmd.CommandText = "Select * from GSTPOInvoiceItems where POID = " + POID;

            rdr = cmd.ExecuteReader();
            // The loop's increment runs after each body, so every tax line read is also added to
            // appliedAmount.
            for (; rdr.Read(); appliedAmount += Conversions.ToDecimal(rdr["GSTTax"]))
                CreateGLRow(Conversions.ToInteger(rdr["AccountID"]), Conversions.ToDecimal(rdr["GSTTax"]));

            rdr.Close();

            cmd.CommandText = "Select * from PSTPOInvoiceItems where POID = " + POID;
            rdr = cmd.ExecuteReader();
            for (; rdr.Read(); appliedAmount += Conversions.ToDecimal(rdr["PSTTax"]))
                CreateGLRow(Conversions.ToInteger(rdr["AccountID"]), Conversions.ToDecimal(rdr["PSTTax"]));

            rdr.Close();
        }
        else
        {
            //here we need to add the tax in.
            if (Tax > 0)
            {
                // The tax account comes from the vendor's company record, and the column depends
                // on whether the order is a WIP order.
                if (UseWIP == 1)
                    cmd.CommandText =
                        "SELECT VendorWIPTaxAccountID FROM Companies WHERE CompanyID = " + vendorId;
                else
                    cmd.CommandText =
                        "SELECT VendorNonWIPTaxAccountID FROM Companies WHERE CompanyID = " + vendorId;

                var taxaccountID = cmd.ExecuteScalar();
                // A missing account stops the whole recalculation with an exception rather than
                // leaving an unposted tax amount.
                if (taxaccountID == DBNull.Value) throw new Exception("Vendor WIP and Non WIP accounts not set in the Vendor's Company Record");

                CreateGLRow(Conversions.ToShort(taxaccountID), (decimal)Tax);
            }

            // Tax is added to the applied total even when it is not above zero and so gets no GL
            // line.
            appliedAmount += (decimal)Tax;
        }

        // The rebuilt list is bound again and the class dropdown is rebuilt for it before the
        // totals are recalculated.
        aListGrid.DataSource = GLList;
        aList.GridName = "New Applied Vendor Accounts";
        MakeClassDropDown();
        cn.Close();

        RecalcApplies();
    }

    /// <summary>
    /// Adds valueToAdd to the decimal already stored under key, or stores it as the first value.
    /// Keys are compared with the hashtable's normal object equality.
    /// </summary>
    private void AddToOrCreateHashtableRow(ref Hashtable table, object key, decimal valueToAdd)
    {
        if (table.ContainsKey(key))
        {
            table[key] = (decimal)table[key] + valueToAdd;
        }
        else
        {
            table.Add(key, valueToAdd);
        }
    }

    public void RecalcApplies()
    {
        //check to see that totals match
        //glAmount Not Used Anymore but still needed in some places
        double Total = 0;
        // Only data rows with a non-null Amount are summed, so group-by rows and blank amounts
        // count as nothing.
        foreach (UltraGridRow urow in aListGrid.Rows)
            if (urow.IsDataRow)
                if (urow.Cells["Amount"].Value != DBNull.Value)
                    Total += Conversions.ToDouble(urow.Cells["Amount"].Value);

        glAccount.SelectedIndex = -1;
        glAmount.Value = 0.00m;
        glAppliedAmount.Value = (decimal)Total;

        glAccount.Focus();

        // The remaining balance is the order's balance in AxAeEntryBox3 minus appliedAmount, so
        // 700 less 250 applied shows 450.
        ReCalcRemaining();
        curAckAmt.Value = appliedAmount;
        curRemainingAmt.Value = AxAeEntryBox3.Value - appliedAmount;
    }

    private void AppliedAcksGrid_KeyDown(object sender, KeyEventArgs e)
    {
        // Deletion reaches the database only for a bill that is already saved (POInvoiceID > 0)
        // and only after the user confirms. Otherwise the key press is left to the grid.
        if (e.KeyCode == Keys.Delete && POInvoiceID > 0)
            if (Interaction.MsgBox(
                    "Are you sure you want to remove the selected items from your already created bill? If you have already sent it to QuickBooks, you could cause your company serious accounting problems. Continue anyway?",
                    MsgBoxStyle.YesNo, "Confirm Deletion") == MsgBoxResult.Yes)
            {
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                cn.Open();
                SqlParameter p;
                foreach (UltraGridRow theRow in AppliedAcksGrid.Selected.Rows)
                    if (theRow.Band.Columns.Exists("POInvoiceItemID"))
                    {
                        cmd.CommandText = "Delete from POInvoiceItems where POInvoiceItemID = @POInvoiceItemID";
                        // The same command is reused for every row, so its parameters are cleared
                        // each time to avoid adding a second @POInvoiceItemID.
                        cmd.Parameters.Clear();
                        p = new SqlParameter("@POInvoiceItemID", theRow.Cells["POInvoiceItemID"].Value);
                        cmd.Parameters.Add(p);
                        cmd.ExecuteNonQuery();
                    }

                cn.Close();
                // The rows are then removed from the grid without another prompt. Selected rows
                // from bands without a POInvoiceItemID column only leave the grid.
                AppliedAcksGrid.DeleteSelectedRows(false);
            }
    }

    private void POItemsGrid_KeyDown(object sender, KeyEventArgs e)
    {
        // Same flow as the acknowledgement grid handler, applied to the PO item grid.
        if (e.KeyCode == Keys.Delete && POInvoiceID > 0)
            if (Interaction.MsgBox(
                    "Are you sure you want to remove the selected items from your already created bill? If you have already sent it to QuickBooks, you could cause your company serious accounting problems. Continue anyway?",
                    MsgBoxStyle.YesNo, "Confirm Deletion") == MsgBoxResult.Yes)
            {
                var cn = new SqlConnection(Functions.ADONet);
                var cmd = new SqlCommand("", cn);
                cn.Open();
                SqlParameter p;
                foreach (UltraGridRow theRow in POItemsGrid.Selected.Rows)
                    if (theRow.Band.Columns.Exists("POInvoiceItemID"))
                    {
                        cmd.CommandText = "Delete from POInvoiceItems where POInvoiceItemID = @POInvoiceItemID";
                        cmd.Parameters.Clear();
                        p = new SqlParameter("@POInvoiceItemID", theRow.Cells["POInvoiceItemID"].Value);
                        cmd.Parameters.Add(p);
                        cmd.ExecuteNonQuery();
                    }

                cn.Close();
                POItemsGrid.DeleteSelectedRows(false);
            }
    }

    private void btnCheckToggle_Click(object sender, emEventArgs e)
    {
        UltraGridRow theRow;
        var recordID = 0;

        // The flag stays set for the whole toggle pass and is cleared only after every row has
        // been handled.
        ImWorkingOnIt = true;

        // Every data row is flipped. An unchecked row gets default values, is saved and is marked
        // applied. A checked row has its stored item deleted and is marked unapplied.
        if (UseAcks == 0)
            foreach (UltraGridRow theRow_loopVariable in POItemsGrid.Rows)
            {
                theRow = theRow_loopVariable;
                if (theRow.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["ApplyToInvoice"].Value, false, false)))
                    {
                        // Reset for each row, so an ID saved for an earlier row is never stamped
                        // on this one.
                        recordID = 0;
                        // The quantity defaults to the open balance, but only when the balance is
                        // positive and no quantity was entered yet. An entered quantity is kept.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(theRow.Cells["Balance"].Value, 0, false)))
                            //actually looking for a number here to apply to
                            if (theRow.Cells["InvoiceThisQty"].Value == DBNull.Value ||
                                Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["InvoiceThisQty"].Value, 0, false)))
                            {
                                theRow.Cells["InvoiceThisQty"].Value = theRow.Cells["Balance"].Value;
                                theRow.Update();
                            }

                        // A missing or zero price defaults to the acknowledged price or the PO
                        // price, depending on UseAcks.
                        if (theRow.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["InvoiceAmtEach"].Value, 0, false)))
                        {
                            if (UseAcks == 1)
                                theRow.Cells["InvoiceAmtEach"].Value = theRow.Cells["AcknowledgedPrice"].Value;
                            else
                                theRow.Cells["InvoiceAmtEach"].Value = theRow.Cells["PriceEa"].Value;

                            theRow.Update();
                        }

                        // The item is saved only with a positive quantity and a price. A row with
                        // a zero balance and no quantity is still marked applied, but nothing is
                        // stored for it.
                        if (theRow.Cells["InvoiceThisQty"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(theRow.Cells["InvoiceThisQty"].Value, 0, false)) && theRow.Cells["InvoiceAmtEach"].Value != DBNull.Value)
                            recordID = SaveItemsToDatabase(ref theRow);

                        if (recordID > 0)
                        {
                            theRow.Cells["POInvoiceItemID"].Value = recordID;
                            theRow.Update();
                            ReloadanItemRow(ref theRow);
                        }

                        // The row is marked applied even when the save returned 0, for example
                        // after the missing account message.
                        theRow.Cells["ApplyToInvoice"].Value = true;
                    }
                    else
                    {
                        // Only rows that were stored have a database item to delete.
                        if (theRow.Cells["POInvoiceItemID"].Value != DBNull.Value) RemoveItemsFromInvoice(ref theRow);

                        theRow.Cells["ApplyToInvoice"].Value = false;
                    }
                }
            }
        else
            foreach (UltraGridRow aRow in AppliedAcksGrid.Rows)
            foreach (UltraGridRow theRow_loopVariable in aRow.ChildBands[0].Rows)
            {
                // In acknowledgement mode the items are the rows of each acknowledgement's first
                // child band, and they follow the same check and uncheck rules as above.
                theRow = theRow_loopVariable;
                if (theRow.IsDataRow)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["ApplyToInvoice"].Value, false, false)))
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["ApplyToInvoice"].Value, false, false)) && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(theRow.Cells["Balance"].Value, 0, false)))
                            if (theRow.Cells["InvoiceThisQty"].Value == DBNull.Value ||
                                Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["InvoiceThisQty"].Value, 0, false)))
                            {
                                theRow.Cells["InvoiceThisQty"].Value = theRow.Cells["Balance"].Value;
                                // Here the price is defaulted only when the quantity was defaulted
                                // too, and it comes from the acknowledged price.
                                if (theRow.Cells["InvoiceAmtEach"].Value == DBNull.Value || Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["InvoiceAmtEach"].Value, 0, false))) theRow.Cells["InvoiceAmtEach"].Value = theRow.Cells["AcknowledgedPrice"].Value;
                            }

                        // Unlike the PO item branch, the save is tried without first checking the
                        // quantity and price.
                        recordID = SaveItemsToDatabase(ref theRow);
                        if (recordID > 0)
                        {
                            theRow.Cells["POInvoiceItemID"].Value = recordID;
                            theRow.Update();
                            ReloadanItemRow(ref theRow);
                        }

                        theRow.Cells["ApplyToInvoice"].Value = true;
                    }
                    else
                    {
                        // A stored item is deleted only when the row is really marked true and has
                        // an ID, so rows whose flag is DBNull are just set to false.
                        if (theRow.Cells["ApplyToInvoice"].Value != DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(theRow.Cells["ApplyToInvoice"].Value, true, false)) && theRow.Cells["POInvoiceItemID"].Value != DBNull.Value)
                            RemoveItemsFromInvoice(ref theRow);

                        theRow.Cells["ApplyToInvoice"].Value = false;
                    }
                }
            }

        ImWorkingOnIt = false;
    }


    private void cboOrder_EditorButtonClick(object sender, EditorButtonEventArgs e)
    {
        // Opens the project linked to the selected order, and does nothing until an order has set
        // projid.
        if (projid > 0) subs.openProject(projid);
    }


    private void cboOrder_SelectionChanged(object sender, emEventArgs e)
    {
        // Items saved for the previous order but never attached to a bill (null POInvoiceID) are
        // deleted before switching, so they can't be picked up later.
        if (POID > 0)
        {
            //make sure we didn't leave any poinvoice items floating around
            var cn = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cn);
            cn.Open();
            cmd.CommandText = "Delete from POInvoiceItems where POID = " + POID + " and POInvoiceID is null";
            cmd.ExecuteNonQuery();
            cn.Close();
        }

        // Cleared even when nothing is selected, in which case the other order fields keep their
        // old values.
        CurrentPONum = "";
        if (cboOrder.SelectedIndex > -1)
        {
            // The combo value is an '@'-separated record. Fields 0 to 2 are the POID, the project
            // ID and the corporate division, and fields 3 to 5 feed the balance below.
            var po = ((string)Conversions.ToString(cboOrder.Value)).Split('@');
            CorporateDivisionID = Conversions.ToInteger(po[2]);
            POID = Conversions.ToInteger(po[0]);
            projid = Conversions.ToInteger(po[1]);
            // When field 4 is positive, the remaining balance is field 4 minus field 3, floored at
            // 0, so 1000 and 300 give 700 and 200 and 300 give 0. Otherwise field 5 is used as it
            // stands.
            if (Conversions.ToDouble(po[4]) > 0) //we have an acknowledgement amount
            {
                //need to check if they have added any lines to the a/p to get a more accurate depiction of remaining balance
                if (Conversions.ToDouble(po[4]) > Conversions.ToDouble(po[3]))
                    AxAeEntryBox3.Value = (decimal)( Conversions.ToDouble(po[4]) - Conversions.ToDouble(po[3]) );
                else
                    AxAeEntryBox3.Value = 0;
            }
            else
            {
                AxAeEntryBox3.Value = Conversions.ToDecimal(po[5]);
            }

            // StartMe runs only after POID and the remaining balance are set for the new order.
            StartMe();
        }
    }

    private void chkUseAcknowledgments_CheckedChanged(object sender, emEventArgs e)
    {
    }


    private void chkQBMapping_CheckedChanged(object sender, emEventArgs e)
    {
        var cn = new SqlConnection(Functions.ADONet);
        var cmd = new SqlCommand("", cn);
        cn.Open();
        // The checkbox's CheckState is written as its integer value, 0 for unchecked and 1 for
        // checked, and StartMe then reloads the order with the new setting.
        cmd.CommandText = "Update ProjectPurchaseOrders Set EligibleForAPAccountMapping = " +
                          (int)chkQBMapping.CheckState + " where POID = " + POID;
        cmd.ExecuteNonQuery();
        cn.Close();
        StartMe();
    }


    private void UltraButton1_Click(object sender, emEventArgs e)
    {
        // The form is cleared only after a successful save, which keeps a failed bill on screen
        // for correction.
        if (Save())
        {
            autoQtyBalance = 0;
            AxAeEntryBox1.Text = "";
            AxAeEntrybox6.Value = null;
            AxAeEntrybox2.Value = null;
            AxAeEntryBox3.Value = 0.00m;
            AxAeEntryBox4.Value = 0.00m;
            UltraCurrencyEditor1.Value = 0.00m;
            UltraCurrencyEditor2.Value = 0.00m;
            txtPaidOn.Value = null;
            POInvoiceID = 0;
            POID = 0;
            Functions.ProjectID = 0;
            CorporateDivisionID = 0;
            UseWIP = 0;
            GLList.Rows.Clear();
            subs.LoadBatchPOSearchItems(cboOrder, "Orders");
            appliedAmount = 0;

            // The grid rows are removed directly, so the Delete-key handlers and their database
            // deletes do not run for them.
            if (AppliedAcksGrid != null)
                if (AppliedAcksGrid.Rows.Count > 0)
                {
                    AppliedAcksGrid.Selected.Rows.AddRange(AppliedAcksGrid.Rows.GetAllNonGroupByRows());
                    AppliedAcksGrid.DeleteSelectedRows(false);
                }

            if (POItemsGrid != null)
                if (POItemsGrid.Rows.Count > 0)
                {
                    POItemsGrid.Selected.Rows.AddRange(POItemsGrid.Rows.GetAllNonGroupByRows());
                    POItemsGrid.DeleteSelectedRows(false);
                }

            // Recalculates with the cleared POID and Tax state, so the applied grid and totals are
            // rebuilt for the empty form.
            FigureApplied();
        }
    }
}
