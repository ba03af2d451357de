using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace mirevik.MasterParts.PartImport
{
    /// <summary>
    /// Maps, validates and imports a spreadsheet of parts. Validation is read only and can
    /// run on a background thread. Importing writes to the database, so it runs one context
    /// per batch, in parallel.
    ///
    /// Each context is used from a single thread at a time, as EntityFramework requires - a
    /// batch and everything it touches is loaded, changed and saved on one thread.
    /// </summary>
    public class PartImportRunner
    {
        private readonly Func<EMDataContext> _contextFactory;
        private readonly int _batchSize;
        private readonly int _parallelBatches;
        private readonly Func<Task<(double? Profit, string Method)>> _pricingDefaults;

        public PartImportRunner(Func<EMDataContext> contextFactory,
                                int batchSize = 100,
                                Func<Task<(double? Profit, string Method)>> pricingDefaults = null,
                                int parallelBatches = 4)
        {
            _contextFactory = contextFactory;
            // Clamped to at least 1 so Batches always advances; a batch size of 0 or less would
            // otherwise never move past the first row.
            _batchSize = Math.Max(1, batchSize);
            // Clamped to at least 1 so the semaphore has a slot; with 0 slots the first WaitAsync
            // in ImportAsync would never return.
            _parallelBatches = Math.Max(1, parallelBatches);
            // When no pricing source is given, defaults are read through a short-lived context of
            // their own.
            _pricingDefaults = pricingDefaults
                ?? (() => Fetch(r => r.GetPricingDefaultsAsync()));
        }

        /// <summary>
        /// Reasons a run cannot start at all - distinct from problems with individual rows.
        /// </summary>
        public static List<string> GetRunProblems(PartImportMap map, EMPartImportOptions options)
        {
            var problems = new List<string>();

            foreach (var definition in PartImportMap.Definitions.Where(d => IsRequired(d.Field, options)))
            {
                if (!map.IsSupplied(definition.Field))
                    problems.Add("Map or set " + definition.Caption + ".");
            }

            if (options.CorporateDivisionID <= 0)
                problems.Add("Choose a corporate division.");

            if (options.InventoryItem && map.IsSupplied(EMPartImportField.InventoryQty))
            {
                if (!options.WarehouseID.HasValue)
                    problems.Add("Choose a warehouse.");

                if (!map.IsSupplied(EMPartImportField.BinLocation))
                    problems.Add("Map or set " + PartImportMap.Definition(EMPartImportField.BinLocation).Caption + ".");
            }

            return problems;
        }

        /// <summary>
        /// Whether a field must be present - the match fields only matter for the matching
        /// that is enabled.
        /// </summary>
        public static bool IsRequired(EMPartImportField field, EMPartImportOptions options)
        {
            switch (field)
            {
                case EMPartImportField.PartNumber:
                case EMPartImportField.UnitOfMeasure:
                    return true;

                case EMPartImportField.WebPartNumber:
                    return options.MatchOnWebPartNumber;

                case EMPartImportField.Vendor:
                    // Only a pricing-only run that also ignores the vendor can go without one, and
                    // even then not when the vendor is being updated.
                    return !(options.UpdatePricingOnly && options.IgnoreVendor) || options.UpdateVendor;

                case EMPartImportField.ProductType:
                    return !options.UpdatePricingOnly || options.MatchProductType;

                case EMPartImportField.PartsCategory:
                    return !options.UpdatePricingOnly || options.MatchPartsCategory;

                case EMPartImportField.ProductCategory:
                    return options.MatchProductCategory;

                default:
                    // A pricing-only run needs only the fields above; every other field follows
                    // its definition.
                    return !options.UpdatePricingOnly && PartImportMap.Definition(field).Required;
            }
        }

        /// <summary>
        /// Read only - never saves. Produces a decision for every row.
        /// </summary>
        public async Task<List<EMPartImportRow>> ValidateAsync(
            DataTable table,
            PartImportMap map,
            EMPartImportOptions options,
            ISet<int> selectedRowIndexes = null)
        {
            var rows = new List<EMPartImportRow>(table.Rows.Count);
            for (int row = 0; row < table.Rows.Count; row++)
                rows.Add(PartImportMapper.MapRow(table.Rows[row], row, map, options));

            // Both lookups are started before either is awaited, so they overlap; each Fetch opens
            // its own context, so the two never share one.
            var pricingTask = _pricingDefaults();
            var vendorTask = Fetch(r => r.GetVendorNamesAsync());
            await Task.WhenAll(pricingTask, vendorTask);

            // The file can supply the vendor, so the lookup happens after mapping.
            bool vendorRequired = IsRequired(EMPartImportField.Vendor, options);
            if (vendorRequired || map.IsSupplied(EMPartImportField.Vendor))
                ResolveVendors(vendorRequired ? rows : rows.Where(r => !string.IsNullOrWhiteSpace(r.VendorText)).ToList(),
                               map.SourceOf(EMPartImportField.Vendor) == MapSource.Fixed, vendorTask.Result);

            // Matching is on the web part number, so a row without one cannot match at all.
            if (options.MatchOnWebPartNumber)
            {
                foreach (var row in rows.Where(r => r.CanImport && string.IsNullOrEmpty(r.WebPartNumber)))
                    row.Flag(EMPartImportStatus.MissingData, "Web Part # is required");
            }

            using (var ctx = _contextFactory())
            {
                await new EMPartImportRepository(ctx).FindMatchesAsync(rows, options);
            }

            // Updating an existing programme must not create parts it cannot find.
            if (options.UpdatePricingOnly)
            {
                foreach (var row in rows.Where(r => r.CanImport && r.IsNew))
                    row.Flag(EMPartImportStatus.NotFound, "No existing part to update");
            }

            // Profit is normalized once here and shared by every new target; existing targets use
            // their own stored profit instead.
            decimal defaultProfit = PartImportValues.NormalizeFraction(pricingTask.Result.Profit);
            string pricingMethod = pricingTask.Result.Method;

            // Rows already flagged are not priced, so a row keeps the first problem found rather
            // than gaining a pricing error on top.
            foreach (var row in rows.Where(r => r.CanImport))
                Price(row, pricingMethod, defaultProfit);

            // With a selected subset, only the selected rows are checked against each other.
            FlagDuplicates(selectedRowIndexes == null
                ? (IEnumerable<EMPartImportRow>)rows
                : rows.Where(r => selectedRowIndexes.Contains(r.RowIndex)), options);

            return rows;
        }

        /// <summary>
        /// Imports the rows. Rows that reach the same part are sent to one batch, since two
        /// batches updating a part at once will deadlock on it. Everything else is spread
        /// across contexts running in parallel.
        /// </summary>
        public async Task<PartImportSummary> ImportAsync(
            IList<EMPartImportRow> rows,
            EMPartImportOptions options,
            IProgress<EMPartImportRow> progress,
            CancellationToken token)
        {
            var summary = new PartImportSummary();

            var importable = new List<EMPartImportRow>();
            // Ordered by RowIndex so skipped rows are reported, and batches are formed, in file
            // order.
            foreach (var row in rows.OrderBy(r => r.RowIndex))
            {
                // A row with no targets has nothing to write, so it counts as skipped even when it
                // is otherwise valid.
                if (row.CanImport && row.Targets.Count > 0)
                {
                    importable.Add(row);
                }
                else
                {
                    summary.Skipped++;
                    progress?.Report(row);
                }
            }

            // Shared rows are taken out before batching; otherwise two parallel batches could hold
            // the same part.
            var shared = RowsSharingParts(importable);
            var independent = importable.Where(r => !shared.Contains(r)).ToList();

            var gate = new object();
            using (var throttle = new SemaphoreSlim(_parallelBatches))
            {
                var running = new List<Task>();

                foreach (var batch in Batches(independent))
                {
                    // Waiting for a slot before checking cancellation means at most
                    // _parallelBatches batches run at once, and a cancel stops new batches but
                    // lets running ones finish.
                    await throttle.WaitAsync();
                    if (token.IsCancellationRequested)
                    {
                        // The slot taken just above is handed back, since no batch will release
                        // it.
                        throttle.Release();
                        summary.Cancelled = true;
                        break;
                    }

                    running.Add(RunBatchAsync(batch, options, summary, progress, gate, throttle));
                }

                // Every started batch is awaited before the shared rows begin, so the two phases
                // never overlap.
                await Task.WhenAll(running);
            }

            // Rows sharing a part run last, one batch at a time, so nothing else touches
            // those parts while they are changing.
            foreach (var batch in Batches(shared.OrderBy(r => r.RowIndex).ToList()))
            {
                if (summary.Cancelled || token.IsCancellationRequested)
                {
                    summary.Cancelled = true;
                    break;
                }

                // Awaited one at a time, with no throttle, so only one context touches a shared
                // part at any moment.
                await ImportBatchAsync(batch, options, summary, progress, gate);
            }

            return summary;
        }

        /// <summary>
        /// Rows whose targets reach overlapping parts. They cannot be imported on different
        /// threads - one reloads a part while the other is still saving it.
        /// </summary>
        public static HashSet<EMPartImportRow> RowsSharingParts(IEnumerable<EMPartImportRow> rows)
        {
            var list = rows.ToList();

            var sharedIds = new HashSet<int>(list
                .SelectMany(r => r.Targets.Select(t => t.PartID).Where(id => id > 0).Distinct())
                .GroupBy(id => id)
                .Where(g => g.Count() > 1)
                .Select(g => g.Key));

            return new HashSet<EMPartImportRow>(list.Where(r => r.Targets.Any(t => sharedIds.Contains(t.PartID))));
        }

        private IEnumerable<List<EMPartImportRow>> Batches(List<EMPartImportRow> rows)
        {
            for (int start = 0; start < rows.Count; start += _batchSize)
                yield return rows.GetRange(start, Math.Min(_batchSize, rows.Count - start));
        }

        private async Task RunBatchAsync(List<EMPartImportRow> batch,
                                         EMPartImportOptions options,
                                         PartImportSummary summary,
                                         IProgress<EMPartImportRow> progress,
                                         object gate,
                                         SemaphoreSlim throttle)
        {
            try
            {
                await ImportBatchAsync(batch, options, summary, progress, gate);
            }
            finally
            {
                // Released in finally so a batch that throws still frees its slot; otherwise later
                // batches in ImportAsync would wait forever.
                throttle.Release();
            }
        }

        private async Task ImportBatchAsync(List<EMPartImportRow> batch,
                                            EMPartImportOptions options,
                                            PartImportSummary summary,
                                            IProgress<EMPartImportRow> progress,
                                            object gate)
        {
            // Captured before the import, because a successful save gives new targets a PartID and
            // IsNew would no longer tell created from updated.
            var newRows = new HashSet<EMPartImportRow>(batch.Where(r => r.IsNew));
            var results = new List<(EMPartImportRow Row, Exception Error)>();

            var batchError = await TryImportAsync(batch, options);

            if (batchError == null)
            {
                results.AddRange(batch.Select(r => (r, (Exception)null)));
            }
            else
            {
                // One bad row should not take its neighbours with it, so a failed batch is
                // retried a row at a time to find out which row it was.
                foreach (var row in batch)
                {
                    // A single-row batch has already failed alone, so its error is reused rather
                    // than running the same row again.
                    var error = batch.Count == 1
                        ? batchError
                        : await TryImportAsync(new List<EMPartImportRow> { row }, options);

                    results.Add((row, error));
                }
            }

            // Parallel batches share the summary and the progress callback, so counting and
            // reporting happen under one lock.
            lock (gate)
            {
                foreach (var (row, error) in results)
                {
                    if (error == null)
                    {
                        Complete(row, newRows.Contains(row), summary);
                    }
                    else
                    {
                        row.Status = EMPartImportStatus.Failed;
                        // The innermost exception is the one kept, as it usually names the actual
                        // cause, such as the database error under an update wrapper.
                        row.Messages.Add(Innermost(error).Message);
                        summary.Failed++;
                    }

                    progress?.Report(row);
                }
            }
        }

        private async Task<Exception> TryImportAsync(List<EMPartImportRow> rows, EMPartImportOptions options)
        {
            // Collected before the attempt because the repository may assign IDs to these targets
            // before the save fails.
            var newTargets = rows.SelectMany(r => r.Targets).Where(t => t.PartID == 0).ToList();

            try
            {
                using (var ctx = _contextFactory())
                {
                    await new EMPartImportRepository(ctx).ImportAsync(rows, options);
                }

                return null;
            }
            catch (Exception ex)
            {
                // Nothing was saved, so parts that were new before the attempt are new again.
                foreach (var target in newTargets)
                    target.PartID = 0;

                foreach (var row in rows)
                    row.StockUnitsAdded = 0;

                return ex;
            }
        }

        private static void Complete(EMPartImportRow row, bool wasNew, PartImportSummary summary)
        {
            row.Status = EMPartImportStatus.Imported;

            if (wasNew)
                summary.Created++;
            else
            {
                summary.UpdatedRows++;
                // One row can update several parts, so parts are counted separately from rows.
                summary.UpdatedParts += row.Targets.Count;
            }

            summary.StockUnits += row.StockUnitsAdded;
        }

        private async Task<T> Fetch<T>(Func<EMPartImportRepository, Task<T>> fetch)
        {
            using (var ctx = _contextFactory())
            {
                return await fetch(new EMPartImportRepository(ctx));
            }
        }

        /// <summary>
        /// Saves a map of the part import under its name (a new one when id is null); returns its id.
        /// </summary>
        public async Task<int> SaveMapAsync(string name, int? id, IEnumerable<EMImportSavedMapField> fields)
        {
            using (var ctx = _contextFactory())
                return await new EMImportSavedMapRepository(ctx).SaveAsync(PartImportMap.ImportType, id, name, fields);
        }

        public async Task DeleteMapAsync(int id)
        {
            using (var ctx = _contextFactory())
                await new EMImportSavedMapRepository(ctx).DeleteAsync(id);
        }

        /// <summary>
        /// Vendors are companies. Resolved by ID first, then by name.
        /// </summary>
        /// <remarks>
        /// A name matching several companies is flagged for review rather than guessed.
        /// When the vendor comes from a fixed value it must be a known ID, otherwise it fails.
        /// </remarks>
        /// <param name="vendors">Every company name by ID.</param>
        private static void ResolveVendors(List<EMPartImportRow> rows,
                                           bool fixedVendor,
                                           Dictionary<int, string> vendors)
        {
            // A lookup, not a dictionary, because several companies can share a name; the
            // comparison ignores case.
            var byName = vendors.ToLookup(v => v.Value, v => v.Key, StringComparer.OrdinalIgnoreCase);

            foreach (var row in rows)
            {
                string vendorText = (row.VendorText ?? "").Trim();

                if (vendorText == "")
                {
                    row.Flag(EMPartImportStatus.MissingData, "Vendor is required");
                    continue;
                }

                // A number that is not a known ID falls through to name matching, since a company
                // name may itself be numeric.
                if (int.TryParse(vendorText, out int id) && vendors.ContainsKey(id))
                {
                    row.VendorID = id;
                    continue;
                }

                // A fixed vendor is never matched by name, so an unknown ID falls through to "not
                // found".
                var matches = fixedVendor ? new List<int>() : byName[vendorText].ToList();

                if (matches.Count == 1)
                    row.VendorID = matches[0];
                else if (matches.Count > 1)
                    row.Flag(EMPartImportStatus.MissingData, "Vendor '" + vendorText + "' matches more than one company");
                else
                    row.Flag(EMPartImportStatus.MissingData, "Vendor '" + vendorText + "' was not found");
            }
        }

        private static void Price(EMPartImportRow row, string pricingMethod, decimal defaultProfit)
        {
            var schedule = new PricingInputs
            {
                List = row.List,
                Cost = row.Cost,
                MfgDiscount = row.MfgDiscount,
                Price = row.Price,
                CustomerDiscount = row.CustomerDiscount,
                Margin = row.Margin,
                Markup = row.Markup
            };

            foreach (var target in row.Targets)
            {
                // Existing parts keep their own profit and discount - the programme's
                // mapping defaults are only for parts being created.
                bool isNew = target.PartID == 0;

                var result = PartImportPricing.Calculate(schedule,
                                                         pricingMethod,
                                                         isNew ? defaultProfit : PartImportValues.NormalizeFraction(target.StoredProfit),
                                                         isNew ? (decimal?)null : PartImportValues.NormalizeFraction(target.StoredDiscount));

                if (result.Error != null)
                {
                    row.Flag(EMPartImportStatus.MissingData, result.Error);
                    // Stops at the first target that cannot be priced; targets already priced keep
                    // their new values, but the flagged row is not imported.
                    return;
                }

                target.Cost = result.Cost;
                target.MfgDiscount = result.MfgDiscount;
                target.Price = result.Price;
                target.Margin = result.Margin;
                target.Markup = result.Markup;
            }
        }

        /// <summary>
        /// Two rows reaching the same part would have the second overwrite the first.
        /// </summary>
        /// <param name="rows">The rows to consider - the whole file, or a selected subset.</param>
        private static void FlagDuplicates(IEnumerable<EMPartImportRow> rows, EMPartImportOptions options)
        {
            var seen = new Dictionary<string, int>();

            // Only new rows are compared, as rows matching existing parts are kept apart by the
            // matching itself. Ordered so the earliest row wins and later copies are flagged.
            foreach (var row in rows.Where(r => r.CanImport && r.IsNew).OrderBy(r => r.RowIndex))
            {
                // The vendor is part of the identity unless it is being updated or ignored.
                var keyParts = new List<string>
                {
                    Key(options.MatchOnWebPartNumber ? row.WebPartNumber : row.PartNumber),
                    options.IgnoreVendor || options.UpdateVendor ? "" : Convert.ToString((object)row.VendorID)
                };

                if (options.MatchPartsCategory)
                    keyParts.Add(Key(row.PartsCategory));
                if (options.MatchProductType)
                    keyParts.Add(Key(row.ProductType));
                if (options.MatchProductCategory)
                    keyParts.Add(Key(row.ProductCategory));

                // Joined with "|", e.g. "AB-12|42|FILTERS"; the case and spaces of the values do
                // not matter, because Key trims them and folds them to upper case.
                string key = string.Join("|", keyParts);

                if (seen.TryGetValue(key, out var firstRow))
                    row.Flag(EMPartImportStatus.DuplicateInFile, "Same part as row " + (firstRow + 1));
                else
                    seen.Add(key, row.RowIndex);
            }
        }

        private static string Key(string value) => (value ?? "").Trim().ToUpperInvariant();

        private static Exception Innermost(Exception ex)
        {
            while (ex.InnerException != null)
                ex = ex.InnerException;

            return ex;
        }
    }
}
