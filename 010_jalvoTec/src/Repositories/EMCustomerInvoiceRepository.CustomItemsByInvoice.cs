/*
 * Reads, without change tracking, the custom invoice items that have at least one quantity row on
 * a given invoice, and shapes each into a business object. Each result carries totals for that
 * invoice, totals for all other invoices, and a date-ordered list of every invoice row for the
 * item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using System.ComponentModel.DataAnnotations;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// invId is matched against ProjectPaymentId on the quantity rows, and items with no row
        /// for it are left out, so an ID with no rows yields an empty list.
        /// </summary>
        public async Task<List<EMCustomInvoiceItem>> GetCustomerInvoiceItemsByInvoiceIDAsync(int invId)
        {
            // Sums are cast to decimal? so an empty group gives null, then 0, rather than failing.
            // Example: rows of 3 on invId and of 2 and 1 on other invoices give InvoiceQty 3 and
            // PreviouslyInvoicedQty 3, whatever the other invoices' dates.
            return await context.CustomInvoiceItems
                .AsNoTracking()
                .Where(i => i.InvoiceQuantities.Any(q => q.ProjectPaymentId == invId))
                .Select(i => new EMCustomInvoiceItem
                {
                    ID = i.CustomInvoiceItemId,
                    PartNumber = i.PartNumber,
                    Description = i.Description,
                    Quantity = i.Quantity,
                    PriceEach = i.PriceEach,
                    ProjectID = i.ProjectId,
                    OrderID = i.OrderId,
                    LineSort = i.LineSort,
                    CustomerPO = i.CustomerPO,
                    InvoiceQty = i.InvoiceQuantities.Where(q => q.ProjectPaymentId == invId).Sum(q => (decimal?)q.Quantity) ?? 0,
                    InvoiceAmount = i.InvoiceQuantities.Where(q => q.ProjectPaymentId == invId).Sum(q => (decimal?)q.Amount) ?? 0,
                    PreviouslyInvoicedQty = i.InvoiceQuantities.Where(q => q.ProjectPaymentId != invId).Sum(q => (decimal?)q.Quantity) ?? 0,
                    PreviouslyInvoicedAmount = i.InvoiceQuantities.Where(q => q.ProjectPaymentId != invId).Sum(q => (decimal?)q.Amount) ?? 0,
                    Invoices = i.InvoiceQuantities
                        .OrderBy(q => q.Invoice.InvoiceDate)
                        .Select(q => new EMCustomInvoiceItemInvoice()
                        {
                            InvoiceID = q.ProjectPaymentId,
                            InvoiceNumber = q.Invoice.InvoiceNumber.Trim(),
                            InvoiceDate = q.Invoice.InvoiceDate,
                            Quantity = q.Quantity,
                            Amount = q.Amount
                        })
                        .ToList()
                })
                .ToListAsync();
        }
    }
}
