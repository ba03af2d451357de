/*
 * Enriches inventory details in place: one no-tracking query loads the options of their stock
 * items, which are then appended to each detail's part number and extended description.
 */
#nullable enable
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;
public partial class EMInventoryRepository : IEMInventoryRepository, IEMObjectRepository<EMInventoryItem>
{
    #region Get

    /// <summary>
    /// Appends the option numbers and option descriptions of each stock item
    /// to the part number and description of the matching details.
    /// </summary>
    private async Task AppendSifOptionsAsync(List<EMInventoryDetail>? details)
    {
        // Null or empty input returns before any database query.
        if (details == null || details.Count == 0)
            return;

        // Distinct IDs shorten the query's ID list, so stock IDs 5, 5, 7 become 5, 7.
        var ids = details.Select(d => d.InventoryStockID).Distinct().ToList();

        var options = await _context.InventoryStockItemsSifOptions
            .AsNoTracking()
            .Where(o => ids.Contains(o.InventoryStockID))
            .OrderBy(o => o.InventoryStockItemSifOptionID)
            .Select(o => new { o.InventoryStockID, o.OptionNumber, o.OptionDescription })
            .ToListAsync();

        if (options.Count == 0)
            return;

        var sifByStockId = options
            .GroupBy(o => o.InventoryStockID)
            .ToDictionary(g => g.Key, g => g.ToList());

        foreach (var detail in details)
        {
            // Details whose stock item has no options stay unchanged.
            if (sifByStockId.TryGetValue(detail.InventoryStockID, out var sifList))
            {
                detail.FullPartNumber += BuildExtendedString(sifList.Select(o => o.OptionNumber), false);
                detail.ExtendedDescription += BuildExtendedString(sifList.Select(o => o.OptionDescription), true);
            }
        }
    }

    #endregion
}
