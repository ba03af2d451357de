/*
 * Provides read-only queries for customer invoices and their line items. Each method filters the
 * context's ProjectPayments or ProjectOrderItems rows without change tracking and projects them
 * into EMCustomerInvoice, EMOrderItem and EMCompany objects inside the database query. The two
 * invoice queries share an identical field mapping and differ only in how rows are selected.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Extends the generic repository contract with three invoice-specific reads.
    /// </summary>
    public interface IEMCustomerInvoiceRepository : IEMObjectRepository<EMCustomerInvoice>
    {
        /// <summary>
        /// Resolves to null when no payment row has this id.
        /// </summary>
        Task<EMCustomerInvoice?> GetInvoiceAsync(int invoiceId);
        /// <summary>
        /// Gets the items of one order that belong to the given invoice or to no invoice yet.
        /// </summary>
        Task<List<EMOrderItem>> GetInvoiceLineItemsAsync(int? ProjectOrderId, int InvoiceID);
        Task<List<EMCustomerInvoice>> GetInvoicesByOrderAsync(HashSet<int> orderIds);
    }

    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository
    {
        /// <summary>
        /// FirstOrDefaultAsync yields null for an unknown id. A null Tax maps to 0, and a null
        /// ShowStatement defaults to 1, so it reads as true, while a stored 0 gives false.
        /// </summary>
        public async Task<EMCustomerInvoice?> GetInvoiceAsync(int invoiceId)
        {
            // AsNoTracking means the context does not track the returned objects, so changing them
            // saves nothing through this context.
            var invoice = await context.ProjectPayments.AsNoTracking()
                .Where(i => i.ProjectPaymentId == invoiceId)
                .Select(i => new EMCustomerInvoice
                {
                    ID = i.ProjectPaymentId,
                    InvoiceNumber = i.InvoiceNumber,
                    ProjectOrderID = i.ProjectOrderId,
                    Amount = (decimal)i.InvoiceAmount,
                    Tax = (decimal)(i.Tax ?? 0),
                    InvoiceDate = i.InvoiceDate,
                    CreateDate = i.CreateDate,
                    CustomerPONumber = i.CustomerPO,
                    DueDate = (DateTime)i.DueBy,
                    ShowStatement = Convert.ToBoolean(i.ShowStatement ?? 1),
                    HasCustomItems = (bool)i.HasCustomItems,
                    BillTo = new EMCompany
                    {
                        ID = i.BillTo.CompanyId,
                        Name = i.BillTo.CompanyName
                    }
                })
                .FirstOrDefaultAsync();

            return invoice;
        }

        /// <summary>
        /// ProjectOrderId on each result is copied from the parameter, which equals the row's value
        /// because of the filter.
        /// </summary>
        public async Task<List<EMOrderItem>> GetInvoiceLineItemsAsync(int? ProjectOrderId, int InvoiceID)
        {
            // A null or zero order id is rejected before querying, so it surfaces as an exception
            // rather than an empty list; failures inside the query below also reach the
            // caller.
            if( ProjectOrderId == null || ProjectOrderId == 0)
                throw new Exception("OrderId cannot be null or 0");

            try
            {
                // An item matches if it is unbilled (null payment id) or billed to this invoice.
                // For example, if order 5 has items billed to 7, null and 9, then InvoiceID 7
                // returns the first two.
                var items = await context.ProjectOrderItems.AsNoTracking()
                    .Where(i => i.ProjectOrderId == ProjectOrderId && (i.ProjectPaymentId == InvoiceID || i.ProjectPaymentId == null))
                    .Select(i => new EMOrderItem
                    {
                        ProjectOrderLineItemId = i.ProjectOrderLineItemId,
                        ProjectId = i.ProjectId,
                        PartNumber = i.PartNumber,
                        Description = i.Description,
                        PriceEach = (decimal)i.PriceEach,
                        LineTotal = i.LineTotal,
                        Tax = i.Tax,
                        ProjectOrderId = ProjectOrderId,
                        VendorId = i.VendorId,
                        Qty = (double)i.Qty,
                        ProjectPaymentId = i.ProjectPaymentId,
                        Note = i.Note,
                        Phase = i.Phase,
                        ProductType = i.ProductType,
                        Vendor = new EMCompany
                        {
                            ID = i.Vendor.CompanyId,
                            Name = i.Vendor.CompanyName
                        }
                    })
                    .ToListAsync();

                return items;
            }
            catch (Exception)
            {
                // Any query or mapping failure is passed on, so callers can tell an
                // error from an order with no eligible items.
                throw;
            }
        }


        /// <summary>
        /// An empty set matches no rows and gives an empty list. The set is used inside the query,
        /// so the id filtering happens in the database.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetInvoicesByOrderAsync(HashSet<int> orderIds)
        {
            // Rows with a null ProjectOrderId are removed before the Contains filter, so its cast
            // to int never sees null. The projection matches GetInvoiceAsync, so a mapping change
            // needs making in both places.
            var invoices = await context.ProjectPayments.AsNoTracking()
                .Where(i => i.ProjectOrderId != null)
                .Where(i => orderIds.Contains((int)i.ProjectOrderId!))
                .Select(i => new EMCustomerInvoice
                {
                    ID = i.ProjectPaymentId,
                    InvoiceNumber = i.InvoiceNumber,
                    ProjectOrderID = i.ProjectOrderId,
                    Amount = (decimal)i.InvoiceAmount,
                    Tax = (decimal)(i.Tax ?? 0),
                    InvoiceDate = i.InvoiceDate,
                    CreateDate = i.CreateDate,
                    CustomerPONumber = i.CustomerPO,
                    DueDate = (DateTime)i.DueBy,
                    ShowStatement = Convert.ToBoolean(i.ShowStatement ?? 1),
                    HasCustomItems = (bool)i.HasCustomItems,
                    BillTo = new EMCompany
                    {
                        ID = i.BillTo.CompanyId,
                        Name = i.BillTo.CompanyName
                    }
                }).ToListAsync();

            return invoices;
        }

    }
}
