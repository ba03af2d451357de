/*
 * Finds vendor purchase orders that still have unbilled cost and returns them with that cost
 * attached. It reads matching purchase order items in one query and invoiced quantities in a
 * second, then computes remaining cost per purchase order in memory. Only purchase orders with a
 * positive remaining balance are loaded in a third query, and each result then gets its unbilled
 * cost and a corporate division ID.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{ 
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// GetAll returns the Project Purchase Orders of the last two years that still have uninvoiced items.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetAll(bool CheckInvoiced = false)
        {
            // Keeps items whose purchase order is from the last two years, has a positive total,
            // is not deleted, has no revised PO number, has a non-internal vendor, and has either
            // no project order or an incomplete one. The query runs at the ToListAsync below.
            var items =
                _context.ProjectPurchaseOrderItems.AsNoTracking().Where(p =>
                            p.PurchaseOrder.CreateDate > DateTime.Now.AddYears(-2) &&
                            p.PurchaseOrder.Total > 0 && p.PurchaseOrder.Deleted == 0 &&
                            String.IsNullOrEmpty(p.PurchaseOrder.RevisedPonumber) && p.PurchaseOrder.Vendor.PosAreInternal == 0 &&
                            (p.PurchaseOrder.ProjectOrderId == null || p.PurchaseOrder.Order.OrderComplete == 0))
                        .Select(p => new
                        {
                            p.ProjectPoitemId,
                            p.Poid,
                            Qty = (decimal)p.Qty,
                            p.PriceEa,
                            p.Tax
                        });

            var payload = await items.ToListAsync();
            // Sums invoiced quantity per item across all invoice items, not only those loaded
            // above; the nullable cast plus ?? turns a group whose quantities are all null into 0.
            var poinvoiceLookup = await _context.PoinvoiceItems.AsNoTracking()
                .GroupBy(i => i.ProjectPoitemId)
                .Select(g => new { ProjectPoitemId = g.Key, InvoicedQty = g.Sum(x => (decimal?)x.InvoiceQty) ?? 0 })
                .ToListAsync();

            // Grouping by item ID leaves one row per key, so building the dictionary cannot hit a
            // duplicate key.
            var invoicedQtyLookup = poinvoiceLookup.ToDictionary(x => x.ProjectPoitemId, x => x.InvoicedQty);

            // The tax-inclusive unit price is multiplied by ordered minus invoiced quantity.
            // Example: Qty 10, PriceEa 20, Tax 5 gives a unit price of 21; with 4 invoiced,
            // RemainingQty is 6 and RemainingCost is 210 - 84 = 126. Items with 0.05 or less
            // remaining are dropped before summing per purchase order.
            var purchaseOrderRemainingCostByPOID = payload
                .Select(x => new
                {
                    x.Poid,
                    RemainingQty = x.Qty - invoicedQtyLookup.GetValueOrZero(x.ProjectPoitemId),
                    RemainingCost = x.Qty * (x.PriceEa + (x.PriceEa * (x.Tax / 100))) - (invoicedQtyLookup.GetValueOrZero(x.ProjectPoitemId) * (x.PriceEa + (x.PriceEa * (x.Tax / 100))))
                })
                .Where(x => x.RemainingQty > 0.05m)
                .GroupBy(x => x.Poid)
                .ToDictionary(g => g.Key, g =>
                    g.Sum(x => x.RemainingCost)
                );

            // Only purchase orders with at least one open item remain as keys, so fully invoiced
            // ones never reach the results.
            var poIds = purchaseOrderRemainingCostByPOID.Keys.ToList();

            // Project is left null when ProjectId is 0, and ServiceTicket is left null when
            // ServiceTicketId is null.
            var results = 
                (await _context.ProjectPurchaseOrders.AsNoTracking()
                    .Where(p => poIds.Contains(p.Poid))
                    .Select(p => new EMVendorPurchaseOrder()
                    {
                        ID = p.Poid,
                        Number = p.AssignedPo.Trim(),
                        ProjectID = p.ProjectId,
                        ServiceTicketID = p.ServiceTicketId,
                        Vendor = new EMCompany() { ID = p.Vendor.CompanyId, Name = p.Vendor.CompanyName, Location = p.Vendor.LocationName },
                        Project = p.ProjectId == 0 
                                    ? null 
                                    : new EMProject {
                                        ID = p.ProjectId, 
                                        ProjectName = p.Project.ProjectName, 
                                        CorporateDivision = new EMCorporateDivision { 
                                            ID = p.Project.CorporateDivision.CorporateDivisionId, 
                                            Name = p.Project.CorporateDivision.Name 
                                        } 
                                    },
                        ServiceTicket = p.ServiceTicketId == null 
                                        ? null 
                                        : new EMServiceTicket
                                        {
                                            ID = p.ServiceTicket.ServiceTicketId,
                                            CorporateDivision = new EMCorporateDivision 
                                            {
                                                ID = p.ServiceTicket.CorporateDivision.CorporateDivisionId,
                                                Name = p.ServiceTicket.CorporateDivision.Name
                                            }
                                        }

                    })
                    .ToListAsync())
                ;


                foreach (var item in results)
                    {
                        var purchaseOrderID = item.ID;
                        if (purchaseOrderRemainingCostByPOID.TryGetValue(purchaseOrderID, out var cost))
                        {
                            item.UnbilledCost = cost;
                        }
                        else
                        {
                            item.UnbilledCost = 0m;
                        }

                        // The project's division is used first, then the service ticket's, and 0
                        // if neither exists.
                        item.CorporateDivisionID =
                            item.Project?.CorporateDivision?.ID 
                            ?? item.ServiceTicket?.CorporateDivision?.ID 
                            ?? 0;
                    }
                
            return results;
        }

    }
}
