/*
 * Creates, splits and copies project orders through one shared EF Core data context. AddOrder and
 * CreateBaseOrder each add an order row, save it so it gets its database ID, and read it back
 * through Get. They then book the project when that row is the project's only order.
 * MoveToNewOrderAsync runs CreateBaseOrder, the item move and a settings update inside one
 * transaction, so a failure anywhere rolls back the new order as well. DuplicateOrderAsync copies
 * an order with its quote data, saving twice in one transaction, and maps the saved row back to a
 * business order. The object-repository Add and Delete throw instead of writing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMOrderRepository : IEMOrderRepository, IEMObjectRepository<BusinessObjects.EMOrder>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        BusinessObjects.EMOrder IEMObjectRepository<BusinessObjects.EMOrder>.Add(BusinessObjects.EMOrder entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<BusinessObjects.EMOrder>.Delete(BusinessObjects.EMOrder entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The one context shared by every method: an entity added or changed in one step stays
        /// pending until the next SaveChanges on this instance, whichever method makes that call.
        /// </summary>
        private EMDataContext _context;

        public EMOrderRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Adds an order row for the project from the order's fields and the quote's ids, then
        /// returns it read back through Get. The result is also appended to project.Orders in
        /// memory. project must not be null; quote may be null, which leaves the quote link,
        /// ship-to and deliver-to empty.
        /// </summary>
        public BusinessObjects.EMOrder AddOrder(BusinessObjects.EMOrder order, BusinessObjects.EMQuote quote, BusinessObjects.EMProject project)
        {
            var projectOrderEntry = new ProjectOrderEntry();
            projectOrderEntry.ProjectId = project.ID;
            projectOrderEntry.Name = order.Name;
            projectOrderEntry.OrderType = order.OrderType;
            projectOrderEntry.ContractType = order.ContractType;
            projectOrderEntry.TermsofSale = order.TermsOfSale;
            projectOrderEntry.ShipVia = order.ShipVia;
            projectOrderEntry.CustomerPo = order.CustomerPO;
            // Needs Globals.LoggedInUser to be set, since its ID is stored as the creating user.
            projectOrderEntry.UserId = BusinessObjects.Globals.LoggedInUser.ID;
            projectOrderEntry.CreateDate = DateTime.Now;
            projectOrderEntry.CompanyId = order.CompanyId;
            // The order's own company wins. Only when it has none does the quote's bill-to company
            // fill in, and with no quote the company stays null.
            if (!order.CompanyId.HasValue)
            {
                projectOrderEntry.CompanyId = quote?.BillTo.ID;
            }
            projectOrderEntry.ShipTo = quote?.ShipTo?.ID;
            projectOrderEntry.DeliverTo = quote?.DeliverTo?.ID;
            projectOrderEntry.ExpectedComplete = order.ExpectedComplete;
            projectOrderEntry.RequestedComplete = order.RequestedComplete;
            projectOrderEntry.RequestedInstallStart = order.RequestedInstallStart;
            projectOrderEntry.OrderBookDate = DateTime.Now;
            projectOrderEntry.ProjectQuoteId = quote?.ID;
            // New orders start unprocessed, incomplete, unlocked, not a portfolio item and with no
            // product received. These short flags use 0 for false and 1 for true, as the read-back
            // in DuplicateOrderAsync shows.
            projectOrderEntry.ProcessedBy = 0;
            projectOrderEntry.RequiresInstallation = Convert.ToInt16(project.RequiresInstallation);
            // A null quick-quote flag is stored as 0.
            projectOrderEntry.QuickQuoteCreated = (short?)order.CreatedFromQuickQuote.GetValueOrDefault();
            projectOrderEntry.OrderComplete = 0;
            projectOrderEntry.PortfolioItem = 0;
            projectOrderEntry.OrderLocked = 0;
            projectOrderEntry.AllProductReceived = 0;
            _context.ProjectOrderEntry.Add(projectOrderEntry);
            // The save assigns ProjectOrderId, which Get needs next.
            _context.SaveChanges();

            var newOrder = Get(projectOrderEntry.ProjectOrderId);

            // The count runs after the save and includes the new row. A project with no earlier
            // orders counts 1 here; one with two earlier orders counts 3 and is left unbooked.
            if (_context.ProjectOrderEntry.Where(o => o.ProjectId == project.ID).Count() == 1) //Must be the first order for the project, so mark project booked
            {
                project.JobBookDate = DateTime.Now;
                // The job number becomes the project ID as text, e.g. project 512 gets job number
                // "512".
                project.JobNumber = project.ID.ToString();
                _context.SaveChanges();
            }

            project.Orders.Add(newOrder);

            return newOrder;
        }

        /// <summary>
        /// Adds a blank order with only default values, books the project when this is its first
        /// order, and returns the order read back through Get. Throws when no project has
        /// projectId.
        /// </summary>
        public async Task<BusinessObjects.EMOrder> CreateBaseOrder(int projectId, string orderName = null)
        {
            // Pull the project (needed for JobNumber + RequiresInstallation)
            var project = await _context.Projects
                .SingleOrDefaultAsync(p => p.ProjectId == projectId)
                ?? throw new Exception($"EMOrderRepository - CreateBaseOrder: Could not find Project with ID {projectId}");

            // A null or whitespace name falls back to the project's current job number, e.g. job
            // 512 gives "512 - New Order". Installation and bill-and-ship are copied from the
            // project, automations start on and tax type starts at 0.
            var orderEntry = new ProjectOrderEntry
            {
                ProjectId = projectId,
                UserId = BusinessObjects.Globals.LoggedInUser.ID,

                // Default name if not supplied
                Name = string.IsNullOrWhiteSpace(orderName)
                    ? $"{project.JobNumber} - New Order"
                    : orderName,

                OrderType = null,
                ContractType = null,
                TermsofSale = null,
                ShipVia = null,
                CustomerPo = null,

                ExpectedComplete = null,
                RequestedComplete = null,
                RequestedInstallStart = null,

                RequiresInstallation = project.RequiresInstallation,
                BillAndShip = project.BillAndShip,

                ProcessedBy = 0,
                QuickQuoteCreated = 0,
                OrderComplete = 0,
                PortfolioItem = 0,
                OrderLocked = 0,
                AllProductReceived = 0,

                OrderBookDate = DateTime.Now,
                UseAutomations = 1,
                TaxType = 0
            };

            _context.ProjectOrderEntry.Add(orderEntry);
            await _context.SaveChangesAsync();

            // Get reads the saved row back as a business order by the ID the save just filled in.
            var newOrder = Get(orderEntry.ProjectOrderId);

            // Mark project booked if it's the first order
            // (do this check after the save so count is accurate)
            if (_context.ProjectOrderEntry.Count(o => o.ProjectId == projectId) == 1)
            {
                // The project loaded above is changed here and written by the save below. newOrder
                // was read before this change and is not read again.
                project.BookDate = DateTime.Now;
                project.JobNumber = project.ID.ToString();
                await _context.SaveChangesAsync();
            }

            return newOrder;
        }


        // ─────────────────────────────────────────────────────────────
        //  MoveToNewOrderAsync
        // ─────────────────────────────────────────────────────────────
        public async Task<BusinessObjects.EMOrder> MoveToNewOrderAsync(
            BusinessObjects.EMOrder order,
            HashSet<int> fullMoveItemIds,
            Dictionary<int, decimal> partialMoveItemMoveQty)
        {
            // The passed order's OrderItems are replaced with the items loaded for its ID.
            order.OrderItems = await GetOrderItemsAsync(order.ID);

            // Both the project and the order row must exist; either one missing throws before any
            // transaction starts.
            BusinessObjects.EMProject project = await FindProjectAsync(order.ProjectID);
            if (project is null)
            {
                throw new Exception($"EMOrderRepository - MoveToNewOrder: Could not find Project with ID {order.ProjectID}");
            }

            var originalOrder = _context.ProjectOrderEntry.SingleOrDefault(o => o.ProjectOrderId == order.ID);
            if (originalOrder is null)
            {
                throw new Exception($"EMOrderRepository - MoveToNewOrder: Could not find Order with ID {order.ID}");
            }

            // The transaction covers every save below, including the two inside CreateBaseOrder. A
            // failure anywhere therefore removes the new order as well as undoing moved items.
            await using var tx = await _context.Database.BeginTransactionAsync();
            try
            {
                // The new base order bills the customer of the order its items come from, on its
                // terms of sale, on the same project.
                var newOrder = await CreateBaseOrder(project.ID);
                newOrder.ProjectID = project.ID;
                // With no bill-to on the source order, the project's company is used.
                newOrder.BillTo = order.BillTo ?? project.Company;
                newOrder.TermsOfSale = order.TermsOfSale;
                bool useServiceItemNumberOrder = project.BillAndShip == 0;

                // Its freight and tax line: none while it has no tax.
                await UpdateFreightAndTaxAsync(newOrder.ID, 0, project.ID);

                // Items move only after the new order has its ID, since moved and copied rows
                // point at newOrder.ID.
                await MoveItemsFromOneOrderToAnotherAsync(order.ID, newOrder.ID, fullMoveItemIds, partialMoveItemMoveQty);
                await UpdateOrderSettingsAsync(newOrder);
                // Writes whatever is still pending on the shared context before the commit.
                await _context.SaveChangesAsync();

                await tx.CommitAsync();
                return newOrder;
            }
            catch
            {
                // Any exception, including the project lookup failing inside CreateBaseOrder,
                // undoes every save made in the transaction and is rethrown unchanged.
                await tx.RollbackAsync();
                throw;
            }
        }


        // ─────────────────────────────────────────────────────────────
        //  MoveItemsFromOneOrderToAnotherAsync
        // ─────────────────────────────────────────────────────────────
        private async Task MoveItemsFromOneOrderToAnotherAsync(
            int oldOrderId,
            int newOrderId,
            HashSet<int> fullMoveItemIds,
            Dictionary<int, decimal> partialMoveItemMoveQty)
        {
            // Unified query — full and partial move items in one pass. The IDs are the order
            // lines' own IDs, as the order entry's item grid gives them.
            var projectBomItemIds = fullMoveItemIds.Concat(partialMoveItemMoveQty.Keys).ToHashSet();
            // Negated IDs match lines that have no project BOM item but do carry a quote BOM item
            // ID. For example, selecting 57 matches the line whose own ID is 57 and any such line
            // whose QuoteBomitemId is -57.
            var quoteBomItemIds = projectBomItemIds.Select(pbId => -pbId).ToHashSet();

            // Only non-service lines on the old order are considered, so a selected service line
            // is neither moved nor split.
            var items = await _context.ProjectOrderItems
                .Where(i => i.ProjectOrderId == oldOrderId && i.IsService == 0)
                .Where(i =>
                    projectBomItemIds.Contains(i.ProjectOrderLineItemId) ||
                    (i.ProjectBomitemId == null && i.QuoteBomitemId != null && quoteBomItemIds.Contains(i.QuoteBomitemId.Value)))
                .ToListAsync();

            // Partial quantities are looked up by the line's own ID. A line matched only through
            // its negated quote BOM ID, whose own ID is not a partial key, is moved whole.
            foreach (var item in items)
            {
                // For partial moves, a copy of the item takes the moved qty to the new order, and
                // the original keeps the rest on its order, amounts split proportionally
                if (partialMoveItemMoveQty.TryGetValue(item.ProjectOrderLineItemId, out decimal moveQty))
                {
                    decimal originalQty = (decimal)item.Qty;
                    // The copy takes every current column value of the tracked row. Resetting its
                    // key to 0 lets the database give it a new ID on insert, so the original row
                    // stays in place.
                    var movedItem = (ProjectOrderItems)_context.Entry(item).CurrentValues.ToObject();
                    movedItem.ProjectOrderLineItemId = 0;
                    // The copy is scaled to the moved part, e.g. moving 4 of 10 gives it 40% of
                    // booking credit, line total and the commission amounts.
                    AdjustOriginalOrderItemAfterSplit(movedItem, originalQty, moveQty);
                    movedItem.SplitFrom = oldOrderId;
                    movedItem.SplitTo = null;
                    movedItem.ProjectOrderId = newOrderId;
                    _context.ProjectOrderItems.Add(movedItem);
                    // The remaining quantity is original minus moved, e.g. 10 on the order with 4
                    // moved leaves 6 here and puts 4 on the new order. A move quantity equal to
                    // or above the original leaves zero or a negative quantity.
                    AdjustOriginalOrderItemAfterSplit(item, originalQty, originalQty - moveQty);
                    item.SplitTo = newOrderId;
                    continue;
                }

                // Fully moved items go to the new order as they are.
                item.ProjectOrderId = newOrderId;
            }

            // One save inserts every copy and writes all quantity, amount and order changes
            // together.
            await _context.SaveChangesAsync();
        }


        /// <summary>
        /// Scales a line to remainingQty out of originalQty. The quantity is replaced, booking
        /// credit, line total and the commission split are multiplied by remaining over original,
        /// and tax is recomputed from the new quantity. E.g. 10 units with line total 500 kept at 6
        /// give a line total of 300.
        /// </summary>
        private void AdjustOriginalOrderItemAfterSplit(
            ProjectOrderItems item,
            decimal originalQty,
            decimal remainingQty)
        {
            // Qty is a double, so the remaining quantity passes through double before the
            // commission lines read it back.
            item.Qty = (double)remainingQty;
            item.BookingCredit = item.BookingCredit / originalQty * remainingQty;
            item.LineTotal = item.LineTotal / originalQty * remainingQty;
            // This is the order ID the item holds when it is called; the caller then sets the
            // split links of the original and its copy to each other's orders.
            item.SplitTo = item.ProjectOrderId;
            // Tax is quantity times unit price times tax rate; when that product is null, tax
            // becomes 0.
            item.Tax = (decimal)item.Qty * item.PriceEach * item.TaxRate ?? 0;
            // Strip the portion of commissionable/non-commissionable that belongs to the moved qty
            item.Commissionable = item.Commissionable / originalQty * (decimal)item.Qty;
            item.NonCommissionable = item.NonCommissionable / originalQty * (decimal)item.Qty;
        }

        /// <summary>
        /// Copies an order, together with its quote and the quote's terms, options, phases, BOMs
        /// and BOM items, into a new order row. The row is saved in one transaction, and the method
        /// returns a business order built from it. Throws when no order has orderId.
        /// </summary>
        public async Task<BusinessObjects.EMOrder> DuplicateOrderAsync(int orderId)
        {
            // Read without tracking, so the source row and its quote are detached objects rather
            // than entities the context would update on save.
            var source = await _context.ProjectOrderEntry
                .AsNoTracking()
                .Include(o => o.Quote)
                .SingleOrDefaultAsync(o => o.ProjectOrderId == orderId);

            if (source is null)
                throw new Exception($"EMOrderRepository - DuplicateOrderAsync: Could not find Order with ID {orderId}");

            // ---- Load quote sub-collections ----
            if (source.Quote is { } srcQuote)
            {
                int quoteId = srcQuote.ProjectQuoteId;

                // Each quote collection comes from its own query filtered by the quote ID and is
                // set on the detached quote, so DuplicateOrder can copy it.
                srcQuote.PaymentBreakdownTerms = await _context.ProjectQuotePaymentBreakdownTerms
                    .AsNoTracking()
                    .Where(t => t.ProjectQuoteId == quoteId)
                    .ToListAsync();

                // Options are loaded with their phases, BOMs and items, and each item with its
                // part and its finishes. The two Include chains differ only in their last step.
                srcQuote.QuoteOptions = await _context.ProjectQuoteOptions
                    .AsNoTracking()
                    .Include(qo => qo.Option).ThenInclude(o => o.Phases).ThenInclude(p => p.BOMs).ThenInclude(b => b.Items).ThenInclude(i => i.SIFPart)
                    .Include(qo => qo.Option).ThenInclude(o => o.Phases).ThenInclude(p => p.BOMs).ThenInclude(b => b.Items).ThenInclude(i => i.Finishes)
                    .Where(qo => qo.ProjectQuoteId == quoteId)
                    .ToListAsync();

                srcQuote.QuotePhases = await _context.ProjectQuotePhases
                    .AsNoTracking()
                    .Where(q => q.ProjectQuoteId == quoteId)
                    .ToListAsync();

                srcQuote.QuoteBoms = await _context.ProjectQuoteBom
                    .AsNoTracking()
                    .Where(q => q.ProjectQuoteId == quoteId)
                    .ToListAsync();

                srcQuote.QuoteBOMItems = await _context.ProjectQuoteBomitems
                    .AsNoTracking()
                    .Where(q => q.ProjectQuoteId == quoteId)
                    .ToListAsync();
            }

            var newOrder = BusinessObjects.EMOrder.DuplicateOrder(source);

            // These flags and the non-commissionable items are taken from the copy before any
            // save.
            bool automationsOff = newOrder.UseAutomations == 0;
            bool quoteInvalid = newOrder.Quote is { Valid: 0 };

            // Distinct walks an option shared by several quote options only once, and missing
            // phase, BOM or item lists count as empty.
            var nonCommissionableItems = (newOrder.Quote?.QuoteOptions ?? new List<ProjectQuoteOptions>())
                .Select(qo => qo.Option)
                .Distinct()
                .SelectMany(o => o.Phases ?? new List<ProjectPhases>())
                .SelectMany(p => p.BOMs ?? new List<ProjectBom>())
                .SelectMany(b => b.Items ?? new List<ProjectBomitems>())
                .Where(i => i.Commissionable == 0)
                .ToList();

            // One transaction for both the main save and the follow-up flag-flip — keeps
            // the two-pass pattern atomic.
            using (var tx = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    _context.ProjectOrderEntry.Add(newOrder);
                    // The note text is "Duplicate of " plus the trimmed source name, e.g.
                    // "Duplicate of Phase 2".
                    _context.NoteCreatedOrder(newOrder, "Duplicate of " + source.Name?.Trim());
                    await _context.SaveChangesAsync();

                    // The captured values are written back after the first save and saved again.
                    // The stored copy then keeps automations off, the quote invalid and those
                    // items non-commissionable, whatever the first save left in those fields.
                    if (automationsOff || quoteInvalid || nonCommissionableItems.Count > 0)
                    {
                        if (automationsOff) newOrder.UseAutomations = 0;
                        if (quoteInvalid) newOrder.Quote!.Valid = 0;
                        nonCommissionableItems.ForEach(i => i.Commissionable = 0);
                        await _context.SaveChangesAsync();
                    }

                    await tx.CommitAsync();
                }
                catch
                {
                    await tx.RollbackAsync();
                    throw;
                }
            }

            // ---- Build EMOrder inline ----
            var result = new BusinessObjects.EMOrder
            {
                ID = newOrder.ProjectOrderId,
                Name = newOrder.Name?.Trim(),
                CreateDate = newOrder.CreateDate,
                OrderBookDate = newOrder.OrderBookDate,
                ExpectedComplete = newOrder.ExpectedComplete,
                FinalInvoiceDate = newOrder.OrderInvoiceDate,
                Complete = newOrder.OrderComplete == 1,
                CompletedOn = newOrder.CompletedOn,
                UseForPortfolio = newOrder.PortfolioItem == 1,
                Note = newOrder.OrderNote,
                InstallationCompletedOn = newOrder.ImplementationCompletedOn,
                Status = newOrder.OrderStatus,
                Locked = newOrder.OrderLocked == 1,
                AllProductReceived = newOrder.AllProductReceived == 1,
                AllProductReceivedDate = newOrder.AllProductReceivedDate,
                TermsOfSale = newOrder.TermsofSale?.Trim(),
                CustomerPO = newOrder.CustomerPo,
                ProjectQuoteID = newOrder.ProjectQuoteId,
                RequestedComplete = newOrder.RequestedComplete,
                RequestedShipDate = newOrder.RequestedShip,
                RequestedInstallStart = newOrder.RequestedInstallStart,
                ContractType = newOrder.ContractType?.Trim(),
                OrderType = newOrder.OrderType?.Trim(),
                ShipVia = newOrder.ShipVia?.Trim(),
                ShipToID = newOrder.ShipTo,
                DeliverToID = newOrder.DeliverTo,
                ApprovedBy = newOrder.ConfirmedWith,
                RequiresInstall = newOrder.RequiresInstallation == 1,
                AutomationsOn = newOrder.UseAutomations == 1,
                BookingCredit = newOrder.BookingCredit ?? 0,
                BillToAttention = newOrder.Attention,
                ShipToAttention = newOrder.ShipToAttention,
                DeliverToAttention = newOrder.DeliverToAttention,
                CompanyId = newOrder.CompanyId,
                TaxCode = newOrder.TaxCode,
            };

            // The quote summary is attached only when the copy has a quote. Its total sale price
            // sums each BOM item's taxed total and counts an item with no BOMItem as 0.
            if (newOrder.Quote is { } q)
            {
                result.Quote = new BusinessObjects.EMQuote
                {
                    ID = q.ProjectQuoteId,
                    Name = q.QuoteName,
                    TotalSalePrice = q.QuoteBOMItems.Sum(b => b.BOMItem?.TaxedTotal ?? 0),
                    MostLikely = q.MostLikely == 1,
                    QuotePrintType = q.QuotePrintType,
                };
            }

            // The returned order is mapped from the saved row. Short flags read true only when
            // equal to 1, a null booking credit becomes 0, and name, terms, contract type, order
            // type and ship-via are trimmed.
            return result;
        }
    }
}
