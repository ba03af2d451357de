/*
 * Reads and updates invoice-editing data through the shared Entity Framework `context`. Write
 * methods change tracked rows and commit with a single `SaveChanges` or `SaveChangesAsync` call at
 * the end. They link order line items to an invoice, push a new tax rate onto an order's lines,
 * record a QuickBooks list ID against a payment, and attach custom invoice items. The read methods
 * use `AsNoTracking` and project rows straight into the `EM*` business objects used by the edit
 * page. `GetUnmigratedInvoices` lists payments that have a `TxnId` but no `QblistId`, and
 * `UpdateEMInvoiceWithQBOId` sets that ID, which removes the payment from later listings.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMCustomerInvoiceRepository : IEMCustomerInvoiceRepository, IEMObjectRepository<EMCustomerInvoice>
    {

        public async Task UpdateInvoiceIdOnOrderItems(int InvoiceID, HashSet<string> selectedLineItems, HashSet<string> unselectedLineItems, int orderId)
        {
            // All of the order's line items are loaded once, so each ID below is matched in memory
            // rather than by one query per ID.
            var items = await context.ProjectOrderItems
                .Where(i => i.ProjectOrderId == orderId)
                .ToListAsync();

            foreach (string itemID in selectedLineItems)
            {
                // Each ID arrives as a string and is parsed with `Convert.ToInt32`, which throws
                // `FormatException` on non-numeric text. IDs that belong to no line of this order
                // are skipped.
                var item = items.FirstOrDefault(i => i.ProjectOrderLineItemId == Convert.ToInt32(itemID));
                if (item != null)
                {
                    item.ProjectPaymentId = InvoiceID;
                    context.ProjectOrderItems.Update(item);
                }
            }

            // The unselected set is handled after the selected set, so an ID that appears in both
            // ends with a null `ProjectPaymentId`.
            foreach (string itemID in unselectedLineItems)
            {
                var item = items.FirstOrDefault(i => i.ProjectOrderLineItemId == Convert.ToInt32(itemID));
                if (item != null)
                {
                    item.ProjectPaymentId = null;
                    context.ProjectOrderItems.Update(item);
                }
            }

            // Both loops only stage changes; this single save commits them together.
            await context.SaveChangesAsync();
        }

        public List<EMCustomerInvoice> GetUnmigratedInvoices()
        {
            List<ProjectPayments> payments;
            try
            {
                // Payments with a `TxnId` but no `QblistId` are the ones not yet given a
                // QuickBooks list ID, sorted by invoice number. A failing query yields an empty
                // list.
                payments = context.ProjectPayments.Where(i => i.TxnId != null && i.QblistId == null).OrderBy(i => i.InvoiceNumber).ToList();
            }
            catch (Exception)
            {
                return new List<EMCustomerInvoice>();
            }

            if (payments == null)
                return new List<EMCustomerInvoice> { };

            List<EMCustomerInvoice> invoices = new List<EMCustomerInvoice>();
            // The list always starts with a blank `EMCustomerInvoice`, so index 0 is not a
            // payment. With three matching payments the result holds four entries.
            invoices.Add(new EMCustomerInvoice());
            foreach (var payment in payments)
            {
                EMCustomerInvoice invoice = EMCustomerInvoice.ConvertBaseProperties(payment);
                invoices.Add(invoice);
            }

            return invoices;
        }

        public bool UpdateEMInvoiceWithQBOId(int ProjectPaymentID, string QBOId)
        {
            // When no payment has this ID, nothing is saved and false is returned.
            ProjectPayments invoice = context.ProjectPayments.FirstOrDefault(i => i.ProjectPaymentId == ProjectPaymentID);
            if (invoice != null)
            {
                // Once `QblistId` is set, `GetUnmigratedInvoices` no longer returns this payment.
                invoice.QblistId = QBOId;
                context.ProjectPayments.Update(invoice);
                context.SaveChanges();
                return true;
            }
            return false;
        }

        public async Task UpdateTaxRateOnProjectOrderItems(int ProjectOrderID, decimal newTaxRate)
        {

            #region Tax/Item Summary
            // Only taxable account rows (`Taxable == 1`) of the order receive the new rate.
            var orderItemAccounts = await context.ProjectOrderItemAccount.Where(p => p.ProjectOrderId == ProjectOrderID && p.Taxable == 1).ToListAsync();
            #endregion
            #region Line Items
            var initialOrderItems = await context.ProjectOrderItems.Where(p => p.ProjectOrderId == ProjectOrderID).ToListAsync();
            // Only lines that already carry a positive rate are re-taxed. A line with a null or
            // zero rate stays untaxed.
            var orderItems = initialOrderItems.Where(o => (o.TaxRate ?? 0M) > 0M).ToList();
            // Phase lines are those with a phase but no BOM item. Their tax is rebuilt from the
            // phase's BOM items rather than from their own line total.
            var orderPhaseItems = initialOrderItems.Where(o => o.ProjectPhaseId.HasValue && o.BomitemId.HasValue == false).ToList();
            #endregion

            if (orderItemAccounts.Any())
            {
                foreach (var oa in orderItemAccounts)
                {
                    // Update Tax rate
                    oa.SalesTaxRate = Convert.ToDouble(newTaxRate);

                    // `SalesTaxRate` is a double, so it is cast back to decimal before
                    // multiplying. For example, a rate of 0.13 on an amount of 200 gives a
                    // `SalesTax` of 26.
                    oa.SalesTax = ((decimal)oa.SalesTaxRate.Value) * oa.Amount;
                }
            }

            if (orderItems.Any())
            {
                foreach (var oi in orderItems)
                {
                    // Update Tax rate
                    oi.TaxRate = newTaxRate;
                    // The rate is a fraction of the line total. A rate of 0.05 on a `LineTotal` of
                    // 400 gives a tax of 20.
                    oi.Tax = oi.TaxRate.Value * oi.LineTotal.Value;
                }
            }

            // Update all in Phase cost item lines
            if (orderPhaseItems.Any())
            {
                // Each phase line runs its own sum query over the BOM items of its phase.
                foreach (var phase in orderPhaseItems)
                {
                    // Update Tax rate
                    var taxableAmount = await context.ProjectBomitems
                        .AsNoTracking()
                        .Where(b => b.ProjectPhaseId == phase.ProjectPhaseId && b.Taxable == 1)
                        .SumAsync(b => (decimal?)b.TaxedTotal);

                    // For example, taxable BOM totals of 300 and 200 at a rate of 0.1 give a phase
                    // tax of 50.
                    phase.Tax = taxableAmount.Value * newTaxRate;
                }
            }

            // Account rows, line items and phase lines are all tracked entities, so one save
            // writes every change made above.
            await context.SaveChangesAsync();
        }

        /// <summary>
        /// The rate the order's taxed line items carry (the rate UpdateTaxRateOnProjectOrderItems
        /// replaces); null when no line of the order has a positive rate.
        /// </summary>
        public async Task<decimal?> GetOrderLineItemTaxRateForProject(int ProjectOrderID)
        {
            // Ordering by line ID means that when lines carry different rates, the rate of the
            // lowest-numbered taxed line is returned.
            return await context.ProjectOrderItems.AsNoTracking()
                .Where(p => p.ProjectOrderId == ProjectOrderID && p.TaxRate > 0M)
                .OrderBy(p => p.ProjectOrderLineItemId)
                .Select(p => p.TaxRate)
                .FirstOrDefaultAsync();
        }

        /// <summary>
        /// Puts the chosen custom invoice items on an invoice whole (their full quantity and total
        /// price, as the project invoice bills them); items already on the invoice keep their row.
        /// </summary>
        public void AssignCustomInvoiceItemsToInvoice(int invoiceId, HashSet<int> customInvoiceItemIds)
        {
            // Items already linked to this invoice are read first and then excluded below, so
            // calling this again with the same IDs adds no duplicate rows.
            var onInvoice = context.CustomInvoiceItemInvoiceQuantities
                .Where(q => q.ProjectPaymentId == invoiceId)
                .Select(q => q.CustomInvoiceItemId)
                .ToList();
            // IDs that match no custom invoice item are silently skipped.
            var items = context.CustomInvoiceItems
                .Where(i => customInvoiceItemIds.Contains(i.CustomInvoiceItemId) && !onInvoice.Contains(i.CustomInvoiceItemId))
                .ToList();
            foreach (var item in items)
            {
                context.CustomInvoiceItemInvoiceQuantities.Add(new CustomInvoiceItemInvoiceQuantities
                {
                    ProjectPaymentId = invoiceId,
                    CustomInvoiceItemId = item.CustomInvoiceItemId,
                    Quantity = item.Quantity,
                    Amount = item.TotalPrice
                });
            }
            // Saves even when no row was added.
            context.SaveChanges();
        }

        #region SPLIT METHODS

        // ─────────────────────────────────────────────
        // GROUP 1 — Order Item Accounts
        // ─────────────────────────────────────────────

        public async Task<List<EMProjectOrderItemAccount>> GetPendingAccountsForInvoice(int orderId, bool cadTax, bool qbTax)
        {
            // Only account rows not yet fully invoiced are returned. For example, an amount of 500
            // with 500 already invoiced is left out.
            var query = context.ProjectOrderItemAccount
                .AsNoTracking()
                .Where(a => a.ProjectOrderId == orderId && a.InvoicedAmount < a.Amount);

            var rows = await query
                .Select(a => new EMProjectOrderItemAccount
                {
                    ProjectOrderItemID = a.ProjectOrderItemId,
                    AccountID = a.AccountId,
                    Amount = a.Amount,
                    Taxable = a.Taxable,
                    TaxCode = a.TaxCode,
                    SalesTax = a.SalesTax,
                    UseTax = a.UseTax,
                    TaxAccountID = a.TaxAccountId,
                    GSTTax = a.Gsttax,
                    PSTTax = a.Psttax,
                    GSTHSTTaxAccountID = a.GsthsttaxAccountId,
                    PSTQSTTaxAccountID = a.PstqsttaxAccountId
                })
                .ToListAsync();
            for (var i = 0; i < rows.Count; i++)
            {
                bool isTaxable = rows[i].Taxable == 1;
                // Account type 3 follows `cadTax` and type 5 follows `qbTax`. When the flag is
                // false the row becomes non-taxable; otherwise `IsTaxable` mirrors `Taxable == 1`.
                // Any other type, or a null `Account`, leaves `IsTaxable` unchanged.
                switch (rows[i].Account?.QboAccountTypeId)
                {
                    case 3:
                        if (!cadTax) rows[i].IsTaxable = false;
                        else rows[i].IsTaxable = isTaxable;
                        break;
                    case 5:
                        if (!qbTax) rows[i].IsTaxable = false;
                        else rows[i].IsTaxable = isTaxable;
                        break;
                }
            }
            return rows;
        }

        public async Task<List<EMProjectOrderItemAccount>> GetPendingAccountsForInvoiceByLineItem(int orderId, bool cadTax, bool qbTax, HashSet<int> itemIds)
        {
            // Same as `GetPendingAccountsForInvoice`, but limited to the given line items. A row
            // with a null `ProjectOrderItemId` is compared as 0, so it is included only when
            // `itemIds` contains 0.
            var query = context.ProjectOrderItemAccount
                .AsNoTracking()
                .Where(a => a.ProjectOrderId == orderId && itemIds.Contains(a.ProjectOrderItemId ?? 0) && a.InvoicedAmount < a.Amount);

            var rows = await query
                .Select(a => new EMProjectOrderItemAccount
                {
                    ProjectOrderItemID = a.ProjectOrderItemId,
                    AccountID = a.AccountId,
                    Amount = a.Amount,
                    Taxable = a.Taxable,
                    TaxCode = a.TaxCode,
                    SalesTax = a.SalesTax,
                    UseTax = a.UseTax,
                    TaxAccountID = a.TaxAccountId,
                    GSTTax = a.Gsttax,
                    PSTTax = a.Psttax,
                    GSTHSTTaxAccountID = a.GsthsttaxAccountId,
                    PSTQSTTaxAccountID = a.PstqsttaxAccountId
                })
                .ToListAsync();
            for (var i = 0; i < rows.Count; i++)
            {
                bool isTaxable = rows[i].Taxable == 1;
                // The taxability rules match those in `GetPendingAccountsForInvoice`.
                switch (rows[i].Account?.QboAccountTypeId)
                {
                    case 3:
                        if (!cadTax) rows[i].IsTaxable = false;
                        else rows[i].IsTaxable = isTaxable;
                        break;
                    case 5:
                        if (!qbTax) rows[i].IsTaxable = false;
                        else rows[i].IsTaxable = isTaxable;
                        break;
                }
            }
            return rows;
        }

        // Deposits
        // Returns: first result mapped to EMProjectOrderItemAccount (AccountID + Amount only)
        public async Task<EMProjectOrderItemAccount> GetInvoiceDepositInfoAsync(int orderId)
        {
            // No ordering is applied, so when an order has several deposits, whichever row the
            // database returns first is used. Null is returned when the order has none.
            return await context.Deposits
                .AsNoTracking()
                .Where(d => d.ProjectOrderId == orderId)
                .Select(d => new EMProjectOrderItemAccount
                {
                    AccountID = d.AccountId,
                    Amount = d.DepositAmount
                })
                .FirstOrDefaultAsync();
        }

        // Existing accounts
        // Returns: List<EMProjectInvoiceItemAccount>
        // NOTE: This is a separate type from EMProjectOrderItemAccount.
        public async Task<List<EMProjectInvoiceItemAccount>> GetExistingAccountsForInvoiceAsync(int invId)
        {
            // Returns every account row already stored on the invoice, with no filtering on amount
            // or taxability.
            return await context.ProjectInvoiceItemAccount
                .AsNoTracking()
                .Where(a => a.InvoiceId == invId)
                .Select(a => new EMProjectInvoiceItemAccount
                {
                    AccountId = a.AccountId,
                    Amount = a.Amount,
                    ClassId = a.ClassId,
                    Taxable = a.Taxable,
                    TaxCode = a.TaxCode
                })
                .ToListAsync();
        }

        // ─────────────────────────────────────────────
        // GROUP 2 — Supplemental Account Queries
        // ─────────────────────────────────────────────

        // Inventory items
        // SQL: JOIN INVENTORY ON INVENTORY.CORPORATE_DIVISION_ID = ? AND ID = QBO_ACCOUNT_ID WHERE INVENTORY_ITEM = 1 AND INVOICED_AMOUNT < AMOUNT
        // Returns: List<EMProjectOrderItemAccount>
        public async Task<List<EMProjectOrderItemAccount>> GetInventoryAccountsForInvoiceAsync(int orderId, int corpDivId)
        {
            // The join key pairs the fixed `corpDivId` with the account ID, so only inventory rows
            // of that division whose QBO account matches the order account are joined. An account
            // that matches several such inventory rows appears once per match.
            var query = from oia in context.ProjectOrderItemAccount.AsNoTracking()
                        join inv in context.Inventory.AsNoTracking()
                            on new { CorporateDivisionId = corpDivId, AssetAccountId = oia.AccountId }
                            equals new { inv.CorporateDivisionId, AssetAccountId = inv.QboAccountId }
                        where oia.ProjectOrderId == orderId
                              && inv.InventoryItem == 1
                              && oia.InvoicedAmount < oia.Amount
                        select new EMProjectOrderItemAccount
                        {
                            // The class ID is taken from the inventory row, not from the order
                            // account.
                            AccountID = oia.AccountId,
                            Amount = oia.Amount,
                            ClassID = inv.QboClassId
                        };

            return await query.ToListAsync();
        }

        // WIP/COG postings
        // SQL: SELECT ACCOUNT_ID, WIP_COG_VALUE * ? AS Amount FROM PROJECT_WIP_COG WHERE PROJECT_ORDER_ID = ?
        // Returns: List<EMProjectOrderItemAccount>
        public async Task<List<EMProjectOrderItemAccount>> GetWIPCOGPostingsForInvoiceAsync(int orderId, decimal pct, decimal factor)
        {
            // Values are loaded first and scaled in memory. For example, a WIP/COG value of 1000
            // with `factor` 0.25 becomes an amount of 250.
            var rows = await context.ProjectWipcog
                .AsNoTracking()
                .Where(w => w.ProjectOrderId == orderId)
                .Select(w => new
                {
                    w.AccountId,
                    w.WipcogValue
                })
                .ToListAsync();

            return rows.Select(w => new EMProjectOrderItemAccount
            {
                AccountID = w.AccountId,
                Amount = (w.WipcogValue * factor)
            }).ToList();
        }

        // ─────────────────────────────────────────────
        // GROUP 3 — Order-level Invoice Totals
        // ─────────────────────────────────────────────

        public async Task<EMOrder> GetOrderInvoiceTotalsAsync(int orderId, int excludeInvoiceId)
        {
            var selectedHoldback = false;

            var query = new EMOrder();

            if (selectedHoldback)
            {
                // Subtract prior invoice amounts for this specific invoice
                var priorAmountsQuery = await context.ProjectPayments
                    .Where(p => p.ProjectOrderId == orderId && p.ProjectPaymentId != excludeInvoiceId)
                    .Select(p => new
                    {
                        InvoiceAmount = (decimal?)p.InvoiceAmount,
                        InvoiceTax = (decimal?)p.InvoiceTax
                    })
                    .FirstOrDefaultAsync();

                if (priorAmountsQuery != null)
                {
                    query.InvoicedAmount = (query.InvoicedAmount ?? 0m) - (priorAmountsQuery.InvoiceAmount ?? 0m);
                    query.InvoicedTax = (query.InvoicedTax ?? 0m) - (priorAmountsQuery.InvoiceTax ?? 0m);
                    query.InvoicedTotal = (query.InvoicedTotal ?? 0m) - (priorAmountsQuery.InvoiceAmount ?? 0m) - (priorAmountsQuery.InvoiceTax ?? 0m);
                    query.QboInvoiceAmount = (query.QboInvoiceAmount ?? 0m) - (priorAmountsQuery.InvoiceAmount ?? 0m);
                    query.QboInvoiceTax = (query.QboInvoiceTax ?? 0m) - (priorAmountsQuery.InvoiceTax ?? 0m);
                }
            }

            return query;
        }

        // ─────────────────────────────────────────────
        // GROUP 4 — Edit Page: Single Invoice Record
        // ─────────────────────────────────────────────

        public async Task<EMCustomerInvoice> GetInvoiceForEditAsync(int invoiceId)
        {
            // `EMInvoiceLineItem.Convert` runs on each of the payment's line items as part of this
            // projection. The result is null when no payment has this ID.
            var row = await context.ProjectPayments
                .AsNoTracking()
                .Where(p => p.ProjectPaymentId == invoiceId)
                .Select(p => new EMCustomerInvoice
                {
                    ProjectPaymentId = p.ProjectPaymentId,
                    InvoiceNumber = p.InvoiceNumber,
                    Notes = p.Notes,
                    PaymentDate = p.PaymentDate,
                    DueDate = p.DueDate,

                    InvoiceAmount = p.InvoiceAmount,

                    LineItems = p.LineItems.Select(l => EMInvoiceLineItem.Convert(l)).ToList(),
                    GstTax = p.GstTax,
                    PstTax = p.PstTax,
                    GstHstTax = p.GstHstTax,
                    PstQstTax = p.PstQstTax,
                    IsSalesTax = p.IsSalesTax,
                    UseTax = p.UseTax,
                    TermsAndConditions = p.Terms
                })
                .FirstOrDefaultAsync();

            if (row == null)
            {
                return null;
            }

            return row;
        }

        // ─────────────────────────────────────────────
        // GROUP 5 — Edit Page: Invoice Number Validation
        // ─────────────────────────────────────────────

        // SQL: SELECT COUNT(PROJECT_PAYMENT_ID) FROM PROJECT_PAYMENTS WHERE INVOICE_NUMBER = ? AND PROJECT_PAYMENT_ID != ?
        // Returns: bool (true = duplicate found, do not save)
        public async Task<bool> InvoiceNumberExistsAsync(string invoiceNumber, int excludeInvoiceId)
        {
            // Excluding the invoice's own ID lets an edit keep its current number without being
            // reported as a duplicate.
            return await context.ProjectPayments
                .AsNoTracking()
                .AnyAsync(p => p.InvoiceNumber == invoiceNumber && p.ProjectPaymentId != excludeInvoiceId);
        }

        // ─────────────────────────────────────────────
        // GROUP 6 — Edit Page: Order ID lookup
        // ─────────────────────────────────────────────

        // Gets the ProjectOrderID of an invoice (0 when none).
        public int GetOrderIdForInvoice(int invoiceId)
        {
            // The result is 0 both when the invoice has no order and when no invoice has this ID.
            return context.ProjectPayments
                .AsNoTracking()
                .Where(p => p.ProjectPaymentId == invoiceId)
                .Select(p => p.ProjectOrderId ?? 0)
                .FirstOrDefault();
        }

        public async Task<List<EMProjectOrderItemAccount>> GetOrderItemAccountsForInvoiceAsync(int orderId)
        {
            // Unlike the pending-account queries, this returns every account row of the order,
            // including fully invoiced ones, and does not adjust `IsTaxable`.
            return await context.ProjectOrderItemAccount
                .AsNoTracking()
                .Where(a => a.ProjectOrderId == orderId)
                .Select(a => new EMProjectOrderItemAccount
                {
                    ProjectOrderItemID = a.ProjectOrderItemId,
                    AccountID = a.AccountId,
                    Amount = a.Amount,
                    Taxable = a.Taxable,
                    TaxCode = a.TaxCode,
                    SalesTax = a.SalesTax,
                    UseTax = a.UseTax,
                    TaxAccountID = a.TaxAccountId,
                    GSTTax = a.Gsttax,
                    PSTTax = a.Psttax,
                    GSTHSTTaxAccountID = a.GsthsttaxAccountId,
                    PSTQSTTaxAccountID = a.PstqsttaxAccountId
                })
                .ToListAsync();
        }

        /// <summary>
        /// Edit load only: returns the lines to show in the invoice quantity grid,
        /// i.e. lines applied to the invoice or with a remaining quantity or amount.
        /// </summary>
        public async Task<List<EMOrderItem>> GetLineItemsForInvoiceAsync(int orderId, int invoiceId)
        {
            // `LineItemRows` is materialized first, so the mapping through `ToOrderItem` and the
            // filter below both run in memory.
            var rows = await LineItemRows(orderId, invoiceId).ToListAsync();

            // For example, a line with a remaining quantity of 0, a remaining amount of 0 and
            // `ApplyToInvoice` false is dropped. The same line is kept once it is applied to the
            // invoice.
            return rows
                .Select(ToOrderItem)
                .Where(i =>
                    i.RemainingQty != 0
                    || i.RemainingAmount != 0
                    || i.ApplyToInvoice)
                .ToList();
        }

        public async Task<EMDeposit> GetDepositForInvoiceAsync(int orderId, int invoiceId)
        {
            // Candidates are the order's unlinked deposits plus any deposit already linked to this
            // invoice. Deposits linked to other invoices are never returned.
            return await context.Deposits
                .AsNoTracking()
                .Where(d => d.ProjectOrderId == orderId
                         && (d.ProjectPaymentId == null || d.ProjectPaymentId == invoiceId))
                .OrderByDescending(d => d.ProjectPaymentId == invoiceId)   // prefer the record already linked to this invoice
                .ThenByDescending(d => d.TxnDate)
                .ThenByDescending(d => d.DepositId)
                .Select(d => new EMDeposit
                {
                    ID = d.DepositId,
                    DepositId = d.DepositId,
                    AccountId = d.AccountId,
                    DepositAmount = d.DepositAmount,
                    TxnDate = d.TxnDate,
                    ProjectPaymentId = d.ProjectPaymentId,
                })
                .FirstOrDefaultAsync();
        }

        /// <summary>
        /// Tax code names of one corporate division, sorted alphabetically. Null names are left
        /// out; duplicate names are kept.
        /// </summary>
        public async Task<List<string>> GetQBTaxCodeNamesAsync(int corpDivId)
            => await context.QbtaxCodes
                .AsNoTracking()
                .Where(t => t.CorporateDivisionId == corpDivId && t.TaxCodeName != null)
                .OrderBy(t => t.TaxCodeName)
                .Select(t => t.TaxCodeName)
                .ToListAsync();

        /// <summary>
        /// Sales tax item names are filtered, sorted and deduplicated the same way as the tax code
        /// names above.
        /// </summary>
        public async Task<List<string>> GetQBSalesTaxItemNamesAsync(int corpDivId)
            => await context.QbsalesTaxItems
                .AsNoTracking()
                .Where(t => t.CorporateDivisionId == corpDivId && t.SalesTaxItemName != null)
                .OrderBy(t => t.SalesTaxItemName)
                .Select(t => t.SalesTaxItemName)
                .ToListAsync();

        #endregion
    }
}
