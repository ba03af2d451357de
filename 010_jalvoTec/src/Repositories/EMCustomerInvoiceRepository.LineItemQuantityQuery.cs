/*
 * Builds a read-only query listing one project order's line items, each with the quantity, amount
 * and tax already invoiced on other invoices and the quantity on a given invoice, all summed in
 * the database per line item.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository
        , IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Each item row is split by invoiceId: "Other" totals add every invoice quantity row whose
        /// ProjectPaymentId differs, and ThisQty adds those that match. For example, with 3 units
        /// on invoice 5 and 2 on invoice 7, asking for invoice 5 gives OtherQty 2, ThisQty 3 and
        /// OnThisInvoice true. OnThisInvoice is false whenever invoiceId is zero or less.
        /// </summary>
        private IQueryable<LineItemQuantityRow> LineItemRows(int orderId, int invoiceId)
        {
            // Each sum casts to decimal? and falls back with ?? 0m, so a line item with no invoice
            // quantity rows gets zero instead of a database null.
            return context.ProjectOrderItems.AsNoTracking()
                .Where(i => i.ProjectOrderId == orderId)
                .Select(i => new LineItemQuantityRow
                {
                    ProjectOrderLineItemId = i.ProjectOrderLineItemId,
                    ProjectOrderId = i.ProjectOrderId,
                    ProjectId = i.ProjectId,
                    PartNumber = i.PartNumber,
                    Description = i.Description,
                    Qty = i.Qty,
                    PriceEach = i.PriceEach,
                    LineTotal = i.LineTotal,
                    Tax = i.Tax,
                    Note = i.Note,
                    Phase = i.Phase,
                    ProductType = i.ProductType,
                    VendorId = i.VendorId,
                    VendorName = i.Vendor.CompanyName,
                    OtherQty = context.ProjectOrderItemInvoiceQuantities
                        .Where(q => q.ProjectOrderLineItemId == i.ProjectOrderLineItemId && q.ProjectPaymentId != invoiceId)
                        .Sum(q => (decimal?)q.Quantity) ?? 0m,
                    OtherAmount = context.ProjectOrderItemInvoiceQuantities
                        .Where(q => q.ProjectOrderLineItemId == i.ProjectOrderLineItemId && q.ProjectPaymentId != invoiceId)
                        .Sum(q => (decimal?)q.Amount) ?? 0m,
                    OtherTax = context.ProjectOrderItemInvoiceQuantities
                        .Where(q => q.ProjectOrderLineItemId == i.ProjectOrderLineItemId && q.ProjectPaymentId != invoiceId)
                        .Sum(q => (decimal?)q.Tax) ?? 0m,
                    ThisQty = context.ProjectOrderItemInvoiceQuantities
                        .Where(q => q.ProjectOrderLineItemId == i.ProjectOrderLineItemId && q.ProjectPaymentId == invoiceId)
                        .Sum(q => (decimal?)q.Quantity) ?? 0m,
                    OnThisInvoice = invoiceId > 0 && context.ProjectOrderItemInvoiceQuantities
                        .Any(q => q.ProjectOrderLineItemId == i.ProjectOrderLineItemId && q.ProjectPaymentId == invoiceId)
                });
        }
    }
}
