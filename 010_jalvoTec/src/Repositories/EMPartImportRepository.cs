/*
 * Backs a bulk parts import in three stages: reference lists for the setup screen, duplicate
 * matching, and the database write. FindMatchesAsync must run before ImportAsync, because it fills
 * each importable row's Targets. A target with PartID 0 stands for a new part, and any other id
 * names an existing part to update. ImportAsync turns those targets into inserts and column-level
 * updates in one save and writes the generated ids back into the targets. When stocking is chosen,
 * it then passes the rows to AddInventoryAsync for warehouse lines, min/max rows and stock items.
 * Large id and key lists are read in chunks through Batches, and strings are compared trimmed and
 * case-blind through Norm and Same.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Belrotec for the bulk parts import: the reference lists for the
    /// setup screen, duplicate matching, and the import write.
    /// </summary>
    public class EMPartImportRepository
    {
        // Chunk size for IN validation - keeps SQL parameters comfortably under 2,100.
        private const int BatchSize = 1000;

        /// <summary>
        /// The one context shared by every method; ImportAsync relies on its change tracker holding
        /// the new parts, attached stubs and inventory rows until each save.
        /// </summary>
        private readonly EMDataContext _context;

        public EMPartImportRepository(EMDataContext context)
        {
            _context = context;
            // SetCommandTimeout is a relational-provider setting, so it is skipped on the
            // in-memory provider; 1500 seconds lets each command run up to 25 minutes for large
            // imports.
            if (!_context.Database.IsInMemory())
                _context.Database.SetCommandTimeout(TimeSpan.FromSeconds(1500));
        }

        // ------------------------------------------------------------------
        // Reference lists for the setup screen
        // ------------------------------------------------------------------

        /// <summary>
        /// The global default profit and default pricing method, seeded onto
        /// the options screen. Both are empty when no settings row exists.
        /// </summary>
        public async Task<(double? DefaultProfit, string DefaultPricing)> GetPricingDefaultsAsync()
        {
            // Only the first settings row read is used, and the projection keeps the two columns
            // out of change tracking.
            var settings = await _context.GlobalSettings
                .AsNoTracking()
                .Select(g => new { g.DefaultProfit, g.DefaultPricing })
                .FirstOrDefaultAsync();

            // With no row the profit comes back null and the pricing as an empty string, never a
            // null string.
            return (settings?.DefaultProfit, (settings?.DefaultPricing ?? "").Trim());
        }

        /// <summary>Active vendors, keyed by CompanyId for vendor lookup.</summary>
        public async Task<Dictionary<int, string>> GetVendorNamesAsync()
        {
            // Only undeleted companies whose type is exactly Vendor are read.
            var rows = await _context.Companies
                .AsNoTracking()
                .Where(c => c.Deleted == 0 && c.CompanyType == "Vendor")
                .Select(c => new { c.CompanyId, c.CompanyName })
                .ToListAsync();

            // Names are trimmed and a null name becomes an empty string, so callers can show the
            // value without null checks.
            return rows.ToDictionary(v => v.CompanyId, v => (v.CompanyName ?? "").Trim());
        }

        public async Task<List<string>> GetManufacturersAsync()
        {
            // SQL removes exact duplicates first; DistinctSorted then trims, drops blanks and
            // collapses values that differ only in case or surrounding spaces, e.g. Acme and '
            // ACME' give one entry.
            return DistinctSorted(await _context.Parts
                .AsNoTracking()
                .Where(p => p.Manufacturer != null)
                .Select(p => p.Manufacturer)
                .Distinct()
                .ToListAsync());
        }

        public async Task<List<string>> GetProductLinesAsync()
        {
            // Same reduction as the manufacturer list, over the product-line column.
            return DistinctSorted(await _context.Parts
                .AsNoTracking()
                .Where(p => p.ProductLine != null)
                .Select(p => p.ProductLine)
                .Distinct()
                .ToListAsync());
        }

        /// <summary>Receiving warehouses of the chosen division.</summary>
        public async Task<List<EMInventoryWarehouse>> GetWarehousesAsync(int corporateDivisionId)
        {
            // Only enabled warehouses of the division are read; the name is trimmed after the
            // query, not in SQL.
            var rows = await _context.InventoryWarehouse
                .AsNoTracking()
                .Where(w => w.CorporateDivisionID == corporateDivisionId && w.Enabled != 0)
                .Select(w => new { w.InvWarehouseID, w.Warehouse })
                .ToListAsync();

            // Sorted case-blind by trimmed name for display.
            return rows
                .Select(w => new EMInventoryWarehouse { ID = w.InvWarehouseID, Name = (w.Warehouse ?? "").Trim() })
                .OrderBy(w => w.Name, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        // ------------------------------------------------------------------
        // Duplicate matching
        // ------------------------------------------------------------------

        private class Candidate
        {
            /// <summary>
            /// Candidates are stored by this id, so a part returned by both the IN queries and the
            /// leading-space query is kept once.
            /// </summary>
            public int PartId { get; set; }
            public string Key { get; set; }            // PartNumber, or WebPartNumber when matching on the internet number
            public int? CompanyId { get; set; }
            public string PartsCategory { get; set; }
            public string ProductType { get; set; }
            public string ProductCategory { get; set; }
            /// <summary>
            /// The part's stored discount and profit, copied onto each matching target as
            /// StoredDiscount and StoredProfit.
            /// </summary>
            public double Stddiscount { get; set; }
            public double Stdprofit { get; set; }
        }

        /// <summary>
        /// Finds active parts matching each row's keys and attaches the
        /// candidates (plus each one's current pricing) to the rows they
        /// match. Category checkboxes widen the match key; manufacturer adds
        /// one condition, and ignoring or updating the vendor matches across
        /// manufacturers.
        ///
        /// Only the matching columns are projected out of SQL.
        /// </summary>
        public async Task FindMatchesAsync(IList<EMPartImportRow> rows, EMPartImportOptions options)
        {
            // Rows that cannot be imported are neither matched nor given targets; their Targets
            // stay as the caller left them.
            var importable = rows.Where(r => r.CanImport).ToList();
            // For the whole call, rows and parts are keyed either by web part number or by part
            // number.
            var byWeb = options.MatchOnWebPartNumber;

            // Row keys are trimmed, with null treated as empty, so they line up with the trimmed
            // candidate keys.
            Func<EMPartImportRow, string> rowKey = r => Norm(byWeb ? r.WebPartNumber : r.PartNumber);

            // Blank keys are left out, so a row without a key never reaches a query and ends up
            // with a single new-part target.
            var wanted = new HashSet<string>(
                importable.Select(rowKey).Where(k => k != "").Distinct(StringComparer.OrdinalIgnoreCase),
                StringComparer.OrdinalIgnoreCase);

            // Keyed by PartId, so repeated hits for one part overwrite rather than duplicate.
            var candidates = new Dictionary<int, Candidate>();

            // Discontinued parts are never matched, so a row whose only match is discontinued
            // imports as a new part.
            var active = _context.Parts.AsNoTracking().Where(p => p.Discontinued == 0);

            // Runs one query, trims each returned key and keeps only parts whose key is in the
            // wanted set; extra rows brought back by a broader query are dropped here.
            async Task Collect(IQueryable<Parts> query)
            {
                foreach (var c in await query.Select(p => new Candidate
                {
                    PartId = p.PartId,
                    Key = byWeb ? p.WebPartNumber : p.PartNumber,
                    CompanyId = p.CompanyId,
                    PartsCategory = p.PartsCategory,
                    ProductType = p.ProductType,
                    ProductCategory = p.ProductCategory,
                    Stddiscount = p.Stddiscount,
                    Stdprofit = p.Stdprofit
                }).ToListAsync())
                {
                    // Trim in memory, not in SQL. OrdinalIgnoreCase already makes the match case-blind.
                    c.Key = Norm(c.Key);
                    // The lookup is case-blind because wanted was built with OrdinalIgnoreCase.
                    if (wanted.Contains(c.Key))
                        candidates[c.PartId] = c;
                }
            }

            // With no usable keys no query runs, and every importable row becomes a new part.
            if (wanted.Count > 0)
            {
                // Each batch becomes one IN list; e.g. 2,500 keys run as three queries of 1,000,
                // 1,000 and 500.
                foreach (var batch in Batches(wanted.ToList()))
                    await Collect(byWeb ? active.Where(p => batch.Contains(p.WebPartNumber)) : active.Where(p => batch.Contains(p.PartNumber)));

                // Numbers stored with leading spaces miss the IN list above.
                await Collect(byWeb
                    ? active.Where(p => p.WebPartNumber.StartsWith(" "))
                    : active.Where(p => p.PartNumber.StartsWith(" ")));
            }

            // Group once, then match each row in memory instead of re-querying per row.
            var byKey = candidates.Values.ToLookup(c => c.Key, StringComparer.OrdinalIgnoreCase);

            // Vendor is compared only when neither IgnoreVendor nor UpdateVendor is set. For
            // example, a row with VendorID 5 then skips a candidate whose CompanyId is 7, but with
            // either option set both match.
            var matchVendor = !options.IgnoreVendor && !options.UpdateVendor;

            foreach (var row in importable)
            {
                // Each enabled checkbox adds one trimmed, case-blind comparison, and a disabled
                // one lets every candidate through; ordering by PartId keeps the targets in a
                // stable order.
                var match = byKey[rowKey(row)]
                    .Where(c => !matchVendor
                        || c.CompanyId == row.VendorID)
                    .Where(c => !options.MatchPartsCategory
                        || Same(c.PartsCategory, row.PartsCategory))
                    .Where(c => !options.MatchProductType
                        || Same(c.ProductType, row.ProductType))
                    .Where(c => !options.MatchProductCategory
                        || Same(c.ProductCategory, row.ProductCategory))
                    .OrderBy(c => c.PartId)
                    .ToList();

                // An update matches every part sharing the key; accepting the
                // row rewrites all of them.
                row.Targets = match.Count == 0
                    ? new List<EMPartImportTarget> { new EMPartImportTarget() }
                    : match.Select(c => new EMPartImportTarget
                    {
                        PartID = c.PartId,
                        StoredDiscount = c.Stddiscount,
                        StoredProfit = c.Stdprofit
                    }).ToList();
            }
        }

        // ------------------------------------------------------------------
        // Import write
        // ------------------------------------------------------------------

        /// <summary>
        /// Writes the accepted rows: a new part per new target, an update per
        /// matched target. With Update only pricing and fields left to the
        /// file each part's own values are kept. A row carrying stock also
        /// writes into the chosen warehouse. One transaction, so a failure
        /// anywhere leaves nothing behind.
        /// </summary>
        public async Task ImportAsync(IList<EMPartImportRow> rows, EMPartImportOptions options)
        {
            // The in-memory provider gets no transaction; the using block still runs with a null
            // resource, and the null-conditional call skips Commit.
            using (var transaction = _context.Database.IsInMemory()
                ? null
                : await _context.Database.BeginTransactionAsync())
            {
                // New parts paired with their targets, so the generated ids can be copied back
                // after the save.
                var created = new List<(EMPartImportTarget Target, Parts Part)>();
                // One stub per existing part id, because several rows or targets can name the same
                // part and attaching a second instance with the same key would clash with the
                // tracked one. Later rows then overwrite earlier values on the shared stub.
                var attached = new Dictionary<int, Parts>();

                foreach (var row in rows)
                {
                    foreach (var target in row.Targets)
                    {
                        // PartID 0 is the placeholder target that FindMatchesAsync creates when
                        // nothing matched.
                        if (target.PartID == 0)
                        {
                            var part = NewPart(row, target, options);
                            _context.Parts.Add(part);
                            created.Add((target, part));
                            continue;
                        }

                        if (!attached.TryGetValue(target.PartID, out var stub))
                        {
                            // The stub carries only the key; Attach tracks it as unchanged, so
                            // only the properties ApplyUpdate marks modified are written.
                            stub = new Parts { PartId = target.PartID };
                            _context.Parts.Attach(stub);
                            attached.Add(target.PartID, stub);
                        }

                        ApplyUpdate(stub, row, target, options);
                    }
                }

                // One save covers every insert and update.
                await _context.SaveChangesAsync();

                // New parts only get their id after the save above.
                foreach (var (target, part) in created)
                    target.PartID = part.PartId;

                // Stocking needs both the option and a chosen warehouse; without a warehouse the
                // parts are still saved but nothing is stocked.
                if (options.InventoryItem && options.WarehouseID.HasValue)
                {
                    // Runs after the id copy-back so new parts are stocked under their real ids.
                    await AddInventoryAsync(rows, options, created.Select(c => c.Part).ToList());
                    // A second save inside the same transaction, for the warehouse lines, min/max
                    // rows and stock items.
                    await _context.SaveChangesAsync();
                }

                // Commit comes only after both saves; if either throws, the transaction is
                // disposed without being committed.
                transaction?.Commit();
            }
        }

        /// <summary>
        /// Builds an unsaved part from a row and its target, with pricing taken from the target and
        /// descriptive fields from the row.
        /// </summary>
        private static Parts NewPart(EMPartImportRow row, EMPartImportTarget target, EMPartImportOptions options)
        {
            // The target's markup is written to both markup columns.
            var markup = Convert.ToDouble(target.Markup);

            // Defaults fill the gaps. A missing manufacturer part number copies PartNumber, and a
            // missing purchase unit becomes Each with conversion 1 and cost 0. Empty optional text
            // is stored as NULL through Blank, while Description, UnitofMeasure, ProductType and
            // PartsCategory become empty strings.
            return new Parts
            {
                PartNumber = row.PartNumber,
                MfgpartNum = string.IsNullOrEmpty(row.MfgPartNumber) ? row.PartNumber : row.MfgPartNumber,
                Description = row.Description ?? "",
                CompanyId = row.VendorID,
                UnitofMeasure = row.UnitOfMeasure ?? "",
                // Coerced at bind; the column is float.
                Weight = Convert.ToDouble(row.Weight ?? 0m),
                List = row.List,
                Cost = target.Cost,

                CustomerPrice = target.Price,
                Stddiscount = Convert.ToDouble(target.MfgDiscount),
                Stdprofit = Convert.ToDouble(target.Margin),
                Stdmarkup = markup,
                MarkUp = markup,
                UseSetPrice = (short)(row.UseCustomerPrice == true ? 1 : 0),

                Gsa = row.Gsa ?? 0m,
                WebPartNumber = Blank(row.WebPartNumber),
                CatalogCategory = Blank(row.WebCategory),
                WebDiscount = Convert.ToDouble(row.WebDiscount ?? 0m),
                ProductType = row.ProductType ?? "",
                PartsCategory = row.PartsCategory ?? "",
                ProductCategory = Blank(row.ProductCategory),
                Manufacturer = Blank(row.Manufacturer),
                ProductLine = Blank(row.ProductLine),

                PurchaseUom = string.IsNullOrEmpty(row.PurchaseUom) ? "Each" : row.PurchaseUom,
                PurchaseConversion = row.PurchaseConversion ?? 1m,
                PurchaseCost = row.PurchaseCost ?? 0m,

                IsInventoryItem = (short)(options.InventoryItem ? 1 : 0),
                Discontinued = 0,
                UserId = options.UserID,
                CreateDate = DateTime.Now
            };
        }

        /// <summary>
        /// Marks each written property modified on the tracked stub. Pricing is always written, and
        /// vendor and the inventory flag follow their options. The remaining fields are written
        /// only when the row's Supplied set lists them and UpdatePricingOnly is off.
        /// </summary>
        private void ApplyUpdate(Parts stub, EMPartImportRow row, EMPartImportTarget target, EMPartImportOptions options)
        {
            Set(p => p.List, row.List);
            Set(p => p.Cost, target.Cost);
            Set(p => p.CustomerPrice, target.Price);
            Set(p => p.Stddiscount, Convert.ToDouble(target.MfgDiscount));
            Set(p => p.Stdprofit, Convert.ToDouble(target.Margin));

            var markup = Convert.ToDouble(target.Markup);
            Set(p => p.Stdmarkup, markup);
            Set(p => p.MarkUp, markup);

            // A row without a vendor keeps the stored vendor even when UpdateVendor is on.
            if (options.UpdateVendor && row.VendorID != null)
                Set(p => p.CompanyId, row.VendorID);

            // Only ever turns the inventory flag on, never off.
            if (options.InventoryItem)
                Set(p => p.IsInventoryItem, (short)1);

            // Pricing, vendor and the inventory flag above are still written; only the descriptive
            // fields are skipped.
            if (options.UpdatePricingOnly)
                return;

            // Unlike NewPart, supplied values are written as given, with no fallback or
            // empty-to-NULL step, except Weight, Gsa and WebDiscount, where a null becomes 0.
            if (Supplied(EMPartImportField.MfgPartNumber)) Set(p => p.MfgpartNum, row.MfgPartNumber);
            if (Supplied(EMPartImportField.Description)) Set(p => p.Description, row.Description);
            if (Supplied(EMPartImportField.UnitOfMeasure)) Set(p => p.UnitofMeasure, row.UnitOfMeasure);
            if (Supplied(EMPartImportField.Weight)) Set(p => p.Weight, Convert.ToDouble(row.Weight ?? 0m));
            if (Supplied(EMPartImportField.UseCustomerPrice)) Set(p => p.UseSetPrice, (short)(row.UseCustomerPrice == true ? 1 : 0));
            if (Supplied(EMPartImportField.Gsa)) Set(p => p.Gsa, row.Gsa ?? 0m);
            if (Supplied(EMPartImportField.WebPartNumber)) Set(p => p.WebPartNumber, row.WebPartNumber);
            if (Supplied(EMPartImportField.WebCategory)) Set(p => p.CatalogCategory, row.WebCategory);
            if (Supplied(EMPartImportField.WebDiscount)) Set(p => p.WebDiscount, Convert.ToDouble(row.WebDiscount ?? 0m));
            if (Supplied(EMPartImportField.ProductType)) Set(p => p.ProductType, row.ProductType);
            if (Supplied(EMPartImportField.PartsCategory)) Set(p => p.PartsCategory, row.PartsCategory);
            if (Supplied(EMPartImportField.ProductCategory)) Set(p => p.ProductCategory, row.ProductCategory);
            if (Supplied(EMPartImportField.Manufacturer)) Set(p => p.Manufacturer, row.Manufacturer);
            if (Supplied(EMPartImportField.ProductLine)) Set(p => p.ProductLine, row.ProductLine);
            if (Supplied(EMPartImportField.PurchaseUom)) Set(p => p.PurchaseUom, row.PurchaseUom);
            if (Supplied(EMPartImportField.PurchaseConversion)) Set(p => p.PurchaseConversion, row.PurchaseConversion);
            if (Supplied(EMPartImportField.PurchaseCost)) Set(p => p.PurchaseCost, row.PurchaseCost);

            // Setting IsModified forces the column into the UPDATE even when the value equals what
            // the stub held, so every set property is written.
            void Set<T>(System.Linq.Expressions.Expression<Func<Parts, T>> property, T value)
            {
                var entry = _context.Entry(stub).Property(property);
                entry.CurrentValue = value;
                entry.IsModified = true;
            }

            // True when the file supplied this field for the row.
            bool Supplied(EMPartImportField field) => row.Supplied.Contains(field);
        }

        /// <summary>
        /// Stocks the imported parts into the chosen warehouse: a warehouse
        /// line and a min/max row per part where missing, and one stock item
        /// per unit received.
        /// </summary>
        private async Task AddInventoryAsync(IList<EMPartImportRow> rows, EMPartImportOptions options,
            List<Parts> createdParts)
        {
            // ImportAsync calls this only when WarehouseID has a value.
            var warehouseId = options.WarehouseID.Value;

            // All saved ids across the targets, new and matched; zero ids from placeholder targets
            // are dropped.
            var partIds = rows.SelectMany(r => r.Targets).Select(t => t.PartID)
                .Where(id => id > 0).Distinct().ToList();

            // New parts are already in hand; only the matched ones are read back.
            var partInfo = createdParts.ToDictionary(p => p.PartId,
                p => (p.PartNumber, p.Description, Uom: p.UnitofMeasure, p.ProductType, p.PartsCategory,
                    p.ProductCategory));

            // Matched parts whose number, description and categories must be read from the
            // database.
            var missing = partIds.Where(id => !partInfo.ContainsKey(id)).ToList();

            // Parts already linked to the warehouse; reused below so each missing link is added
            // once.
            var joined = new HashSet<int>();
            // These rows are read with tracking, so the min/max edits made below are saved by the
            // caller's second SaveChangesAsync.
            var minMaxByPart = new Dictionary<int, InventoryWarehouseMinMax>();

            // Existing links and min/max rows are read for every id, in chunks of BatchSize.
            foreach (var batch in Batches(partIds))
            {
                foreach (var id in await _context.InventoryPartsWarehouseJoin.AsNoTracking()
                    .Where(j => j.InvWarehouseID == warehouseId && j.PartID.HasValue && batch.Contains(j.PartID.Value))
                    .Select(j => j.PartID.Value)
                    .ToListAsync())
                {
                    joined.Add(id);
                }

                foreach (var m in await _context.InventoryWarehouseMinMax
                    .Where(m => m.InvWarehouseID == warehouseId && batch.Contains(m.PartID))
                    .ToListAsync())
                {
                    minMaxByPart[m.PartID] = m;
                }
            }

            foreach (var batch in Batches(missing))
            {
                // Only the columns copied onto stock items are read.
                foreach (var p in await _context.Parts.AsNoTracking()
                    .Where(p => batch.Contains(p.PartId))
                    .Select(p => new
                    {
                        p.PartId,
                        p.PartNumber,
                        p.Description,
                        p.UnitofMeasure,
                        p.ProductType,
                        p.PartsCategory,
                        p.ProductCategory
                    })
                    .ToListAsync())
                {
                    partInfo[p.PartId] = (p.PartNumber, p.Description, p.UnitofMeasure, p.ProductType,
                        p.PartsCategory, p.ProductCategory);
                }
            }

            // One receipt time for the whole import.
            var now = DateTime.Now;

            foreach (var row in rows)
            {
                // Reset for each row so the count reflects only this import.
                row.StockUnitsAdded = 0;

                foreach (var target in row.Targets.Where(t => t.PartID > 0))
                {
                    // Every id here came from partIds, so partInfo holds it, either from the new
                    // parts or from the read-back.
                    var part = partInfo[target.PartID];

                    // One warehouse line per part.
                    if (joined.Add(target.PartID))
                    {
                        // joined.Add returns false for parts already linked or linked earlier in
                        // this loop, so a part named by several rows gets one line.
                        _context.InventoryPartsWarehouseJoin.Add(new Models.Extensions.InventoryPartsWarehouseJoin
                        {
                            InvWarehouseID = warehouseId,
                            PartID = target.PartID,
                            PartNumber = part.PartNumber
                        });
                    }

                    // A missing min/max row is created once and cached, so later rows for the same
                    // part update the same entity.
                    if (!minMaxByPart.TryGetValue(target.PartID, out var minMax))
                    {
                        minMax = new InventoryWarehouseMinMax
                        {
                            InvWarehouseID = warehouseId,
                            PartID = target.PartID
                        };
                        _context.InventoryWarehouseMinMax.Add(minMax);
                        minMaxByPart.Add(target.PartID, minMax);
                    }

                    // Min and max change only when the row supplied them with a value; otherwise
                    // new rows keep their defaults and existing rows their stored limits.
                    if (row.Supplied.Contains(EMPartImportField.MinQty) && row.MinQty.HasValue)
                        minMax.Minimum = row.MinQty.Value;

                    if (row.Supplied.Contains(EMPartImportField.MaxQty) && row.MaxQty.HasValue)
                        minMax.Maximum = row.MaxQty.Value;

                    // One stock item per unit: e.g. InventoryQty 3 adds three rows with AddToStock
                    // 1 each, and null or zero adds none.
                    var qty = row.InventoryQty ?? 0;
                    for (var unit = 0; unit < qty; unit++)
                    {
                        // Part number, description, unit and categories are copied from partInfo
                        // onto each stock row.
                        _context.InventoryStockItems.Add(new InventoryStockItems
                        {
                            PartId = target.PartID,
                            InvWarehouseId = warehouseId,
                            AddToStock = 1,
                            PriceEachPaid = row.InventoryCost ?? 0m,
                            VendorId = row.VendorID,
                            ReceivedDate = now,
                            Type = "Received",
                            // Empty user fields are stored as NULL.
                            BinLocation = Blank(row.BinLocation),
                            SerialNumber = Blank(row.SerialNumber),

                            InventoryType = string.IsNullOrEmpty(options.InventoryType) ? "New" : options.InventoryType,
                            Available = true, Reserved = false, Allocated = false, Issued = false, Removed = false,

                            PartNumber = part.PartNumber ?? "",
                            Description = part.Description ?? "",
                            Uom = part.Uom ?? "",
                            ProductType = part.ProductType ?? "",
                            PartsCategory = part.PartsCategory ?? "",
                            ProductCategory = part.ProductCategory
                        });
                    }

                    // Summed over the row's targets, so a row matching two parts with quantity 3
                    // reports 6.
                    row.StockUnitsAdded += qty;
                }
            }
        }

        // ------------------------------------------------------------------
        // Helpers
        // ------------------------------------------------------------------

        private static string Norm(string value) => (value ?? "").Trim();

        /// <summary>
        /// Trimmed, case-blind equality, so null, empty and all-blank strings all compare equal.
        /// </summary>
        private static bool Same(string a, string b) =>
            string.Equals(Norm(a), Norm(b), StringComparison.OrdinalIgnoreCase);

        /// <summary>Empty string to NULL - leaves the column without a value.</summary>
        private static string Blank(string value) => string.IsNullOrEmpty(value) ? null : value;

        /// <summary>
        /// Trims, drops blanks, removes case-insensitive duplicates keeping the first spelling
        /// seen, and sorts case-blind.
        /// </summary>
        private static List<string> DistinctSorted(IEnumerable<string> values)
        {
            return values.Select(Norm).Where(v => v != "").Distinct(StringComparer.OrdinalIgnoreCase)
                .OrderBy(v => v, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Yields consecutive slices of at most BatchSize; an empty list yields no batches, so
        /// callers run no query.
        /// </summary>
        private static IEnumerable<List<T>> Batches<T>(List<T> items)
        {
            for (var i = 0; i < items.Count; i += BatchSize)
                yield return items.GetRange(i, Math.Min(BatchSize, items.Count - i));
        }
    }
}
