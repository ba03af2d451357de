using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using System.Threading.Tasks;
using Infragistics.Win.UltraWinListView;
using DevExpress.XtraEditors;
using Infragistics.Win;
using DevExpress.Utils;
using jalvoTec.Repositories;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections;


namespace mirevik.Project.Modules.Acks___Costing
{
    public partial class VendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        private async Task ApplyGLAccountPostings()
        {
            GLAccounts.Clear();
            VendorInvoiceItems.Clear();

            // reset this every time GL accounts are recalculated
            AccruedBalance = OriginalAccruedBalance;

            // Loop through GL Accounts from the existing invoice of any and load
            // them into the grid in case we don't find any new WIP account/cost codes
            // Add them to the grid if there is already additional WIP Accounts added
            if (InvoiceID > 0)
            {
                // Copies of the saved postings are seeded first so that AddUpdateGLAccounts below
                // merges into them instead of duplicating them.
                foreach (EMVendorInvoiceAccountPosting acc in ExistingGLAccounts)
                {
                    EMVendorInvoiceAccountPosting tempAcc = new EMVendorInvoiceAccountPosting
                    {
                        ID = acc.ID,
                        Amount = acc.Amount,
                        Account = acc.Account,
                        Class = acc.Class
                    };

                    GLAccounts.Add(tempAcc);
                }
            }

            if (UseAcks)
                BuildInvoiceItemsFromAcknowledgement();
            else
                BuildInvoiceItemsFromPurchaseOrder();

            // We currently don't support tax on a PO lines but when we do, this will 
            // Group on tax as well so that it defaults correctly
            var groupedItems = VendorInvoiceItems
                .Where(v => v.AccountId.HasValue)
                .GroupBy(v => v.AccountId)
                .Select(x => new EMVendorInvoiceAccountPosting
                {
                    AccountId = x.Key.GetValueOrDefault(),
                    Amount = x.Sum(item => item.TotalCost.GetValueOrDefault())
                }).ToList();

            // If any account are already WIP and may have been involved in WIP Journal entries
            // it will also be posted to the project's general ledger then we want to post those amounts to a COGS
            // Account that is related to them. If that Account in WIP doesn't have a mapped Account then we will 
            // default ot the Default's Account
            List<EMAccount> cogsAccounts = WIPCOGAccounts.Where(a => !a.IsWIPAccount).ToList();

            bool isFullyCustomerInvoiced = false;
            bool allPurchaseOrdersComplete = false;

            // Credits and companies with no accrued liabilities account skip the final-bill
            // checks, so both flags stay false and standard postings are used.
            if (AccruedLiabilitiesAccount != null && !tglIsCredit.IsOn)

            {
                // Determine if this invoice is the last invoice to be applied to the order
                using (EMDataContext context = new EMDataContext())
                {
                    EMOrderRepository orderRepo = new EMOrderRepository(context);

                    isFullyCustomerInvoiced = await orderRepo.CheckIfFullyInvoiced(PurchaseOrder.Order.ID);
                    allPurchaseOrdersComplete = await orderRepo.AllPurchaseOrdersAreCompleteAsync(PurchaseOrder.Order.ID, VendorInvoiceItems);
                }
            }

            // The final-bill path is tried only when the order is fully invoiced to the customer
            // and every purchase order is complete. If that path returns false, standard postings
            // are applied instead.
            if (isFullyCustomerInvoiced && allPurchaseOrdersComplete)
            {
                var canContinue = await PerformFinalBillingCOGSOnlyAsync(groupedItems, cogsAccounts);

                if (!canContinue)
                {
                    // Run code that applies postings the way we were before if the final bill postings are rejected by the user
                    await ApplyStandardPostingsAsync(
                        groupedItems,
                        cogsAccounts,
                        isFullyCustomerInvoiced,
                        allPurchaseOrdersComplete);
                }
            }
            else
            {
                // Run code that applies postings the way we were before
                await ApplyStandardPostingsAsync(
                    groupedItems,
                    cogsAccounts,
                    isFullyCustomerInvoiced, 
                    allPurchaseOrdersComplete);
            }

