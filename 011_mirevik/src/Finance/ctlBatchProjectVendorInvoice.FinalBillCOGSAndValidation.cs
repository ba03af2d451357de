using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using System.Collections;
using jalvoTec;
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;



namespace mirevik.Finance
{
    public partial class ctlBatchProjectVendorInvoice : XtraUserControl
    {
        #region Final-bill COGS adjustments

        /// <summary>
        /// Reconciles per-COGS final-bill adjustments (actual - charged) so that
        /// their sum matches billedCost - accruedRemaining. The residual is applied
        /// to the COGS with the largest actual cost (or the first key when there
        /// are no actual costs). Returns null when the residual exceeds the $0.05
        /// tolerance or when there is nothing to adjust. Zero adjustments are dropped.
        /// </summary>
        private static Dictionary<int, decimal> BuildFinalBillCOGSAdjustments(
            decimal accruedRemaining,
            decimal billedCost,
            Dictionary<int, decimal> actualByCogs,
            Dictionary<int, decimal> chargedByCogs)
        {
            // Keys from either side are included, so a COGS charged but without actual cost gets a
            // negative adjustment.
            var adjusted = actualByCogs.Keys.Union(chargedByCogs.Keys)
                .ToDictionary(id => id, id =>
                    (actualByCogs.TryGetValue(id, out var a) ? a : 0m) -
                    (chargedByCogs.TryGetValue(id, out var ch) ? ch : 0m));

            // The residual is what the per-COGS differences fail to explain; for example billed
            // 100.00, accrued 60.00 and adjustments summing 39.97 leave 0.03 to spread.
            var residual = billedCost - accruedRemaining - adjusted.Values.Sum();
            if (Math.Abs(residual) > 0.05m || adjusted.Count == 0)
            {
                return null;
            }

            if (residual != 0m)
            {
                // When several COGS share the largest actual cost, the first in dictionary order
                // receives the residual.
                var target = actualByCogs.Count > 0
                    ? actualByCogs.OrderByDescending(a => a.Value).First().Key
                    : adjusted.Keys.First();
                adjusted[target] += residual;
            }

            // Zero entries are dropped so no empty adjustment lines are posted, which can leave an
            // empty dictionary rather than null.
            return adjusted
                .Where(a => a.Value != 0m)
                .ToDictionary(a => a.Key, a => a.Value);
        }

        // Adds the cost of each invoice line to the actual costs under the COGS
        // account its expense account resolves to; lines without one are skipped.
        private static Dictionary<int, decimal> ActualCostByCOGS(Hashtable actualCosts, List<PoinvoiceItems> invoiceItems, List<EMAccount> wipCogsAccounts)
        {
            // Keys are converted with Convert.ToInt32 and values cast directly, so every Hashtable
            // value must be a boxed decimal or the cast throws.
            var byCogs = actualCosts.Keys.Cast<object>()
                .ToDictionary(k => Convert.ToInt32(k), k => (decimal)actualCosts[k]);
            foreach (var item in invoiceItems)
            {
                var cogsId = COGSAccountFor(item.AccountId, wipCogsAccounts);
                // Null means the account is not in the list; zero covers a WIP account with no
                // COGS set.
                if (cogsId == null || cogsId == 0) continue;
                byCogs.TryGetValue(cogsId.Value, out var cur);
                byCogs[cogsId.Value] = cur + (item.TotalCost ?? 0m);
            }
            return byCogs;
        }

        // A WIP account maps to its COGS account; any other account maps to itself.
        private static int? COGSAccountFor(int? accountId, List<EMAccount> wipCogsAccounts)
        {
            // An account absent from the list yields null, since FirstOrDefault on int? returns
            // null.
            return wipCogsAccounts
                .Where(a => a.ID == accountId)
                .Select(a => a.IsWIPAccount ? a.COGSAccountID : a.ID)
                .FirstOrDefault();
        }

        #endregion

        private void ValidateControls(List<BaseEdit> controlList, LayoutControl layoutControl)
        {
            foreach (var edit in controlList)
            {
                var item = layoutControl.GetItemByControl(edit);
                // Only captions marked with "*" by ApplyRequiredFields are validated.
                if (item != null && item.Text.Contains("*"))
                {
                    dxValidator.Validate(edit);
                }
            }
        }

        public static void ApplyRequiredFields<TEntity>(BaseEdit edit, LayoutControl layoutControl, bool validate)
        {
            if (layoutControl == null) return;

            var item = layoutControl.GetItemByControl(edit);
            if (item == null) return;

            if (validate)
            {
                item.AllowHtmlStringInCaption = true;
                // Required items cannot be hidden, so a required field cannot drop out of the
                // layout unfilled.
                item.AllowHide = false;
                if (!item.Text.Contains("*"))
                {
                    item.Text = item.Text + " <color=red>*</color>";
                }
            }
            else if (item.Text.Contains("*"))
            {
                // The removed length matches the " <color=red>*</color>" suffix added above, so
                // this assumes any "*" in the caption came from that suffix.
                item.Text = item.Text.Substring(0, item.Text.Length - 21);
                item.AllowHide = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
