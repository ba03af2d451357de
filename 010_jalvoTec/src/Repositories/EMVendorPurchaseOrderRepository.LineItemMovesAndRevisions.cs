/*
 * Repository operations that copy, paste, delete and move purchase order lines, zero their costs,
 * create a new or revised purchase order, delete whole purchase orders and assemble a project's
 * change history, all through the shared _context. Methods that add, remove or move lines then
 * renumber the affected orders' lines with AutoRenumberLinesAsync and restage their totals with
 * StageTotalsAsync before a final save. Delete and move leave in place any line linked to an
 * invoice item and flagged as initial billing. Two of them return a dictionary keyed by id in
 * which null means success and a string gives the reason the line was kept.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Services;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        #region GetPurchaseOrderItemsForCopyAsync
        /// <summary>
        /// Loads the lines to copy without tracking, so pasted clones are built from detached rows.
        /// Duplicate ids collapse and ids with no row are simply absent. The order matches
        /// AutoRenumberLinesAsync: numbered lines by number, unnumbered ones last, ties by id.
        /// </summary>
        public async Task<List<ProjectPurchaseOrderItems>> GetPurchaseOrderItemsForCopyAsync(IEnumerable<int> itemIds)
        {
            var ids = itemIds.Distinct().ToArray();

            return await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Include(i => i.SifOptions)
                .Where(i => ids.Contains(i.ProjectPoitemId))
                .OrderBy(i => i.LineNumber == null)
                .ThenBy(i => i.LineNumber)
                .ThenBy(i => i.ProjectPoitemId)
                .ToListAsync();
        }
        #endregion

        #region FindPhase
        /// <summary>Case-insensitive trimmed match by Name. Returns null if not found.</summary>
        public static EMPhase? FindPhase(IEnumerable<EMPhase> phases, string? name)
        {
            var trimmed = name?.Trim();
            // A null, empty or all-blank name returns null before any phase is checked, so a blank
            // field never matches a phase with a blank name. When several phases match, the first
            // in sequence wins.
            if (string.IsNullOrEmpty(trimmed)) return null;
            return phases.FirstOrDefault(p => string.Equals(p.Name?.Trim(), trimmed, StringComparison.OrdinalIgnoreCase));
        }
        #endregion

        #region PastePurchaseOrderItemsAsync
        /// <summary>
        /// Adds copies of the given lines to order poId and returns the stored copies as vendor
        /// lines. Each copy takes a phase matched from its Description, else its CatalogNumber,
        /// else unmatchedPhase. Its cost adjustment is zeroed and its ordered, committed and closed
        /// flags are cleared. Its line number is kept only as a sort key for renumbering.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrderItem>> PastePurchaseOrderItemsAsync(
            int poId,
            IEnumerable<ProjectPurchaseOrderItems> copiedItems,
            IEnumerable<EMPhase> projectPhases,
            EMPhase unmatchedPhase,
            bool useActualCost,
            bool autoAdjustActual)
        {
            var phases = projectPhases.ToList();

            // Fields not listed here take their defaults. The phase starts as unmatchedPhase until
            // matching below replaces it.
            var clones = copiedItems.Select(s => new ProjectPurchaseOrderItems
            {
                ProjectPoId = poId,
                ObjId = s.ObjId,
                OriObjId = s.OriObjId,
                Cwpno = s.Cwpno,
                LineGroupNumber = s.LineGroupNumber,
                PriceEa = s.PriceEa,
                Qty = s.Qty,
                WeightEa = s.WeightEa,
                FreightCost = s.FreightCost,
                NetPrice = s.NetPrice,
                Description = s.Description,
                CatalogNumber = s.CatalogNumber,
                ManufacturerName = s.ManufacturerName,
                MfgpartNumber = s.MfgpartNumber,
                PartNumber = s.PartNumber,
                SubCostCodeId = unmatchedPhase.Id,
                Tax = s.Tax,
                Transfees = s.Transfees,
                CostAdjustment = new decimal(0.0000),
                ForceAccounting = s.ForceAccounting,
                IsOrdered = false,
                IsCommittedManually = false,
                IsClosedManually = false,
                LineNumber = s.LineNumber,
                SifOptions = s.SifOptions?.ToList() ?? new List<ProjectPurchaseOrderItemsSifOptions>()
            }).ToArray();

            // The rate is read once for all clones. When no Projects row matches, soonestRates is
            // null and each clone's labor cost becomes 0. An empty copy set makes clones.First()
            // throw here.
            var soonestRates = (await _context.Projects.AsNoTracking().FirstOrDefaultAsync(p => p.ProjectId == clones.First().ProjectPoId))?.RateScheduleSoonest;
            foreach (var clone in clones)
            {
                // Example: Description " Rough-In " matches a phase named "rough-in". If
                // Description matches nothing, CatalogNumber is tried, and only when both fail
                // does the clone keep unmatchedPhase's id.
                var phase = FindPhase(phases, Field(clone, k => k.Description))
                            ?? FindPhase(phases, Field(clone, k => k.CatalogNumber));
                if (phase != null)
                {
                    clone.SubCostCodeId = phase.Id;
                    clone.LaborCost = ResolveLaborCostRate(phase, soonestRates, useActualCost);
                }
                else
                {
                    clone.LaborCost = ResolveLaborCostRate(unmatchedPhase, soonestRates, useActualCost);
                }
            }

            // The clones are only added here. Renumbering sees them through the context's local
            // set, totals are staged on the same context, and one SaveChanges stores all three
            // changes together.
            await _context.ProjectPurchaseOrderItems.AddRangeAsync(clones);
            await AutoRenumberLinesAsync(poId);
            await StageTotalsAsync(new[] { poId }, items: null, useActualCost, autoAdjustActual);
            await _context.SaveChangesAsync();

            // Keys are read after saving, so they are the stored ids. The reload then drops
            // freight and surcharge lines through IsSentItem, so the returned list can be shorter
            // than the pasted set.
            var clonedIds = clones.Select(c => c.ProjectPoitemId).ToArray();

            return await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Include(i => i.ProjectPoi)
                .Include(i => i.SifOptions)
                .Where(i => clonedIds.Contains(i.ProjectPoitemId))
                .Where(IsSentItem)
                .Select(EMVendorPurchaseOrderItem.VendorPurchaseOrderItemsFromProjectPo)
                .ToListAsync();

            // Applies the selector to the line, giving both phase lookups one call shape.
            static string? Field(ProjectPurchaseOrderItems i, Func<ProjectPurchaseOrderItems, string?> sel) => sel(i);
        }
        #endregion

        #region DeletePurchaseOrderItemsAsync
        /// <summary>
        /// Deletes the given lines. For each id found, it returns null when the line was deleted or
        /// a message when it was kept; ids with no row get no entry.
        /// </summary>
        public async Task<Dictionary<int, string?>> DeletePurchaseOrderItemsAsync(IEnumerable<int> itemIds, bool useActualCost, bool autoAdjustActual)
        {
            var ids = itemIds.Distinct().ToArray();
            var validation = new Dictionary<int, string?>();

            var items = await _context.ProjectPurchaseOrderItems
                .Where(i => ids.Contains(i.ProjectPoitemId))
                .ToListAsync();

            foreach (var emi in items)
            {
                // The == true test makes a null flag count as not billed, so such a line is
                // deleted even when it has an invoice link.
                if (emi.EMInvoiceItemId.HasValue && emi.IsInitialBillingItem == true)
                {
                    validation[emi.ProjectPoitemId] = "This material was billed to the client at the project level. You cannot delete it.";
                    continue;
                }

                validation[emi.ProjectPoitemId] = null;
                _context.ProjectPurchaseOrderItems.Remove(emi);
            }

            // Only entries with a null message were removed, so these ids and their orders drive
            // renumbering and totals. An order whose lines were all refused is left untouched.
            var deletedIds = new HashSet<int>(validation.Where(kv => kv.Value == null).Select(kv => kv.Key));
            var affectedPoIds = items.Where(emi => deletedIds.Contains(emi.ProjectPoitemId)).Select(emi => emi.ProjectPoId)
                .Distinct().ToArray();

            // Saving first means the deleted lines no longer take part when AutoRenumberLinesAsync
            // loads and numbers the remaining ones. When nothing was deleted, the second save is
            // skipped.
            await _context.SaveChangesAsync();

            if (affectedPoIds.Length > 0)
            {
                await AutoRenumberLinesAsync(affectedPoIds);
                await StageTotalsAsync(affectedPoIds, null, useActualCost, autoAdjustActual);
                await _context.SaveChangesAsync();
            }

            return validation;
        }
        #endregion

        #region MovePurchaseOrderItemsAsync
        /// <summary>
        /// Moves lines to targetPoId, using the same billing rule and result dictionary as
        /// DeletePurchaseOrderItemsAsync.
        /// </summary>
        public async Task<Dictionary<int, string?>> MovePurchaseOrderItemsAsync(IEnumerable<int> itemIds, int targetPoId, bool useActualCost, bool autoAdjustActual)
        {
            var ids = itemIds.Distinct().ToArray();
            var validation = new Dictionary<int, string?>();

            var items = await _context.ProjectPurchaseOrderItems
                .Where(i => ids.Contains(i.ProjectPoitemId))
                .ToListAsync();

            // Each line's original order is recorded before the loop overwrites ProjectPoId, since
            // afterwards the source orders can no longer be read from the lines.
            var sourcePoIds = items.ToDictionary(emi => emi.ProjectPoitemId, emi => emi.ProjectPoId);

            foreach (var emi in items)
            {
                if (emi.EMInvoiceItemId.HasValue && emi.IsInitialBillingItem == true)
                {
                    validation[emi.ProjectPoitemId] = "This material was billed to the client at the project level. You cannot move it.";
                    continue;
                }

                validation[emi.ProjectPoitemId] = null;
                emi.ProjectPoId = targetPoId;
            }

            var movedIds = new HashSet<int>(validation.Where(kv => kv.Value == null).Select(kv => kv.Key));
            await _context.SaveChangesAsync();

            // Affected orders are the moved lines' former orders plus the target, which is
            // included even when every line was refused. Example: lines moved from orders 7 and 9
            // to 12 give 7, 9 and 12. Moved lines keep their old numbers, so they sort among the
            // target's lines by those numbers before all are renumbered 1, 2, 3…
            var affectedPoIds = items.Where(emi => movedIds.Contains(emi.ProjectPoitemId)).Select(emi => sourcePoIds[emi.ProjectPoitemId])
                .Append(targetPoId).Distinct().ToArray();
            await AutoRenumberLinesAsync(affectedPoIds);
            await StageTotalsAsync(affectedPoIds, null, useActualCost, autoAdjustActual);
            await _context.SaveChangesAsync();

            return validation;
        }
        #endregion

        #region ZeroCostOnPurchaseOrdersAsync
        /// <summary>
        /// Sets unit price and tax to zero on every line of the given orders and restages their
        /// totals. No line is added or removed, so nothing is renumbered.
        /// </summary>
        public async Task ZeroCostOnPurchaseOrdersAsync(IEnumerable<int> poIds, bool useActualCost, bool autoAdjustActual)
        {
            var ids = poIds.Distinct().ToArray();

            var items = await LoadPoLinesAsync(ids);

            foreach (var poItem in items)
            {
                // Both sides are zeroed: the columns set through SetColumn on what ItemStub gives
                // for the line's ID, and the loaded line itself. StageTotalsAsync receives the
                // loaded lines as items, so its totals are computed from the zeros.
                var et = ItemStub(poItem.ID);
                SetColumn(et, i => i.PriceEa, 0m);
                SetColumn(et, i => i.Tax, 0m);
                poItem.PriceEach = 0m;
                poItem.Tax = 0m;
            }

            await StageTotalsAsync(ids, items, useActualCost, autoAdjustActual);
            await _context.SaveChangesAsync();
        }
        #endregion

        #region MoveItemsToNewPurchaseOrderAsync
        /// <summary>
        /// Creates a new draft order copying the header of order poId, moves the given lines onto
        /// it and returns the new order's id. Lines billed at project level stay where they are
        /// with no message, and ids with no row are ignored.
        /// </summary>
        public async Task<int> MoveItemsToNewPurchaseOrderAsync(int poId, IEnumerable<int> itemIds, bool useActualCost, bool autoAdjustActual)
        {
            var ids = itemIds.Distinct().ToArray();

            var items = await _context.ProjectPurchaseOrderItems
                .Where(i => ids.Contains(i.ProjectPoitemId))
                .ToListAsync();

            var source = await _context.ProjectPOId
                .FirstAsync(po => po.ProjectPoid == poId);

            // The new number is the project id, a dash, then one more than the highest id among
            // the project's other orders. Example: project 42 whose other orders have ids 101 and
            // 107 gives "42-108"; with no other orders it gives "42-1".
            var max = await _context.ProjectPOId
                .Where(po => po.ProjectId == source.ProjectId && po.ProjectPoid != poId)
                .MaxAsync(po => (int?)po.ProjectPoid) ?? 0;

            var targetNumber = $"{source.ProjectId}-{max + 1}";
            var target = new ProjectPOId
            {
                PurchaseOrderNumber = targetNumber,
                ProjectId = source.ProjectId,
                VendorId = source.VendorId,
                CreateDate = DateTime.UtcNow,
                Earliest = source.Earliest,
                Latest = source.Latest,
                Status = "New",
                WorkTypeId = source.WorkTypeId,
                CostType = source.CostType,
                OriginalVendorEmailGroupId = source.OriginalVendorEmailGroupId,
                IsLocked = false,
                WorkflowState = WorkflowState.Draft.ToString(),
                PurchaseOrderType = source.PurchaseOrderType,
                LocationId = source.LocationId,
                ServiceTicketId = source.ServiceTicketId
            };

            _context.ProjectPOId.Add(target);
            // Saved on its own so that target.ProjectPoid holds the stored key before lines are
            // pointed at it.
            await _context.SaveChangesAsync();

            // Collected before the loop reassigns the lines. It includes the orders of refused
            // lines, so those orders are renumbered and restaged even though they lost nothing.
            var sourcePoIds = items.Select(emi => emi.ProjectPoId).ToList();

            foreach (var emi in items)
            {
                if (emi.EMInvoiceItemId.HasValue && emi.IsInitialBillingItem == true)
                    continue;

                emi.ProjectPoId = target.ProjectPoid;
            }

            await _context.SaveChangesAsync();

            var affectedPoIds = sourcePoIds.Append(target.ProjectPoid).Distinct().ToArray();
            await AutoRenumberLinesAsync(affectedPoIds);
            await StageTotalsAsync(affectedPoIds, null, useActualCost, autoAdjustActual);
            await _context.SaveChangesAsync();

            return target.ProjectPoid;
        }
        #endregion

        #region RevisePurchaseOrderAsync
        /// <summary>
        /// Creates a revision: a new draft order with the next revision number and a copy of every
        /// line of poId, including labor cost, adjustments, line numbers and options. The source
        /// order and its lines stay unchanged, and no renumbering or totals staging is done.
        /// Returns the new order's id.
        /// </summary>
        public async Task<int> RevisePurchaseOrderAsync(int poId)
        {
            var source = await _context.ProjectPOId
                .AsNoTracking()
                .FirstAsync(po => po.ProjectPoid == poId);

            var items = await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(i => i.ProjectPoId == poId)
                .ToListAsync();

            // A source order with no project id throws at .Value.
            var targetNumber = await GetNextPurchaseOrderNumberAsync(source.ProjectId!.Value, source.PurchaseOrderNumber);

            var target = new ProjectPOId
            {
                PurchaseOrderNumber = targetNumber,
                ProjectId = source.ProjectId,
                VendorId = source.VendorId,
                CreateDate = DateTime.UtcNow,
                Earliest = source.Earliest,
                Latest = source.Latest,
                Status = "New",
                WorkTypeId = source.WorkTypeId,
                CostType = source.CostType,
                OriginalVendorEmailGroupId = source.OriginalVendorEmailGroupId,
                IsLocked = false,
                WorkflowState = WorkflowState.Draft.ToString(),
                PurchaseOrderType = source.PurchaseOrderType,
                LocationId = source.LocationId,
                ServiceTicketId = source.ServiceTicketId
            };

            _context.ProjectPOId.Add(target);
            // Saved before the lines are built because each copy needs target.ProjectPoid as its
            // order key.
            await _context.SaveChangesAsync();

            // The source lines were read without tracking, so these are new entities. Only the
            // ordered, committed and closed flags are reset. Options are fetched with one query
            // per line and built as new objects with only their option id and adjustment fields
            // set.
            var copies = items.Select(i => new ProjectPurchaseOrderItems
            {
                ProjectPoId = target.ProjectPoid,
                ObjId = i.ObjId,
                OriObjId = i.OriObjId,
                Cwpno = i.Cwpno,
                LineGroupNumber = i.LineGroupNumber,
                PriceEa = i.PriceEa,
                Qty = i.Qty,
                WeightEa = i.WeightEa,
                FreightCost = i.FreightCost,
                NetPrice = i.NetPrice,
                Description = i.Description,
                CatalogNumber = i.CatalogNumber,
                ManufacturerName = i.ManufacturerName,
                MfgpartNumber = i.MfgpartNumber,
                PartNumber = i.PartNumber,
                SubCostCodeId = i.SubCostCodeId,
                Tax = i.Tax,
                Transfees = i.Transfees,
                CostAdjustment = i.CostAdjustment,
                PreviousAdjustment = i.PreviousAdjustment,
                LaborCost = i.LaborCost,
                ForceAccounting = i.ForceAccounting,
                IsOrdered = false,
                IsCommittedManually = false,
                IsClosedManually = false,
                LineNumber = i.LineNumber,
                CreateDate = DateTime.UtcNow,
                PriceLockedDate = i.PriceLockedDate,
                Uid = i.Uid,
                SifOptions = _context.ProjectPurchaseOrderItemsSifOptions
                    .AsNoTracking()
                    .Where(s => s.ProjectPoitemId == i.ProjectPoitemId)
                    .Select(s => new ProjectPurchaseOrderItemsSifOptions
                    {
                        SifoptionId = s.SifoptionId,
                        AdjustmentPercentage = s.AdjustmentPercentage,
                        AdjustmentValue = s.AdjustmentValue,
                        ShippingHandling = s.ShippingHandling
                    })
                    .ToList()
            }).ToList();

            await _context.ProjectPurchaseOrderItems.AddRangeAsync(copies);
            await _context.SaveChangesAsync();

            return target.ProjectPoid;
        }
        #endregion

        #region DeletePurchaseOrdersAsync
        /// <summary>
        /// Deletes whole purchase orders. For each order found, it returns null when the order was
        /// deleted or the reason it was kept; ids with no order get no entry.
        /// </summary>
        public async Task<Dictionary<int, string?>> DeletePurchaseOrdersAsync(IEnumerable<int> poIds)
        {
            var ids = poIds.Distinct().ToArray();
            var validation = new Dictionary<int, string?>();

            var pos = await _context.ProjectPOId
                .Where(po => ids.Contains(po.ProjectPoid))
                .ToListAsync();

            // An order has actual costs when one of its lines has a receiving item invoiced on an
            // invoice whose number starts with "VEN-". Each such order is kept.
            var posWithActuals = await _context.ProjectInvoiceItems
                .AsNoTracking()
                .Where(ii => ii.ProjectReceivingItem!.ProjectPoitem!.ProjectPoId.HasValue
                    && ii.ProjectReceivingItem.ProjectPoitem.ProjectPoId.Value > 0
                    && EF.Functions.Like(ii.ProjectInvoice!.ProjectInvoiceNumber, "VEN-%")
                    && ids.Contains(ii.ProjectReceivingItem.ProjectPoitem.ProjectPoId.Value))
                .Select(ii => ii.ProjectReceivingItem!.ProjectPoitem!.ProjectPoId.Value)
                .Distinct()
                .ToListAsync();

            foreach (var po in pos)
            {
                validation[po.ProjectPoid] = posWithActuals.Contains(po.ProjectPoid)
                    ? "This purchase order has actual cost tracking records. You cannot delete it."
                    : null;
            }

            var deleted = new HashSet<int>(validation.Where(kv => kv.Value == null).Select(kv => kv.Key));
            // Runs only when something was refused. Each refused order that also has an initial
            // billing line gets the conversion message instead. The check runs one query per
            // refused entry, and ToList collects the matches before any message is replaced.
            if (deleted.Count < pos.Count)
            {
                validation
                    .Where(kv => kv.Value != null && _context.ProjectPurchaseOrderItems.AsNoTracking()
                        .Any(ii => ii.ProjectPoId == kv.Key && ii.IsInitialBillingItem == true))
                    .ToList()
                    .ForEach(kv => validation[kv.Key] = "This purchase order was converted to the client. You cannot delete it.");
            }

            // Only orders with a null entry are removed.
            _context.ProjectPOId.RemoveRange(pos.Where(po => deleted.Contains(po.ProjectPoid)));
            await _context.SaveChangesAsync();
            return validation;
        }
        #endregion

        #region GetPurchaseOrderHistoryAsync
        /// <summary>
        /// Returns the project's purchase orders, filtered to one service ticket when
        /// serviceTicketId is given, each with its lines and recorded changes. Orders and lines
        /// that exist only in the history are added back marked Deleted.
        /// </summary>
        public async Task<List<EMVendorPurchaseOrder>> GetPurchaseOrderHistoryAsync(int projectId, int? serviceTicketId)
        {
            var q = _context.ProjectPurchaseOrders
                .AsNoTracking()
                .Include(po => po.Vendor)
                .Include(po => po.Project)
                .Where(po => po.ProjectId == projectId);

            if (serviceTicketId.HasValue)
            {
                q = q.Where(po => po.ServiceTicketId == serviceTicketId.Value);
            }

            // Lines for all orders are loaded in one query and matched to their order in memory by
            // Poid.
            var stored = await q.ToListAsync();
            var poIds = stored.Select(po => po.Poid).ToList();
            var lines = await _context.ProjectPurchaseOrderItems.AsNoTracking().Where(i => poIds.Contains(i.Poid)).ToListAsync();
            var pos = stored.Select(po =>
            {
                var result = EMVendorPurchaseOrder.ConvertBaseProperties(po);
                result.Phase = po.Phase?.Trim();
                result.RevisedPONumber = po.RevisedPonumber;
                result.PurchaseOrderItems.AddRange(lines.Where(i => i.Poid == po.Poid).Select(EMVendorPurchaseOrderItem.ConvertBaseProperties));
                return result;
            }).ToList();

            // The changes recorded for these purchase orders, newest first, with the name of the
            // user who made each.
            var rows = await _context.ProjectPurchaseOrderHistory.AsNoTracking()
                .Where(h => h.ProjectId == projectId && (!serviceTicketId.HasValue || h.ServiceTicketId == serviceTicketId.Value))
                .OrderByDescending(h => h.ChangeDate).ThenByDescending(h => h.ProjectPurchaseOrderHistoryId).ToListAsync();
            // User names are looked up once for all rows. A change whose user has no row gets a
            // null ChangedBy.
            var userIds = rows.Select(h => h.UserId).Distinct().ToList();
            var users = await _context.Users.AsNoTracking().Where(u => userIds.Contains(u.UserId))
                .ToDictionaryAsync(u => u.UserId, u => u.FullName?.Trim());
            var history = rows.Select(h => new EMPurchaseOrderHistory
            {
                ID = h.ProjectPurchaseOrderHistoryId, POID = h.Poid, ItemID = h.ProjectPoitemId,
                ChangeType = h.ChangeType, ColumnCaption = h.ColumnCaption, OldValue = h.OldValue, NewValue = h.NewValue,
                PONumber = h.PONumber, PartNumber = h.PartNumber, Description = h.Description, Phase = h.Phase,
                ChangedBy = users.TryGetValue(h.UserId, out var name) ? name : null, ChangeDate = h.ChangeDate
            }).ToList();

            // A purchase order or line that is no longer stored is listed as deleted, as its
            // latest change recorded it.
            foreach (var gone in history.Where(h => !pos.Any(p => p.ID == h.POID)).GroupBy(h => h.POID))
                pos.Add(new EMVendorPurchaseOrder { ID = gone.Key, Number = gone.First().PONumber, Deleted = true });
            foreach (var gone in history.Where(h => h.ItemID != null && !pos.Any(p => p.PurchaseOrderItems.Any(i => i.ID == h.ItemID)))
                .GroupBy(h => h.ItemID.Value))
                pos.First(p => p.ID == gone.First().POID).PurchaseOrderItems.Add(new EMVendorPurchaseOrderItem { ID = gone.Key,
                    POID = gone.First().POID, PartNumber = gone.First().PartNumber, Description = gone.First().Description,
                    Phase = gone.First().Phase, Deleted = true });
            // Order-level changes are those without an item id. Each line, including restored
            // ones, gets the changes recorded against its id.
            foreach (var po in pos)
            {
                po.History = history.Where(h => h.POID == po.ID && h.ItemID == null).ToList();
                foreach (var item in po.PurchaseOrderItems)
                    item.History = history.Where(h => h.ItemID == item.ID).ToList();
            }
            return pos;
        }
        #endregion

        #region IsSentItem
        /// <summary>
        /// Kept as an expression so EF can translate it into the SQL filter. A line is excluded
        /// when its manufacturer part number contains "freight" in any case or its trimmed part
        /// number is "surcharge"; null fields pass.
        /// </summary>
        internal static readonly Expression<Func<ProjectPurchaseOrderItems, bool>> IsSentItem = i =>
            (i.MfgpartNumber == null || !i.MfgpartNumber.ToLower().Contains("freight"))
            && (i.PartNumber == null || i.PartNumber.Trim().ToLower() != "surcharge");
        #endregion

        #region AutoRenumberLinesAsync
        /// <summary>
        /// Numbers each PO's lines 1, 2, 3… in their current order (numbered lines first, then by
        /// id), counting lines added to the context and not yet saved; the caller saves.
        /// </summary>
        private async Task AutoRenumberLinesAsync(params int[] poIds)
        {
            // Loading brings every stored line of these orders into the context, so Local holds
            // them together with added, unsaved ones. Lines already tracked keep their in-memory
            // values.
            await _context.ProjectPurchaseOrderItems.Where(i => poIds.Contains(i.ProjectPoId)).LoadAsync();
            foreach (var po in _context.ProjectPurchaseOrderItems.Local.Where(i => poIds.Contains(i.ProjectPoId)).GroupBy(i => i.ProjectPoId))
            {
                int line = 0;
                // Numbered lines come first (false sorts before true), by number, then unnumbered
                // ones, with ties broken by id. Example: numbers 5, null and 2 become 2→1, 5→2,
                // null→3.
                foreach (var item in po.OrderBy(i => i.LineNumber == null).ThenBy(i => i.LineNumber).ThenBy(i => i.ProjectPoitemId))
                    item.LineNumber = ++line;
            }
        }
        #endregion

        #region ResolveLaborCostRate
        // A pasted line's labor cost: the project's soonest scheduled rate, 0 when it has none.
        private static decimal ResolveLaborCostRate(EMPhase phase, decimal? soonestRate, bool useActualCost) => soonestRate ?? 0m;
        #endregion

        #region GetNextPurchaseOrderNumberAsync
        /// <summary>
        /// The number of a PO's next revision: its number without a revision suffix, then "R" and
        /// one more than the highest revision the project has for it ("42-3" gives "42-3R1", then
        /// "42-3R2").
        /// </summary>
        private async Task<string> GetNextPurchaseOrderNumberAsync(int projectId, string number)
        {
            // Strips a trailing R and digits, so revising "42-3R2" searches from the base "42-3"
            // instead of stacking suffixes. A null number counts as empty.
            string baseNumber = System.Text.RegularExpressions.Regex.Replace((number ?? "").Trim(), @"R\d+$", "");
            var numbers = await _context.ProjectPOId.AsNoTracking()
                .Where(po => po.ProjectId == projectId && po.PurchaseOrderNumber.StartsWith(baseNumber + "R"))
                .Select(po => po.PurchaseOrderNumber).ToListAsync();
            // The text after the base and R is parsed for each match. A tail that is not a number,
            // such as "42-3R1A", counts as 0, and with no matches the maximum defaults to 0.
            // Example: "42-3R1" and "42-3R2" give 2, so the result is "42-3R3".
            int last = numbers.Select(n => int.TryParse(n.Trim().Substring(baseNumber.Length + 1), out int r) ? r : 0).DefaultIfEmpty(0).Max();
            return $"{baseNumber}R{last + 1}";
        }
        #endregion
    }
}

