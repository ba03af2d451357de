/*
 * Reads a project's order entries through the EF Core context as untracked EMOrder objects and
 * fills in their commission figures. GetAllProjectOrderRecords projects every order of one
 * project, then runs CalculateCommissions on each. That step sums order items, live purchase
 * orders and commissionable journal costs onto the object. GetProjectOrderRecordById loads only
 * the rating, comment and reference fields of one order.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using MimeKit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        public async Task<List<EMOrder>> GetAllProjectOrderRecords(int projId, bool actualLaborComm = false)
        {
            // Nullable columns fall back to zero: a missing company gives a BillTo ID of 0, no
            // quote gives a Quote ID of 0, and Complete is true only when OrderComplete equals 1.
            // No ordering is applied, so the list comes back in whatever order the database
            // returns.
            var orders = await _context.ProjectOrderEntry.AsNoTracking().Where(p=>p.ProjectId == projId).Select(o=>new EMOrder(){
                ID= o.ProjectOrderId, 
                Name = o.Name,
                CreateDate = o.CreateDate,
                OrderType = o.OrderType,
                ContractType = o.ContractType,
                ShipVia = o.ShipVia,
                BookingCredit = o.BookingCredit??0.00M,
                RequestedComplete = o.RequestedComplete,
                RequestedInstallStart=o.RequestedInstallStart,
                CustomerPO = o.CustomerPo,
                BillTo = new EMCompany(){ID=o.CompanyId ?? 0, Name = o.Company.CompanyName},
                Quote = new EMQuote(){ ID = o.Quote == null ? 0 : o.Quote.ProjectQuoteId, Name = o.Quote.QuoteName},
                OrderBookDate = o.OrderBookDate,
                Complete = (o.OrderComplete == 1),
                InstallationCompletedOn = o.ImplementationCompletedOn,
                FinalInvoiceDate = o.OrderInvoiceDate,

            }).ToListAsync();            

            // Each calculation is awaited before the next one starts because all of them share one
            // context, which does not allow parallel queries. An empty project returns an empty
            // list.
            foreach(var order in orders)
            {
                await this.CalculateCommissions(order, actualLaborComm);
            }

            return orders;
        }

        public async Task<EMOrder> GetProjectOrderRecordById(int orderId)
        {
            // Returns null when no order has that ID. All other EMOrder fields stay at their
            // defaults, and missing ratings read as 0.
            return await _context.ProjectOrderEntry.AsNoTracking().Where(o=>o.ProjectOrderId == orderId).Select(o=>new EMOrder(){
                ID= o.ProjectOrderId, 
                InstallRating= o.InstallationRating??0,
                SalesRating = o.SalesRating??0,
                OverallRating = o.OverallRating??0,
                InstallRatingComments= o.InstallationComments,
                SalesRatingComments = o.SalesComments,
                OverallRatingComments = o.OverallComments,
                ReferenceDescription = o.ReferenceDescriptionNonRtf,
                HTMLReferenceDescription = o.ReferenceDescription,
            }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Fills the order's commission figures from its lines, purchase orders and journal costs:
        /// commissionable and non-commissionable sale, commissionable, actual and estimated cost.
        /// Actual labor counts toward commissionable cost only when the flag is set.
        /// </summary>
        public async Task CalculateCommissions(EMOrder selectedOrder, bool ActualLaborCommissionable)
        {
            int orderId = selectedOrder.ID;
            // Only the two sale columns are fetched, then summed in memory, so an order with no
            // items gets 0 for both.
            var sale = await _context.ProjectOrderItems.AsNoTracking()
                .Where(i => i.ProjectOrderId == orderId)
                .Select(i => new { i.Commissionable, i.NonCommissionable })
                .ToListAsync();
            selectedOrder.ActualCommissionableSale = sale.Sum(s => s.Commissionable);
            selectedOrder.ActualNonCommissionableSale = sale.Sum(s => s.NonCommissionable);

            // Deleted purchase orders and those replaced by a revision add nothing.
            var pos = await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(po => po.ProjectOrderId == orderId && po.Deleted == 0 && po.RevisedPonumber == null)
                .Select(po => new { po.CommissionableCost, po.ActualTotal, po.Total })
                .ToListAsync();
            selectedOrder.ActualCost = pos.Sum(p => p.ActualTotal);
            selectedOrder.EstimatedCost = pos.Sum(p => p.Total);

            // Only journal rows whose CommissionableCost flag equals 1 count. JournalCost is set
            // before the total below because that total reads it.
            selectedOrder.JournalCost = (await _context.JournalCosts.AsNoTracking()
                .Where(j => j.ProjectOrderId == orderId && j.CommissionableCost == 1)
                .Select(j => j.JournalCost)
                .ToListAsync()).Sum();

            // A null purchase order commissionable cost counts as zero. Example: purchase order
            // costs of 100 and null, journal cost 50 and labor 30 give 180 with the flag set and
            // 150 without. The labor figure is the ActualLaborCost already on the order passed in.
            selectedOrder.CommissionableCost = pos.Sum(p => p.CommissionableCost ?? 0M) + selectedOrder.JournalCost
                + (ActualLaborCommissionable ? selectedOrder.ActualLaborCost : 0M);
        }
    }
}
