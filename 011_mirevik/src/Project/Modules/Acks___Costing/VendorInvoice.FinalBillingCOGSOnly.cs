/*
 * Posts a final vendor bill to cost of goods sold account by account, instead of through one
 * accrued-liabilities entry. It reads the order's actual-cost credits and the COGS already
 * charged, keeps the grouped postings whose account maps to a COGS account, and has
 * BuildFinalBillCOGSAdjustments work out per-account amounts. If that gives null, the user is
 * warned and false is returned before any GL entry is added. Otherwise the accrued balance is
 * reversed, each adjustment and remaining posting is added, and the balance is zeroed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.Project.Modules.Acks___Costing
{
    public partial class VendorInvoice : XtraUserControl
    {
        private async System.Threading.Tasks.Task<bool> PerformFinalBillingCOGSOnlyAsync(System.Collections.Generic.List<jalvoTec.BusinessObjects.EMVendorInvoiceAccountPosting> groupedItems, System.Collections.Generic.List<jalvoTec.BusinessObjects.EMAccount> cogsAccounts)
        {
            System.Collections.Hashtable actualCostAccountCredits;
            System.Collections.Generic.Dictionary<int, decimal> poChargedByCOGSAccount;

            // Both repositories share one context, which is disposed before the in-memory
            // calculations below.
            using (var dc = new jalvoTec.EMDataContext())
            {
                actualCostAccountCredits = await new jalvoTec.Repositories.EMOrderRepository(dc)
                    .GetActualCostAccountPostingAsync(this.PurchaseOrder.Order.ID, cogsAccounts);

                poChargedByCOGSAccount = await new jalvoTec.Repositories.EMVendorInvoiceRepository(dc)
                    .GetCOGSChargedForOrderAsync(this.PurchaseOrder.Order.ID,
                        cogsAccounts.Select(a => a.ID).Distinct().ToList());
            }

            // Only postings whose account maps to a COGS account above zero take part in
            // balancing; the rest are posted unchanged further down.
            var analysedPostings = groupedItems
                .Where(g => COGSAccountFor(g.AccountId, this.WIPCOGAccounts) > 0)
                .ToList();

            var adjustments = BuildFinalBillCOGSAdjustments(
                -this.AccruedBalance,
                analysedPostings.Sum(g => g.Amount),
                ActualCostByCOGS(actualCostAccountCredits, this.VendorInvoiceItems, this.WIPCOGAccounts),
                poChargedByCOGSAccount);

            if (adjustments == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("This order's earlier postings don't add up to this bill, " +
                    "so COGS couldn't be balanced account by account.\n\nThe standard Accrued Liabilities posting was " +
                    "used instead. Please review the COGS accounts.",
                    "COGS Not Balanced By Account",
                    System.Windows.Forms.MessageBoxButtons.OK,
                    System.Windows.Forms.MessageBoxIcon.Warning);
                return false;
            }

            // A zero balance adds no accrued-liabilities line.
            if (this.AccruedBalance != 0)
                this.AddUpdateGLAccounts(this.AccruedLiabilitiesAccount.ID, -this.AccruedBalance, this.AccruedLiabilitiesAccount);

            foreach (var adjustment in adjustments)
            {
                // The account is looked up in this.Accounts first, then in cogsAccounts, and stays
                // null if neither holds the ID.
                var cogsAccount = this.Accounts.FirstOrDefault(a => a.ID == adjustment.Key)
                    ?? cogsAccounts.FirstOrDefault(a => a.ID == adjustment.Key);

                this.AddUpdateGLAccounts(adjustment.Key, adjustment.Value, cogsAccount);
            }

            // Except is set-based, so duplicate unanalysed postings are posted only once.
            foreach (var unanalysedPosting in groupedItems.Except(analysedPostings))
                this.AddUpdateGLAccounts(unanalysedPosting.AccountId, unanalysedPosting.Amount, null);

            this.AccruedBalance = 0;

            return true;
        }
    }
}
