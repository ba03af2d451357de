using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {       
        /// <summary>
        /// Fetch the order items of an order that are not yet on an invoice
        /// </summary>
        /// <param name="ProjectOrderId">order id</param>
        /// <returns>list of EMOrderItem objects</returns>
        public async Task<List<EMOrderItem>> GetCustomerInvoiceOrderItems(int? ProjectOrderId)
        {
            // A null or 0 id throws before the try block; like a query failure inside it, this
            // error reaches the caller instead of becoming an empty list.
            if (ProjectOrderId == null || ProjectOrderId == 0)
                throw new Exception("OrderId cannot be null or 0");
            try
            {
                // Only items with no ProjectPaymentId are returned, so an item already on any
                // invoice drops out. AsNoTracking keeps these read-only projections out of the
                // change tracker.
                var order_query = context.ProjectOrderItems.AsNoTracking().Where(i => i.ProjectOrderId == ProjectOrderId && i.ProjectPaymentId == null).Select(i => new EMOrderItem
                {
                    ProjectOrderLineItemId = i.ProjectOrderLineItemId,
                    ProjectId = i.ProjectId,
                    PartNumber = i.PartNumber,
                    Description = i.Description,
                    PriceEach = (decimal)i.PriceEach,
                    LineTotal = i.LineTotal,
                    Tax = (decimal)i.Tax,
                    ProjectOrderId = ProjectOrderId,
                    VendorId = i.VendorId,
                    Qty = (double)i.Qty,
                    ProjectPaymentId = i.ProjectPaymentId,
                    Note = i.Note,
                    Phase = i.Phase,
                    ProductType = i.ProductType,                  
                    Vendor = new EMCompany { ID = i.Vendor.CompanyId, Name = i.Vendor.CompanyName },
                });

                return await order_query.ToListAsync();
            }
            catch (Exception ex)
            {
                // A query failure is rethrown, so it is not mistaken for an order whose items are
                // all invoiced.
                throw;
            }
        }

        /// <summary>
        /// Returns null both when no payment other than excludeInvoiceId exists for the order and
        /// when the query throws, so callers cannot tell the two apart.
        /// </summary>
        public async Task<EMOrder> GetLatestOrderExcludingInvoice(int orderId, int excludeInvoiceId)
        {
            try
            {
                // First check if there are other ProjectPayment records for this order
                var otherPaymentsExist = await context.ProjectPayments
                    .AsNoTracking()
                    .AnyAsync(p => p.ProjectOrderId == orderId && p.ProjectPaymentId != excludeInvoiceId);

                // The join below also excludes excludeInvoiceId, so this check is what makes an
                // order with only that payment return null early.
                if (!otherPaymentsExist)
                {
                    return null;
                }

                // If other payments exist, proceed with getting the latest order
                var latestOrder = await (from order in context.ProjectOrderEntry
                                        join payment in context.ProjectPayments 
                                            on order.ProjectOrderId equals payment.ProjectOrderId
                                        where order.ProjectOrderId == orderId 
                                        && payment.ProjectPaymentId != excludeInvoiceId
                                        orderby order.LastUpdatedDate descending
                                        select new EMOrder 
                                        { 
                                            // The join yields one row per other payment of the
                                            // same order, so every row carries the same numbers
                                            // and FirstOrDefault just picks one.
                                            EmOrderNo = order.EMOrderNo,
                                            VendorOrderNo = order.VendorOrderNo,
                                            InstallPONo = order.InstallPONo
                                        })
                                        .FirstOrDefaultAsync();

                return latestOrder;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

    }
}
