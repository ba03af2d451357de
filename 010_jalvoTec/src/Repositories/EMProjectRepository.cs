/*
 * Recomputes each salesperson's commission and purchase-order figures for one project, splitting
 * totals by each person's percentage weight. The commission pool is 5% of the approved commission
 * change orders, and each person keeps 75% of their weighted slice. Issued and invoiced PO totals
 * are split by the same ratio, and one save commits the updated salesperson rows.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.ComponentModel.DataAnnotations.Schema;
using System.Dynamic;
using System.Linq;
using System.Threading.Tasks;
using static jalvoTec.Constants.StatusTypeValues;

namespace jalvoTec.Repositories
{
    public partial class EMProjectRepository : IEMProjectRepository, IEMObjectRepository<EMProject>
    {

        public async Task RecalculateProjectCommissionAccumulatedAmounts(int projectId)
        {
            var salesPeople = await _context.ProjectSalesPeople
                .Where(p => p.ProjectId == projectId)
                .ToListAsync();

            if (!salesPeople.Any())
                return;

            // Weights need not add up to 100. A zero or negative total would make the ratio below
            // divide by zero, so in that case nothing is updated.
            decimal totalWeight = salesPeople.Sum(p => p.Percentage);
            if (totalWeight <= 0)
                return;

            // Both approved and approved-pending-review change orders count. The nullable cast
            // makes an empty match sum to 0 instead of failing.
            decimal commissionBase =
                await _context.ProjectApprovalItemChangeOrders
                    .Where(co =>
                        co.ProjectApprovalItem.Sov.ProjectId == projectId &&
                        co.ProjectApprovalItem.Type == ProjectApprovalItemType.Commission &&
                        (co.Status == ProjectApprovalItemChangeOrderStatus.Approved ||
                         co.Status == ProjectApprovalItemChangeOrderStatus.ApprovedPendingReview))
                    .SumAsync(co => (decimal?)co.Amount) ?? 0;

            decimal totalCommissionAmount = commissionBase * 0.05m;

            IQueryable<ProjectPurchaseOrders> poQuery =
                _context.ProjectPurchaseOrders
                    .Where(po => po.ProjectId == projectId);

            decimal totalIssued =
                await poQuery
                    .SumAsync(po => (decimal?)po.TotalIssuedRevisedAmount) ?? 0;

            decimal totalBilled =
                await poQuery
                    .SumAsync(po => (decimal?)po.InvoicedToDate) ?? 0;

            foreach (var sp in salesPeople)
            {
                decimal salespersonWeight = sp.Percentage;

                decimal totalRatio =
                    salespersonWeight / totalWeight;

                decimal totalCommissionPortion =
                    totalCommissionAmount * totalRatio;

                // For example, weights of 60 and 40 with a base of 10,000 give a pool of 500. The
                // first person's 0.6 slice is 300, and their share is 225.
                decimal salespersonShare =
                    totalCommissionPortion * (75m / 100m);

                sp.PoamountIssued = Math.Round(totalIssued * totalRatio, 2);
                sp.PoamountInvoiced = Math.Round(totalBilled * totalRatio, 2);

                sp.CommissionEarnedAmount =
                    Math.Round(salespersonShare, 2);
            }

            await _context.SaveChangesAsync();
        }
    }
}
