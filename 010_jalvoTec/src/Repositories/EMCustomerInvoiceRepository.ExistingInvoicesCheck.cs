/*
 * Reads invoice line items through the database context without change tracking and totals the
 * quantities already invoiced against each line. The first method checks whether any line picked
 * for invoicing has been invoiced before. The second loads every line of an order, with its
 * running totals and its invoices sorted by date.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using inv = jalvoTec.BusinessObjects.EMCustomerInvoice;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<inv>
    {
        public async Task<bool> HasExistingInvoicesForOrder(List<EMCustomInvoiceItem> items)
        {
            // A null list is treated as empty, so the method returns false.
            if (items == null) { items = new List<EMCustomInvoiceItem>(); }
            // Only lines with a positive InvoiceQty count as picked; zero or negative quantities
            // are ignored.
            var itemsInvoiced = items.Where(i => i.InvoiceQty > 0).ToList();

            if (itemsInvoiced.Count == 0) return false;

            var ids = itemsInvoiced.Select(i => i.ID).ToList();

            // One query loads only the picked lines, keyed by ID. The cast to decimal? lets Sum
            // return null for a line with no invoice quantities, which ?? turns into 0, so such a
            // line never counts as invoiced.
            var currentInvoices = await context.CustomInvoiceItems
                .AsNoTracking()
                .Where(c => ids.Contains(c.CustomInvoiceItemId))
                .Select(c => new
                {
                    CustomInvoiceItemId = c.CustomInvoiceItemId,
                    Quantity =c.Quantity,
                    Invoiced = c.InvoiceQuantities.Sum(q => (decimal?)q.Quantity) ?? 0
                }).ToDictionaryAsync(c => c.CustomInvoiceItemId);

            // Returns true when any picked item's line already has an invoiced quantity.
            // Every picked ID must exist in the table, or the indexer throws KeyNotFoundException.
            return itemsInvoiced.Any(i => currentInvoices[i.ID].Invoiced > 0);
        }


        /// <summary>
        /// Returns an empty list when the order has no lines. Totals default to 0 in the same way
        /// as above, and each line's invoices are listed oldest first with the invoice number
        /// trimmed.
        /// </summary>
        async Task<List<EMCustomInvoiceItem>> GetProjectItemsRepository(int orderId)
        {
            return await context.CustomInvoiceItems.AsNoTracking()
                .Where(i => i.OrderId == orderId)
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
                    PreviouslyInvoicedQty = i.InvoiceQuantities.Sum(q => (decimal?)q.Quantity) ?? 0,
                    PreviouslyInvoicedAmount = i.InvoiceQuantities.Sum(q => (decimal?)q.Amount) ?? 0,

                    Invoices = i.InvoiceQuantities.OrderBy(q => q.Invoice.InvoiceDate).Select(q => new EMCustomInvoiceItemInvoice()
                    {
                        InvoiceID = q.ProjectPaymentId,
                        InvoiceNumber = q.Invoice.InvoiceNumber.Trim(),
                        InvoiceDate = q.Invoice.InvoiceDate,
                        Quantity = q.Quantity,
                        Amount = q.Amount
                    }).ToList()
                }).ToListAsync();
        }
    }

}
