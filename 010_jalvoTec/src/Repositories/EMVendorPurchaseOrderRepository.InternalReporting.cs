/*
 * Reports vendor purchase orders that still had unbilled cost as of a given date. It loads
 * qualifying order lines and, separately, the quantity invoiced per line up to that date, then
 * joins the two in memory to get each line's remaining quantity and cost. Lines with a meaningful
 * remainder are summed per order, and only those orders are loaded with their vendor, project,
 * order and service-ticket details. Each result then gets its summed unbilled cost and a corporate
 * division ID.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using Task = System.Threading.Tasks.Task;
using System.Net.Http;
using Azure.Identity;
using Azure.Security.KeyVault.Secrets;
using System.Net.Mail;
using Newtonsoft.Json;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        public async Task<List<EMVendorPurchaseOrder>> GetVendorPOInternalReporting(DateTime date)
        {
            // Lines qualify only if their order was created after the start of 2020 and on or
            // before the date, has a positive total, is not deleted, and its vendor's orders are
            // not internal. The order must also have no project order, or one not completed by the
            // date.
            var baseQuery = _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(p => p.PurchaseOrder.CreateDate <= date
                    && p.PurchaseOrder.CreateDate > new DateTime(2020, 1, 1)
                    && p.PurchaseOrder.Total > 0
                    && p.PurchaseOrder.Deleted == 0
                    && string.IsNullOrEmpty(p.PurchaseOrder.RevisedPonumber) // assignedPo is nack the purchase order
                    && p.PurchaseOrder.Vendor.PosAreInternal == 0
                    && (p.PurchaseOrder.ProjectOrderId == null || p.PurchaseOrder.Order.CompletedOn == null || p.PurchaseOrder.Order.CompletedOn > date));

            // Only the fields needed for the cost calculation are pulled, and the query is run
            // here so the join with invoiced quantities happens in memory.
            var purchaseOrderItems = await baseQuery.Select(p => new
            {
                p.ProjectPoitemId,
                p.Poid,
                Qty = (decimal)p.Qty,
                p.PriceEa,
                p.Tax
            }).ToListAsync();

            // Invoices dated after the report date are left out, so the remainder reflects the
            // position on that date.
            var invoicedQuery = _context.PoinvoiceItems.AsNoTracking()
                .Where(i => i.VendorInvoice.InvDate <= date);

            var invoicedQtyRaw = await invoicedQuery
                .GroupBy(i => i.ProjectPoitemId)
                .Select(g => new
                {
                    ProjectPoitemId = g.Key,
                    InvoicedQty = g.Sum(x => (decimal?)x.InvoiceQty) ?? 0
                })
                .ToListAsync();

            var invoicedQtyLookup = invoicedQtyRaw.ToDictionary(x => x.ProjectPoitemId, x => x.InvoicedQty);

            var calculated = purchaseOrderItems.Select(p =>
            {
                // A line with no invoices counts as zero invoiced, so its whole quantity remains.
                var invoicedQty = invoicedQtyLookup.TryGetValue(p.ProjectPoitemId, out var qty) ? qty : 0;
                // For example, 10 ordered and 4 invoiced leaves 6; if more was invoiced than
                // ordered, the result is negative.
                var remainingQty = p.Qty - invoicedQty;
                return new
                {
                    p.Poid,
                    RemainingQty = remainingQty,
                    RemainingCost = (decimal)(remainingQty * p.PriceEa * (1 + p.Tax))
                };
            });

            // Lines with 0.05 or less remaining, including negative remainders, add nothing, and
            // an order with no such line drops out of the report.
            var unbilledCostsLookup = calculated
                .Where(x => x.RemainingQty > 0.05m)
                .GroupBy(x => x.Poid)
                .ToDictionary(g => g.Key, g => g.Sum(x => x.RemainingCost));

            var poIds = unbilledCostsLookup.Keys.ToList();

            // The ID list from the lookup limits this query to orders with unbilled cost; if the
            // list is empty, the result is empty.
            var purchaseOrders = await _context.ProjectPurchaseOrders.AsNoTracking()
                .Where(p => poIds.Contains(p.Poid))
                .Select(p => new EMVendorPurchaseOrder
                {
                    ID = p.Poid,
                    Number = p.AssignedPo,
                    CreateDate = p.CreateDate,
                    ProjectID = p.ProjectId,
                    ServiceTicketID = p.ServiceTicketId,
                    EstimatedCost = p.Total,
                    EstimatedTax = p.Tax,
                    BilledCost = p.ActualTotal,
                    BilledTax = p.ActualTax,
                    MarkFor = p.MarkFor,
                    SpecialInstructions = p.SpecialInstructions,
                    Vendor = new EMCompany()
                    {
                        ID = p.Vendor.CompanyId,
                        Name = p.Vendor.CompanyName,
                        Location = p.Vendor.LocationName,
                    },
                    Project = p.ProjectId == 0 ? null : new EMProject()
                    {
                        ID = p.ProjectId,
                        ProjectName = p.Project.ProjectName,
                        CorporateDivision = new EMCorporateDivision()
                        {
                            ID = p.Project.CorporateDivision.CorporateDivisionId,
                            Name = p.Project.CorporateDivision.Name
                        },
                        Company = new EMCompany()
                        {
                            ID = p.Project.Company.CompanyId,
                            Name = p.Project.Company.CompanyName
                        }
                    },
                    Order = p.ProjectOrderId == null ? null : new EMOrder
                    {
                        ID = p.Order.ProjectOrderId,
                        Name = p.Order.Name,
                    },
                    ServiceTicket = p.ServiceTicketId == null ? null : new EMServiceTicket
                    {
                        ID = p.ServiceTicket.ServiceTicketId,
                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = p.ServiceTicket.CorporateDivision.CorporateDivisionId,
                            Name = p.ServiceTicket.CorporateDivision.Name,
                        },
                    },
                })
                .ToListAsync();

            foreach (var po in purchaseOrders)
            {
                po.UnbilledCost = unbilledCostsLookup.TryGetValue(po.ID, out var cost) ? cost : 0m;

                // The project's division is preferred, then the service ticket's; 0 means neither
                // gives one.
                po.CorporateDivisionID = po.Project?.CorporateDivision?.ID ?? po.ServiceTicket?.CorporateDivision?.ID ?? 0;
            }

            return purchaseOrders;
        }
    }
}
