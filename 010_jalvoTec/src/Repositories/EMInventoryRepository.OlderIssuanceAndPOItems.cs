/*
 * Builds view models for two inventory screens from the EF Core context, with every query run with
 * AsNoTracking. For an issuance order, grouped inventory-detail rows are read first, then part and
 * bin details are loaded in two batch queries and joined in memory through dictionaries. Each
 * item's warehouse code is fetched by its own query while the items are built. Purchase-order
 * lines for a set of PO ids are projected straight into receiving items in a single query.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System.Reflection;

namespace jalvoTec.Repositories
{
    public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
    {
        /// <summary>
        /// Yields one item per distinct part, warehouse, bin, lot and expiration combination whose
        /// issued quantity on this order is above zero.
        /// </summary>
        public async Task<List<EMIssuanceItem>> GetIssuanceItemsByOrderAsync(int? orderId, int? warehouseId)
        {
            try
            {
                // Rows for the same key are summed, so two rows of the same part, bin and lot with
                // QuantityOut 3 and 2 become one item with QuantityOut 5.
                var data = await (from i in _context.InventoryDetails.AsNoTracking()
                                  where i.OrderId == orderId
                                     && i.WarehouseId == warehouseId
                                     && i.OrderType == (int?)EMSupplyTransactionType.Issuance
                                     && i.QuantityOut > 0
                                  group i by new
                                  {
                                      i.PartId,
                                      i.WarehouseId,
                                      i.BinId,
                                      i.LotNumber,
                                      i.ExpirationDate
                                  } into g
                                  select new
                                  {
                                      // A row with no part gets PartId 0, so it finds no part and
                                      // ends up with an empty Part and Description.
                                      PartId = g.Key.PartId ?? 0,
                                      WarehouseId = g.Key.WarehouseId,
                                      BinId = g.Key.BinId,
                                      LotNumber = g.Key.LotNumber,
                                      ExpirationDate = g.Key.ExpirationDate,
                                      QuantityOut = g.Sum(x => (int?)(x.QuantityOut ?? 0)) ?? 0
                                  }).ToListAsync();

                // An empty result returns early, which skips the part and bin lookups.
                if (data == null || data.Count == 0)
                    return new List<EMIssuanceItem>();

                var partIds = data.Select(x => x.PartId).Distinct().ToList();
                // Only rows that have a bin contribute ids, and the bin query is skipped entirely
                // when none do.
                var binIds = data.Where(x => x.BinId.HasValue).Select(x => x.BinId!.Value).Distinct().ToList();

                var parts = await _context.Parts.AsNoTracking()
                    .Where(p => partIds.Contains(p.Id))
                    .Select(p => new
                    {
                        p.Id,
                        p.MfgpartNumber,
                        p.Descriptor
                    })
                    .ToDictionaryAsync(p => p.Id);

                var bins = binIds.Count == 0 ? new Dictionary<int, string>() : await _context.WarehouseBins.AsNoTracking()
                    .Where(b => binIds.Contains((int)b.Id))
                    .Select(b => new { b.Id, b.Code })
                    .ToDictionaryAsync(b => (int)b.Id, b => b.Code);

                return data.Select(x =>
                {
                    parts.TryGetValue(x.PartId, out var part);
                    // A row with no bin is looked up under -1, so its BIN and BinCode are null as
                    // long as no collected bin id is -1.
                    bins.TryGetValue(x.BinId ?? -1, out var binCode);

                    // Qty and Issued both carry the summed quantity, and Balance and IssueToday
                    // start at zero. The warehouse code comes from a separate query for each item
                    // and falls back to the text "NULL" when no warehouse matches.
                    return new EMIssuanceItem
                    {
                        OrderId = orderId,
                        WarehouseId = x.WarehouseId,
                        BinId = x.BinId,
                        PartId = x.PartId,
                        Part = part?.MfgpartNumber ?? string.Empty,
                        Description = part?.Descriptor ?? string.Empty,
                        Warehouse = _context.WarehouseLocations.AsNoTracking().FirstOrDefault(w => w.Id == x.WarehouseId)?.Code ?? "NULL",
                        BIN = binCode,
                        BinCode = binCode,
                        Qty = x.QuantityOut,
                        Issued = x.QuantityOut,
                        Balance = 0,
                        IssueToday = 0,
                        LotNumber = x.LotNumber,
                        ExpirationDate = x.ExpirationDate
                    };
                }).ToList();
            }
            catch (Exception ex)
            {
                logio i1 = new logio();
                i1.il0(MethodBase.GetCurrentMethod()!, ex, i1.il1<string>(i1.il2(MethodInfo.GetCurrentMethod()!)));
                // Only the message is kept, so callers see an ApplicationException without the
                // original exception type or stack trace.
                throw new ApplicationException(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the shared counter is always reset to 0
                // after the call.
                SharedContext.indbcallsCtx = 0;
            }
        }
        public async Task<List<EMPOReceivingItem>> GetPOItemsByMultipatePOsync(IEnumerable<int> poIds)
        {
            // A null or empty id list returns an empty list without touching the database.
            var ids = poIds?.ToList() ?? new List<int>();
            if (ids.Count == 0) return new List<EMPOReceivingItem>();

            // Balance is taken from OnBackOrder, PurchaseConversion falls back to 1 when the part
            // has none, and ReceivedToday and BinLocation start empty for the screen to fill in.
            return await _context.ProjectPurchaseOrderItems.AsNoTracking()
                .Where(i => ids.Contains(i.Poid))
                .Select(i => new EMPOReceivingItem
                {
                    ProjectPOItemID = i.ProjectPoitemId,
                    LineNumber = i.LineNumber,
                    POID = i.Poid,
                    Qty = i.Qty,
                    Received = i.Received,
                    Balance = i.OnBackOrder,
                    ReceivedToday = 0,
                    PartNumber = i.MfgpartNumber.Trim(),
                    Description = i.Description.Trim(),
                    Unit = i.Unit.Trim(),
                    BinLocation = "",
                    PurchaseConversion = i.Part.PurchaseConversion ?? 1,
                    IsSerialized = i.Part.IsSerialized,
                }).ToListAsync();
        }
    }
}