            // Add tax templates (existing only by design until recalculated)
            decimal cadTaxAmt = 0;
            if (em7User.CurrentUser.UseGST)
            {
                // 1) Build per-account amounts for GST and PST
                var groupedGST = VendorInvoiceItems
                    .Where(v => v.GsthsttaxAccountId.HasValue)
                    .GroupBy(v => v.GsthsttaxAccountId)
                    .Select(x => new EMVendorInvoiceAccountPosting
                    {
                        ID = x.Key.GetValueOrDefault(),
                        Amount = x.Sum(item => Convert.ToDecimal(item.Gsttax.GetValueOrDefault()))
                    }).ToList();

                var groupedPST = VendorInvoiceItems
                    .Where(v => v.PstqsttaxAccountId.HasValue)
                    .GroupBy(v => v.PstqsttaxAccountId)
                    .Select(x => new EMVendorInvoiceAccountPosting
                    {
                        ID = x.Key.GetValueOrDefault(),
                        Amount = x.Sum(item => Convert.ToDecimal(item.Psttax.GetValueOrDefault()))
                    }).ToList();

                // Merge once
                groupedGST.AddRange(groupedPST);

                // 2) Apply once (no duplicates)
                foreach (var acc in groupedGST)
                {
                    // Groups whose key is zero are skipped, so they add neither a posting nor tax
                    // to cadTaxAmt.
                    if (acc.ID != 0)
                    {
                        AddUpdateGLAccounts(acc.ID, acc.Amount);
                        cadTaxAmt += acc.Amount;
                    }
                }
            }

            // This if for routine support where we replace the feature of including GST and PST
            // but continue to support a single tax amount.
            else
            {
                // Add in a tax amount if there is one
                decimal tax = txtTax.Value;
                if (tax > 0)
                {
                    EMCompany ven = cboVendor.EditValue as EMCompany;
                    int accountId = UseWIP
                    ? ven.VendorWIPTaxAccountID.GetValueOrDefault()
                    : ven.VendorNonWipTaxAccountID.GetValueOrDefault();

                    if (accountId == 0)
                    {
                        // Without a tax account on the vendor the tax amount could not be posted,
                        // so recalculation stops with an error here.
                        throw new Exception(
                            "Vendor WIP and Non WIP accounts not set in the Vendor's Company Record");

                    }

                    AddUpdateGLAccounts(accountId, tax);
                }
            }

            // Get rid of any account postings that have no account or no value
            List<EMVendorInvoiceAccountPosting> noValGL = GLAccounts.Where(g => g.Amount == 0 || g.Account == null).ToList();
            // A separate list is built first because items cannot be removed from GLAccounts while
            // it is being enumerated.
            foreach (EMVendorInvoiceAccountPosting gl in noValGL)
            {
                GLAccounts.Remove(gl);
            }

            //Final Check: If GST postings are off from original invoice prior to calc, adjust.
            decimal GLSum = GLAccounts.Sum(g => g.Amount);
            // Only when GST mode is on, a template is chosen, no tax was typed, and the postings
            // total is within 0.05 of the entered amount, the computed GST/PST is split out of the
            // amount. Example: amount 105.00 with cadTaxAmt 5.00 becomes amount 100.00 and tax
            // 5.00, so amount plus tax is unchanged.
            if (em7User.CurrentUser.UseGST && cboGSTPSTTemplate.EditValue != null && txtTax.Value == 0 &&
            Math.Abs(Math.Round(GLSum, 2)) <= Math.Abs(txtAmount.Value)+0.05m)
            {
                // Get the uncorrected GST/PST
                txtTax.Value = Math.Round(cadTaxAmt,2);
                txtAmount.Value = Math.Round(txtAmount.Value - cadTaxAmt, 2);
            }

            gridVendorInvoiceAccounts.RefreshDataSource();
            viewVendorInvoiceAccounts.RefreshData();
        }

