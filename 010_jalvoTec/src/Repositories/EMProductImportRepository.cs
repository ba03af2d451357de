/*
 * Stores product import templates as a definition row plus a settings row, turning the database's
 * short 0/1 flags into booleans on read and back on write, and offers the part, vendor-reference
 * and picture lookups an import needs. Every method works through the one shared EMDataContext,
 * and the template queries use its CurrentUserID. The template methods save their own changes.
 * QueuePartPictureUpdatesAsync only stages inserts and column updates, so the caller must call
 * SaveChangesAsync afterwards for them to reach the database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories;

public class EMProductImportRepository
{
    /// <summary>
    /// Change tracking lives in this context, so entities that one method attaches or adds stay
    /// tracked until this context saves them.
    /// </summary>
    private EMDataContext _context;

    public EMProductImportRepository(EMDataContext context)
    {
        _context = context;
    }

    public async Task<List<EMProductImportTemplates>> GetImportTemplatesAsync()
    {
        // Returns the current user's own templates plus any shared with AllUsers == 1. The rows
        // are not tracked because the results are only projected. Trailing padding is removed from
        // the stored type name.
        return await (from i in _context.ImportDefinitions.AsNoTracking()
                where i.UserId == _context.CurrentUserID || i.AllUsers == 1
                select new EMProductImportTemplates
                {
                    ID = i.ImportDefinitionId,
                    Name = i.ImportDefinitionName,
                    ImportTypeID = i.ImportTypeId,
                    ImportType = new EMImportFileTypes
                    {
                        ID = i.ImportTypeId,
                        Name = i.ImportType.ImportType.TrimEnd()
                    }
                })
            .ToListAsync();
    }

    public async Task<EMProductImportTemplates> GetAsync(int importId)
    {
        // Reads from the settings table, keyed by its definition id, so a definition with no
        // settings row gives null here. If there are several settings rows, whichever the database
        // returns first is used. A stored flag of 1 becomes true and any other value becomes
        // false. A null AddPhaseFieldsTogether becomes false.
        return await (from i in _context.ImportDefinitionSettings.AsNoTracking()
                where i.ImportDefinitionId == importId
                select new EMProductImportTemplates
                {
                    ID = i.ImportDefinitionId,
                    SettingsID = i.ImportDefinitionSettingsId,
                    ContainsOptionGroups = i.ContainsOptionGroups == 1 ? true : false,
                    ContainsMFGDicount = i.ContainsMFGDiscount == 1 ? true : false,
                    ContainsCustomerDiscount = i.ContainsCustomerDiscount == 1 ? true : false,
                    ImportAsSeperateOption = i.ImportAsSeparateOptions == 1 ? true : false,
                    CombineMCCG = i.CombineMCCG == 1 ? true : false,
                    CombineMCGC = i.CombineMCGC == 1 ? true : false,
                    ExchangeRate = i.ExchangeRate,
                    CombineTagsForPhaseName = i.AddPhaseFieldsTogether ?? false,
                    PricingType = i.PricingType,
                    PhaseField1 = i.PhaseField1,
                    PhaseField2 = i.PhaseField2,
                    PhaseField3 = i.PhaseField3,
                    NoProductAsPhase = i.NoProductasPhase == 1 ? true : false,
                    PackagingTag = i.PackagingTag,
                    Specifier = i.Specifier,
                    PhaseQtyString = i.PhaseQty,
                    AllUsers = i.ImportDefinition.AllUsers == 1 ? true : false,
                    UseCurrencyExchange = i.UseCurrencyConversion == 1 ? true : false,
                    ImportType = new EMImportFileTypes
                    {
                        ID = i.ImportDefinition.ImportType.ImportTypeId,
                        Name = i.ImportDefinition.ImportType.ImportType.TrimEnd()
                    }
                })
            .FirstOrDefaultAsync();
    }

    public async Task<List<EMImportFileTypes>> GetImportTypesAsync()
    {
        // Only these three file types are offered. The stored value is trimmed before the compare,
        // so padded entries still match, but Name keeps the padding as stored.
        return await (from i in _context.ImportFileTypes
            where i.ImportType.Trim() == ".sif File" || i.ImportType.Trim() == "OFDA XML" || i.ImportType.Trim() == ".pmx File"
            select new EMImportFileTypes
            {
               ID = i.ImportTypeId,
               Name = i.ImportType
            }).ToListAsync();
    }

    public async Task DeleteImportTemplateAsync(int importId)
    {
        // FindAsync looks in the tracked entities before querying. An unknown id makes the method
        // do nothing.
        var importDefinition = await _context.ImportDefinitions.FindAsync(importId);
        if (importDefinition is not null)
        {
            // FirstOrDefaultAsync over an int column yields 0 when no settings row exists, which
            // the check below treats as none.
            var definitionSettingsId = await (from s in _context.ImportDefinitionSettings
                    where s.ImportDefinitionId == importId
                    select s.ImportDefinitionSettingsId)
                .FirstOrDefaultAsync();

            if (definitionSettingsId > 0)
            {
                // Removes the settings row through a new entity holding only its key, so the row
                // is deleted without loading it first. Both deletions are sent in the single
                // SaveChangesAsync below.
                _context.ImportDefinitionSettings.Remove(new ImportDefinitionSettings
                {
                    ImportDefinitionSettingsId = definitionSettingsId
                });
            }
            
            _context.ImportDefinitions.Remove(importDefinition);
            await _context.SaveChangesAsync();
        }
    }
    
    public async Task UpdateImportTemplateAsync(EMProductImportTemplates template)
    {
        // The definition is found by template.ID and the settings by template.SettingsID, which
        // GetAsync fills in. If the settings row is missing, only the definition fields are saved.
        // template.ImportType must not be null, because its ID is read.
        var importDefinition = await _context.ImportDefinitions.FindAsync(template.ID);
        if (importDefinition is not null)
        {
            importDefinition.ImportDefinitionName = template.Name;
            importDefinition.AllUsers = (short)(template.AllUsers ? 1 : 0);
            importDefinition.ImportTypeId = template.ImportType.ID;
            
            var importDefinitionSettings = await _context.ImportDefinitionSettings.FindAsync(template.SettingsID);
            if (importDefinitionSettings is not null)
            {
                importDefinitionSettings.ContainsOptionGroups = (short)(template.ContainsOptionGroups ? 1 : 0);
                importDefinitionSettings.ContainsMFGDiscount = (short)(template.ContainsMFGDicount ? 1: 0);
                importDefinitionSettings.ContainsCustomerDiscount = (short)(template.ContainsCustomerDiscount ? 1 : 0);
                importDefinitionSettings.ImportAsSeparateOptions = (short)(template.ImportAsSeperateOption ? 1 : 0);
                importDefinitionSettings.CombineMCCG = (short)(template.CombineMCCG ? 1 : 0);
                importDefinitionSettings.CombineMCGC = (short)(template.CombineMCGC ? 1 : 0);
                importDefinitionSettings.ExchangeRate = template.ExchangeRate;
                importDefinitionSettings.AddPhaseFieldsTogether = template.CombineTagsForPhaseName;
                importDefinitionSettings.PricingType = template.PricingType;
                importDefinitionSettings.PhaseField1 = template.PhaseField1;
                importDefinitionSettings.PhaseField2 = template.PhaseField2;
                importDefinitionSettings.PhaseField3 = template.PhaseField3;
                importDefinitionSettings.NoProductasPhase = (short)(template.NoProductAsPhase ? 1 : 0);
                importDefinitionSettings.PackagingTag = template.PackagingTag;
                importDefinitionSettings.Specifier = template.Specifier;
                // PhaseQty is stored in text form, and a null value stays null.
                importDefinitionSettings.PhaseQty = template.PhaseQty?.ToString();
                importDefinitionSettings.UseCurrencyConversion = (short)(template.UseCurrencyExchange ? 1 : 0);
            }
            
            await _context.SaveChangesAsync();
        }
    }

    public async Task<EMProductImportTemplates> AddImportTemplateAsync(EMProductImportTemplates template)
    {
        // ImportTypeID wins when it is positive, otherwise the nested type's ID is used. For
        // example, ImportTypeID 0 with ImportType.ID 5 stores 5. The owner is always the context's
        // current user, and CreateDate is local time.
        var importDefinition = new ImportDefinitions
        {
            ImportDefinitionName = template.Name,
            UserId = _context.CurrentUserID,
            AllUsers = (short)(template.AllUsers ? 1 : 0),
            ImportTypeId = template.ImportTypeID > 0 ? template.ImportTypeID : template.ImportType.ID,
            CreateDate = DateTime.Now
        };
        
        _context.ImportDefinitions.Add(importDefinition);
        // The definition is saved first so the database-generated ImportDefinitionId exists before
        // the settings row that points to it is built.
        await _context.SaveChangesAsync();

        var importDefinitionSettings = new ImportDefinitionSettings
        {
            ImportDefinitionId = importDefinition.ImportDefinitionId,
            ContainsOptionGroups = (short)(template.ContainsOptionGroups ? 1 : 0),
            ContainsMFGDiscount = (short)(template.ContainsMFGDicount ? 1: 0),
            ContainsCustomerDiscount = (short)(template.ContainsCustomerDiscount ? 1 : 0),
            ImportAsSeparateOptions = (short)(template.ImportAsSeperateOption ? 1 : 0),
            CombineMCCG = (short)(template.CombineMCCG ? 1 : 0),
            CombineMCGC = (short)(template.CombineMCGC ? 1 : 0),
            ExchangeRate = template.ExchangeRate,
            AddPhaseFieldsTogether = template.CombineTagsForPhaseName,
            PricingType = template.PricingType,
            PhaseField1 = template.PhaseField1,
            PhaseField2 = template.PhaseField2,
            PhaseField3 = template.PhaseField3,
            NoProductasPhase = (short)(template.NoProductAsPhase ? 1 : 0),
            PackagingTag = template.PackagingTag,
            Specifier = template.Specifier,
            PhaseQty = template.PhaseQty?.ToString(),
            UseCurrencyConversion = (short)(template.UseCurrencyExchange ? 1 : 0)
        };
        
        _context.ImportDefinitionSettings.Add(importDefinitionSettings);
        await _context.SaveChangesAsync();

        // The caller's own template object is returned with its new ID set. SettingsID keeps
        // whatever value it came in with.
        template.ID = importDefinition.ImportDefinitionId;
        return template;
    }
    
    public async Task<List<EMMasterPart>> GetExistingPartsForImportAsync(HashSet<string> partNums)
    {
        // Only parts with Discontinued == 0 are matched. The set becomes an IN list in the query,
        // and an empty set returns an empty list. Several active parts that share one part number
        // all come back.
        return await _context.Parts
            .Where(p => p.Discontinued == 0 && partNums.Contains(p.MfgpartNum))
            .Select(p => new EMMasterPart
            {
                ID = p.PartId,
                MFGPartNumber = p.MfgpartNum,
                UnitOfMeasure = p.UnitofMeasure,
                VendorID = p.CompanyId,
                PartsCategory = p.PartsCategory,
                ProductType = p.ProductType,
                MFGCode = p.Mfgcode,
                VendorRef = p.VendorRef,
                ProductCategory = p.ProductCategory,
                Cubes = p.Cubes,
                ManHours = p.Manhours,
                LinealFoot = p.LinealFoot,
                LinealFootAdd = p.LinealFootAdd,
                SquareFoot = p.SquareFoot,
                SquareFootAdd = p.SquareFootAdd
            }).ToListAsync();
    }

    public async Task<List<EMVendorRefInfo>> GetMFGCodesForImportAsync(int corpDivID)
    {
        // A vendor reference with no company gets VendorID 0.
        return await _context.VendorRefConfig
            .Where(v => v.CorporateDivisionId == corpDivID)
            .Select(v => new EMVendorRefInfo
            {
                ID = v.VendorRefId,
                VendorRef = v.VendorRef,
                VendorID = v.CompanyId ?? 0
            }).ToListAsync();
    }

    public async Task QueuePartPictureUpdatesAsync(Dictionary<int, byte[]> picturesByPartId)
    {
        // An empty dictionary returns before any query is made.
        if (picturesByPartId.Count == 0)
            return;

        var partIds = picturesByPartId.Keys.ToList();

        // Fetch only the ID fields we need
        var existing = await _context.PartPictures
            .Where(p => partIds.Contains(p.PartID))
            .Select(p => new { p.PartPictureID, p.PartID })
            .ToListAsync();

        foreach (var row in existing)
        {
            // The indexer cannot miss, because every PartID here came from the dictionary's keys.
            // A part with several picture rows has each of its rows updated with the same bytes.
            var newBytes = picturesByPartId[row.PartID];
            // Attaching a stub that holds only its keys, and then flagging just the two picture
            // properties, makes the later UPDATE write those two columns and nothing else.
            var stub = new PartPictures { PartPictureID = row.PartPictureID, PartID = row.PartID };
            _context.PartPictures.Attach(stub);
            var entry = _context.Entry(stub);
            entry.Property(x => x.PartPictureSmall).CurrentValue = newBytes;
            entry.Property(x => x.PartPictureSmall).IsModified = true;
            entry.Property(x => x.PartPictureLarge).CurrentValue = newBytes;
            entry.Property(x => x.PartPictureLarge).IsModified = true;
        }

        // Parts without a picture row get a new row, with the same bytes stored as both small and
        // large pictures. Nothing is saved here.
        var partsWithPicture = existing.Select(p => p.PartID).ToHashSet();
        _context.PartPictures.AddRange(
            picturesByPartId
                .Where(p => !partsWithPicture.Contains(p.Key))
                .Select(p => new PartPictures
                {
                    PartID = p.Key,
                    PartPictureSmall = p.Value,
                    PartPictureLarge = p.Value
                }));
    }
}
