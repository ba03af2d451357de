/*
 * Finds the orders that are booked but not fully invoiced as of a given date. It runs one query to
 * load the matching orders with their bill-to company, deposit and parent project. Three grouped
 * queries then sum each order's line sales, customer invoices and vendor purchase-order invoices.
 * Those sums are merged onto the orders in memory by order ID, a percent invoiced is derived, and
 * only orders with a positive OpenWIPAmount are returned.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.Graph.Models;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;


namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<EMOrder>
    {
        /// <summary>
        /// Gets the orders that are booked but not fully invoiced as of the given date
        /// </summary>
        /// <returns>A List of EMOrder Objects with an open WIP amount</returns>
        public async Task<List<EMOrder>> GetOpenOrders(DateTime asOfDate)
        {
            // An order qualifies only if all of these hold: its project is not cancelled, it is
            // booked on or before asOfDate, and it has no final invoice date or one later than
            // asOfDate. Its booking credit must also be non-zero, and the absolute value means
            // negative credits qualify too. A null credit counts as zero and excludes the order.
            var orders = await _context.ProjectOrderEntry
                .AsNoTracking()
                .Where(o =>
                    o.Project.Cancelled == 0 &&
                    (o.OrderInvoiceDate == null || o.OrderInvoiceDate > asOfDate) &&
                    o.OrderBookDate != null && o.OrderBookDate <= asOfDate &&
                    Math.Abs(o.BookingCredit ?? 0) > 0)
                .Select(o => new EMOrder
                {
                    ID = o.ProjectOrderId,
                    Name = o.Name.Trim(),
                    CreateDate = o.CreateDate,
                    OrderBookDate = o.OrderBookDate,
                    ExpectedComplete = o.ExpectedComplete,
                    FinalInvoiceDate = o.OrderInvoiceDate,
                    Complete = o.OrderComplete == 1,
                    CompletedOn = o.CompletedOn,
                    UseForPortfolio = o.PortfolioItem == 1,
                    Note = o.OrderNote,
                    InstallationCompletedOn = o.ImplementationCompletedOn,
                    Status = o.OrderStatus,
                    Locked = o.OrderLocked == 1,
                    AllProductReceived = o.AllProductReceived == 1,
                    AllProductReceivedDate = o.AllProductReceivedDate,
                    TermsOfSale = o.TermsofSale.Trim(),
                    CustomerPO = o.CustomerPo,
                    ProjectQuoteID = o.ProjectQuoteId,
                    RequestedComplete = o.RequestedComplete,
                    RequestedShipDate = o.RequestedShip,
                    RequestedInstallStart = o.RequestedInstallStart,
                    ContractType = o.ContractType.Trim(),
                    OrderType = o.OrderType.Trim(),
                    ShipVia = o.ShipVia.Trim(),
                    ShipToID = o.ShipTo,
                    DeliverToID = o.DeliverTo,
                    ApprovedBy = o.ConfirmedWith,
                    RequiresInstall = o.RequiresInstallation == 1,
                    AutomationsOn = o.UseAutomations == 1,
                    BookingCredit = o.BookingCredit ?? 0,
                    BillToAttention = o.Attention,
                    ShipToAttention = o.ShipToAttention,
                    DeliverToAttention = o.DeliverToAttention,
                    CompanyId = o.CompanyId,
                    TaxCode = o.TaxCode,
                    ProjectID = o.ProjectId,
                    CorporateDivisionID = o.Project.CorporateDivision.CorporateDivisionId,
                    BillTo = new EMCompany
                    {
                        ID = o.CompanyId ?? 0,
                        Name = o.Company.CompanyName,
                        Location = o.Company.LocationName
                    },
                    Deposit = new EMDeposit
                    {
                        ID = o.Deposit.DepositId,
                        DepositAmount = o.Deposit.DepositAmount
                    },
                    ParentProject = new EMProject
                    {
                        ID = o.Project.ProjectId,
                        ProjectName = o.Project.ProjectName,
                        CorporateDivision = new EMCorporateDivision
                        {
                            ID = o.Project.CorporateDivision.CorporateDivisionId,
                            Name = o.Project.CorporateDivision.Name
                        }
                    }
                })
                .ToListAsync();

            // This set of IDs feeds the Contains filters of the three summary queries below. If no
            // orders matched, those queries find nothing and every lookup stays empty.
            var orderIds = orders.Select(o => o.ID).ToHashSet();

            
            // The sales summary ignores asOfDate and takes every line item of each order. Casting
            // LineTotal to nullable decimal lets a null sum fall back to 0, while the Tax sum has
            // no fallback.
            var saleLookup = await _context.ProjectOrderItems
                .AsNoTracking()
                .Where(o => o.ProjectOrderId.HasValue && orderIds.Contains(o.ProjectOrderId.Value))
                .GroupBy(o =>  o.ProjectOrderId.Value)
                .Select(g => new {
                    OrderID = g.Key,
                    OrderSale = g.Sum(x => (decimal?)x.LineTotal) ?? 0,
                    Tax = g.Sum(x => x.Tax)
                })
                .ToDictionaryAsync(x => x.OrderID, x => x);

            // Customer invoices count only when InvoiceDate is on or before asOfDate, so later
            // payments do not reduce the open amount. A null Tax on a payment is summed as 0.
            var invoiced = await _context.ProjectPayments
                .AsNoTracking()
                .Where(i => i.InvoiceDate <= asOfDate
                    && orderIds.Contains(i.ProjectOrderId.Value))
                .GroupBy(i => i.ProjectOrderId.Value)
                .Select(g => new {
                    OrderID = g.Key,
                    Invoiced = g.Sum(i => i.InvoiceAmount),
                    Tax = g.Sum(i => i.Tax ?? 0)
                })
                .ToDictionaryAsync(g => g.OrderID, g => g);

            // Vendor invoices are tied to an order through their purchase order, and are filtered
            // by invoice date like the customer invoices.
            var invoicedByVendor = await _context.Poinvoices
                .AsNoTracking()
                .Where(p => p.InvDate <= asOfDate &&
                    orderIds.Contains(p.ProjectPurchaseOrder.ProjectOrderId.Value))
                .GroupBy(p => p.ProjectPurchaseOrder.ProjectOrderId.Value)
                .Select(g => new {
                    OrderID = g.Key,
                    Amount = g.Sum(p => p.Amount)
                })
                .ToDictionaryAsync(g => g.OrderID, g => g);

            // Each order is matched to its sums by ID in the dictionaries. An order with no rows
            // in a summary keeps whatever that field already held.
            foreach (var order in orders)
            {
                if (saleLookup.TryGetValue(order.ID, out var sale))
                {
                    order.TotalSale = sale.OrderSale;
                    order.TotalSaleTax = sale.Tax;
                }

                if (invoiced.TryGetValue(order.ID, out var inv))
                {   
                    order.TotalInvoiced = inv.Invoiced;
                    order.TotalInvoicedTax = inv.Tax;
                    // The invoiced-with-tax total is built here from the invoiced amount plus its
                    // tax. For example, 1000 invoiced plus 150 tax gives 1150.
                    order.TotalInvoicedWithTax = inv.Invoiced + inv.Tax;
                }

                if(invoicedByVendor.TryGetValue(order.ID, out var vinv))
                {
                    order.VendorInvoiced = vinv.Amount;
                }

                // The sale-with-tax total is checked first, so a zero or negative value yields 0
                // instead of a division by zero. For example, 1150 invoiced with tax against a
                // 2300 sale with tax gives 0.5.
                order.PercentInvoiced = order.TotalSaleWithTax > 0 ? order.TotalInvoicedWithTax / order.TotalSaleWithTax : 0;
            }

            // This filter runs in memory after all the totals are assigned, and it drops orders
            // whose OpenWIPAmount is zero or negative.
            return orders.Where(o => o.OpenWIPAmount > 0).ToList();

        }
    }
}