        private async Task ApplyStandardPostingsAsync(
            List<EMVendorInvoiceAccountPosting> groupedItems, 
            List<EMAccount> cogsAccounts,
            bool isFullyCustomerInvoiced,
            bool allPurchaseOrdersComplete)

        {
            foreach (EMVendorInvoiceAccountPosting groupedAcc in groupedItems)
            {
                // When the company duplicates all PO lines onto the vendor invoice as an internal record to post the costing
                // accounts, we need to also remove the same amount from Account Accrued Liabilities
                if (AccruedLiabilitiesAccount != null && !PurchaseOrder.Vendor.POsAreInternal && !tglIsCredit.IsOn)
                {
                    //If there is any amount remaining in Accrued Liabilities to be paid out from prior bill invoices
                    if (AccruedBalance < 0 && -AccruedBalance >= groupedAcc.Amount)
                    {
                        AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, groupedAcc.Amount, AccruedLiabilitiesAccount);
                        AccruedBalance += groupedAcc.Amount;
                    }
                    else if (AccruedBalance < 0 && -AccruedBalance < groupedAcc.Amount) // Accrued amount is not sufficient.
                    {
                        // Only part can be cleared here. Example: balance -150 and amount 200 post
                        // 150 to accrued liabilities and the difference of 50 to the cost account,
                        // and the balance ends at zero.
                        decimal difference = groupedAcc.Amount + AccruedBalance;
                        AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, -AccruedBalance, AccruedLiabilitiesAccount);

                        // Once the order is fully invoiced to the customer, the cost goes to the
                        // COGS account mapped to this WIP account. Otherwise it goes to the
                        // account itself.
                        int? accId = isFullyCustomerInvoiced
                            ? WIPCOGAccounts
                                .Where(w => w.ID == groupedAcc.AccountId)
                                .Select(w => w.COGSAccountID)
                                .FirstOrDefault()
                            : (int?)groupedAcc.AccountId;

                        // An unmapped WIP account, or a mapping of zero, falls back to the
                        // original account so the amount is still posted.
                        int accountIdToUse = accId.HasValue && accId.Value > 0 ? accId.Value : groupedAcc.AccountId;

                        AddUpdateGLAccounts(accountIdToUse, difference);

                        AccruedBalance = 0;
                    }
                    else // Accrued is 0 so debit WIP accounts as usual
                    {
                        int? accId = isFullyCustomerInvoiced
                            ? WIPCOGAccounts
                                .Where(w => w.ID == groupedAcc.AccountId)
                                .Select(w => w.COGSAccountID)
                                .FirstOrDefault()
                           : (int?)groupedAcc.AccountId;

                        int accountIdToUse = accId.HasValue && accId.Value > 0 ? accId.Value : groupedAcc.AccountId;

                        AddUpdateGLAccounts(accountIdToUse, groupedAcc.Amount);
                    }
                }
                else
                {
                    AddUpdateGLAccounts(groupedAcc.AccountId, groupedAcc.Amount);
                }
            }



            // Check if there is any amount remaining in the Accrued Liabilities account
            if (AccruedLiabilitiesAccount != null && AccruedBalance < 0 && allPurchaseOrdersComplete)
            {
                // If so, we need to figure out what cost codes and total costs had been invoiced already so far
                using (EMDataContext context = new EMDataContext())
                {
                    EMOrderRepository orderRepo = new EMOrderRepository(context);
                    // Build a hashtable of any other PO cost codes expected total costing
                    Hashtable expectedTotalCostPostings =
                        await orderRepo.GetExpectedCostAccountPostingsAsync(PurchaseOrder.Order.ID, cogsAccounts);

                    // Build a hashtable of other actual total cost posting to use them to figure out the remainder when this bill is completing an order
                    Hashtable actualTotalCostPostings =
                        await orderRepo.GetActualCostAccountPostingAsync(PurchaseOrder.Order.ID, cogsAccounts);

                    // Allocate the balance amongst the PO lines in proportion to the amount of actual costs in each COGS account
                    Dictionary<int, decimal> cogsCredits = AllocateAccruedBalanceToCOGS(-AccruedBalance, expectedTotalCostPostings,
                        actualTotalCostPostings, VendorInvoiceItems, WIPCOGAccounts);

                    // Add Accrued Liabilities Credit. Note: This must be done last because we need to know the actual amount 
                    // that was put into the debits so that it equals the credits
                    AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, -AccruedBalance, AccruedLiabilitiesAccount);

                    if (cogsCredits.Count > 0)
                    {
                        // Add the credits to restore the Accrued Liabilities account back to $0
                        foreach (var credit in cogsCredits)
                        {
                            // The account object comes from Accounts first and from cogsAccounts
                            // second, so a COGS account missing from the general list can still be
                            // attached.
                            AddUpdateGLAccounts(credit.Key, -credit.Value, Accounts.FirstOrDefault(a => a.ID == credit.Key) ?? cogsAccounts.FirstOrDefault(a => a.ID == credit.Key));
                        }
                    }
                    else
                    {
                        // With no COGS credits the accrual posting still stands. The user is
                        // warned so the offsetting amount can be mapped by hand.
                        XtraMessageBox.Show($"${-AccruedBalance} was posted to Accrued Liabilities but a matching COGS entry could not be found on this invoice.\n\nPlease manually map this amount to the correct COGS Account", "No Matching COGS Entry", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }

                    // Zeroing the balance keeps this remainder from being allocated a second time
                    // within this pass.
                    AccruedBalance = 0;
                }
            }
        }

        private void RecalcApplied()
        {
            decimal applied = 0;
            foreach (EMVendorInvoiceAccountPosting acc in GLAccounts)
            {
                applied += acc.Amount;
            }

            decimal amt = 0;
            decimal tax = 0;

            amt = txtAmount.Value;
            tax = txtTax.Value;

            // Remaining is measured against amount plus tax, because tax postings are part of the
            // applied sum.
            decimal total = amt + tax;

            txtAppliedAmount.EditValue = applied;
            txtRemaining.EditValue = total - applied;
        }

        private void RecalcGridBalance()
        {
            decimal total = txtAmount.Value;
            decimal useditems = 0;

            if (VendorAcknowledgements.Count > 0)
            {
                useditems = VendorAcknowledgements.SelectMany(a => a.AcknowledgementItems)
                    .Where(a => a.InvoiceThisAmount > 0)
                    .Select(a => a.InvoiceThisAmount).Sum();
            }

            if (POItems.Count > 0)
            {
                // If acknowledgements and PO items both have entries, the PO items total replaces
                // the acknowledgement total rather than adding to it.
                useditems = POItems.Where(a => a.InvoiceThisAmount > 0).Select(a => a.InvoiceThisAmount).Sum();
            }

            // Subtract the amounts out of total
            txtGridBalanceToApply.Value = total - useditems;

        }

        private void ShowHideLoadingPanels(bool show)
        {
            viewVendorInvoiceAccounts.LoadingPanelVisible = show;
            viewVendorInvoiceAckItems.LoadingPanelVisible = show;
            viewVendorInvoicePOItems.LoadingPanelVisible = show;
            viewVendorInvoiceItemsOnInvoice.LoadingPanelVisible = show;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Save is disabled during the asynchronous save so the bill cannot be submitted twice.
            // It is enabled again only when the save fails.
            btnSave.Enabled = false;

            // Show/Hide loading panels when saving
            ShowHideLoadingPanels(true);

            if (!await SaveVendorInvoice())
            {
                ShowHideLoadingPanels(false);
                btnSave.Enabled = true;
                return;
            }


            // A parent service ticket form, when present, has its invoice list and totals
            // refreshed before this form closes.
            if (ServiceTicketParentForm != null)
            {
                ServiceTicketParentForm.ListInvoices(POID);
                ServiceTicketParentForm.UpdateActualTotals();
            }

            // Hide loading panels after save
            ShowHideLoadingPanels(false);
            ParentForm.Close();
        }



    }
}
