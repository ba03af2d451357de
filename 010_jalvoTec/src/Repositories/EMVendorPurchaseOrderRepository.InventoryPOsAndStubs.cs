/*
 * Builds and maintains inventory replenishment purchase orders and writes single columns on
 * received rows, working through the EF Core context `_context`. `InsertInventoryPOAsync` creates
 * the order. `InsertPOItemsFromInventoryAsync` turns the stock rows marked for order into lines,
 * merging rows that share a part and option-number string. `AssignPOToMarkedItemsAsync` then
 * stamps those rows with the order and clears their mark, so it must follow line creation.
 * `AssignPOItemIDsToStockAsync` links each ordered row to its line, and
 * `SetLineNumbersAndCopySifOptionsAsync` depends on that link to copy options. The stub helpers
 * attach key-only entities so that chosen columns can be written without loading rows.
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
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        /// <summary>
        /// Writes the bin location on both the caller's items and their received rows; an empty
        /// sequence returns before any save. `recItems` is enumerated by Any, Select and Zip, so
        /// the pairing in the loop relies on it yielding the same items in the same order each
        /// time.
        /// </summary>
        public async Task SetLocation(string location, IEnumerable<EMReceivedItem> recItems)
        {
            if (!recItems.Any())
                return;

            // Each stub carries only the key and an empty BinLocation, so it can be attached
            // without loading the row. BinLocation is then flagged as modified, so it is written
            // even when the new location is empty, and it is the only column written.
            var stubs = recItems.Select(recItem => new ProjectPurchaseOrderItemsAckQtyReceived
                                                       {
                                                           PoackItemRecId = recItem.ID,
                                                           BinLocation = string.Empty
                                                       }).ToArray();
            // Unlike `AttachStub`, `AttachRange` does not reuse an instance the context already
            // tracks with the same key, and EF Core rejects a second tracked instance for one key.
            _context.ProjectPurchaseOrderItemsAckQtyReceived.AttachRange(stubs);

            foreach (var (recItem, stub) in recItems.Zip(stubs, (recItem, stub) => (recItem, stub)))
            {
                // Assigning after the attach keeps the caller's item in step with the value saved
                // for its row.
                recItem.BinLocation = stub.BinLocation = location;
                _context.Entry(stub).Property(x => x.BinLocation).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Same key-only stub pattern as `SetLocation`, applied to the received date; an empty
        /// sequence returns without saving.
        /// </summary>
        public async Task SetReceivedItemReceivedDate(DateTime receivedDate, IEnumerable<EMReceivedItem> recItems)
        {
            if (!recItems.Any())
                return;

            // The stub's original value is the item's current date; forcing IsModified below still
            // writes the new date when the two are equal.
            var stubs = recItems.Select(recItem => new ProjectPurchaseOrderItemsAckQtyReceived
                                                       {
                                                           PoackItemRecId = recItem.ID,
                                                           ReceivedDate = recItem.ReceivedDate
                                                       }).ToArray();
            _context.ProjectPurchaseOrderItemsAckQtyReceived.AttachRange(stubs);

            foreach (var (recItem, stub) in recItems.Zip(stubs, (recItem, stub) => (recItem, stub)))
            {
                recItem.ReceivedDate = stub.ReceivedDate = receivedDate;
                _context.Entry(stub).Property(x => x.ReceivedDate).IsModified = true;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Reads the stock rows marked for order (MarkForOrder == 1) for one vendor and warehouse
        /// and adds PO lines for them. It leaves those rows unchanged, so the same rows can be read
        /// again by `AssignPOToMarkedItemsAsync`.
        /// </summary>
        public async Task InsertPOItemsFromInventoryAsync(int poId, int vendorId, int warehouseId)
        {
            var stockItems = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.MarkForOrder == 1 && i.VendorId == vendorId && i.InvWarehouseId == warehouseId)
                .ToListAsync();

            // With no marked rows, nothing is added and no save is made.
            if (!stockItems.Any()) return;

            // Batch load all distinct parts
            var partIds = stockItems.Select(i => i.PartId).Distinct().ToList();
            var parts = await _context.Parts
                .AsNoTracking()
                .Where(p => partIds.Contains(p.PartId))
                .ToDictionaryAsync(p => p.PartId);

            // Batch load all SIF options for these stock items, grouped by stock ID
            var stockIds = stockItems.Select(i => i.InventoryStockId).ToList();
            // Ordering by Priority here fixes the order in which option numbers are concatenated
            // for each stock row.
            var allSifOptions = await _context.InventoryStockItemsSifOptions
                .AsNoTracking()
                .Where(o => stockIds.Contains(o.InventoryStockID))
                .OrderBy(o => o.Priority)
                .ToListAsync();

            // Grouping in memory keeps each stock row's options in the Priority order of the
            // query.
            var sifByStockId = allSifOptions
                .GroupBy(o => o.InventoryStockID)
                .ToDictionary(g => g.Key, g => g.ToList());

            // Group by part + ExtPartNum to consolidate quantities
            var grouped = stockItems
                .GroupBy(i =>
                {
                    // Build SIF concatenation for this stock item's group
                    var sifConcat = "";
                    // A row with no options gets the empty string, so all such rows of one part
                    // merge. With options "A1 " then "B2", the key part is "A1B2".
                    if (sifByStockId.TryGetValue(i.InventoryStockId, out var opts))
                        sifConcat = string.Join("", opts.Select(o => o.OptionNumber?.Trim() ?? ""));
                    return new { i.PartId, ExtParts = sifConcat };
                })
                .ToList();

            foreach (var group in grouped)
            {
                var partId = group.Key.PartId;
                // Groups whose part was not found are skipped, and their quantities are not
                // ordered.
                if (!parts.TryGetValue(partId, out var part)) continue;

                // Rows with a null AddToStock count as zero.
                var totalQty = group.Sum(i => i.AddToStock ?? 0);
                var conversion = (double)(part.PurchaseConversion ?? 1);
                // A null or zero conversion is treated as 1 to avoid dividing by zero.
                if (conversion == 0) conversion = 1;
                // Rounds up to whole purchase units: 25 stocked units with a conversion of 12 give
                // 25/12 ≈ 2.08, so 3 are ordered.
                var orderQty = Math.Ceiling(totalQty / conversion);

                // PriceEa takes the first row's nonzero PriceEachPaid, otherwise the part's
                // PurchaseCost, otherwise 0. WeightEa is orderQty times the part weight.
                var ppoi = new ProjectPurchaseOrderItems
                {
                    Poid = poId,
                    ProjectId = 0,
                    Qty = orderQty,
                    MfgpartNumber = part.MfgpartNum.Trim(),
                    PartNumber = part.MfgpartNum.Trim(),
                    Description = part.Description.Trim(),
                    Unit = part.PurchaseUom ?? "Ea",
                    PriceEa = group.First().PriceEachPaid is decimal p && p != 0m ? p : (part.PurchaseCost ?? 0m),
                    WeightEa = (double)(orderQty * (double)(part.Weight ?? 0)),

                    Tax = 0,
                    CreateDate = DateTime.Now,
                    ProductType = part.ProductType?.Trim(),
                    PartsCategory = part.PartsCategory?.Trim(),
                    ExtPartNum = group.Key.ExtParts,
                    ExtDescription = "",
                    Ofdacomments = "",
                    BidNumber = "",
                    Cubes = part.Cubes,
                    Mfgcode = part.Mfgcode,
                    PackagingTag = "",
                    ListEach = part.List,
                    PartId = partId,
                    VendorRef = part.VendorRef
                };

                // Attach SIF description for ExtDescription
                if (sifByStockId.TryGetValue(group.First().InventoryStockId, out var firstOpts))
                    ppoi.ExtDescription = string.Join(", ", firstOpts.Select(o => o.OptionDescription?.Trim() ?? ""));

                // Lines are only queued here; the single save at the end writes all of them
                // together.
                await _context.ProjectPurchaseOrderItems.AddAsync(ppoi);
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Loads with tracking so the edits below are saved. Clearing MarkForOrder to null removes
        /// these rows from the filter used by `InsertPOItemsFromInventoryAsync` and
        /// `GetDistinctWarehouseVendorsForOrderAsync`.
        /// </summary>
        public async Task AssignPOToMarkedItemsAsync(int poId, int vendorId, int warehouseId)
        {
            var items = await _context.InventoryStockItems
                .Where(i => i.MarkForOrder == 1 && i.VendorId == vendorId && i.InvWarehouseId == warehouseId)
                .ToListAsync();

            foreach (var item in items)
            {
                item.Poid = poId;
                item.MarkForOrder = null;
                // OrderedDate uses local server time, as CreateDate does elsewhere in this class.
                item.OrderedDate = DateTime.Now;
            }

            await _context.SaveChangesAsync();
        }

        /// <summary>The vendors of the stock rows marked for order in the warehouse, once each, with the warehouse.</summary>
        public async Task<List<(int InvWarehouseId, int VendorId)>> GetDistinctWarehouseVendorsForOrderAsync(int warehouseId)
        {
            // Rows with a null VendorId are excluded before `.Value` is read, so the projection
            // cannot fail on them.
            var vendorIds = await _context.InventoryStockItems
                .AsNoTracking()
                .Where(i => i.MarkForOrder == 1 && i.InvWarehouseId == warehouseId && i.VendorId != null)
                .Select(i => i.VendorId.Value)
                .Distinct()
                .ToListAsync();
            return vendorIds.Select(v => (warehouseId, v)).ToList();
        }

        /// <summary>
        /// Ties each stock row ordered on the PO to the PO line made from it: the line of the same part
        /// whose extended part number is the row's option numbers joined in priority order, as
        /// InsertPOItemsFromInventoryAsync builds it. SetLineNumbersAndCopySifOptionsAsync finds a
        /// line's source row through this link.
        /// </summary>
        public async Task AssignPOItemIDsToStockAsync(int poId)
        {
            var poItems = await _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => i.Poid == poId).ToListAsync();
            // Tracked, unlike the lines, because ProjectPoitemId is written on these rows.
            var stockItems = await _context.InventoryStockItems.Where(i => i.Poid == poId).ToListAsync();
            var stockIds = stockItems.Select(i => i.InventoryStockId).ToList();
            // Priority order matches the one used when the lines were built, so the joined option
            // strings compare equal.
            var options = await _context.InventoryStockItemsSifOptions
                .AsNoTracking()
                .Where(o => stockIds.Contains(o.InventoryStockID))
                .OrderBy(o => o.Priority)
                .ToListAsync();
            foreach (var stock in stockItems)
            {
                var ext = string.Join("", options.Where(o => o.InventoryStockID == stock.InventoryStockId).Select(o => o.OptionNumber?.Trim() ?? ""));
                // A null ExtPartNum counts as empty and matches rows without options. If several
                // lines match, the first wins. A row with no match keeps its previous
                // ProjectPoitemId.
                var line = poItems.FirstOrDefault(i => i.PartId == stock.PartId && (i.ExtPartNum ?? "") == ext);
                if (line != null) stock.ProjectPoitemId = line.ProjectPoitemId;
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>Writes the PO's total and tax as the sums over its lines (quantity times price each, and line tax).</summary>
        public async Task UpdatePOTotalsAsync(int poId)
        {
            var po = await _context.ProjectPurchaseOrders.FirstOrDefaultAsync(p => p.Poid == poId);
            // An unknown PO id returns without writing.
            if (po is null) return;
            var lines = await _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => i.Poid == poId).ToListAsync();
            // For example, lines of 3 × 12.50 and 2 × 5.00 give a Total of 47.50; a PO without
            // lines gets 0.
            po.Total = lines.Sum(i => (decimal)i.Qty * i.PriceEa);
            po.Tax = lines.Sum(i => i.Tax);
            await _context.SaveChangesAsync();
        }

        public async Task SetLineNumbersAndCopySifOptionsAsync(int poId)
        {
            var poItems = await _context.ProjectPurchaseOrderItems
                .Where(i => i.Poid == poId)
                .OrderBy(i => i.ProjectPoitemId)
                .ToListAsync();

            int lineNumber = 1;
            foreach (var poItem in poItems)
            {
                poItem.LineNumber = lineNumber++;

                // Find the source stock item to copy SIF options
                var sourceStockId = await _context.InventoryStockItems
                    .AsNoTracking()
                    .Where(i => i.ProjectPoitemId == poItem.ProjectPoitemId)
                    .Select(i => i.InventoryStockId)
                    .FirstOrDefaultAsync();

                // FirstOrDefaultAsync yields 0 when no stock row points at the line, so such lines
                // get a number but no options.
                if (sourceStockId <= 0) continue;

                var sifOptions = await _context.InventoryStockItemsSifOptions
                    .AsNoTracking()
                    .Where(o => o.InventoryStockID == sourceStockId)
                    .OrderBy(o => o.Priority)
                    .ToListAsync();

                // Copies keep the source Priority, and they are added in that order.
                foreach (var opt in sifOptions)
                {
                    await _context.ProjectPurchaseOrderItemsSifOptions.AddAsync(new ProjectPurchaseOrderItemsSifOptions
                    {
                        ProjectPoitemId = poItem.ProjectPoitemId,
                        OptionNumber = opt.OptionNumber,
                        OptionDescription = opt.OptionDescription,
                        OptionGroup = opt.OptionGroup,
                        OptionListPrice = opt.OptionListPrice,
                        Error = opt.Error,
                        Priority = opt.Priority
                    });
                }
            }

            // Line numbers and copied options are saved together in one call.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Rejects a PO with a positive ProjectID and no OrderID; a ProjectID of 0 or less passes
        /// whatever OrderID holds.
        /// </summary>
        private static void RequireCustomerOrder(EMVendorPurchaseOrder po)
        {
            if (po.ProjectID > 0
                && !po.OrderID.HasValue)
                throw new InvalidOperationException(
                    "A project purchase order must be attached to a customer order.");
        }

        /// <summary>
        /// Looks first among entities the context already tracks, without querying the database,
        /// and returns a match if one exists. This avoids tracking a second instance with the same
        /// key. Otherwise the new key-only entity is attached as Unchanged.
        /// </summary>
        private TEntity AttachStub<TEntity>(
            Func<TEntity, bool> isMatch,
            Func<TEntity> create)
            where TEntity : class
        {
            var local = _context.Set<TEntity>()
                .Local
                .FirstOrDefault(isMatch);

            if (local is not null)
                return local;

            var stub = create();
            _context.Attach(stub);
            return stub;
        }

        /// <summary>
        /// Setting CurrentValue and then forcing IsModified means the column is written even when
        /// the value equals the stub's default. Other columns of a stub stay unmodified and are not
        /// written.
        /// </summary>
        private void SetColumn<TEntity, TProperty>(
            TEntity entity,
            Expression<Func<TEntity, TProperty>> column,
            TProperty value)
            where TEntity : class
        {
            var property = _context.Entry(entity).Property(column);
            property.CurrentValue = value;
            property.IsModified = true;
        }

        /// <summary>
        /// Each helper from here on pairs `AttachStub` with a key match and a constructor that
        /// fills only that key.
        /// </summary>
        private ProjectPurchaseOrders PurchaseOrderStub(int id)
            => AttachStub<ProjectPurchaseOrders>(
                p => p.Poid == id,
                () => new ProjectPurchaseOrders { Poid = id });

        private ProjectPurchaseOrderItems ItemStub(int id)
            => AttachStub<ProjectPurchaseOrderItems>(
                i => i.ProjectPoitemId == id,
                () => new ProjectPurchaseOrderItems { ProjectPoitemId = id });

        private ProjectPurchaseOrderItemsSifOptions OptionStub(int id)
            => AttachStub<ProjectPurchaseOrderItemsSifOptions>(
                o => o.ProjectPurchaseOrderItemSifOptionsId == id,
                () => new ProjectPurchaseOrderItemsSifOptions
                {
                    ProjectPurchaseOrderItemSifOptionsId = id
                });

        private ProjectBomitems BomItemStub(int id)
            => AttachStub<ProjectBomitems>(
                b => b.BomitemId == id,
                () => new ProjectBomitems { BomitemId = id });

        private ProjectPurchaseOrderAcknowledgements AckStub(int id)
            => AttachStub<ProjectPurchaseOrderAcknowledgements>(
                a => a.ProjectPoacknowledgementId == id,
                () => new ProjectPurchaseOrderAcknowledgements
                {
                    ProjectPoacknowledgementId = id
                });

        private ProjectPoitemsAckQty AckRowStub(int id)
            => AttachStub<ProjectPoitemsAckQty>(
                a => a.PoackItemId == id,
                () => new ProjectPoitemsAckQty { PoackItemId = id });

        private Poinvoices InvoiceStub(int id)
            => AttachStub<Poinvoices>(
                i => i.PoinvoiceId == id,
                () => new Poinvoices { PoinvoiceId = id });

        private PoinvoiceItems InvoiceItemStub(int id)
            => AttachStub<PoinvoiceItems>(
                i => i.PoinvoiceItemId == id,
                () => new PoinvoiceItems { PoinvoiceItemId = id });

        /// <summary>
        /// Goes through `AttachStub`, so it reuses a tracked received row where `SetLocation` and
        /// `SetReceivedItemReceivedDate` attach fresh ones.
        /// </summary>
        private ProjectPurchaseOrderItemsAckQtyReceived
            ReceivedStub(int id)
            => AttachStub<
                ProjectPurchaseOrderItemsAckQtyReceived>(
                r => r.PoackItemRecId == id,
                () => new ProjectPurchaseOrderItemsAckQtyReceived
                {
                    PoackItemRecId = id
                });

        private ServiceTicketParts ServiceTicketPartStub(int id)
            => AttachStub<ServiceTicketParts>(
                s => s.ServiceTicketPartId == id,
                () => new ServiceTicketParts { ServiceTicketPartId = id });

        /// <summary>
        /// Same pattern, keyed on COMFabricId.
        /// </summary>
        private BOMItemsCOMFabricOptions FabricStub(int id)
            => AttachStub<BOMItemsCOMFabricOptions>(
                f => f.COMFabricId == id,
                () => new BOMItemsCOMFabricOptions { COMFabricId = id });

        /// <summary>
        /// Creates a minimal ProjectPurchaseOrders record for an inventory replenishment PO.
        /// Returns the new POID.
        /// </summary>
        public async Task<int> InsertInventoryPOAsync(
            int projectId, int vendorId, int companyId, int userId,
            short commissionable, int invWarehouseId)
        {
            var po = new ProjectPurchaseOrders
            {
                ProjectId = projectId,
                Phase = "",
                PartsCategory = "",
                VendorId = vendorId,
                CreateDate = DateTime.Now,
                CompanyId = companyId,
                UserId = userId,
                Commissionable = commissionable,
                InvWarehouseId = invWarehouseId
            };
            await _context.ProjectPurchaseOrders.AddAsync(po);
            // Poid is read after SaveChangesAsync, which is where EF Core writes back a
            // store-generated key.
            await _context.SaveChangesAsync();
            return po.Poid;
        }

        /// <summary>
        /// Each null argument leaves its field unchanged, so this method cannot clear a field to
        /// null, while an empty string is written as given.
        /// </summary>
        public async Task UpdatePOFieldsAsync(
            int poId,
            string? assignedPO = null,
            string? attention = null,
            DateTime? processDate = null,
            DateTime? reqShipDate = null,
            string? specialInstructions = null,
            string? markFor = null,
            string? shipVia = null)
        {
            var po = await _context.ProjectPurchaseOrders.FirstOrDefaultAsync(p => p.Poid == poId);
            // An unknown PO id returns silently without saving.
            if (po is null) return;
            if (assignedPO is not null) po.AssignedPo = assignedPO;
            if (attention is not null) po.Attention = attention;
            if (processDate is not null) po.ProcessDate = processDate;
            if (reqShipDate is not null) po.RequestedShipDate = reqShipDate;
            if (specialInstructions is not null) po.SpecialInstructions = specialInstructions;
            if (markFor is not null) po.MarkFor = markFor;
            if (shipVia is not null) po.ShipVia = shipVia;
            await _context.SaveChangesAsync();
        }

    }
}
