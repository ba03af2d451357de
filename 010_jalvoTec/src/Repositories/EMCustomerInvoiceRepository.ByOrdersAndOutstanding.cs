using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository for customer invoices, which are represented by ProjectPayments records.
    /// </summary>
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Invoices (ProjectPayments) attached to the supplied project orders.
        /// Projected in the database. An empty id collection returns an empty
        /// list without querying.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetByProjectOrderIdsAsync(IEnumerable<int> projectOrderIds)
        {
            // A null argument yields null here. Ids of zero or below are dropped and duplicates
            // collapse. For example, {5, 5, 0, -2} becomes {5}.
            var orderIds = projectOrderIds?.Where(id => 0 < id).ToHashSet();
            // Returning early also covers input that held only non-positive ids, so no query with
            // an empty IN list is sent.
            if (orderIds == null || !orderIds.Any())
            {
                return new List<EMCustomerInvoice>();
            }

            // Payments with no order id are excluded. A null Tax becomes 0.
            return await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToListAsync(System.Linq.Queryable.Select(System.Linq.Queryable.Where(Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.AsNoTracking(context.ProjectPayments), p => p.ProjectOrderId.HasValue && orderIds.Contains(p.ProjectOrderId.Value)), p => new EMCustomerInvoice
            {
                ID = p.ProjectPaymentId,
                InvoiceNumber = p.InvoiceNumber,
                ProjectOrderID = p.ProjectOrderId,
                InvoiceDate = p.InvoiceDate,
                Amount = p.InvoiceAmount,
                Tax = p.Tax ?? 0m
            }));
        }

        /// <summary>
        /// Invoices with an invoice date on or before <paramref name="asOfDate"/>, projected in the
        /// database. Used by aging.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetOutstandingAsOfAsync(DateTime asOfDate)
        {
            // Tax comes from the first TaxLog row with entity type "EMPG.ProjectPayment", this
            // payment's id and action type 2, not from the payment's own Tax column. No ordering
            // is applied, so if several rows match, which one is used is left to the database. No
            // match gives 0. Rows with a null invoice date fail the comparison and are left out.
            return await Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.ToListAsync(System.Linq.Queryable.Select(System.Linq.Queryable.Where(Microsoft.EntityFrameworkCore.EntityFrameworkQueryableExtensions.AsNoTracking(context.ProjectPayments), p => (System.DateTime?)p.InvoiceDate <= asOfDate), p => new EMCustomerInvoice
            {
                ID = p.ProjectPaymentId,
                InvoiceNumber = p.InvoiceNumber,
                ProjectOrderID = p.ProjectOrderId,
                InvoiceDate = p.InvoiceDate,
                Amount = p.InvoiceAmount,
                Tax = System.Linq.Queryable.FirstOrDefault<decimal?>(System.Linq.Queryable.Select(System.Linq.Queryable.Where(context.TaxLog.AsNoTracking(), tl => tl.EntityType == "EMPG.ProjectPayment" && (int?)tl.EntityId == p.ProjectPaymentId && (int)tl.ActionType == 2), tl => tl.TaxAmount)) ?? 0m
            }));
        }
    }
}
