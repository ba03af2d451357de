using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public partial class EMProjectInstallationRepository : IEMProjectInstallationRepository, IEMObjectRepository<EMProjectInstallationSchedule>
    {
        /// <summary>
        /// Stores the trucks not already linked to their installation and copies each new row's
        /// generated key back onto the caller's truck. If instId is positive, every truck goes to
        /// that installation; otherwise each truck uses its own InstallationID.
        /// </summary>
        public async Task SaveInstallationTrucksAsync(int instId, List<EMInstallTruck> trucks)
        {
            if (trucks == null || trucks.Count == 0) return;
            var addedTrucks = new List<KeyValuePair<EMInstallTruck, ProjectInstallationTrucks>>();
            if (instId > 0)
            {
                // Reads only the stored truck ids, untracked, because they serve just to filter
                // the input.
                var existingIds = new HashSet<int>(
                    await _context.ProjectInstallationTrucks
                        .AsNoTracking()
                        .Where(t => t.InstallationId == instId)
                        .Select(t => t.TruckId)
                        .ToListAsync());
                foreach (var truck in trucks)
                {
                    if (existingIds.Contains(truck.TruckID)) continue;
                    var newTruck = new ProjectInstallationTrucks
                    {
                        TruckId = truck.TruckID,
                        InstallationId = instId,
                        TruckName = truck.Name
                    };
                    _context.ProjectInstallationTrucks.Add(newTruck);
                    addedTrucks.Add(new KeyValuePair<EMInstallTruck, ProjectInstallationTrucks>(truck, newTruck));
                    // Records the id so a truck listed twice in the input is added only once for
                    // this installation.
                    existingIds.Add(truck.TruckID);
                }
            }
            else
            {
                // One query covers every installation in the batch instead of one round trip per
                // installation.
                var installIds = trucks
                    .Select(t => t.InstallationID)
                    .Distinct()
                    .ToList();
                if (installIds == null || installIds.Count == 0) return;
                var rows = await _context.ProjectInstallationTrucks
                    .AsNoTracking()
                    .Where(t => installIds.Contains(t.InstallationId))
                    .Select(t => new { InstallID = t.InstallationId, TruckID = t.TruckId })
                    .ToListAsync();
                var lookup = rows
                    .GroupBy(e => e.InstallID)
                    .ToDictionary(g => g.Key, g => new HashSet<int>(g.Select(e => e.TruckID)));
                foreach (var truck in trucks)
                {
                    // An installation with no stored trucks has no key, so ids stays null and the
                    // truck is added.
                    lookup.TryGetValue(truck.InstallationID, out var ids);
                    if (ids != null && ids.Count > 0 && ids.Contains(truck.TruckID))
                        continue;
                    var newTruck = new ProjectInstallationTrucks
                    {
                        TruckId = truck.TruckID,
                        InstallationId = truck.InstallationID,
                        TruckName = truck.Name
                    };
                    _context.ProjectInstallationTrucks.Add(newTruck);
                    addedTrucks.Add(new KeyValuePair<EMInstallTruck, ProjectInstallationTrucks>(truck, newTruck));
                }
            }
            // All inserts go in one save, and nothing is written if no truck was new.
            await _context.SaveChangesAsync();
            // InstallationTruckId is filled in only after the save, so the ids are copied back
            // here.
            foreach (var added in addedTrucks)
                added.Key.ID = added.Value.InstallationTruckId;
        }
    }
}
