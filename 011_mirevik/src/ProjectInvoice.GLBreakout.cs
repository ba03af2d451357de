/*
 * Builds the general-ledger breakout rows in GLList for a pending project invoice, but only when
 * QuickBooks use is switched on. Each of the two async builders picks a new-invoice branch
 * (_InvoiceID == 0) or an existing-invoice branch, clears GLList, and refills it in a fixed order:
 * scaled income-account rows, an optional negative deposit row, WIP-to-cost or accrued-liability
 * pairs, and, at exactly 100 percent of balance, inventory transfer rows. dolApplyBreakout is set
 * false while rows are rebuilt and true again just before UpdateBalance runs. The line-item
 * builder first gathers the checked line items and awaits txtPercentOfOrderValueChange, then takes
 * income amounts in full instead of scaling them. CreateGLRow and AddToOrCreateHashtableRow are
 * shared helpers: one appends a non-zero, non-taxable row, and the other nets amounts per account
 * before rows are written.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using System.Collections;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraCharts;



namespace mirevik

{
    public partial class ProjectInvoice : DevExpress.XtraEditors.XtraUserControl
    {

        /// <summary>
        /// Rebuilds GLList by scaling each pending income account by the invoiced share of the
        /// order. If neither branch condition holds (for example dolApplyBreakout is already false,
        /// or an existing invoice has a non-zero percent of balance), the method returns without
        /// touching GLList.
        /// </summary>
        private async System.Threading.Tasks.Task ApplyBreakoutOldLogic()
        {
            if (!Functions.UseQuickBooks) return;
            // The three repositories built here all share this one data context, which is created
            // with the current user's ID.
            var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var orderRepo = new EMOrderRepository(context);
            var accountRepo = new EMAccountRepository(context);
            var invRepo = new EMCustomerInvoiceRepository(context);
            // New-invoice branch: it runs only while no invoice ID exists and a positive percent
            // of balance is entered.
            if (dolApplyBreakout && txtPercentOfBalance.Value > 0 && _InvoiceID == 0)
            {
                decimal tempPerBal = 0;
                double temptaxVal;

                // tempPerBal is the invoice amount as a percent of _TotalSale when _InvoiceTotal
                // is positive, and of _Total otherwise. For example, 2500 / 10000 * 100 = 25. It
                // stays 0 when no invoice amount is entered.
                if (_InvoiceTotal > 0)
                {
                    if (txtInvoiceAmount.Value > 0)
                    {
                        tempPerBal = (txtInvoiceAmount.Value / _TotalSale) * 100;
                    }
                    temptaxVal = (double)(_TotalTax * (txtPercentOfBalance.Value / 100));
                }
                else
                {
                    if (txtInvoiceAmount.Value > 0)
                    {
                        tempPerBal = (txtInvoiceAmount.Value / _Total) * 100;
                    }
                    temptaxVal = (double)(_TotalTax * (txtPercentOfOrder.Value / 100));
                }

                // The flag stays false for the whole rebuild and is set back to true only after
                // the last row is added. If an await below throws, it stays false, and later calls
                // skip both branches.
                dolApplyBreakout = false;

                // Every rebuild starts from an empty table, so rows from an earlier breakout never
                // pile up.
                GLList.Rows.Clear();
                decimal applied = 0;
                // The weight is invoice amount plus invoice tax over order sale plus tax, rounded
                // to 7 places. For example, (2500 + 250) / (10000 + 1000) = 0.25. A non-positive
                // _TotalSale forces 0, and the loop then scales by tempPerBal / 100 instead.
                decimal weight = _TotalSale > 0 ? Math.Round((txtInvoiceAmount.Value + txtInvoiceTax.Value) / (_OrderSale + _TotalTax), 7) : 0;


                // Pending income accounts for the pending invoice are read with the user's GST
                // setting and with whether the sales tax item box is enabled.
                var orderIncomeAccts = await invRepo.GetPendingAccountsForInvoice(_PendingInvoiceID, em7User.CurrentUser.UseGST, cboSalesTaxItem.Enabled);

                foreach (var acct in orderIncomeAccts)
                {
                   
                    DataRow drow = GLList.NewRow();
                    // An account of 4000 with weight 0.25 gives 1000.00. Amounts that round to
                    // 0.00 are skipped, so they add neither a row nor anything to applied.
                    decimal amount = weight > 0 ? Math.Round(acct.Amount * weight, 2) : Math.Round(acct.Amount * tempPerBal / 100, 2);
                    if (amount == 0)
                    {
                        continue;
                    }
                    drow["Amount"] = amount;
                    // applied always grows by the tempPerBal share, even when the row used weight.
                    // With 4000, weight 0.2636 and tempPerBal 25, the row holds 1054.40 while
                    // applied grows by 1000.00.
                    applied += Math.Round(acct.Amount * tempPerBal / 100, 2);
                    drow["AccountID"] = acct.AccountID;
                    // ClassID takes DefClass only when it is positive; otherwise it is stored as a
                    // database null.
                    drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                    drow["Taxable"] = acct.Taxable;
                    drow["TaxCode"] = acct.TaxCode;
                    GLList.Rows.Add(drow);
                }

                // The deposit is reversed as one negative row with no class and an empty tax code.
                // In this branch a zero deposit amount still adds a row.
                if (chkApplyDeposit.CheckState == CheckState.Checked)
                {

                    var depositInfo = await invRepo.GetInvoiceDepositInfoAsync(_PendingInvoiceID);
                    if (depositInfo != null)
                    {
                        DataRow drow = GLList.NewRow();
                        drow["AccountID"] = depositInfo.AccountID;
                        drow["Amount"] = (-depositInfo.Amount);
                        drow["ClassID"] = DBNull.Value;
                        drow["Taxable"] = 0;
                        drow["TaxCode"] = "";
                        GLList.Rows.Add(drow);
                    }



                }

                // glAppliedAmount is set before any WIP, accrual or inventory rows are added, so
                // it reflects only the income rows.
                glAppliedAmount.Value = applied;

                // WIP branch: each expected cost account is compared with its current WIP balance,
                // and the two are moved against each other in pairs of equal, opposite rows.
                if (chkApplyWIP.Checked)
                {
                    var accountList = new Hashtable();
                    var currentWIPBalances = await orderRepo.GetCurrentWIPBalancesByCOGSAccountAsync(_PendingInvoiceID);
                    var accruedLiabilitiesAccount = await accountRepo.GetAccruedLiabilitiesAccountAsync(CorpDivID);
                    var expectedTotalCostPostings = await orderRepo.GetExpectedCostAccountPostingsAsyncNoCogs(_PendingInvoiceID, CorpDivID);
                    foreach (var expectedCostAccount in expectedTotalCostPostings.Keys)
                    {
                        // The expected cost is the account's full expected posting times percent
                        // of order. For example, 8000 * 25 / 100 = 2000. The cast needs the stored
                        // value to be a boxed decimal.
                        decimal ExpectedCost = (decimal)expectedTotalCostPostings[expectedCostAccount] * (txtPercentOfOrder.Value / 100);

                        // An account with no WIP balance gets a zero balance on account 0. That
                        // case always falls to the else path and adds no WIP rows.
                        EMWIPBalance WIPBalance = (EMWIPBalance)(currentWIPBalances.ContainsKey(expectedCostAccount) ? currentWIPBalances[expectedCostAccount] : new EMWIPBalance() { WIPAccount = 0, Amount = 0 });
                        // With a WIP balance of 3000 and an expected cost of 2000, "Progress"
                        // billing posts 2000 and any other billing type posts the full 3000. The
                        // pair debits the WIP account and credits the cost account.
                        if (WIPBalance.Amount > ExpectedCost)
                        {
                            //Remove what you are invoicing from the WIP and back into the parent inventory
                            decimal balanceToPost = cboBillingType.Text == "Progress" ? ExpectedCost : WIPBalance.Amount;
                            CreateGLRow(WIPBalance.WIPAccount, balanceToPost);
                            CreateGLRow(Convert.ToInt32(expectedCostAccount), -balanceToPost);
                        }
                        else
                        {
                            //Add to WIP only what is left from the system because any inventory that was left out won't be consumed
                            //because the only way to consume the WIP balance is by transfering the inventory from the child project order
                            //to another project order or to a service case.
                            if (WIPBalance.Amount > 0)
                            {
                                CreateGLRow(WIPBalance.WIPAccount, WIPBalance.Amount);
                                CreateGLRow(Convert.ToInt32(expectedCostAccount), -WIPBalance.Amount);
                            }
                            // Accrual is checked once per account and happens only while some
                            // purchase orders are still open. With an expected cost of 2000 and a
                            // WIP balance of 500, a 500 WIP pair is followed by a 1500 accrual
                            // pair. An exact match gives 0, and CreateGLRow drops both rows.
                            if (IUseAccruedLiabilities && !orderRepo.AllPurchaseOrdersAreComplete(_PendingInvoiceID))
                            {
                                //Add the remaining balance to the Accrued Liabilities
                                decimal AccruedLiabilitiesAmount = ExpectedCost - WIPBalance.Amount;
                                CreateGLRow(Convert.ToInt32(expectedCostAccount), -AccruedLiabilitiesAmount);
                                CreateGLRow(accruedLiabilitiesAccount.ID, AccruedLiabilitiesAmount);
                            }
                        }
                    }
                }
                else
                {

                    //Since we are not applying the WIP, just determine if we need to apply Accrual
                    var accruedLiabilitiesAccount = await accountRepo.GetAccruedLiabilitiesAccountAsync(CorpDivID);
                    // Both lookups run even when IUseAccruedLiabilities is false, in which case
                    // the loop below adds nothing.
                    var expectedTotalCostPostings = await orderRepo.GetExpectedCostAccountPostingsAsyncNoCogs(_PendingInvoiceID, CorpDivID);
                    foreach (var expectedCostAccount in expectedTotalCostPostings.Keys)
                    {
                        // Convert.ToDecimal accepts any numeric value stored in the postings,
                        // unlike the direct cast used in the WIP branch.
                        decimal ExpectedCost = Convert.ToDecimal(expectedTotalCostPostings[expectedCostAccount]) * (txtPercentOfOrder.Value / 100);

                        if (IUseAccruedLiabilities)
                        { //Add the remaining balance to the Accrued Liabilities because there is nothing to apply yet
                            CreateGLRow(Convert.ToInt32(expectedCostAccount), -ExpectedCost);
                            CreateGLRow(accruedLiabilitiesAccount.ID, ExpectedCost);
                        }
                    }
                }
                //Add Any Inventory transfer if balance
                if (txtPercentOfBalance.Value == 100)
                {
                    // This runs only when percent of balance is exactly 100. Inventory accounts
                    // post positive and all other accounts post negative, each rounded to 2
                    // places. These rows bypass CreateGLRow, so zero amounts still become rows.
                    var invInfo = await invRepo.GetInventoryAccountsForInvoiceAsync(_PendingInvoiceID, CorpDivID);
                    if (invInfo.Count > 0)
                    {

                        foreach (var account in invInfo)
                        {
                            DataRow drow = GLList.NewRow();
                            // For example, an inventory account of 120.456 gives 120.46, and a
                            // non-inventory account of the same amount gives -120.46.
                            drow["Amount"] = account.IsInventory ? Math.Round(account.Amount, 2) : -Math.Round(account.Amount, 2);
                            drow["AccountID"] = account.AccountID;
                            drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                            drow["Taxable"] = 0;
                            drow["TaxCode"] = "Non";
                            GLList.Rows.Add(drow);
                        }
                    }
                }
                // The flag is restored only after all rows exist, and then UpdateBalance runs
                // against the finished table.
                dolApplyBreakout = true;
                UpdateBalance();
            }

            else if (dolApplyBreakout && txtPercentOfBalance.Value == 0.00M && txtInvoiceAmount.Value > 0 && _InvoiceID > 0)
            {
                // Existing-invoice branch: it needs a saved invoice ID, a positive invoice amount
                // and a percent of balance of exactly zero.
                decimal tempPerBal = 0;
                decimal temptaxVal;

                if (_InvoiceTotal > 0)
                {
                    if (txtInvoiceAmount.Value > 0)
                        tempPerBal = (txtInvoiceAmount.Value / _TotalSale) * 100;
                    temptaxVal = _TotalTax * (tempPerBal / 100);
                }
                else
                {
                    if (txtInvoiceAmount.Value > 0)
                        tempPerBal = (txtInvoiceAmount.Value / _Total) * 100;
                    temptaxVal = (_TotalTax * txtPercentOfOrder.Value) / 100;
                }

                // As in the first branch, the flag is cleared for the rebuild and the table is
                // emptied before new rows are added.
                dolApplyBreakout = false;
                GLList.Rows.Clear();
                decimal applied = 0;
                // Here the weight is a fraction. For example, 2750 / 11000 = 0.25.
                // Customization type 2 forces 0, which falls back to tempPerBal / 100.
                decimal weight = _TotalSale > 0 && em7User.CurrentUser.CustomizationType != 2 ? Math.Round(_InvoiceTotal / (_TotalSale + _TotalTax), 7) : 0;

                // The income accounts come from the same pending-account lookup as the new-invoice
                // branch; only the weight differs.
                var orderIncomeAccts = await invRepo.GetPendingAccountsForInvoice(_PendingInvoiceID, em7User.CurrentUser.UseGST, cboSalesTaxItem.Enabled);

                foreach (var acct in orderIncomeAccts)
                {
                   
                    DataRow drow = GLList.NewRow();
                    decimal amount = weight > 0 ? Math.Round(acct.Amount * weight, 2) : Math.Round(acct.Amount * tempPerBal / 100, 2);
                    if (amount == 0)
                    {
                        continue;
                    }
                    drow["Amount"] = amount;
                    // As above, applied uses tempPerBal rather than the weight actually applied to
                    // the row.
                    applied += Math.Round(acct.Amount * tempPerBal / 100, 2);
                    drow["AccountID"] = acct.AccountID;
                    drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                    drow["Taxable"] = acct.Taxable;
                    drow["TaxCode"] = acct.TaxCode;
                    GLList.Rows.Add(drow);
                }


                if (chkApplyDeposit.CheckState == CheckState.Checked)
                {

                    var depositInfo = await invRepo.GetInvoiceDepositInfoAsync(_PendingInvoiceID);
                    // Unlike the new-invoice branch, a zero deposit amount adds no row here.
                    if (depositInfo != null && depositInfo.Amount != 0M)
                    {
                        DataRow drow = GLList.NewRow();
                        drow["AccountID"] = depositInfo.AccountID;
                        drow["Amount"] = (-depositInfo.Amount);
                        drow["ClassID"] = DBNull.Value;
                        drow["Taxable"] = 0;
                        drow["TaxCode"] = "";
                        GLList.Rows.Add(drow);
                    }
                }
                // The applied total again covers only the income rows added so far.
                glAppliedAmount.Value = applied;
                if (chkApplyWIP.Checked)
                {
                    var accountList = new Hashtable();
                    var pct = Convert.ToDecimal(txtPercentOfOrder.Value);
                    // For example, with percent of order 25, _InvoiceTotal 3300, _TotalInvoicedTax
                    // 300 and _TotalSale 12000, the factor is 0.25 + 3000 / 12000 = 0.5. Both pct
                    // and factor go to the repository.
                    var factor = pct / 100 + ((_InvoiceTotal - _TotalInvoicedTax) / _TotalSale);
                    var wipCogInfo = await invRepo.GetWIPCOGPostingsForInvoiceAsync(_PendingInvoiceID, pct, factor);
                    if (wipCogInfo.Any())
                    {
                        // Each posting is rounded to 2 places, added to its WIP account and
                        // subtracted from its COGS account. Postings of 100 and 50 to one WIP
                        // account net to a single entry of 150.
                        foreach (EMProjectOrderItemAccount posting in wipCogInfo)
                        {
                            //Add WIP Inventory peice ( take off WIP )
                            AddToOrCreateHashtableRow(ref accountList, posting.AccountID, Math.Round(posting.Amount,2));
                            //Add Cost Account 
                            AddToOrCreateHashtableRow(ref accountList, posting.COGsAccountID,  -Math.Round(posting.Amount,2));
                        }
                    }
                    // One row is written per distinct account. Because Hashtable order is not
                    // defined, row order can vary, and a key that nets to zero still becomes a
                    // row.
                    foreach (var k in accountList.Keys)
                    {
                        DataRow drow = GLList.NewRow();
                        drow["AccountID"] = k;
                        drow["Amount"] =accountList[k];
                        drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                        drow["Taxable"] = 0;
                        drow["TaxCode"] = "Non";
                        GLList.Rows.Add(drow);
                    }
                    // The accrual account and the expected postings are read with synchronous
                    // calls here.
                    if (IUseAccruedLiabilities) 
                    {

                        var accruedLiabilitiesAccount = accountRepo.GetAccruedLiabilitiesAccount(CorpDivID);
                        var expectedTotalCostPostings = orderRepo.GetExpectedCostAccountPostings(_PendingInvoiceID);
                        var accruedLiabilitiesList = new Hashtable();
                        foreach (var expectedCostAccount in expectedTotalCostPostings.Keys)
                        {
                            // The lookup matches only when the postings key and the stored account
                            // ID box to the same type and value; otherwise currentAmount is 0.
                            decimal currentAmount = accountList.ContainsKey(expectedCostAccount) ? (decimal)accountList[expectedCostAccount] : 0;
                            // The unscaled expected posting is compared with the netted amount.
                            // Cost accounts hold negative sums, so any positive expected posting
                            // passes.
                            if ((decimal)expectedTotalCostPostings[expectedCostAccount] > currentAmount)
                            {
                                // With an expected posting of 8000, percent of order 25 and
                                // currentAmount -300, the cost account gets -2000 + 300 = -1700
                                // and the liability gets 2000 - 300 = 1700. Liabilities from every
                                // account sum under one key.
                                AddToOrCreateHashtableRow(ref accruedLiabilitiesList, expectedCostAccount, -Convert.ToDecimal(expectedTotalCostPostings[expectedCostAccount]) * (txtPercentOfOrder.Value / 100) - currentAmount);
                                AddToOrCreateHashtableRow(ref accruedLiabilitiesList, accruedLiabilitiesAccount.ID, Convert.ToDecimal(expectedTotalCostPostings[expectedCostAccount]) * (txtPercentOfOrder.Value / 100) + currentAmount);
                            }
                            else
                            {
                            }
                        }
                        // Each netted accrual entry becomes one non-taxable row with the default
                        // class.
                        foreach (var k in accruedLiabilitiesList.Keys)
                        {
                            DataRow drow = GLList.NewRow();
                            drow["AccountID"] = k;
                            drow["Amount"] = accruedLiabilitiesList[k];
                            drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                            drow["Taxable"] = 0;
                            drow["TaxCode"] = "Non";
                            GLList.Rows.Add(drow);
                        }
                    }
                }
                // The grid's data source is refreshed before the flag is restored and
                // UpdateBalance runs.
                gridCustomerInvoiceGLAccs.RefreshDataSource();

                dolApplyBreakout = true;
                UpdateBalance();
            }
        }

        /// <summary>
        /// Builds GLList from the checked invoice line items, taking their income amounts in full.
        /// It has the same two branches as ApplyBreakoutOldLogic, but the existing-invoice branch
        /// needs a positive percent of balance. A third case clears GLList when percent of balance
        /// is zero and neither branch ran.
        /// </summary>
        private async System.Threading.Tasks.Task ApplyBreakoutByLineItem()
        {
            if(!Functions.UseQuickBooks) return;
            var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            var orderRepo = new EMOrderRepository(context);
            var accountRepo = new EMAccountRepository(context);
            var invRepo = new EMCustomerInvoiceRepository(context);

            var selectedLineItems = new HashSet<int>();
            // Seeding -1 means the set passed to the repository always has at least one entry,
            // even when no line item is checked.
            selectedLineItems.Add(-1);

            // Each data row whose itemViewApply cell converts to true adds its
            // ProjectOrderLineItemId. A repeated ID is kept only once by the set.
            for (var i = 0; i < viewInvoiceLineItems.DataRowCount; i++)
            {
                if (Convert.ToBoolean(viewInvoiceLineItems.GetRowCellValue(i, "itemViewApply")))
                {
                    selectedLineItems.Add(Convert.ToInt32(viewInvoiceLineItems.GetRowCellValue(i, "ProjectOrderLineItemId")));
                }
            }
            // This is awaited before any branch condition is read, so whatever it updates on the
            // form is already in place when the tests and percentages below use it.
            await txtPercentOfOrderValueChange();
            // New-invoice branch, with the same conditions as in ApplyBreakoutOldLogic.
            if (dolApplyBreakout && txtPercentOfBalance.Value > 0 && _InvoiceID == 0)
            {
                decimal tempPerBal = 0;
                double temptaxVal;

                if (_InvoiceTotal > 0)
                {
                    if (txtInvoiceAmount.Value > 0)
                    {
                        tempPerBal = (txtInvoiceAmount.Value / _TotalSale) * 100;
                    }
                    temptaxVal = (double)(_TotalTax * (txtPercentOfBalance.Value / 100));
                }
                else
                {
                    if (txtInvoiceAmount.Value > 0)
                    {
                        tempPerBal = (txtInvoiceAmount.Value / _Total) * 100;
                    }
                    temptaxVal = (double)(_TotalTax * (txtPercentOfOrder.Value / 100));
                }

                dolApplyBreakout = false;

                GLList.Rows.Clear();
                decimal applied = 0;
                // Line-item mode takes each account amount in full. With weight 1 an amount is
                // only rounded, and applied adds the full amount.
                tempPerBal = 100;
                // With tempPerBal 100 and weight 1, an account of 1234.567 gives a row of 1234.57
                // and adds 1234.57 to applied.
                decimal weight = 1;


                // Only the accounts for the checked line items come back, because the selected ID
                // set is passed to the repository.
                var orderIncomeAccts = await invRepo.GetPendingAccountsForInvoiceByLineItem(_PendingInvoiceID, em7User.CurrentUser.UseGST, cboSalesTaxItem.Enabled, selectedLineItems);

                foreach (var acct in orderIncomeAccts)
                {
                   
                    DataRow drow = GLList.NewRow();
                    decimal amount = weight > 0 ? Math.Round(acct.Amount * weight, 2) : Math.Round(acct.Amount * tempPerBal / 100, 2);
                    if (amount == 0)
                    {
                        continue;
                    }
                    drow["Amount"] = amount;
                    applied += Math.Round(acct.Amount * tempPerBal / 100, 2);
                    drow["AccountID"] = acct.AccountID;
                    drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                    drow["Taxable"] = acct.Taxable;
                    drow["TaxCode"] = acct.TaxCode;
                    GLList.Rows.Add(drow);
                }

                if (chkApplyDeposit.CheckState == CheckState.Checked)
                {
                    var depositInfo = await invRepo.GetInvoiceDepositInfoAsync(_PendingInvoiceID);
                    // As in the new-invoice branch of ApplyBreakoutOldLogic, a zero deposit still
                    // produces a row.
                    if (depositInfo != null)
                    {
                        DataRow drow = GLList.NewRow();
                        drow["AccountID"] = depositInfo.AccountID;
                        drow["Amount"] = (-depositInfo.Amount);
                        drow["ClassID"] = DBNull.Value;
                        drow["Taxable"] = 0;
                        drow["TaxCode"] = "";
                        GLList.Rows.Add(drow);
                    }
                }
                glAppliedAmount.Value = applied;
                // The WIP and accrual pairing below is the same as in ApplyBreakoutOldLogic: it is
                // scaled by percent of order and not restricted to the selected line items.
                if (chkApplyWIP.Checked)
                {
                    var accountList = new Hashtable();
                    var currentWIPBalances =await orderRepo.GetCurrentWIPBalancesByCOGSAccountAsync(_PendingInvoiceID);
                    var accruedLiabilitiesAccount = await accountRepo.GetAccruedLiabilitiesAccountAsync(CorpDivID);
                    var expectedTotalCostPostings =await orderRepo.GetExpectedCostAccountPostingsAsyncNoCogs(_PendingInvoiceID, CorpDivID);
                    //For all Order posting with a WIP balance
                    foreach (var expectedCostAccount in expectedTotalCostPostings.Keys)
                    {
                        //Retrieve the posting amount for the Cost Account
                        decimal ExpectedCost = (decimal)expectedTotalCostPostings[expectedCostAccount] * (txtPercentOfOrder.Value / 100);

                        //Check to see how much amount is in the System. Incase we are not using Quick Books screen, but parts were purchased before invoice, the amount won't be in the system.
                        //Accruing can only take place once the sub order has begun. So the inventory won't be in the system until the Parts GRN has occured for the system.

                        //Retrieve the WIP balance for the Cost Account System
                        EMWIPBalance WIPBalance = (EMWIPBalance)(currentWIPBalances.ContainsKey(expectedCostAccount) ? currentWIPBalances[expectedCostAccount] : new EMWIPBalance() { WIPAccount = 0, Amount = 0 });
                        // "Progress" billing posts only the expected cost; any other billing type
                        // clears the whole WIP balance.
                        if (WIPBalance.Amount > ExpectedCost)
                        {
                            //Remove what you are invoicing from the WIP and back into the parent inventory
                            decimal balanceToPost = cboBillingType.Text == "Progress" ? ExpectedCost : WIPBalance.Amount;
                            CreateGLRow(WIPBalance.WIPAccount, balanceToPost);
                            CreateGLRow(Convert.ToInt32(expectedCostAccount), -balanceToPost);
                        }
                        else
                        {
                            //Add to WIP only what is left from the system because any inventory that was left out won't be consumed
                            //because the only way to consume the WIP balance is by transfering the inventory from the child project order
                            //to another project order or to a service case.
                            if (WIPBalance.Amount > 0)
                            {
                                CreateGLRow(WIPBalance.WIPAccount, WIPBalance.Amount);
                                CreateGLRow(Convert.ToInt32(expectedCostAccount), -WIPBalance.Amount);
                            }
                            // The shortfall of expected cost over WIP is accrued only while
                            // purchase orders remain incomplete.
                            if (IUseAccruedLiabilities && !orderRepo.AllPurchaseOrdersAreComplete(_PendingInvoiceID))
                            {
                                //Add the remaining balance to the Accrued Liabilities
                                decimal AccruedLiabilitiesAmount = ExpectedCost - WIPBalance.Amount;
                                CreateGLRow(Convert.ToInt32(expectedCostAccount), -AccruedLiabilitiesAmount);
                                CreateGLRow(accruedLiabilitiesAccount.ID, AccruedLiabilitiesAmount);
                            }
                        }
                    }
                }
                else
                {
                    //Since we are not applying the WIP, just determine if we need to apply Accrual
                    var accruedLiabilitiesAccount = await accountRepo.GetAccruedLiabilitiesAccountAsync(CorpDivID);
                    var expectedTotalCostPostings = await orderRepo.GetExpectedCostAccountPostingsAsyncNoCogs(_PendingInvoiceID, CorpDivID);
                    foreach (var expectedCostAccount in expectedTotalCostPostings.Keys)
                    {
                        // Here the direct cast needs each stored posting to be a boxed decimal.
                        decimal ExpectedCost = (decimal)expectedTotalCostPostings[expectedCostAccount] * (txtPercentOfOrder.Value / 100);

                        if (IUseAccruedLiabilities)
                        { //Add the remaining balance to the Accrued Liabilities because there is nothing to apply yet
                            CreateGLRow(Convert.ToInt32(expectedCostAccount), -ExpectedCost);
                            CreateGLRow(accruedLiabilitiesAccount.ID, ExpectedCost);
                        }
                    }
                }
                //Add Any Inventory transfer if balance
                if (txtPercentOfBalance.Value == 100)
                {
                    // Inventory transfer rows are added only at exactly 100 percent of balance,
                    // with the same signs as above.
                    var invInfo = await invRepo.GetInventoryAccountsForInvoiceAsync(_PendingInvoiceID, CorpDivID);
                    if (invInfo.Count > 0)
                    {

                        foreach (var account in invInfo)
                        {
                            DataRow drow = GLList.NewRow();
                            drow["Amount"] = account.IsInventory ? Math.Round(account.Amount, 2) : -Math.Round(account.Amount, 2);
                            drow["AccountID"] = account.AccountID;
                            drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                            drow["Taxable"] = 0;
                            drow["TaxCode"] = "Non";
                            GLList.Rows.Add(drow);
                        }
                    }
                }

                dolApplyBreakout = true;
                UpdateBalance();
            }
            else if (dolApplyBreakout && txtPercentOfBalance.Value > 0.00M && txtInvoiceAmount.Value > 0 && _InvoiceID > 0)
            {
                // Existing-invoice branch: it needs a saved invoice ID, a positive invoice amount
                // and a positive percent of balance.
                decimal tempPerBal = 0;
                decimal temptaxVal;

                if (_InvoiceTotal > 0)
                {
                    if (txtInvoiceAmount.Value > 0)
                        tempPerBal = (txtInvoiceAmount.Value / _TotalSale) * 100;
                    temptaxVal = _TotalTax * (tempPerBal / 100);
                }
                else
                {
                    if (txtInvoiceAmount.Value > 0)
                        tempPerBal = (txtInvoiceAmount.Value / _Total) * 100;
                    temptaxVal = (_TotalTax * txtPercentOfOrder.Value) / 100;
                }

                dolApplyBreakout = false;
                GLList.Rows.Clear();
                decimal applied = 0;
                // The percentage computed above is overwritten, so every income account again
                // posts in full.
                tempPerBal = 100;
                decimal weight = 1;


                // Reads the same line-item-filtered income accounts as the new-invoice branch.
                var orderIncomeAccts = await invRepo.GetPendingAccountsForInvoiceByLineItem(_PendingInvoiceID, em7User.CurrentUser.UseGST, cboSalesTaxItem.Enabled, selectedLineItems);
                foreach (var acct in orderIncomeAccts)
                {
                    
                    DataRow drow = GLList.NewRow();
                    decimal amount = weight > 0 ? Math.Round(acct.Amount * weight, 2) : Math.Round(acct.Amount * tempPerBal / 100, 2);
                    if (amount == 0)
                    {
                        continue;
                    }
                    drow["Amount"] = amount;
                    applied += Math.Round(acct.Amount * tempPerBal / 100, 2);
                    drow["AccountID"] = acct.AccountID;
                    drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                    drow["Taxable"] = acct.Taxable;
                    drow["TaxCode"] = acct.TaxCode;
                    GLList.Rows.Add(drow);
                }

                if (chkApplyDeposit.CheckState == CheckState.Checked)
                {

                    var depositInfo = await invRepo.GetInvoiceDepositInfoAsync(_PendingInvoiceID);
                    // Only a null deposit is skipped here; a zero amount still adds a row.
                    if (depositInfo != null)
                    {
                        DataRow drow = GLList.NewRow();
                        drow["AccountID"] = depositInfo.AccountID;
                        drow["Amount"] = (-depositInfo.Amount);
                        drow["ClassID"] = DBNull.Value;
                        drow["Taxable"] = 0;
                        drow["TaxCode"] = "";
                        GLList.Rows.Add(drow);

                    }

                }

                glAppliedAmount.Value = applied;
                if (chkApplyWIP.Checked)
                {

                    var accountList = new Hashtable();
                    
                    //How much are we billing now?
                    var pct =Convert.ToDecimal( txtPercentOfOrder.Value);
                    // The factor is worked out the same way as in ApplyBreakoutOldLogic, for
                    // example 0.25 + 3000 / 12000 = 0.5.
                    var factor = pct / 100 + ((_InvoiceTotal - _TotalInvoicedTax) / _TotalSale);


                    // Each posting returned here is netted per account below, with its WIP account
                    // positive and its COGS account negative.
                    var wipCogInfo = await invRepo.GetWIPCOGPostingsForInvoiceAsync(_PendingInvoiceID, pct, factor);


                    if (wipCogInfo.Any())
                    {
                        foreach (EMProjectOrderItemAccount posting in wipCogInfo)
                        {
                            //Add WIP Inventory peice ( take off WIP )
                            AddToOrCreateHashtableRow(ref accountList, posting.AccountID, Math.Round(posting.Amount,2));
                            //Add Cost Account 
                            AddToOrCreateHashtableRow(ref accountList, posting.COGsAccountID,  -Math.Round(posting.Amount,2));

                        }
                    }

                    foreach (var k in accountList.Keys)
                    {
                        DataRow drow = GLList.NewRow();
                        drow["AccountID"] = k;
                        drow["Amount"] = accountList[k];
                        drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                        drow["Taxable"] = 0;
                        drow["TaxCode"] = "Non";
                        GLList.Rows.Add(drow);
                    }
                    if (IUseAccruedLiabilities)
                    {
                        var accruedLiabilitiesAccount = accountRepo.GetAccruedLiabilitiesAccount(CorpDivID);
                        var expectedTotalCostPostings = orderRepo.GetExpectedCostAccountPostings(_PendingInvoiceID);
                        var accruedLiabilitiesList = new Hashtable();

                        //Scan Order Total Cost Postings for any balances left
                        foreach (var expectedCostAccount in expectedTotalCostPostings.Keys)
                        {
                            // currentAmount is the netted, usually negative, cost-account total
                            // from accountList, or 0 when the account has no WIP posting.
                            decimal currentAmount = accountList.ContainsKey(expectedCostAccount) ? (decimal)accountList[expectedCostAccount] : 0;
                            if ((decimal)expectedTotalCostPostings[expectedCostAccount] > currentAmount)
                            {
                                // The cost account and the accrued liabilities account get equal
                                // and opposite amounts, so each pair nets to zero.
                                AddToOrCreateHashtableRow(ref accruedLiabilitiesList, expectedCostAccount, -Convert.ToDecimal(expectedTotalCostPostings[expectedCostAccount]) * (txtPercentOfOrder.Value / 100) - currentAmount);
                                AddToOrCreateHashtableRow(ref accruedLiabilitiesList, accruedLiabilitiesAccount.ID, Convert.ToDecimal(expectedTotalCostPostings[expectedCostAccount]) * (txtPercentOfOrder.Value / 100) + currentAmount);
                            }
                            else
                            {
                            }
                        }
                        foreach (var k in accruedLiabilitiesList.Keys)
                        {
                            DataRow drow = GLList.NewRow();
                            drow["AccountID"] = k;
                            drow["Amount"] = accruedLiabilitiesList[k];
                            drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
                            drow["Taxable"] = 0;
                            drow["TaxCode"] = "Non";
                            GLList.Rows.Add(drow);
                        }
                    }
                }

                // The flag is restored only after all rows have been added, so UpdateBalance sees
                // the complete breakout.
                dolApplyBreakout = true;
                UpdateBalance();
            }
            else if (Convert.ToDecimal(txtPercentOfBalance.Value) == 0 )
            {
                //Should Clear out GL Rows
                GLList.Rows.Clear();
            }
          
        }

        /// <summary>
        /// Sums amounts per key so that several postings to one account collapse into one entry.
        /// For example, a key holding 100 that receives -30 ends at 70. Any existing value must be
        /// a boxed decimal for the cast to work.
        /// </summary>
        private void AddToOrCreateHashtableRow(ref Hashtable table, object key, decimal valueToAdd)
        {
            if (table.ContainsKey(key))
            {
                // The stored value is replaced with the new sum, since a boxed decimal cannot be
                // changed in place.
                table[key] = (decimal)table[key] + valueToAdd;
            }
            else
            {
                table.Add(key, valueToAdd);
            }
        }

        /// <summary>
        /// Appends one non-taxable row with tax code "Non" and the default class rule. The WIP and
        /// accrual pairs rely on it to drop zero legs.
        /// </summary>
        private void CreateGLRow(int AccountID, decimal Amount)
        {
            // A zero amount adds nothing, so a shortfall of exactly 0 leaves no empty debit or
            // credit row.
            if (Amount == 0)
                return;
            DataRow drow = GLList.NewRow();
            drow["AccountID"] = AccountID;
            drow["Amount"] = Amount;
            drow["ClassID"] = DefClass > 0 ? (object)DefClass : DBNull.Value;
            drow["Taxable"] = 0;
            drow["TaxCode"] = "Non";
            GLList.Rows.Add(drow);
        }

    }

}
