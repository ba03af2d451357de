/*
 * Gathers the data behind a business unit dashboard in separate read-only queries, then joins the
 * results in memory. Project ids come first, from qualifying orders. Every later query filters on
 * those ids, or on the order and company ids derived from them. Sales, BOM totals, invoices,
 * deposits and salespeople become dictionaries or lookups keyed by order, project or company, and
 * the final loop attaches them to each project and its orders.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

public partial class EMProjectRepository
{
    /// <summary>
    /// The projects behind the business unit dashboard for a date range (taken in whole months):
    /// every project, not cancelled, with an order booked before the range's end and not completed
    /// before the twelve months that lead up to the range (the closings the backlog is measured
    /// against). Each project comes with its company (type, territory, user field), its primary
    /// salesperson (the one with the most sales credit), the division of its company's primary
    /// salesperson, and all of its orders with their sale and BOM totals, the customer invoices
    /// and the unapplied deposits dated before the range's end. A project's current BOM profit is
    /// the total of its orders' BOM profit.
    /// </summary>
    public async Task<List<EMProject>> GetBusinessUnitActivityAsync(DateTime startDate, DateTime endDate)
    {
        // Both ends snap to the first of a month, and the end is exclusive. A start in month 3 and
        // an end in month 5 give the first of month 3 and the first of month 6, and the lookback
        // becomes the first of month 4 one year earlier.
        DateTime rangeStart = new DateTime(startDate.Year, startDate.Month, 1);
        DateTime rangeEnd = new DateTime(endDate.Year, endDate.Month, 1).AddMonths(1);
        DateTime lookback = rangeStart.AddMonths(-11);

        // A project qualifies through any one of its orders; Distinct keeps each id once for the
        // filters that follow.
        var projIds = await _context.ProjectOrderEntry.AsNoTracking()
            .Where(o => o.OrderBookDate < rangeEnd && o.Project.Cancelled == 0
                     && (o.Project.CompletedDate == null || o.Project.CompletedDate >= lookback))
            .Select(o => o.ProjectId).Distinct().ToListAsync();

        var projects = await _context.Projects.AsNoTracking()
            .Where(p => projIds.Contains(p.ProjectId))
            .Select(p => new EMProject
            {
                ID = p.ProjectId,
                ProjectName = p.ProjectName.Trim(),
                ProjectType = p.ProjectType.Trim(),
                ProjectManager = p.ProjectManager.Trim(),
                CompletedDate = p.CompletedDate,
                CorporateDivisionID = p.CorporateDivisionId ?? 0,
                SalesTerritory = p.Company.SalesTerritory.Trim(),
                Company = new EMCompany
                {
                    ID = p.Company.CompanyId,
                    Name = p.Company.CompanyName.Trim(),
                    Type = p.Company.CompanyType.Trim(),
                    User1 = p.Company.User1.Trim(),
                    SalesTerritory = p.Company.SalesTerritory.Trim()
                },
                Orders = new List<EMOrder>()
            }).ToListAsync();

        // Loads all orders of the qualifying projects, including ones booked on or after the range
        // end.
        var orders = await _context.ProjectOrderEntry.AsNoTracking()
            .Where(o => projIds.Contains(o.ProjectId))
            .Select(o => new EMOrder
            {
                ID = o.ProjectOrderId,
                Name = o.Name.Trim(),
                ProjectID = o.ProjectId,
                OrderBookDate = o.OrderBookDate
            }).ToListAsync();
        var orderIds = orders.Select(o => o.ID).ToList();

        // Casting LineTotal to decimal? lets an empty sum become 0, while Tax stays the raw sum.
        // Orders without items get no entry and keep their default totals.
        var sales = await _context.ProjectOrderItems.AsNoTracking()
            .Where(i => i.ProjectOrderId.HasValue && orderIds.Contains(i.ProjectOrderId.Value))
            .GroupBy(i => i.ProjectOrderId.Value)
            .Select(g => new { OrderID = g.Key, Sale = g.Sum(x => (decimal?)x.LineTotal) ?? 0, Tax = g.Sum(x => x.Tax) })
            .ToDictionaryAsync(x => x.OrderID);

        // Deleted lines are left out of the cost, sell and tax totals.
        var boms = await _context.ProjectBomitems.AsNoTracking()
            .Where(b => b.Deleted == 0 && b.ProjectOrderId.HasValue && orderIds.Contains(b.ProjectOrderId.Value))
            .GroupBy(b => b.ProjectOrderId.Value)
            .Select(g => new
            {
                OrderID = g.Key,
                Cost = g.Sum(x => x.TotalCost) ?? 0,
                Sell = g.Sum(x => x.LineTotal) ?? 0,
                Tax = g.Sum(x => x.Tax) ?? 0
            })
            .ToDictionaryAsync(x => x.OrderID);

        // ToLookup runs in memory after the query. Indexing a lookup with a missing key gives an
        // empty sequence, so orders without invoices need no check. A null invoice tax becomes 0.
        var invoices = (await _context.ProjectPayments.AsNoTracking()
            .Where(i => i.ProjectOrderId.HasValue && orderIds.Contains(i.ProjectOrderId.Value) && i.InvoiceDate < rangeEnd)
            .Select(i => new { OrderID = i.ProjectOrderId.Value, i.ProjectPaymentId, i.InvoiceDate, i.InvoiceAmount, i.Tax })
            .ToListAsync())
            .ToLookup(i => i.OrderID, i => new EMCustomerInvoice { ID = i.ProjectPaymentId, InvoiceDate = i.InvoiceDate, Amount = i.InvoiceAmount, Tax = i.Tax ?? 0 });

        // Counts only deposits with no ProjectPaymentId.
        var deposits = (await _context.Deposits.AsNoTracking()
            .Where(d => d.ProjectOrderId.HasValue && orderIds.Contains(d.ProjectOrderId.Value) && d.ProjectPaymentId == null && d.TxnDate < rangeEnd)
            .Select(d => new EMDeposit { ID = d.DepositId, DepositId = d.DepositId, DepositAmount = d.DepositAmount, TxnDate = d.TxnDate, ProjectOrderId = d.ProjectOrderId })
            .ToListAsync())
            .ToLookup(d => d.ProjectOrderId.Value);

        // Rows with a null Salesperson are dropped here, so the Trim in the loop below always has
        // a value.
        var salespeople = (await _context.ProjectSalesPeople.AsNoTracking()
            .Where(s => projIds.Contains(s.ProjectId) && s.Salesperson != null)
            .Select(s => new { s.ProjectId, s.Salesperson, s.SalesCredit })
            .ToListAsync())
            .ToLookup(s => s.ProjectId);

        var companyIds = projects.Select(p => p.Company.ID).Distinct().ToList();
        // If a company has several primary salesperson rows, the first one returned wins.
        var companySales = (await _context.CompanySalespeople.AsNoTracking()
            .Where(c => companyIds.Contains(c.CompanyId) && c.PrimarySalesperson == 1 && c.Salesperson != null)
            .Select(c => new { c.CompanyId, Salesperson = c.Salesperson.Trim() })
            .ToListAsync())
            .GroupBy(c => c.CompanyId).ToDictionary(g => g.Key, g => g.First().Salesperson);
        var salesNames = companySales.Values.Distinct().ToList();
        // Keyed by name and corporate division, so a name maps to a division only for a matching
        // division id. Items with a blank division are skipped.
        var divisions = (await _context.DropDownListItems.AsNoTracking()
            .Where(d => d.ParentList.DropDownListText == "Salespeople" && salesNames.Contains(d.DropDownListItemText.Trim()))
            .Select(d => new { Name = d.DropDownListItemText.Trim(), d.CorporateDivisionDropDown.CorporateDivisionId, d.CorporateDivisionDropDown.Division })
            .ToListAsync())
            .Where(d => !string.IsNullOrWhiteSpace(d.Division))
            .GroupBy(d => (d.Name, d.CorporateDivisionId)).ToDictionary(g => g.Key, g => g.First().Division.Trim());

        var ordersByProject = orders.ToLookup(o => o.ProjectID);
        foreach (EMProject project in projects)
        {
            // The highest SalesCredit wins, and on a tie the stable sort keeps the row returned
            // first. With no salespeople the name is null.
            project.PrimarySalesName = salespeople[project.ID].OrderByDescending(s => s.SalesCredit).Select(s => s.Salesperson.Trim()).FirstOrDefault();
            // A project without a division id is looked up with 0, which matches only list items
            // whose division id is 0. SalesDivision stays unset when either lookup fails.
            if (companySales.TryGetValue(project.Company.ID, out string companySalesperson)
                && divisions.TryGetValue((companySalesperson, project.CorporateDivisionID), out string division))
                project.SalesDivision = division;

            foreach (EMOrder order in ordersByProject[project.ID])
            {
                // Gives each order a back-reference to the project it is added to.
                order.ParentProject = project;
                if (sales.TryGetValue(order.ID, out var sale))
                {
                    order.TotalSale = sale.Sale;
                    order.TotalSaleTax = sale.Tax;
                }
                if (boms.TryGetValue(order.ID, out var bom))
                {
                    order.BOMCost = (decimal)bom.Cost;
                    order.BOMSell = bom.Sell;
                    order.BOMTax = bom.Tax;
                    // For example, Sell 1200 and Cost 900 give a BOMProfit of 300.
                    order.BOMProfit = bom.Sell - (decimal)bom.Cost;
                }
                foreach (EMCustomerInvoice invoice in invoices[order.ID]) order.CustomerInvoices.Add(invoice);
                order.UnappliedDeposits.AddRange(deposits[order.ID]);
                project.Orders.Add(order);
            }
            // Sums over every attached order, including orders with no BOM rows, which keep their
            // default BOMProfit.
            project.CurrentBOMProfit = project.Orders.Sum(o => o.BOMProfit);
        }
        return projects;
    }
}
