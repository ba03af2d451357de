/*
 * Removes phases, bills of materials, parts and part finishes from the database and from the
 * workspace's in-memory lists. The first three delete methods collect IDs and child records up
 * front, return inventory-sourced quantities to available stock, and delete through a repository
 * that shares one data context. They then drop the same objects from Parts, BOMs and Phases. After
 * the context is disposed, they recalculate quantities and freight once per affected option and
 * rebuild relationships, so both steps see the already-trimmed lists. DeletePartOptions only
 * deletes finishes and removes them from each local part, with no recalculation or rebuild.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {
        public async Task DeletePhase(List<EMPhase> phasesToDelete, int CurrentQuoteID, EMQuote quote)
        {
            // Every collection is materialized here, before any delete, so the phases' BOMs and
            // parts are captured while the phase objects still link to them.
            var idsToDelete = phasesToDelete.Select(p => p.ID).ToHashSet();
            var bomsToDelete = phasesToDelete.SelectMany(p => p.BOMs).ToList();
            var partsToDelete = bomsToDelete.SelectMany(b => b.Parts).ToList();
            // Option IDs go into a set so that several deleted phases under one option trigger
            // only one recalculation.
            var parentOpts = phasesToDelete.Select(p => p.Option.ID).ToHashSet();

            using (EMDataContext context = new EMDataContext())
            {
                // Inventory cleanup while parts still exist
                if (partsToDelete.Any(p => p.FromInventory))
                {
                    // Sums quantities per master part, so two inventory parts of one master part
                    // with quantities 3 and 2 become a single entry of 5.
                    var grouped = partsToDelete
                        .Where(p => p.FromInventory)
                        .GroupBy(p => p.MasterPartID)
                        .ToDictionary(grp => grp.Key, grp => grp.Sum(g => g.Quantity));

                    await new EMPartRepository(context).RevertAllocationToAvailable(grouped, Project.ID);
                }

                var phaseRepo = new EMPhaseRepository(context);
                // Only phase IDs are passed; the BOM and part lists gathered above are used just
                // for the inventory step and the in-memory trim.
                await phaseRepo.DeletePhasesAsync(idsToDelete);

                // Memory trim
                partsToDelete.ForEach(p => Parts.Remove(p));
                bomsToDelete.ForEach(b => BOMs.Remove(b));
                // Phases are removed last, after their children, mirroring the order the lists
                // were gathered.
                phasesToDelete.ForEach(p => Phases.Remove(p));
            }

            // Runs outside the using block, once per distinct option, each with the same quote ID
            // and quote.
            foreach (var optID in parentOpts)
                await RecalculateQuantitiesAndFreight(optID, CurrentQuoteID, quote);

            // Relationships are rebuilt only after all recalculations have finished.
            BuildAllRelationships();
        }

        public async Task DeleteBOM(List<EMBillOfMaterials> boms, int CurrentQuoteID, EMQuote quote)
        {
            var optIds = boms.Select(b => b.OptionID).ToHashSet();
            var partsToDelete = boms.SelectMany(b => b.Parts).ToList();
            var idsToDelete = new HashSet<int>(boms.Select(p => p.ID));
            // Only parts with a linked SIFPart contribute an ID, and these are passed alongside
            // the BOM IDs to the delete.
            var sifIds = new HashSet<int>(partsToDelete
                .Where(p => p.SIFPart != null)
                .Select(p => p.SIFPart.ID));

            using (EMDataContext context = new EMDataContext())
            {
                // Inventory cleanup while parts still exist
                if (partsToDelete.Any(p => p.FromInventory))
                {
                    var grouped = partsToDelete
                        .Where(p => p.FromInventory)
                        .GroupBy(p => p.MasterPartID)
                        .ToDictionary(grp => grp.Key, grp => grp.Sum(g => g.Quantity));

                    await new EMPartRepository(context).RevertAllocationToAvailable(grouped, Project.ID);
                }

                var bomRepo = new EMBillOfMaterialsRepository(context);
                await bomRepo.DeleteBOMsAsync(idsToDelete, sifIds);

                // Memory trim
                partsToDelete.ForEach(p => Parts.Remove(p));
                // Unlike DeletePhase, no phase is removed, since only BOMs are being deleted.
                boms.ForEach(b => BOMs.Remove(b));
            }

            foreach (var optID in optIds)
                await RecalculateQuantitiesAndFreight(optID, CurrentQuoteID, quote);

            BuildAllRelationships();
        }

        public async Task DeleteParts(List<EMPart> parts, int CurrentQuoteID, EMQuote quote)
        {
            var optIds = parts.Select(p => p.OptionID).ToHashSet();
            var partIds = new HashSet<int>(parts.Select(p => p.ID));
            // Finish IDs come from every part's PartOptions, so a part with no options adds
            // nothing.
            var finishIds = new HashSet<int>(parts.SelectMany(p => p.PartOptions).Select(o => o.ID));
            // Unlike DeleteBOM, this keeps only SIF parts whose ID is above zero.
            var sifIds = parts.Where(p => p.SIFPart != null && p.SIFPart.ID > 0).Select(p => p.SIFPart.ID).ToHashSet();

            using (EMDataContext context = new EMDataContext())
            {
                var partRepo = new EMPartRepository(context);

                // Inventory cleanup while parts still exist
                if (parts.Any(p => p.FromInventory))
                {
                    var grouped = parts
                        .Where(p => p.FromInventory)
                        .GroupBy(p => p.MasterPartID)
                        .ToDictionary(grp => grp.Key, grp => grp.Sum(g => g.Quantity));

                    await partRepo.RevertAllocationToAvailable(grouped, Project.ID);
                }

                await partRepo.DeletePartsAsync(partIds, finishIds, sifIds);

                parts.ForEach(p => Parts.Remove(p));
            }

            foreach (var optID in optIds)
                await RecalculateQuantitiesAndFreight(optID, CurrentQuoteID, quote);

            BuildAllRelationships();
        }

        public async Task DeletePartOptions(HashSet<int> finishIds)
        {
            using (EMDataContext context = new EMDataContext())
            {
                var partRepo = new EMPartRepository(context);

                // An empty set skips the database call; the loop below then finds nothing to
                // remove.
                if (finishIds.Any())
                    await partRepo.DeletePartFinishes(finishIds);

                // The matches are copied with ToList before removal so PartOptions is not changed
                // while it is being enumerated.
                foreach (var prt in Parts)
                    foreach (var fin in prt.PartOptions.Where(x => finishIds.Contains(x.ID)).ToList())
                        prt.PartOptions.Remove(fin);
            }
        }

    }
}
