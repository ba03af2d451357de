/*
 * Reads, creates, copies, moves and deletes bills of materials, mapping between the ProjectBom
 * table rows and EMBillOfMaterials objects. Every method works through the one EMDataContext
 * handed to the constructor, and the user and part repositories built inside it get that same
 * context, so their changes are tracked together. Loading a single BOM also pulls in its creator
 * and parts. Bulk operations take sets of IDs and skip IDs with no matching row. Deletion runs
 * inside a transaction and removes dependent rows along with the BOMs.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace jalvoTec.Repositories;


/// <summary>
/// Holds no state except the context, so an instance is only as long-lived and thread-bound as the
/// EMDataContext it wraps.
/// </summary>
public class EMBillOfMaterialsRepository : IEMBillOfMaterialsRepository
{
    private EMDataContext _context;

    public EMBillOfMaterialsRepository(EMDataContext context)
    {
        _context = context;
    }

    #region IEMRepository Methods

    /// <summary>
    /// Builds the full business object for one row: base fields through ConvertBaseProperties, then
    /// the creator and the parts, each loaded through its own repository.
    /// </summary>
    public EMBillOfMaterials Get(int entityID)
    {
        ProjectBom? projBOM = _context.ProjectBom
            .SingleOrDefault(b => b.ProjectBomid == entityID);

        if(projBOM == null)
            throw new Exception($"BOM with ID {entityID} was not found.");

        // A zero UserId is treated as an unassigned creator and is rejected before any mapping is
        // done.
        if(projBOM.UserId == 0)
            throw new Exception($"BOM with ID {entityID} does not have a valid Created By user ID assigned.");

        //Base Properties - Does not include FKs
        EMBillOfMaterials bom = EMBillOfMaterials.ConvertBaseProperties(projBOM);

        //Include Created By User properties
        EMUserRepository userRepo = new EMUserRepository(_context);
        // A failure in the user lookup is ignored, so the BOM is still returned with whatever
        // CreatedBy ConvertBaseProperties left on it.
        try { bom.CreatedBy = userRepo.Get(projBOM.UserId); }
        catch (Exception) { }

        //Include Parts for this BOM
        EMPartRepository partRepo = new EMPartRepository(_context);
        bom.Parts = partRepo.GetPartsForBOM(bom.ID);

        return bom;
    }

    /// <summary>
    /// Runs one query for the phase's rows and then calls Get once per row, so each BOM costs its
    /// own user and part lookups. A phase with no BOMs gives an empty list.
    /// </summary>
    public List<EMBillOfMaterials?> GetBOMsForPhase(int phaseID)
    {
        List<ProjectBom> projBOMs = _context.ProjectBom.Where(p => p.ProjectPhaseId == phaseID).ToList();

        if (projBOMs == null)
            throw new Exception($"BOMs with Phase ID {phaseID} were not found.");

        List<EMBillOfMaterials?> resultBOMs = [];
        foreach (var projBom in projBOMs)
        {
            // Any row that Get rejects, such as one with UserId 0, makes the whole call throw.
            resultBOMs.Add(Get(projBom.ProjectBomid));
        }

        return resultBOMs;
    }

    /// <summary>
    /// Always inserts a new row through Add. It never updates an existing one.
    /// </summary>
    public EMBillOfMaterials Save(EMBillOfMaterials entity)
    {
        if (entity is null)
            throw new Exception($"EMBillOfMaterialsRepository - Save: BOM cannot be null");

        if (entity.CreatedBy is null)
            throw new Exception($"EMBillOfMaterialsRepository - Save: Created By is a required field.");
        if (entity.Phase is null)
            throw new Exception($"EMBillOfMaterialsRepository - Save: Phase is a required field.");
        if (entity.Phase.Option is null)
            throw new Exception($"EMBillOfMaterialsRepository - Save: Phase.Option is a required field.");
        if (entity.Phase.Option.Project is null)
            throw new Exception($"EMBillOfMaterialsRepository - Save: Phase.Option.Project is a required field.");
        if (entity.Name is null)
            throw new Exception($"EMBillOfMaterialsRepository - Save: Name is a required field.");

        // The foreign keys come from the navigation chain Phase, then Option, then Project, which
        // is why each link of that chain is checked above.
        ProjectBom projBom = EMBillOfMaterials.ConvertBaseProperties(entity);
        projBom.ProjectPhaseId = entity.Phase.ID;
        projBom.ProjectOptionId = entity.Phase.Option.ID;
        projBom.ProjectId = entity.Phase.Option.Project.ID;
        projBom.UserId = entity.CreatedBy.ID;

        _context.ProjectBom.Add(projBom);
        _context.SaveChanges();
        // Read after SaveChanges so that the key assigned on insert is copied back to the caller's
        // object before any part needs it.
        entity.ID = projBom.ProjectBomid;

        //Include Parts for this BOM
        //Parts might be blank at this helper is mainly used on BOM Add but we may need
        //  to add save capability to this method at a later time
        EMPartRepository partRepo = new EMPartRepository(_context);
        foreach (EMPart part in entity.Parts)
        {
            // Each part points back at the saved entity, so partRepo.Save sees the new BOM ID.
            part.BOM = entity;
            partRepo.Save(part);
        }

        return entity;
    }

    /// <summary>
    /// Changes only the name of an existing row. FindAsync returns a tracked instance if the
    /// context already has one, so only the changed column is written.
    /// </summary>
    public async Task SaveBaseBOMAsync(EMBillOfMaterials? entity)
    {
        if (entity is null)
            throw new Exception($"EMBillOfMaterialsRepository - SaveBaseBOMAsync: No BOM was provided to update");

        ProjectBom? bom = await _context.ProjectBom.FindAsync(entity.ID);

        if (bom is null)
            throw new Exception($"EMBillOfMaterialsRepository - SaveBaseBOMAsync: no BOM with ID {entity.ID} was found.");

        bom.Bomname = entity.Name;

        await _context.SaveChangesAsync();

    }

    #endregion 

    /// <summary>
    /// Adds new bom based on source bom and returns the new bom object plus the quote bom
    /// object if applicable. If projQuoteBom is needed then the source bom must be included
    /// with 1 level of sub boms. Optionally, sets QuoteBOM attribute of bom save if a quote
    /// is currently open.
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="onQuote"></param>
    /// <returns></returns>
    public async Task<EMBillOfMaterials?> AddFromBOMAsync(ProjectBom entity, int quoteId, bool onQuote)
    {
        if (entity is null)
            throw new Exception($"EMBillOfMaterialsRepository - AddFromBOMAsync: A bom to save must be provided");

        // With onQuote set, the quote link is added to the BOM's own QuoteBOMs collection, so the
        // BOM and its link are inserted by the same SaveChanges. When onQuote is false, quoteId is
        // not used.
        if (onQuote && entity != null)
        {

            var projQuoteBom = new ProjectQuoteBom()
            {
                ProjectOptionId = entity.ProjectOptionId,
                ProjectBomid = entity.ProjectBomid,
                ProjectQuoteId = quoteId,
                ProjectPhaseId = entity.ProjectPhaseId,
                Bomsort = 0
            };

            entity.QuoteBOMs.Add(projQuoteBom);
        }

        await _context.ProjectBom.AddAsync(entity);
        await _context.SaveChangesAsync();

        // The result carries base properties only, with no creator or parts.
        return EMBillOfMaterials.ConvertBaseProperties(entity);
    }

    public async Task<List<EMBillOfMaterials?>> AddFromBOMAsyncMulti(List<ProjectBom> boms, int quoteId, bool onQuote)
    {
        if (boms is null || boms.Count == 0)
            throw new Exception($"EMBillOfMaterialsRepository - AddFromBOMAsyncMulti: A bom to save must be provided");

        foreach (var bom in boms)
        {
            if (onQuote)
            {
                // Any QuoteBOMs already on the incoming object are replaced, so each BOM ends up
                // with exactly one link to quoteId.
                bom.QuoteBOMs = new List<ProjectQuoteBom>();

                if (bom != null)
                {

                    var projQuoteBom = new ProjectQuoteBom()
                    {
                        ProjectOptionId = bom.ProjectOptionId,
                        ProjectBomid = bom.ProjectBomid,
                        ProjectQuoteId = quoteId,
                        ProjectPhaseId = bom.ProjectPhaseId,
                        Bomsort = 0
                    };

                    bom.QuoteBOMs.Add(projQuoteBom);
                }
            }
           
        }

        // All BOMs and their links are inserted in a single SaveChanges. The results below follow
        // the input order.
        _context.ProjectBom.AddRange(boms);
        await _context.SaveChangesAsync();

        List<EMBillOfMaterials?> results = new List<EMBillOfMaterials?>();

        foreach (var bom in boms)
        {
            results.Add(EMBillOfMaterials.ConvertBaseProperties(bom));
        }

        return results;
    }

    /// <summary>
    /// Deletes the given boms and any objects linked to them.
    /// </summary>
    /// <param name="bomIds"></param>
    /// <returns></returns>
    public async Task DeleteBOMsAsync(HashSet<int> bomIds, HashSet<int> sifIds)
    {
        // Either every delete below is committed or, on any exception, the transaction is rolled
        // back and the exception is rethrown.
        using (var tx = await _context.Database.BeginTransactionAsync())
        {
            try
            {
                //sif import ids
                List<int> existingSifIds = await _context.sifPartImportID
                    .AsNoTracking()
                    .Where(s => sifIds.Contains(s.sifImportId))
                    .Select(s => s.sifImportId)
                    .ToListAsync();

                List<int> existingBomIds = await _context.ProjectBom
                    .AsNoTracking()
                    .Where(b => bomIds.Contains(b.ProjectBomid))
                    .Select(b => b.ProjectBomid)
                    .ToListAsync();

                // Item IDs are gathered from the confirmed BOM IDs. Finish options and quote items
                // are then found through these item IDs, and quote links through the BOM IDs.
                List<int> bomItemIds = await _context.ProjectBomitems
                    .AsNoTracking()
                    .Where(i => existingBomIds.Contains(i.ProjectBomid))
                    .Select(i => i.BomitemId)
                    .ToListAsync();

                List<int> finishIds = await _context.ProjectBomitemsSifOptions
                    .AsNoTracking()
                    .Where(f => bomItemIds.Contains(f.BomitemId))
                    .Select(f => f.ProjectBomitemOptionsId)
                    .ToListAsync();

                List<int> quoteItemIds = await _context.ProjectQuoteBomitems
                    .AsNoTracking()
                    .Where(q => bomItemIds.Contains(q.BomitemId))
                    .Select(q => q.ProjectQuoteBomitemId)
                    .ToListAsync();

                List<int> existingQuoteBomIds = await _context.ProjectQuoteBom
                    .AsNoTracking()
                    .Where(qb => existingBomIds.Contains(qb.ProjectBomid))
                    .Select(qb => qb.ProjectQuoteBomid)
                    .ToListAsync();

                // Removals are listed from the most dependent rows (quote items, quote links,
                // finish options, items) up to the BOMs. The import IDs are removed last and are
                // independent of the BOM IDs.
                _context.ProjectQuoteBomitems.RemoveRange(quoteItemIds.Select(id => new ProjectQuoteBomitems { ProjectQuoteBomitemId = id }));
               
                _context.ProjectQuoteBom.RemoveRange(existingQuoteBomIds.Select(id => new ProjectQuoteBom { ProjectQuoteBomid = id }));

                _context.ProjectBomitemsSifOptions.RemoveRange(finishIds.Select(id => new ProjectBomitemsSifOptions { ProjectBomitemOptionsId = id }));

                _context.ProjectBomitems.RemoveRange(bomItemIds.Select(id => new ProjectBomitems { BomitemId = id }));

                _context.ProjectBom.RemoveRange(existingBomIds.Select(id => new ProjectBom { ProjectBomid = id }));

                _context.sifPartImportID.RemoveRange(existingSifIds.Select(id => new sifPartImportID { sifImportId = id }));

                await _context.SaveChangesAsync();
                await tx.CommitAsync();
            }
            catch
            {
                await tx.RollbackAsync();
                throw;
            }
        }
    }

    /// <summary>
    /// Loads each BOM together with its items, quote links and quote items, so that every one of
    /// them is given the same option and phase in one save. IDs with no matching row are skipped.
    /// </summary>
    public async Task MoveBOMsToAnotherPhase(HashSet<int> bomIds, int phaseId, int optId)
    {
        var boms = await _context.ProjectBom
            .Include(p => p.QuoteBOMs)
            .Include(p => p.QuoteItems)
            .Include(p => p.Items)
            .Where(o => bomIds.Contains(o.ProjectBomid))
            .ToListAsync();

        foreach (var bom in boms)
        {
            bom.ProjectOptionId = optId;
            bom.ProjectPhaseId = phaseId;

            foreach (var item in bom.Items)
            {
                item.ProjectOptionId = optId;
                item.ProjectPhaseId = phaseId;
            }
            foreach (var item in bom.QuoteBOMs)
            {
                item.ProjectOptionId = optId;
                item.ProjectPhaseId = phaseId;
            }
            foreach (var item in bom.QuoteItems)
            {
                item.ProjectOptionId = optId;
                item.ProjectPhaseId = phaseId;
            }
        }

        // UpdateRange marks the loaded graph as modified, so all columns of these rows are
        // written, not just the changed ones.
        _context.ProjectBom.UpdateRange(boms);
        await _context.SaveChangesAsync();
    }

    public async Task UpdatePicsOnBOMsAsync(HashSet<int> bomIds, byte[] pic)
    {
        // An empty set returns without querying.
        if (bomIds.Count == 0)
            return;

        var boms = await _context.ProjectBom
            .Where(b => bomIds.Contains(b.ProjectBomid))
            .ToListAsync();

        foreach (var bom in boms)
        {
            // Every matched BOM gets the same array reference, and all of them are saved in one
            // SaveChanges.
            bom.Picture = pic;
        }

        await _context.SaveChangesAsync();
    }

    /// <summary>
    /// Writes only the Starters column, without loading the row first. A bomId of 0 is taken to
    /// mean that there is no kit, and the method returns.
    /// </summary>
    public async Task UpdateKitQuantityFromStartersAsync(int bomId, short starters, Dictionary<int, decimal> qtyById)
    {
        if (bomId == 0)
            return;

        // The stub carries just the key and the new value. Marking only Starters as modified keeps
        // the UPDATE from overwriting the other columns with defaults.
        var attachedKit = new ProjectBom { ProjectBomid = bomId, Starters = starters };
        _context.ProjectBom.Attach(attachedKit);
        _context.Entry(attachedKit)
            .Property(b => b.Starters).IsModified = true;

        await _context.SaveChangesAsync();
    }
}
