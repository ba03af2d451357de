using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    public partial class EMVendorPurchaseOrderRepository : IEMVendorPurchaseOrderRepository, IEMObjectRepository<EMVendorPurchaseOrder>
    {
        // returns a map of blocked item ids to readable messages. every item id that is
        // not in the map has been deleted.
        public async Task<Dictionary<int, string>> DeleteItemsAsync(IEnumerable<int> itemIds, bool useActualCost, bool autoAdjustActual)
        {
            // Duplicate ids are dropped so each line is checked, stubbed and removed only once.
            var ids = itemIds.Distinct().ToArray();
            var blocked = await GetItemBlockersAsync(ids);

            // direct delete target: everything not blocked is safe to remove.
            var deletable = ids.Where(id => !blocked.ContainsKey(id)).ToArray();

            if (deletable.Length == 0)
            {
                // Every id is blocked here, so nothing is staged or saved and the map covers all
                // input.
                return blocked;
            }

            var cascadeItems = await _context.ProjectPurchaseOrderItems
                .AsNoTracking()
                .Where(i => deletable.Contains(i.ProjectPoitemId))
                .Select(i => new { i.ProjectPoitemId, i.Poid, BomitemId = i.BOMItem != null ? i.BomitemId : null })
                .ToListAsync();

            var cascadeSifOptions = await _context.ProjectPurchaseOrderItemsSifOptions
                .AsNoTracking()
                .Where(o => deletable.Contains(o.ProjectPoitemId))
                .Select(o => o.ProjectPurchaseOrderItemSifOptionsId)
                .ToListAsync();

            foreach (var row in cascadeSifOptions)
            {
                // Rows are removed through stubs by key, so the option rows are never loaded.
                _context.Remove(OptionStub(row));
            }

            // deleting the line does not delete the bom item, so its back reference to
            // the po must be cleared.
            foreach (var row in cascadeItems)
            {
                _context.Remove(ItemStub(row.ProjectPoitemId));

                if (row.BomitemId != null)
                {
                    SetColumn(BomItemStub(row.BomitemId.Value), (Expression<Func<ProjectBomitems, int?>>)(b => b.Poid), null);
                }
            }

            // Each order appears once here, so its totals are recalculated only once.
            var affectedPoIds = cascadeItems
                .Select(i => i.Poid)
                .Distinct()
                .ToArray();

            var affectedPos = await LoadPoLinesAsync(affectedPoIds);
            // The removals are not saved yet, so the deleted lines are left out by id and the
            // totals are staged from the lines that remain.
            var remaining = affectedPos
                .Where(d => !deletable.Contains(d.ID));

            await StageTotalsAsync(affectedPoIds, remaining, useActualCost, autoAdjustActual);
            // All removals, cleared back-references and staged totals are written in this one
            // save. Nothing reaches the database before this point.
            await _context.SaveChangesAsync();

            return blocked;
        }
    }
}
