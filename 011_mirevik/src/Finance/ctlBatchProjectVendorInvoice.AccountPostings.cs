/*
 * Builds the general-ledger postings for a vendor invoice and runs its save buttons.
 * ApplyGLAccountPostings rebuilds GLAccounts from scratch. It seeds the existing postings, builds
 * invoice items from acknowledgements or the purchase order, and groups item costs by account. It
 * then tries the final-bill WIP adjustment or falls back to ApplyStandardPostingsAsync, which
 * draws costs against the running AccruedBalance. Tax postings follow, zero or account-less rows
 * are pruned, and the grid is refreshed. RecalcApplied and RecalcGridBalance turn the postings and
 * item grids into totals, while the save handlers and ClearForm reset the shared state between
 * invoices.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.EntityFrameworkCore;

using mirevik;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors.Controls;
using System.Runtime.CompilerServices;
using DevExpress.XtraDataLayout;

namespace mirevik.Finance
{
    public partial class ctlBatchProjectVendorInvoice : DevExpress.XtraEditors.XtraUserControl
    {
        private async Task ApplyGLAccountPostings()
        {
            // Starts from a clean slate on every call so repeated runs do not stack postings;
            // AccruedBalance is restored to its original value because the posting steps below
            // consume it.
            GLAccounts.Clear();
            VendorInvoiceItems.Clear();
            AccruedBalance = OriginalAccruedBalance;

            //if a invoice ID, add in the existing GL starting set
            if (InvoiceID > 0)
            {
                foreach (var acc in ExistingGLAccounts)
                {
                    // Saved postings are copied into new objects, so edits or removals made to
                    // GLAccounts rows later in this method do not touch the ExistingGLAccounts
                    // entries.
                    var tempAcc = new EMVendorInvoiceAccountPosting()
                        {
                            ID = acc.ID,
                            Amount = acc.Amount,
                            Account = acc.Account,
                            Class = acc.Class
                    };
                    GLAccounts.Add(tempAcc);
                }
            }

            //Build out the invoice items based on SO / ACK structure
            if (UseAcks) BuildInvoiceItemsFromAcknowledgement();
            else BuildInvoiceItemsFromPurchaseOrder();


            //Get actual account postings
            List<EMVendorInvoiceAccountPosting> groupedItems = VendorInvoiceItems
                                .Where(v => v.AccountId != null)
                                .GroupBy(v => v.AccountId)
                                .Select(x => new EMVendorInvoiceAccountPosting()
                                {
                                    AccountId = x.Key.GetValueOrDefault(),
                                    Amount = x.Sum(item => item.TotalCost.GetValueOrDefault())
                                }).ToList();


            // Only non-WIP (COGS) accounts are passed on, as the targets for final-bill and
            // leftover-accrual adjustments.
            var cogsAccounts = WIPCOGAccounts.Where(a => a.IsWIPAccount == false).ToList();

            // Both flags stay false for credits or when no accrued liabilities account exists,
            // which keeps the final-bill path and the end-of-order accrual clearing switched off.
            bool isFullyCustomerInvoiced = false;
            bool allPurchaseOrdersComplete = false;

            if (AccruedLiabilitiesAccount != null && !tglIsCredit.IsOn)
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);
                    isFullyCustomerInvoiced = await orderRepo.CheckIfFullyInvoiced(PurchaseOrder.Order.ID);
                    allPurchaseOrdersComplete = await orderRepo.AllPurchaseOrdersAreCompleteAsync(
                                                    PurchaseOrder.Order.ID,
                                                    VendorInvoiceItems);
                }
            }

            // The final-bill path is tried only when the order is fully customer invoiced and all
            // its purchase orders are complete; its result overwrites the flag so a false return
            // falls through to the standard postings.
            bool shouldClosePeriod = isFullyCustomerInvoiced && allPurchaseOrdersComplete;

            // 1. Attempt the specialised Final Bill Path (AWAIT the async result)
            if (shouldClosePeriod)
            {
                shouldClosePeriod = await ApplyFinalBillWIPAdjustmentAsync(groupedItems, cogsAccounts);
            }

            // 2. Fallback to the standard Invoice logic if the final bill path wasn't taken or did not succeed
            if (!shouldClosePeriod)
            {
                await ApplyStandardPostingsAsync(groupedItems, cogsAccounts, isFullyCustomerInvoiced, allPurchaseOrdersComplete);
            }


            // Totals the GST/HST and PST/QST actually posted, used further down to split tax out
            // of the entered amount.
            decimal cadTaxAmt = 0;

            if (em7User.CurrentUser.UseGST)
            {
                // GST and PST are grouped separately by their tax account; here the account id is
                // carried in ID rather than AccountId, and any group whose id is 0 is skipped
                // below.
                List<EMVendorInvoiceAccountPosting> groupedGST = VendorInvoiceItems.Where(v => v.GsthsttaxAccountId != null)
                                        .GroupBy(v => v.GsthsttaxAccountId)
                                        .Select(x => new EMVendorInvoiceAccountPosting()
                                        {
                                            ID = x.Key.GetValueOrDefault(),
                                            Amount = x.Sum(item => Convert.ToDecimal(item.Gsttax.GetValueOrDefault()))
                                        }).ToList();


                List<EMVendorInvoiceAccountPosting> groupedPST = VendorInvoiceItems.Where(v => v.PstqsttaxAccountId != null)
                                        .GroupBy(v => v.PstqsttaxAccountId)
                                        .Select(x => new EMVendorInvoiceAccountPosting()
                                        {
                                            ID = x.Key.GetValueOrDefault(),
                                            Amount = x.Sum(item => Convert.ToDecimal(item.Psttax.GetValueOrDefault()))
                                        }).ToList();
                groupedGST.AddRange(groupedPST);


                foreach (var acc in groupedGST)
                {
                    if (acc.ID != 0)
                    {
                        AddUpdateGLAccounts(acc.ID, acc.Amount, null);

                        cadTaxAmt += acc.Amount;
                    }
                }
            }
            else
            {
                
                //Apply a header level tax posting as long as the amount is greater then 0
                decimal tax = txtTax.Value;
                // Without GST, one header-level tax posting goes to the vendor's WIP or non-WIP
                // tax account, chosen by UseWIP; a zero or negative tax posts nothing.
                if (tax > 0)
                {
                    EMCompany ven = cboVendor.EditValue as EMCompany;
                    int accountId = UseWIP ? ven.VendorWIPTaxAccountID.GetValueOrDefault() : ven.VendorNonWipTaxAccountID.GetValueOrDefault();
                    // An unset account comes back as 0 from GetValueOrDefault, so the run stops
                    // with an exception instead of posting tax to account 0.
                    if (accountId == 0)
                    {
                        throw (new Exception("Vendor WIP and Non WIP accounts not set in the Vendor's Company Record"));
                    }

                    AddUpdateGLAccounts(accountId, tax, null);
                }
            }

            // Drops rows with a zero amount or no Account object; ToList copies them first so
            // removing from GLAccounts does not disturb the enumeration.
            var noValGL = GLAccounts.Where(g => g.Amount == 0 || g.Account == null).ToList();
            foreach (var gl in noValGL)
            {
                GLAccounts.Remove(gl);
            }

            decimal GLSum = GLAccounts.Sum(g => g.Amount);

            // Splits tax out of a tax-inclusive amount. For example, amount 113.00, tax field 0,
            // postings summing 113.00 and cadTaxAmt 13.00 give tax 13.00 and amount 100.00. The
            // 0.05 tolerance absorbs per-line rounding.
            if (em7User.CurrentUser.UseGST == true && (cboGSTPSTTemplate.EditValue != null) && (txtTax.Value == 0) &&
                (Math.Abs(Math.Round(GLSum, 2)) <= Math.Abs(txtAmount.Value) + 0.05M))
            {
                txtTax.Value = Math.Round(cadTaxAmt, 2);
                txtAmount.Value = Math.Round(txtAmount.Value - cadTaxAmt, 2);
            }

            gridVendorInvoiceAccounts.RefreshDataSource();
            viewVendorInvoiceAccounts.RefreshData();
        }

        /// <summary>
        /// Posts each grouped cost account, first reversing any accrued liability still open
        /// (AccruedBalance is negative while accruals remain) and sending the excess to the cost
        /// account. The balance is consumed in list order, so earlier groups use up the accrual
        /// first.
        /// </summary>
        private async Task ApplyStandardPostingsAsync(
                                List<EMVendorInvoiceAccountPosting> groupedItems,
                                List<EMAccount> cogsAccounts,
                                bool isFullyCustomerInvoiced,
                                bool allPurchaseOrdersComplete)
        {
            foreach (var groupedAcc in groupedItems)
            {
                //Invoices Only
                if (AccruedLiabilitiesAccount != null && !PurchaseOrder.Vendor.POsAreInternal && !tglIsCredit.IsOn)
                {
                    // When the customer is fully invoiced, cost goes to the COGS account mapped
                    // from the item's WIP account; a missing or non-positive mapping falls back to
                    // the item's own account.
                    int? costAccId = isFullyCustomerInvoiced
                        ? WIPCOGAccounts.Where(w => w.ID == groupedAcc.AccountId).Select(w => w.COGSAccountID).FirstOrDefault()
                        : groupedAcc.AccountId;

                    int? costAcc = costAccId.HasValue && costAccId.Value > 0 ? costAccId.Value : groupedAcc.AccountId;
                    int costAccountId2 = costAcc.Value;

                    //CASE 1: Accrued Account has enough to reverse this amount
                    if (AccruedBalance < 0 && -AccruedBalance >= groupedAcc.Amount)
                    {
                        // For example, AccruedBalance -500 and amount 200: all 200 reverses the
                        // accrual and the balance becomes -300.
                        AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, groupedAcc.Amount, AccruedLiabilitiesAccount);
                        AccruedBalance += groupedAcc.Amount;
                    }
                    //CASE 2: The Accrued account does not have enough to reverse the amount
                    else if (AccruedBalance < 0 && (-AccruedBalance) < groupedAcc.Amount)
                    {
                        // For example, AccruedBalance -300 and amount 500: difference is 200, so
                        // 300 clears the accrual, 200 goes to the cost account, and the balance is
                        // set to 0.
                        decimal difference = groupedAcc.Amount + AccruedBalance;
                        AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, -AccruedBalance, AccruedLiabilitiesAccount);
                        AddUpdateGLAccounts(costAccountId2, difference, null);
                        AccruedBalance = 0;
                    }
                    else
                    {
                        // No accrual left (balance zero or positive), so the whole amount goes to
                        // the cost account.
                        AddUpdateGLAccounts(costAccountId2, groupedAcc.Amount, null);
                    }
                }
                else
                {
                    // Internal-vendor POs, credits, or no accrued liabilities account: post
                    // straight to the item's own account.
                    AddUpdateGLAccounts(groupedAcc.AccountId, groupedAcc.Amount, null);
                }
            }

            // Once every purchase order is complete, whatever accrual is still open is cleared in
            // full and offset against COGS using the order's expected and actual cost postings.
            if (AccruedLiabilitiesAccount != null && AccruedBalance < 0 && allPurchaseOrdersComplete)
            {
                using (var context = new jalvoTec.EMDataContext())
                {
                    var orderRepo = new EMOrderRepository(context);
                    var expectedTotalCostPostings = await orderRepo.GetExpectedCostAccountPostingsAsync(PurchaseOrder.Order.ID, cogsAccounts);
                    var actualTotalCostPostings = await orderRepo.GetActualCostAccountPostingAsync(PurchaseOrder.Order.ID, cogsAccounts);
                    var cogsCredits = AllocateAccruedBalanceToCOGS(-AccruedBalance, expectedTotalCostPostings, actualTotalCostPostings, VendorInvoiceItems, WIPCOGAccounts);

                    // For example, AccruedBalance -150 posts +150 to accrued liabilities, while
                    // each allocated COGS credit is then posted as a negative amount.
                    AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, -AccruedBalance, AccruedLiabilitiesAccount);

                    if (cogsCredits.Count > 0)
                    {
                        foreach (var credit in cogsCredits)
                        {
                            // The account object is looked up in Accounts first, then in the COGS
                            // list; if neither holds the id, null is passed.
                            AddUpdateGLAccounts(credit.Key, -credit.Value,
                                Accounts.FirstOrDefault(a => a.ID == credit.Key)
                                ?? cogsAccounts.FirstOrDefault(a => a.ID == credit.Key));
                        }
                    }
                    else
                    {
                        // With no COGS credits the accrual is still cleared, and the user is asked
                        // to map the offsetting amount by hand.
                        DevExpress.XtraEditors.XtraMessageBox.Show(
                            $"${-AccruedBalance} was posted to Accrued Liabilities but a matching COGS entry could not be found on this invoice.\n\nPlease manually map this amount to the correct COGS Account",
                            "No Matching COGS Entry", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }

                    // Zeroed because the whole remaining accrual has now been posted.
                    AccruedBalance = 0;
                }
            }
        }

        /// <summary>
        /// Shows how much of amount plus tax the postings grid covers. For example, amount 100, tax
        /// 13 and postings summing 100 give applied 100 and remaining 13.
        /// </summary>
        private void RecalcApplied()
        {
            decimal gridAmounts = 0;
            foreach (EMVendorInvoiceAccountPosting acc in GLAccounts)
            {
                Math.Round(gridAmounts += acc.Amount, 2);
            }

            decimal amt = 0;
            decimal tax = 0;
            decimal totalAmount = 0;
            amt = txtAmount.Value;
            tax = txtTax.Value;
            totalAmount = amt + tax;

            decimal leftOver = totalAmount - gridAmounts;
            txtAppliedAmount.EditValue = gridAmounts;
            txtRemaining.EditValue = leftOver;
        }

        /// <summary>
        /// Shows the header amount minus what the item grids are set to invoice. Only positive
        /// InvoiceThisAmount values count, and when PO items exist their sum replaces the
        /// acknowledgement sum rather than adding to it.
        /// </summary>
        private void RecalcGridBalance()
        {
            decimal amt = txtAmount.Value;
            decimal gridAmounts = 0;
            if (VendorAcknowledgements.Count > 0)
            {
                gridAmounts = VendorAcknowledgements.SelectMany(a => a.AcknowledgementItems).Where(a => a.InvoiceThisAmount > 0).Sum(a => a.InvoiceThisAmount);
            }
            if (POItems.Count > 0)
            {
                gridAmounts = POItems.Where(a => a.InvoiceThisAmount > 0).Sum(a => a.InvoiceThisAmount);
            }

            txtGridBalanceToApply.Value = amt - gridAmounts;
        }


        /// <summary>
        /// Toggles the loading overlay on the postings, acknowledgement and PO item views together.
        /// </summary>
        private void ShowHideLoadingPanels(bool show)
        {
            viewVendorInvoiceAccounts.LoadingPanelVisible = show;
            viewVendorInvoiceAckItems.LoadingPanelVisible = show;
            viewVendorInvoicePOItems.LoadingPanelVisible = show;
        }

        private void ClearForm()
        {
            // The change handler is detached while the PO selection is nulled, so clearing does
            // not run the selection logic, and is then reattached.
            cboAllPOs.EditValueChanged -= new System.EventHandler(cboAllPOs_EditValueChanged);
            cboAllPOs.EditValue = null;
            cboAllPOs.EditValueChanged += new System.EventHandler(cboAllPOs_EditValueChanged);

            // Resets the per-invoice ids and accrual state that ApplyGLAccountPostings and the
            // save read.
            POID = 0;
            CorpDivID = 0;
            ProjectID = 0;
            InvoiceID = 0;
            TermOfSaleDays = null;
            AccruedBalance = 0;
            OriginalAccruedBalance = 0;
            IsDeposit = false;
            headerChecked = false;

            POItems.Clear();
            VendorAcknowledgements.Clear();
            GLAccounts.Clear();

            txtInvoiceNumber.Text = string.Empty;
            dtInvoiceDate.EditValue = null;
            dtDueDate.EditValue = null;
            txtAmount.Value = 0;
            txtTax.Value = 0;
            cboGSTPSTTemplate.EditValue = null;
            dtPaidOn.EditValue = null;
            txtMemo.Text = string.Empty;
            cboVendor.EditValue = null;
            txtAttention.EditValue = null;
            txtVendorInfo.EditValue = null;
            gridBatchProjectVendorInvoiceItems.DataSource = null;
            gridBatchProjectVendorInvoiceItems.Refresh();
            gridVendorInvoiceAccounts.DataSource = null;
            gridVendorInvoiceAccounts.Refresh();
            // Called last so the applied and remaining boxes show the emptied postings and zeroed
            // amounts.
            RecalcApplied();
        }

        /// <summary>
        /// Both save buttons are disabled during the async save to block a second submit. On
        /// failure the form stays open and the buttons come back; on success the hosting form
        /// closes.
        /// </summary>
        private async void btnSave_Click(object sender, EventArgs e)
        {
            btnSave.Enabled = false;
            btnSaveAndNew.Enabled = false;
            ShowHideLoadingPanels(true);
            if (await SaveVendorInvoice() == false)
            {
                ShowHideLoadingPanels(false);
                btnSave.Enabled = true;
                btnSaveAndNew.Enabled = true;
                return;
            }

            ShowHideLoadingPanels(false);
            ParentForm.Close();
        }

        private async void btnSaveAndNew_Click(object sender, EventArgs e)
        {
            bool saved = false;

            btnSave.Enabled = false;
            btnSaveAndNew.Enabled = false;
            ShowHideLoadingPanels(true);

            try
            {
                saved = await SaveVendorInvoice();
            }
            finally
            {
                // Restored in finally so the buttons and panels come back even when the save
                // throws.
                btnSave.Enabled = true;
                btnSaveAndNew.Enabled = true;
                ShowHideLoadingPanels(false);
            }

            if (saved)
            {
                // The saved PO is read before ClearForm nulls the selection, then removed from
                // AllPOs so the combo no longer offers it.
                EMVendorPurchaseOrder po = cboAllPOs.EditValue as EMVendorPurchaseOrder;
                AllPOs.Remove(po);
                cboAllPOs.Refresh();
                ClearForm();
            }
        }
    }
}
