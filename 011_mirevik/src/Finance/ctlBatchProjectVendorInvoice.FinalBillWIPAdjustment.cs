namespace mirevik.Finance
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using jalvoTec;
    using jalvoTec.BusinessObjects;
    using jalvoTec.Repositories;
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public partial class ctlBatchProjectVendorInvoice : XtraUserControl
    {
        // True when the posting's account maps to one of the order's WIP COGS accounts.
        private bool IsReturnReversalPosting(EMVendorInvoiceAccountPosting g)
        {
            int? cog = COGSAccountFor(g.AccountId, WIPCOGAccounts);
            return cog.HasValue && cog.Value > 0;
        }

        /// <summary>
        /// Posts the GL entries for the project's accrued balance on the final bill.
        /// Instead of lumping the whole clearing amount onto the bill's COGS account, each
        /// account's running WIP COGS balance is brought in line with this order's actual
        /// costs for that WIP account. Returns false (caller falls back to the standard
        /// accrued-liabilities posting) when the math can't be balanced exactly.
        /// </summary>
        private async Task<bool> ApplyFinalBillWIPAdjustmentAsync(List<EMVendorInvoiceAccountPosting> groupedItems, List<EMAccount> cogsAccounts)
        {
            // The context is disposed as soon as both queries finish, so it does not stay open
            // while the message box waits on the user.
            EMDataContext actualCtx = new EMDataContext();
            Hashtable actualPosting;
            Dictionary<int, decimal> actualCOGS;

            try
            {
                actualPosting = await (new EMOrderRepository(actualCtx)).GetActualCostAccountPostingAsync(PurchaseOrder.Order.ID, cogsAccounts);
                actualCOGS = await (new EMVendorInvoiceRepository(actualCtx)).GetCOGSChargedForOrderAsync(PurchaseOrder.Order.ID, cogsAccounts.Select(a => a.ID).Distinct().ToList());
            }
            finally
            {
                actualCtx.Dispose();
            }

            // The bill's postings on WIP COGS accounts.
            var earlier = groupedItems.Where(g => COGSAccountFor(g.AccountId, WIPCOGAccounts) > 0).ToList();

            // The accrued balance is negated so it is passed as the amount cleared to COGS; a null
            // result means the bill's WIP postings and the actual costs could not be reconciled
            // exactly.
            Dictionary<int, decimal> adj = BuildFinalBillCOGSAdjustments(-AccruedBalance, earlier.Sum(g => g.Amount), ActualCostByCOGS(actualPosting, VendorInvoiceItems, WIPCOGAccounts), actualCOGS);
            if (adj == null)
            {
                XtraMessageBox.Show("This order's earlier postings don't add up to this bill, so COGS couldn't be balanced account by account."
                    + "\n\nThe standard Accrued Liabilities posting was used instead. Please review the COGS accounts.", "COGS Not Balanced By Account", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // The accrued balance is cleared only after the adjustments are known to balance; on
            // failure nothing has been posted yet, so the caller's fallback starts from an
            // untouched accrued balance.
            if (AccruedBalance != 0)
                AddUpdateGLAccounts(AccruedLiabilitiesAccount.ID, -AccruedBalance, AccruedLiabilitiesAccount);

            foreach (KeyValuePair<int, decimal> adjustment in adj)
            {
                // Adjustment accounts may not appear in the screen's account list, so the COGS
                // accounts passed in are searched next; null is passed if neither holds the ID.
                AddUpdateGLAccounts(adjustment.Key, adjustment.Value,
                    Accounts.FirstOrDefault(a => a.ID == adjustment.Key) ?? cogsAccounts.FirstOrDefault(a => a.ID == adjustment.Key));
            }

            // The remaining postings go to their own accounts.
            foreach (EMVendorInvoiceAccountPosting item in groupedItems.Except(earlier))
            {
                AddUpdateGLAccounts(item.AccountId, item.Amount, null);
            }

            // Zeroed so the accrued balance is not posted a second time.
            AccruedBalance = 0;
            return true;
        }
    }
}
