/*
 * Reads and writes customer invoices, which are stored as ProjectPayments rows, and their custom
 * invoice items through the shared EF Core `context`. Write methods record QuickBooks transaction
 * IDs, invoice numbers and dates, and custom item edits. Most of them attach key-only stubs and
 * flag single columns, so each UPDATE or DELETE touches only those columns. Two read methods build
 * EMCustomerInvoice lists: one for QuickBooks-linked invoices with no payments recorded, and one
 * for invoices still open as of a given date. Every query is awaited before the next starts, so
 * the one context is never used by two operations at once.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {
        private static readonly string[] InvoiceHeaderProperties = new[]
        {
            "ProjectOrderId",
            "ProjectId",
            "InvoiceNumber",
            "InvoiceDate",
            "DueBy",
            "PaymentType",
            "InvoiceAmount",
            "Tax",
            "UserId",
            "SpecialText",
            "Qbinvoice",
            "SentToAccounting",
            "ShowPartNumber",
            "FinalInvoice",
            "CustomerPO",
            "BillToId",
            "BillToAttn",
            "ShowStatement",
            "RecordType",
            "DepositApplied",
            "QbsalesTaxItem",
            "HasCustomItems",
            "InvoiceByLineItem",
        };

        /// <summary>
        /// Records the QuickBooks ID and number on invoice `invId` and marks it sent to accounting.
        /// When `qbo` is true the ID goes to QblistId, otherwise to TxnId. Non-positive IDs are
        /// ignored. If the context already tracks this invoice, that instance is edited, because
        /// attaching a second instance with the same key would make EF Core throw. Otherwise a
        /// key-only stub is attached and just the changed columns are flagged. SaveChanges then
        /// fails if no row has that key.
        /// </summary>
        public async Task UpdateInvoiceQBIDsAsync(int invId, string qbId, string qbNumber, bool qbo)
        {
            if (invId <= 0)
                return;

            // Prefer the already-tracked instance
            var local = context.ProjectPayments.Local.FirstOrDefault(x => x.ProjectPaymentId == invId);
            // Setting the properties on the tracked entity is enough: DetectChanges during
            // SaveChanges finds the edits, including any other pending changes on this context.
            if (local != null)
            {
                // Already tracked — just set properties, EF change tracking saves them
                local.TxnNumber = qbNumber;
                local.SentToAccounting = 1;
                if (qbo) local.QblistId = qbId; else local.TxnId = qbId;
                await context.SaveChangesAsync();
                return;
            }

            // Not local — attach a minimal stub and mark only what changed
            var stub = new ProjectPayments { ProjectPaymentId = invId };
            // Attach starts the stub as Unchanged. Only properties explicitly flagged IsModified
            // below go into the UPDATE, so the stub's default values for every other column are
            // never written.
            context.ProjectPayments.Attach(stub);
            var entry = context.Entry(stub);
            entry.Property(x => x.TxnNumber).CurrentValue = qbNumber;
            entry.Property(x => x.TxnNumber).IsModified = true;
            entry.Property(x => x.SentToAccounting).CurrentValue = 1;
            entry.Property(x => x.SentToAccounting).IsModified = true;
            if (qbo)
            {
                entry.Property(x => x.QblistId).CurrentValue = qbId;
                entry.Property(x => x.QblistId).IsModified = true;
            }
            else
            {
                entry.Property(x => x.TxnId).CurrentValue = qbId;
                entry.Property(x => x.TxnId).IsModified = true;
            }
            await context.SaveChangesAsync();
        }

        private class LineItemQuantityRow
        {
            public int ProjectOrderLineItemId { get; set; }
            public int? ProjectOrderId { get; set; }
            public int ProjectId { get; set; }
            public string PartNumber { get; set; }
            public string Description { get; set; }
            public double Qty { get; set; }
            public decimal PriceEach { get; set; }
            public decimal? LineTotal { get; set; }
            public decimal Tax { get; set; }
            public string Note { get; set; }
            public string Phase { get; set; }
            public string ProductType { get; set; }
            public int? VendorId { get; set; }
            public string VendorName { get; set; }
            public decimal OtherQty { get; set; }
            public decimal OtherAmount { get; set; }
            public decimal OtherTax { get; set; }
            public decimal ThisQty { get; set; }
            public bool OnThisInvoice { get; set; }
        }

        /// <summary>
        /// Returns QuickBooks-linked invoices in division `corpDivId` that have no payment
        /// distribution, deposit or credit adjustment recorded. Each result is filled with totals,
        /// account splits, sales tax item and line ordering for export. Order-level data is loaded
        /// once for all invoices. The order number and the order's ranked product types are still
        /// queried once per invoice inside the loop.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetQBInvoicesNotFullyPaidAsync(int corpDivId)
        {
            // An invoice qualifies when its CustomerPo is not "-1", it is in the division, and
            // TxnId or QblistId is 36 characters long. The union of its distribution IDs, deposit
            // receipt IDs and type-3 non-deposit receipt IDs must also be empty. For example, one
            // deposit alone gives a count of 1 and excludes the invoice.
            var idsWithBalanceQuery = from i in context.ProjectPayments
                                      where i.CustomerPo != "-1"
                                         && i.DivisionId == corpDivId
                                         && (i.TxnId.Length == 36 || i.QblistId.Length == 36)
                                         && (from p in context.PaymentDistributions
                                             where p.InvoiceId == i.ProjectPaymentId
                                             select p.IncamingId)
                                            .Union(from cm in context.PaymentReceived
                                                   where cm.DepositTo == "Deposit" && cm.InvoiceId == i.ProjectPaymentId
                                                   select cm.PaymentReceivedId)
                                            .Union(from cm in context.PaymentReceived
                                                   where cm.PaymentTypeId == 3
                                                      && cm.DepositTo != "Deposit"
                                                      && cm.InvoiceId == i.ProjectPaymentId
                                                   select cm.PaymentReceivedId)
                                            .Count() == 0
                                      select i.ProjectPaymentId;

            IQueryable<ProjectPayments> query;
            // With a division of -1 or lower, the outer query adds no division test of its own.
            // The subquery's DivisionId == corpDivId test still applies.
            if (corpDivId <= -1)
            {
                query = from i in context.ProjectPayments
                        where i.CustomerPo != "-1" && idsWithBalanceQuery.Contains(i.ProjectPaymentId)
                        select i;
            }
            else
            {
                query = from i in context.ProjectPayments
                        where i.CustomerPo != "-1" && i.DivisionId == corpDivId
                            && idsWithBalanceQuery.Contains(i.ProjectPaymentId)
                        select i;
            }
            var invoices = await query.ToListAsync();

            // Orders of null or 0 are dropped, so this array holds only real, distinct order IDs.
            // It feeds every batched order-level query below.
            int[] orderIds = invoices.Select(i => i.ProjectOrderId ?? 0)
                                     .Where(id => id > 0)
                                     .Distinct()
                                     .ToArray();

            // If none of the found invoices has an order, the result is empty, even though
            // custom-line invoices matched.
            if (orderIds.Length == 0)
                return new List<EMCustomerInvoice>();

            // Fetch account rows, order items, and product types sequentially to avoid concurrent DbContext access.
            // Direct DB join for account information
            var accountInfoRows = await (from oi in context.ProjectOrderItems
                                         where orderIds.Contains(oi.ProjectOrderId ?? 0)
                                         join p in context.Products on oi.ProductId equals p.ProductId
                                         join pc in context.ProductCategories on p.ProductCategoryId equals pc.ProductCategoryId
                                         join pct in context.ProductCategoryTypes on pc.ProductCategoryTypeId equals pct.ProductCategoryTypeId
                                         join pa in context.ProductAccounts on oi.ProductId equals pa.ProductId
                                         where pct.DivisionId == corpDivId && pa.DivisionId == corpDivId
                                         select new { oi.ProjectOrderId, pa.AccountId, oi.Taxable, pa.TaxCode, oi.Total })
                                        .ToListAsync();

            // Group by [ProjectOrderId][AccountId][Taxable][TaxCode] in memory
            var accountInfo = accountInfoRows
                .GroupBy(r => new { r.ProjectOrderId, r.AccountId, r.Taxable, r.TaxCode })
                .Select(g => new
                {
                    ProjectOrderId = g.Key.ProjectOrderId,
                    AccountId = g.Key.AccountId,
                    Taxable = g.Key.Taxable,
                    TaxCode = g.Key.TaxCode,
                    Amount = g.Sum(r => r.Total)
                })
                .ToList();

            // All items of all the orders, loaded once and filtered per invoice in memory.
            var orderItemLists = await context.ProjectOrderItems
                .Where(i => orderIds.Contains(i.ProjectOrderId ?? 0))
                .ToListAsync();

            // The division's ranked product type names, sorted by LineSort, form the default line
            // ordering shared by every invoice.
            var productQtys = await (from r in context.ProjectOrderLineItemRanks
                                     join pt in context.ProductTypes
                                         on r.ProductTypeId equals pt.ProductTypeId
                                     where r.CorporateDivisionId == corpDivId
                                     select new { ProductType = pt.Name, Sort = r.LineSort }).ToListAsync();
            var productTypes = productQtys
                                .OrderBy(pt => pt.Sort)
                                .Select(pt => pt.ProductType)
                                .ToList();

            // Precompute per-order SalesTaxItem for all invoices (avoids N+1 per invoice in foreach)
            var salesTaxByOrderId = await (from t in context.ProductTypeTaxCodeIntegrationSolutions
                                           where t.CorporateDivisionId == corpDivId
                                               && orderIds.Contains(t.ProjectOrderId ?? 0)
                                           group t by t.ProjectOrderId into g
                                           select new
                                           {
                                               // `Value` cannot fail here, because the filter only
                                               // keeps order IDs that are in orderIds, and those
                                               // are all above 0.
                                               ProjectOrderId = g.Key.Value,
                                               SalesTaxItem = g.FirstOrDefault() == null || g.First().InvoiceByLineItem == 1
                                                   ? ""
                                                   : ((from order in context.ProjectOrderEntry
                                                       join sn in context.CorporateDivisionSalesTaxSolutions
                                                           on order.Shippingstateid equals sn.ApplicableStateId
                                                       where order.ProjectOrderId == g.Key.Value
                                                           && sn.CorporateDivisionId == corpDivId
                                                       select sn.SalesTaxItemName).FirstOrDefault() ?? "")
                                           }).ToDictionaryAsync(x => x.ProjectOrderId, x => x.SalesTaxItem);

            var invoiceList = new List<EMCustomerInvoice>();

            foreach (var item in invoices)
            {
                // Product type names ranked for this order's division, in LineSort then
                // OrderInProduct order. It may repeat names; extraItems applies Distinct.
                var rankedItems = await (from order in context.ProjectOrderEntry
                                         join rank in context.ProjectOrderLineItemRanks
                                             on order.DivisionId equals rank.CorporateDivisionId
                                         join pt in context.ProductTypes
                                             on rank.ProductTypeId equals pt.ProductTypeId
                                         where order.ProjectOrderId == item.ProjectOrderId
                                         orderby rank.LineSort, rank.OrderInProduct
                                         select pt.Name).ToListAsync();

                // Distinct order IDs across every loaded order item. It is the same for each pass
                // of the loop.
                int[] invPOIds = orderItemLists.Select(i => i.ProjectOrderId ?? 0)
                                               .Distinct()
                                               .ToArray();

                string headerNote;
                // The service-call note is used when the invoice's order has at least one order
                // item. Invoices without an order, or whose order has no items, get the
                // project-billing note.
                if (item.ProjectOrderId != null
                    && item.ProjectOrderId != 0
                    && invPOIds.Contains((int)item.ProjectOrderId))
                {
                    headerNote = "You had a service on the above date.  Best practices require checking our parts bins and building in plenty of extra time.  Sometimes everything is in stock and we are on and off your job in an hour or less, adding only travel time for labor charges.  Other times we encounter repairs that can be hours or days away if we have to wait for parts!";
                }
                else
                {
                    headerNote = "Billing for project work adheres to the quoted DOLLAR amounts and does not include extra labor if it takes more time than our estimate.  However, our estimates do include time and paying our techs to hunt down parts, waiting in long lines at the supply house or vendor, etc.  So our techs hunt instead of you having to!";
                }

                var invoice = new EMCustomerInvoice
                {
                    CorporateDivisionList = new EMQBCorporateDivisionListID
                    {
                        CompanyID = corpDivId,
                    },
                };
                invoice.ID = item.ProjectPaymentId;
                invoice.Comment = headerNote;
                invoice.SpecialText = item.SpecialText;
                invoice.InvoiceByLineItem = item.InvoiceByLineItem;
                invoice.PaymentType = item.PaymentType;
                // No payments exist for these invoices, so the balance is the full amount plus
                // tax, with null tax counted as 0. Example: 1000 + 80 gives 1080.
                invoice.Balance = item.InvoiceAmount + (item.Tax ?? 0);
                invoice.CorporateDivisionList.DivisionID = item.DivisionId;
                invoice.InvoiceDate = item.InvoiceDate;
                invoice.DueDate = item.DueBy;
                invoice.CustomerPO = item.CustomerPo;
                invoice.AdditionalBillToNotes = item.BillToAttn;
                invoice.ShowPartNumbersOnInvoice = item.ShowPartNumber;
                invoice.ShowStatement = item.ShowStatement == 1;
                invoice.FinalInvoice = item.FinalInvoice == 1;
                invoice.InvoiceNumber = item.InvoiceNumber;
                invoice.QbinvoiceId = item.Qbinvoice;
                invoice.UserID = item.UserId;
                invoice.ProjectOrderID = item.ProjectOrderId ?? 0;
                invoice.Tax = item.Tax ?? 0;
                invoice.Amount = item.InvoiceAmount;
                invoice.ProjectID = item.ProjectId;

                // Invoices without an order are treated as custom line item invoices.
                // QbsalesTaxItem stays unset for them.
                if (item.ProjectOrderId is null || item.ProjectOrderId == 0)
                {
                    invoice.RecordingType = RecordingType.CustomLineItem;
                    invoice.ProjectOrderNumber = "";
                }
                else
                {
                    // The order number falls back to "" when the order row is missing.
                    invoice.ProjectOrderNumber = await (from o in context.ProjectOrderEntry
                                                        where o.ProjectOrderId == item.ProjectOrderId
                                                        select o.ProjectOrderNumber).FirstOrDefaultAsync() ?? "";
                    invoice.RecordingType = RecordingType.LineItem;
                    // Gives null for orders with no tax-solution row, "" for orders billed by line
                    // item or with no matching state, and otherwise the tax item name.
                    invoice.QbsalesTaxItem = salesTaxByOrderId.TryGetValue((int)item.ProjectOrderId, out var salesTaxItem) ? salesTaxItem : null;
                }

                // Map account info
                invoice.ProductAccountAmounts = accountInfo
                    .Where(a => a.ProjectOrderId == (item.ProjectOrderId ?? 0))
                    .Select(a => new EMProjectOrderItemAccount
                    {
                        AccountID = a.AccountId,
                        Taxable = a.Taxable ?? 0,
                        TaxCode = a.TaxCode,
                        Amount = a.Amount
                    }).ToList();

                // Groups by type and line total together. Example: "Labor" items with line totals
                // 50, 50 and 75 give ("Labor", 100) and ("Labor", 75).
                invoice.ProductTypeTotals = orderItemLists
                    .Where(pto => pto.ProjectOrderId == item.ProjectOrderId)
                    .GroupBy(pto => new { pto.ProductType, pto.LineTotal })
                    .Select(g => new Tuple<string, decimal>(
                        g.Key.ProductType,
                        g.Sum(pto => pto.LineTotal) ?? 0))
                    .ToList();

                // Maps each type to its distinct sums. Equal sums under one type collapse to a
                // single entry.
                var itemsByType = invoice.ProductTypeTotals
                        .GroupBy(t => t.Item1)                       // key = ProductType
                        .ToDictionary(g => g.Key, g => g.Select(t => t.Item2).Distinct().ToList());

                // Types follow the division's rank order. Each is repeated once per distinct sum,
                // and types with no totals on this invoice are skipped.
                var orderedItems = productTypes
                        .Where(itemsByType.ContainsKey)
                        .SelectMany(t => itemsByType[t],
                                    (t, s) => new Tuple<string, decimal>(t, s))
                        .ToList();

                // Types ranked for this order but missing from the division list are appended
                // after the ranked ones. A type that appears in neither list is left out of
                // LineItemOrderByList.
                var extraItems = rankedItems
                        .Distinct()
                        .Except(productTypes)
                        .Where(itemsByType.ContainsKey)
                        .SelectMany(t => itemsByType[t],
                                    (t, s) => new Tuple<string, decimal>(t, s))
                        .ToList();

                invoice.LineItemOrderByList = orderedItems.Concat(extraItems).ToList();

                invoiceList.Add(invoice);
            }

            return invoiceList;
        }

        /// <summary>
        /// Writes InvoiceNumber, InvoiceDate and DueBy from `inv` onto its ProjectPayments row,
        /// leaving every other column alone. It throws if `inv` is null or has ID 0. The context
        /// must not already track a ProjectPayments with this ID, because attaching a second
        /// instance with the same key throws. SaveChanges fails if no row exists.
        /// </summary>
        public async Task UpdateInvoiceNumberAndDate(EMCustomerInvoice inv)
        {
            if (inv == null || inv.ID == 0)
                throw new Exception("EMCustomerInvoiceRepository - UpdateInvoiceNumberAndDate: Could not find an Invoice to update.");

            var eInv = new ProjectPayments
            {
                ProjectPaymentId = inv.ID,
                InvoiceNumber = inv.InvoiceNumber,
                InvoiceDate = inv.InvoiceDate,
                DueBy = inv.DueDate,
            };
            context.ProjectPayments.Attach(eInv);
            context.Entry(eInv).Property(p => p.InvoiceNumber).IsModified = true;
            context.Entry(eInv).Property(p => p.InvoiceDate).IsModified = true;
            context.Entry(eInv).Property(p => p.DueBy).IsModified = true;
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns invoices that still carry a balance as of `asOfDate`, oldest invoice date first,
        /// each with its balance and billing company. Candidates are found in SQL, and then their
        /// payments, deposits and adjustments are loaded in bulk and the balance is recomputed in
        /// memory. The billing company is queried per invoice.
        /// </summary>
        public async Task<List<EMCustomerInvoice>> GetInvoicesOpenOnSpecificDateAsync(DateTime asOfDate)
        {
            // Keeps invoices outside the listed divisions and sales master 52. Distributions
            // applied from the invoice day up to `asOfDate` must total less than the amount, and
            // still fall short once all deposits and type-3 credits are added. The invoice must
            // also have a positive deposit total, so invoices without any deposit are never
            // returned.
            var idsWithBalanceQuery = from i in context.ProjectPayments
                                      where i.CustomerPo != "-1"
                                          && (!(new[] { 43, 44, 47, 48, 49, 50, 69, 70, 71, 72 }.Contains(i.DivisionId)) && i.SalesMasterId != 52)
                                          && (!((from p in context.PaymentDistributions
                                                where EF.Functions.DateDiffDay(i.InvoiceDate, p.AppliedDate) >= 0 && EF.Functions.DateDiffHour(p.AppliedDate, asOfDate) >= 0 && p.InvoiceId == i.ProjectPaymentId
                                                select p.AmountApplied)
                                              .Sum() >= i.InvoiceAmount))
                                          && (!((from p in context.PaymentDistributions
                                                where EF.Functions.DateDiffDay(i.InvoiceDate, p.AppliedDate) >= 0 && EF.Functions.DateDiffHour(p.AppliedDate, asOfDate) >= 0 && p.InvoiceId == i.ProjectPaymentId
                                                select p.AmountApplied)
                                              .Sum() +
                                              (from cm in context.PaymentReceived
                                               where cm.DepositTo == "Deposit" && cm.InvoiceId == i.ProjectPaymentId
                                               select cm.DepositAmount)
                                              .Sum() +
                                              (from cm in context.PaymentReceived
                                               where cm.PaymentTypeId == 3
                                                   && cm.DepositTo != "Deposit"
                                                   && cm.InvoiceId == i.ProjectPaymentId
                                               select cm.CreditAdjustAmount)
                                              .Sum() >= i.InvoiceAmount))
                                          && (from cm in context.PaymentReceived
                                              where cm.DepositTo == "Deposit" && cm.InvoiceId == i.ProjectPaymentId
                                              select cm.DepositAmount)
                                              .Sum() > 0
                                      select i.ProjectPaymentId;
            var invoices = await (from i in context.ProjectPayments
                                  where i.CustomerPo != "-1" && idsWithBalanceQuery.Contains(i.ProjectPaymentId)
                                  select i).ToListAsync();

            var invoiceList = new List<EMCustomerInvoice>();

            // The IDs are cast to int? so Contains can be compared with the nullable InvoiceId
            // columns below.
            var invoiceIds = invoices
                            .Select(i => (int?)i.ProjectPaymentId)
                            .Distinct()
                            .ToArray();

            // Deposit totals per invoice, with null amounts counted as 0. Deposits are not
            // filtered by date.
            var invoiceDeposits = await (from cm in context.PaymentReceived
                                         where cm.DepositTo == "Deposit"
                                             && invoiceIds.Contains(cm.InvoiceId)
                                         group cm by cm.InvoiceId into g
                                         select new
                                         {
                                             InvoiceId = g.Key ?? 0,
                                             Sum = g.Sum(cm => cm.DepositAmount ?? decimal.Zero),
                                         }).ToListAsync();

            // Type-3 non-deposit credit totals per invoice, also undated and with nulls as 0.
            var invoiceAdjustments = await (from cm in context.PaymentReceived
                                            where cm.PaymentTypeId == 3
                                                && cm.DepositTo != "Deposit"
                                                && invoiceIds.Contains(cm.InvoiceId)
                                            group cm by cm.InvoiceId into g
                                            select new
                                            {
                                                InvoiceId = g.Key ?? 0,
                                                Sum = g.Sum(cm => cm.CreditAdjustAmount ?? decimal.Zero),
                                            }).ToListAsync();

            var invoiceDates = await (from i in context.ProjectPayments
                                      where invoiceIds.Contains(i.ProjectPaymentId)
                                      select new { InvoiceId = i.ProjectPaymentId, i.InvoiceDate })
                                      .ToListAsync();

            var paymentDistributionsRaw = await (from p in context.PaymentDistributions
                                             where p.InvoiceId != null && invoiceIds.Contains(p.InvoiceId)
                                             select new
                                             {
                                                 InvoiceId = p.InvoiceId ?? 0,
                                                 p.AppliedDate,
                                                 p.AmountApplied,
                                             })
                                          .ToListAsync();

            // Pre-filter in memory against invoiceDates (no DB access inside)
            var dateFilteredPayments = paymentDistributionsRaw
                .Select(p =>
                {
                    // A linear lookup per distribution, which yields a null InvoiceDate when the
                    // invoice is not in invoiceDates.
                    var inv = invoiceDates.FirstOrDefault(i => i.InvoiceId == p.InvoiceId);
                    return new { p.InvoiceId, p.AmountApplied, p.AppliedDate, InvoiceDate = inv?.InvoiceDate };
                })
                .Where(p => p.InvoiceDate != null && p.AppliedDate != null)
                .Where(p => (p.AppliedDate.Value.Date - p.InvoiceDate.Value.Date).TotalDays >= 0
                         && (asOfDate.Date - p.AppliedDate.Value.Date).TotalHours >= 0)
                .ToList();

            var paymentDistributions = dateFilteredPayments
                                        .GroupBy(p => p.InvoiceId)
                                        .Select(g => new
                                        {
                                            InvoiceId = g.Key,
                                            Sum = g.Sum(p => p.AmountApplied),
                                        })
                                        .ToList();

            // Oldest invoices come first in the result.
            foreach (var inv in invoices.OrderBy(i => i.InvoiceDate))
            {
                var deposits = invoiceDeposits.FirstOrDefault(d => d.InvoiceId == inv.ProjectPaymentId)?.Sum ?? decimal.Zero;
                var adjustments = invoiceAdjustments.FirstOrDefault(d => d.InvoiceId == inv.ProjectPaymentId)?.Sum ?? decimal.Zero;

                var invoiceDistribution = paymentDistributions.FirstOrDefault(p => p.InvoiceId == inv.ProjectPaymentId);

                var distSum = invoiceDistribution?.Sum
                    ?? decimal.Zero;

                // Recheck with the in-memory totals, skipping invoices that are covered. Example:
                // an amount of 500 with 200 distributed, 100 deposited and 50 credited leaves 350
                // < 500, so the balance is 150. With 400 distributed the total is 550 and the
                // invoice is skipped.
                if (inv.InvoiceAmount <= distSum + deposits + adjustments)
                    continue;

                var invoice = new EMCustomerInvoice();
                invoice.ID = inv.ProjectPaymentId;
                invoice.Balance = inv.InvoiceAmount - distSum - deposits - adjustments;
                invoice.InvoiceDate = inv.InvoiceDate;
                invoice.DueDate = inv.DueBy;
                invoice.InvoiceNumber = inv.InvoiceNumber;
                invoice.QbinvoiceId = inv.Qbinvoice;

                // Populate BillTo and ServiceAgreement.BillToCompany.ID for the aging report
                // using ProjectBillingContact joined to ProjectBillings
                var billingIds = await (from pbc in context.ProjectBillingContacts
                                        where pbc.InvoiceId == inv.ProjectPaymentId
                                        select pbc.ProjectBillingsId)
                                       .ToListAsync();

                if (billingIds.Any())
                {
                    var billingCompanyIds = await (from p in context.ProjectBillings
                                                   where billingIds.Contains(p.ProjectBillingsId)
                                                   select p.BillingCompanyId)
                                                  .ToListAsync();

                    // Uses whichever company ID the query returns first, since no ordering is
                    // applied. With no billing rows, BillTo and ServiceAgreement stay unset.
                    if (billingCompanyIds.Any())
                    {
                        invoice.BillTo = new EMCompany { ID = billingCompanyIds[0] };
                        invoice.ServiceAgreement = new EMServiceAgreement
                        {
                            BillToCompany = new EMCompany { ID = billingCompanyIds[0] }
                        };
                    }
                }

                invoiceList.Add(invoice);
            }

            return invoiceList;
        }

        /// <summary>
        /// Lists the custom invoice items of order `orderId`. Null PartNumber, Description and
        /// CustomerPO become "", and BusinessUnitDisplay is read from each item's project.
        /// </summary>
        public async Task<List<EMCustomInvoiceItem>> GetCustomInvoiceItemsByOrderID(int orderId)
        {
            return await context.CustomInvoiceItems
                                .Where(i => i.OrderId == orderId)
                                .Include(i => i.Project)
                                .Select(i => new EMCustomInvoiceItem
                                {
                                    ID = i.CustomInvoiceItemId,
                                    PartNumber = i.PartNumber ?? "",
                                    Description = i.Description ?? "",
                                    Quantity = i.Quantity,
                                    PriceEach = i.PriceEach,
                                    ProjectID = i.ProjectId,
                                    BusinessUnitDisplay = i.Project.BusinessUnit,
                                    LineSort = i.LineSort,
                                    CustomerPO = i.CustomerPo ?? "",
                                })
                                .ToListAsync();
        }

        /// <summary>
        /// Lists the custom items attached to invoice `invId`, with null strings as "".
        /// BusinessUnitDisplay is not filled.
        /// </summary>
        public async Task<List<EMCustomInvoiceItem>> GetCustomInvoiceItemsForThisInvoice(int invId)
        {
            return await context.CustomInvoiceItems
                                .Where(i => i.ProjectPaymentId == invId)
                                .Select(i => new EMCustomInvoiceItem
                                {
                                    ID = i.CustomInvoiceItemId,
                                    PartNumber = i.PartNumber ?? "",
                                    Description = i.Description ?? "",
                                    Quantity = i.Quantity,
                                    PriceEach = i.PriceEach,
                                    ProjectID = i.ProjectId,
                                    LineSort = i.LineSort,
                                    CustomerPO = i.CustomerPo ?? "",
                                })
                                .ToListAsync();
        }

        /// <summary>
        /// Returns true if any item with a positive InvoiceQty is missing from the database or
        /// would push Invoiced past Quantity. Example: Quantity 10 with Invoiced 7 and InvoiceQty 4
        /// gives 11 &gt; 10, so true; an InvoiceQty of 3 gives exactly 10, so false. Items with
        /// zero or negative InvoiceQty are ignored, and an empty list gives false.
        /// </summary>
        public async Task<bool> CustomItemsWouldOverInvoiceAsync(List<EMCustomInvoiceItem> items)
        {
            var ids = items.Where(i => i.InvoiceQty > 0).Select(i => i.ID).ToList();
            var current = await context.CustomInvoiceItems
                .Where(c => ids.Contains(c.CustomInvoiceItemId))
                .Select(c => new { c.CustomInvoiceItemId, c.Quantity, c.Invoiced })
                .ToDictionaryAsync(c => c.CustomInvoiceItemId);

            return items.Where(i => i.InvoiceQty > 0).Any(i =>
                !current.TryGetValue(i.ID, out var c) || c.Invoiced + i.InvoiceQty > c.Quantity);
        }

        /// <summary>
        /// Saves the custom items of order `orderId` in one SaveChanges and returns the same list.
        /// Items with ID &gt; 0 update matching rows of this order only. Items with ID 0 are
        /// inserted, and items with negative IDs are neither. A null or empty list is returned
        /// unchanged.
        /// </summary>
        public async Task<List<EMCustomInvoiceItem>> UpdateCustomInvoiceItemsAsync(List<EMCustomInvoiceItem> items, int orderId)
        {
            if (items == null || items.Count == 0)
                return items;

            // Build a dictionary of existing items by ID for fast lookup
            var existingById = items.Where(i => i.ID > 0).ToDictionary(i => i.ID);

            // Update all existing items in one query
            var existIds = existingById.Keys.ToList();
            if (existIds.Count > 0)
            {
                // The orderId filter means an ID belonging to another order, or to no row, is
                // skipped without error.
                var dbItems = await context.CustomInvoiceItems
                    .Where(x => existIds.Contains(x.CustomInvoiceItemId) && x.OrderId == orderId)
                    .ToListAsync();

                foreach (var dbItem in dbItems)
                {
                    if (existingById.TryGetValue(dbItem.CustomInvoiceItemId, out var source))
                    {
                        dbItem.PartNumber = source.PartNumber;
                        dbItem.Description = source.Description;
                        dbItem.Quantity = source.Quantity;
                        dbItem.PriceEach = source.PriceEach;
                        // The total is recomputed from the incoming values, for example 3 × 12.50
                        // = 37.50. ProjectId and OrderId of existing rows are never changed.
                        dbItem.TotalPrice = source.Quantity * source.PriceEach;
                        dbItem.LineSort = source.LineSort;
                        dbItem.CustomerPO = source.CustomerPO;
                    }
                }
            }

            // Insert new items and save so that new CustomInvoiceItem IDs are populated
            var inserted = new List<(EMCustomInvoiceItem Source, CustomInvoiceItems Entity)>();
            foreach (var item in items.Where(i => i.ID == 0))
            {
                var entity = new CustomInvoiceItems
                {
                    PartNumber = item.PartNumber,
                    Description = item.Description,
                    Quantity = item.Quantity,
                    PriceEach = item.PriceEach,
                    TotalPrice = item.Quantity * item.PriceEach,
                    ProjectId = item.ProjectID,
                    LineSort = item.LineSort,
                    CustomerPO = item.CustomerPO,
                    OrderId = orderId,
                };
                context.CustomInvoiceItems.Add(entity);
                inserted.Add((item, entity));
            }

            // Single bulk save for all existing-item updates + new-item inserts
            await context.SaveChangesAsync();

            // Propagate auto-generated IDs back to the source objects
            foreach (var (source, entity) in inserted)
                source.ID = entity.CustomInvoiceItemId;

            return items;
        }

        /// <summary>
        /// Writes trimmed PartNumber and Description for each item by key in one SaveChanges. Both
        /// strings must be non-null, because Trim is called on them. Duplicate IDs in the list, or
        /// an ID the context already tracks, make Attach throw.
        /// </summary>
        public async Task UpdatePartNumberAndDescriptionCustomInvoiceItemsAsync(List<EMCustomInvoiceItem> items)
        {
            foreach (var item in items)
            {
                var dbItem = new CustomInvoiceItems
                {
                    CustomInvoiceItemId = item.ID,
                    PartNumber = item.PartNumber.Trim(),
                    Description = item.Description.Trim(),
                };
                context.CustomInvoiceItems.Attach(dbItem);
                context.Entry(dbItem).Property(x => x.PartNumber).IsModified = true;
                context.Entry(dbItem).Property(x => x.Description).IsModified = true;
            }
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// Deletes one custom item by key without loading it first, and ignores non-positive IDs.
        /// If no row has that key, EF Core's expected-one-row check makes SaveChanges throw.
        /// </summary>
        public async Task DeleteCustomInvoiceItemByIDAsync(int toDeleteId)
        {
            if (toDeleteId <= 0)
                return;

            var stub = new CustomInvoiceItems { CustomInvoiceItemId = toDeleteId };
            context.CustomInvoiceItems.Attach(stub);
            context.CustomInvoiceItems.Remove(stub);
            await context.SaveChangesAsync();
        }
    }
}
