/*
 * Reads and writes the master part tables through one EMDataContext and turns rows into business
 * objects with the ConvertBaseProperties helpers. Read methods query without tracking and convert
 * only after materializing, since the conversions are plain C# methods that SQL cannot run. Write
 * methods load tracked rows or add new ones and stamp new rows with CurrentUserID and
 * DateTime.Now. They call SaveChanges before returning, so each call commits its own work. Every
 * association row passes through ToAssociatedPart, which the tree, configuration and BOM-option
 * queries and the single-value getters all reuse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// For the BOM workspace, the part repository and the main program's
    /// part, catalog, kit and associated-part screens: the master part list (Parts) with its
    /// catalogs, kits, favorites and library, and the associated parts configured on it.
    /// An associated part is a PartAssociationChoices row: PartID is the associated master part,
    /// UseWithPartID the master part it is used with. Its calculation parts are
    /// PartAssociationCalcParts rows keyed by the association row; its MFG codes and product types
    /// are keyed by the associated master part. A master part flagged TopLevelAssociatedPart heads
    /// the associated-part tree.
    /// </summary>
    public class EMMasterPartRepository : IEMMasterPartRepository
    {
        /// <summary>
        /// Every method uses this context. SaveChanges commits everything the context tracks, so
        /// any write here also commits changes other code left pending on the same context.
        /// </summary>
        private readonly EMDataContext _context;

        /// <summary>
        /// The vendor's service part numbers, which its order exports send as one unit at their
        /// extended price. The program adds them; the set starts empty.
        /// </summary>
        public static HashSet<string> ZalvovexServiceParts { get; } = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// Stores the given context; the repository neither creates nor disposes it.
        /// </summary>
        public EMMasterPartRepository(EMDataContext context)
        {
            _context = context;
        }

        #region Master parts

        public EMMasterPart Get(int entityID)
        {
            // Loads Vendor with the row so ConvertBaseProperties can see it. A missing id throws
            // EMObjectNotFoundException instead of returning null.
            var part = _context.Parts.AsNoTracking().Include(p => p.Vendor).FirstOrDefault(p => p.PartId == entityID);
            if (part == null)
                throw new EMObjectNotFoundException($"EMMasterPartRepository - Get: no master part with ID {entityID}.");
            return EMMasterPart.ConvertBaseProperties(part);
        }

        public EMMasterPart Add(EMMasterPart entity)
        {
            Parts row = EMMasterPart.ConvertBaseProperties(entity);
            // The converted row may carry a Vendor object. Clearing it and setting CompanyId links
            // the vendor by key alone, so Add puts only the part row into the context. VendorID
            // wins over Vendor.ID when both are set.
            row.Vendor = null;
            row.CompanyId = entity.VendorID ?? entity.Vendor?.ID;
            row.UserId = _context.CurrentUserID;
            row.CreateDate = DateTime.Now;
            _context.Parts.Add(row);
            _context.SaveChanges();
            // The generated PartId exists only after SaveChanges. It is written back onto the
            // caller's object, and that same object is returned.
            entity.ID = row.PartId;
            return entity;
        }

        public EMMasterPart Save(EMMasterPart entity)
        {
            // ID 0 marks an unsaved part, so Save inserts it through Add instead of looking it up.
            if (entity.ID == 0)
                return Add(entity);
            var row = _context.Parts.FirstOrDefault(p => p.PartId == entity.ID);
            if (row == null)
                throw new EMObjectNotFoundException($"EMMasterPartRepository - Save: no master part with ID {entity.ID}.");
            // Overwrites only the columns assigned below on the tracked row; any column not
            // listed, including CompanyId, UserId and CreateDate, keeps its stored value.
            Parts values = EMMasterPart.ConvertBaseProperties(entity);
            row.PartNumber = values.PartNumber;
            row.MfgpartNum = values.MfgpartNum;
            row.Description = values.Description;
            row.ProductType = values.ProductType;
            row.Mfgcode = values.Mfgcode;
            row.VendorRef = values.VendorRef;
            row.PartsCategory = values.PartsCategory;
            row.UnitofMeasure = values.UnitofMeasure;
            row.ProductCategory = values.ProductCategory;
            row.List = values.List;
            row.Cost = values.Cost;
            row.CustomerPrice = values.CustomerPrice;
            row.UseSetPrice = values.UseSetPrice;
            row.QtyMultiplyFactor = values.QtyMultiplyFactor;
            row.HideOnAssociatedOptions = values.HideOnAssociatedOptions;
            _context.SaveChanges();
            return entity;
        }

        public void Delete(EMMasterPart entity)
        {
            // A missing id throws; otherwise the tracked row is removed and saved at once.
            var row = _context.Parts.FirstOrDefault(p => p.PartId == entity.ID);
            if (row == null)
                throw new EMObjectNotFoundException($"EMMasterPartRepository - Delete: no master part with ID {entity.ID}.");
            _context.Parts.Remove(row);
            _context.SaveChanges();
        }

        /// <summary>
        /// The master parts whose manufacturer part number is the BOM line's part number (trimmed);
        /// when there is none, the line is added to the master part list and returned alone.
        /// </summary>
        public List<EMMasterPart> GetorAddByPartNumber(EMPart part)
        {
            // A number that matches several master parts returns all of them, and nothing is
            // added.
            var matches = GetByMFGPartNumber(part.PartNumber);
            if (matches.Count > 0)
                return matches;
            // The new part takes the BOM line's trimmed number as both internal and manufacturer
            // number, PublishedPrice as list, OrderDealerPrice as cost and a multiply factor of 1.
            // A VendorID of 0 or less is stored as no vendor.
            var added = Add(new EMMasterPart
            {
                PartNumber = part.PartNumber?.Trim(),
                MFGPartNumber = part.PartNumber?.Trim(),
                Description = part.Description,
                UnitOfMeasure = part.UnitOfMeasure,
                ProductType = part.ProductType,
                PartsCategory = part.PartsCategory,
                ProductCategory = part.ProductCategory,
                MFGCode = part.MFGCode,
                List = part.PublishedPrice,
                Cost = part.OrderDealerPrice,
                VendorID = part.VendorID > 0 ? part.VendorID : (int?)null,
                QtyMultiplyFactor = 1,
            });
            // The list holds the caller's new object with its generated ID, so both paths return a
            // list.
            return new List<EMMasterPart> { added };
        }

        public List<EMMasterPart> GetByMFGPartNumber(string MFGpartNumber)
        {
            // Trims both the argument and the stored number, so "AB-1 " matches "AB-1". The
            // comparison runs in SQL; conversion runs only after ToList.
            string number = MFGpartNumber?.Trim();
            return _context.Parts.AsNoTracking()
                .Where(p => p.MfgpartNum.Trim() == number)
                .ToList()
                .Select(EMMasterPart.ConvertBaseProperties)
                .ToList();
        }

        /// <summary>Master parts whose internal or manufacturer part number is the given one (trimmed).</summary>
        public async Task<List<EMMasterPart>> GetByMatchesByPartNumberAsync(string partNumber)
        {
            string number = partNumber?.Trim();
            // Returns a part once even when both of its numbers match, since both tests sit in one
            // Where.
            var rows = await _context.Parts.AsNoTracking()
                .Where(p => p.PartNumber.Trim() == number || p.MfgpartNum.Trim() == number)
                .ToListAsync();
            return rows.Select(EMMasterPart.ConvertBaseProperties).ToList();
        }

        /// <summary>The master parts that are not discontinued, for the part search grids.</summary>
        public async Task<List<EMMasterPart>> GetPartsForSearchAsync()
        {
            // Discontinued 0 is the only filter; Vendor is included for the converted parts.
            var rows = await _context.Parts.AsNoTracking().Include(p => p.Vendor)
                .Where(p => p.Discontinued == 0)
                .ToListAsync();
            return rows.Select(EMMasterPart.ConvertBaseProperties).ToList();
        }

        public async Task<List<EMMasterPart>> GetPartsByIDListAsync(HashSet<int> ids)
        {
            // An empty set gives an empty list. Rows come back in database order, not the set's
            // order.
            var rows = await _context.Parts.AsNoTracking().Include(p => p.Vendor)
                .Where(p => ids.Contains(p.PartId))
                .ToListAsync();
            return rows.Select(EMMasterPart.ConvertBaseProperties).ToList();
        }

        /// <summary>The master parts that are assemblies.</summary>
        public async Task<List<EMMasterPart>> GetAssemblies()
        {
            // IsAssembly 1 marks an assembly; results are sorted by internal part number.
            var rows = await _context.Parts.AsNoTracking()
                .Where(p => p.IsAssembly == 1)
                .OrderBy(p => p.PartNumber)
                .ToListAsync();
            return rows.Select(EMMasterPart.ConvertBaseProperties).ToList();
        }

        public async Task<List<EMMFGCodeInfo>> GetAllMFGCodesAsync()
        {
            var rows = await _context.Mfgcodes.AsNoTracking().OrderBy(m => m.Mfgcode).ToListAsync();
            return rows.Select(EMMFGCodeInfo.ConvertBaseProperties).ToList();
        }

        #endregion

        #region Catalogs, favorites, library and kits

        /// <summary>Every master part in a parts catalog, once each.</summary>
        public async Task<List<EMMasterPart>> GetAllCatalogParts()
        {
            // Distinct runs in SQL over the catalog entries' master parts, so a part in several
            // catalogs appears once. Entries with no master part come back null and are dropped
            // after the query.
            var rows = await _context.CatalogParts.AsNoTracking()
                .Select(c => c.MasterPart)
                .Distinct()
                .ToListAsync();
            return rows.Where(p => p != null).Select(EMMasterPart.ConvertBaseProperties).ToList();
        }

        /// <summary>The signed-in user's favorite master parts.</summary>
        public async Task<List<EMMasterPart>> GetAllFavoriteParts()
        {
            // Favorites belong to the context's current user. The ids go through
            // GetPartsByIDListAsync, so vendors are loaded and a part favored twice appears once.
            int userId = _context.CurrentUserID;
            var ids = await _context.BOMFavorites.AsNoTracking()
                .Where(f => f.UserId == userId)
                .Select(f => f.PartId)
                .ToListAsync();
            return await GetPartsByIDListAsync(ids.ToHashSet());
        }

        /// <summary>Every master part in a parts library, once each.</summary>
        public async Task<List<EMMasterPart>> GetAllLibraryParts()
        {
            // Takes the same path as favorites, but across every library, regardless of user.
            var ids = await _context.LibraryParts.AsNoTracking().Select(l => l.PartID).Distinct().ToListAsync();
            return await GetPartsByIDListAsync(ids.ToHashSet());
        }

        public List<EMPartsCatalog> GetAllActiveCatalogs()
        {
            // Returns every catalog row, sorted by Priority then CatalogText; no other filter
            // applies.
            return _context.PartsCatalog.AsNoTracking()
                .OrderBy(c => c.Priority).ThenBy(c => c.CatalogText)
                .ToList()
                .Select(EMPartsCatalog.ConvertBaseProperties)
                .ToList();
        }

        public List<EMWebPartsCatalog> GetAllActiveWebCatalogs()
        {
            // Reads web catalogs through the generic Set and sorts them the same way as the parts
            // catalogs.
            return _context.Set<WebPartsCatalog>().AsNoTracking()
                .OrderBy(c => c.Priority).ThenBy(c => c.CatalogText)
                .ToList()
                .Select(EMWebPartsCatalog.ConvertBaseProperties)
                .ToList();
        }

        public List<EMMasterPart> GetPartsFromCatalog(int catalogId)
        {
            // Parts keep the catalog's Priority order; entries whose master part is missing are
            // dropped in memory after the query.
            return _context.CatalogParts.AsNoTracking()
                .Where(c => c.PartsCatalogID == catalogId)
                .OrderBy(c => c.Priority)
                .Select(c => c.MasterPart)
                .ToList()
                .Where(p => p != null)
                .Select(EMMasterPart.ConvertBaseProperties)
                .ToList();
        }

        public List<EMMasterPart> GetPartsFromWebCatalog(int catalogId)
        {
            // No ordering applies here, so parts come back in database order; missing master parts
            // are dropped.
            return _context.WebCatalogParts.AsNoTracking()
                .Where(c => c.WebPartsCatalogID == catalogId)
                .Select(c => c.MasterPart)
                .ToList()
                .Where(p => p != null)
                .Select(EMMasterPart.ConvertBaseProperties)
                .ToList();
        }

        /// <summary>The kit categories, each with its kits, for the kit tree.</summary>
        public async Task<List<EMKitCategory>> GetAllKitsForTreeAsync()
        {
            // Loads the kits with their categories in one query. Categories sort by Priority then
            // name in SQL; kits are sorted the same way in memory below.
            var categories = await _context.KitCategories.AsNoTracking()
                .Include(c => c.ChildKits)
                .OrderBy(c => c.Priority).ThenBy(c => c.KitCategory)
                .ToListAsync();
            // A category whose ChildKits is null gets an empty kit list rather than null.
            return categories.Select(c => new EMKitCategory
            {
                ID = c.KitCategoryId,
                Name = c.KitCategory,
                UserId = c.UserId,
                CreateDate = c.CreateDate,
                Parent = c.Parent,
                Priority = c.Priority,
                ChildKits = (c.ChildKits ?? new List<Kits>())
                    .OrderBy(k => k.Priority).ThenBy(k => k.KitName)
                    .Select(k => new EMKit
                    {
                        ID = k.KitId,
                        KitCategoryID = k.KitCategoryId,
                        KitName = k.KitName,
                        UserID = k.UserId,
                        CreateDate = k.CreateDate,
                        Priority = k.Priority,
                    }).ToList()
            }).ToList();
        }

        /// <summary>Every kit's parts, as master parts carrying their kit and kit quantity.</summary>
        public async Task<List<EMMasterPart>> GetAllKitPartsAsync()
        {
            // Builds one master part object per kit row, in kit Priority order across all kits. A
            // part used in three kits appears three times, each with its own KitID and
            // QuantityToAdd.
            var rows = await _context.KitParts.AsNoTracking()
                .Include(k => k.MasterPart)
                .OrderBy(k => k.Priority)
                .ToListAsync();
            // Skips kit rows with no loaded master part; KitQty is converted to decimal for
            // QuantityToAdd.
            return rows.Where(k => k.MasterPart != null).Select(k =>
            {
                var part = EMMasterPart.ConvertBaseProperties(k.MasterPart);
                part.KitID = k.KitId;
                part.QuantityToAdd = (decimal)k.KitQty;
                return part;
            }).ToList();
        }

        #endregion

        #region Associated parts

        private static EMAssociatedPart ToAssociatedPart(PartAssociationChoices row)
        {
            // ID is the association row id and PartID the associated master part. ParentPartID
            // repeats UseWithPartID, so the row nests under the part it is used with. CalcQuantity
            // counts how many of the twelve quantity flags equal 1: with CalcQtyFromCost and
            // CalcQtyFromWeight at 1 and the rest 0 or null, it is 2. MasterPart stays null unless
            // the row's navigation was loaded.
            return new EMAssociatedPart
            {
                ID = row.AssociatedPartID,
                PartID = row.PartID,
                UseWithPartID = row.UseWithPartID,
                ParentPartID = row.UseWithPartID,
                UserID = row.UserID,
                CreateDate = row.CreateDate,
                Description = row.PartAssociationDescription,
                AutoAddQty = row.AutoAddQty,
                CalcQtyFromCost = row.CalcQtyFromCost,
                CalcQtyFromList = row.CalcQtyFromList,
                CalcQtyFromWeight = row.CalcQtyFromWeight,
                CalcQtyFromManhours = row.CalcQtyFromManhours,
                CalcQtyFromQty = row.CalcQtyFromQty,
                CalcQtyFromPrice = row.CalcQtyFromPrice,
                CalcQtyFromCubes = row.CalcQtyFromCubes,
                CalcQtyFromBaseQty = row.CalcFromBaseQty,
                CalculatePhase = row.CalculatePhase,
                CalculateOption = row.CalculateOption,
                Factor = row.Factor,
                Priority = row.Priority,
                AutoAdd = row.AutoAdd,
                RoundToWholeNumber = row.RoundToWholeNumber,
                CalcQtyFromLinealFoot = row.CalcQtyFromLinealFoot,
                CalcQtyFromSquareFoot = row.CalcQtyFromSquareFoot,
                CalcQtyFromLinealFootAdd = row.CalcQtyFromLinealFootAdd,
                CalcQtyFromSquareFootAdd = row.CalcQtyFromSquareFootAdd,
                // The number of quantity sources set on the row.
                CalcQuantity = (short)(new[] { row.CalcQtyFromCost, row.CalcQtyFromList, row.CalcQtyFromWeight, row.CalcQtyFromManhours,
                    row.CalcQtyFromQty, row.CalcQtyFromPrice, row.CalcQtyFromCubes, row.CalcFromBaseQty, row.CalcQtyFromLinealFoot,
                    row.CalcQtyFromSquareFoot, row.CalcQtyFromLinealFootAdd, row.CalcQtyFromSquareFootAdd }.Count(f => f == 1)),
                MasterPart = row.MasterPart != null ? EMMasterPart.ConvertBaseProperties(row.MasterPart) : null,
            };
        }

        /// <summary>
        /// The associated-part tree: the top-level master parts (no parent) and every association
        /// row under the master part it is used with.
        /// </summary>
        public async Task<List<EMAssociatedPart>> GetAllAssociatedPartsForTreeAsync()
        {
            // Top-level master parts become root nodes with ParentPartID null and no association
            // id.
            var top = await _context.Parts.AsNoTracking().Where(p => p.TopLevelAssociatedPart == 1).ToListAsync();
            // Loads every association row, whatever its parent, with its associated master part.
            var rows = await _context.PartAssociationChoices.AsNoTracking().Include(a => a.MasterPart).ToListAsync();
            var tree = top.Select(p => new EMAssociatedPart
            {
                PartID = p.PartId,
                ParentPartID = null,
                MasterPart = EMMasterPart.ConvertBaseProperties(p),
            }).ToList();
            // Roots come first, then the association rows in database order; nesting is carried
            // only by ParentPartID and PartID.
            tree.AddRange(rows.Select(ToAssociatedPart));
            return tree;
        }

        /// <summary>The parts associated with a master part.</summary>
        public async Task<List<EMAssociatedPart>> GetAssociatedPartsForConfigTreeAsync(int partId)
        {
            // Returns the association rows used with the part, in Priority order, each with its
            // associated master part loaded.
            var rows = await _context.PartAssociationChoices.AsNoTracking().Include(a => a.MasterPart)
                .Where(a => a.UseWithPartID == partId)
                .OrderBy(a => a.Priority)
                .ToListAsync();
            return rows.Select(ToAssociatedPart).ToList();
        }

        public async Task SetMasterPartsAsTopLevelAssociatedAsync(HashSet<int> partIds)
        {
            // Ignores ids with no part row. This method only sets the flag to 1 and never clears
            // it.
            var parts = await _context.Parts.Where(p => partIds.Contains(p.PartId)).ToListAsync();
            foreach (var part in parts)
                part.TopLevelAssociatedPart = 1;
            await _context.SaveChangesAsync();
        }

        /// <summary>Associates the parts with a master part and returns the new association rows.</summary>
        public async Task<List<EMAssociatedPart>> AddAssociatedPartsToParentAsync(int parentPartId, IEnumerable<EMMasterPart> parts)
        {
            // All rows of one call share one timestamp; their keys are generated on save.
            var now = DateTime.Now;
            var rows = parts.Select(p => new PartAssociationChoices
            {
                PartID = p.ID,
                UseWithPartID = parentPartId,
                UserID = _context.CurrentUserID,
                CreateDate = now,
            }).ToList();
            _context.PartAssociationChoices.AddRange(rows);
            await _context.SaveChangesAsync();
            // The new rows have no loaded navigation, so each gets the caller's EMMasterPart for
            // its PartID. When parts repeats an id, the first object with that id serves every row
            // for it.
            var byId = parts.GroupBy(p => p.ID).ToDictionary(g => g.Key, g => g.First());
            return rows.Select(r =>
            {
                var added = ToAssociatedPart(r);
                added.MasterPart = byId.TryGetValue(r.PartID, out var master) ? master : null;
                return added;
            }).ToList();
        }

        /// <summary>Saves an association's description, quantities, factor and calculation flags.</summary>
        public async Task UpdateAssociatedPartAsync(EMAssociatedPart part)
        {
            // A missing association throws; PartID, UseWithPartID, UserID and CreateDate are left
            // unchanged.
            var row = await _context.PartAssociationChoices.FirstOrDefaultAsync(a => a.AssociatedPartID == part.ID);
            if (row == null)
                throw new EMObjectNotFoundException($"EMMasterPartRepository - UpdateAssociatedPartAsync: no associated part with ID {part.ID}.");
            row.PartAssociationDescription = part.Description;
            row.AutoAddQty = part.AutoAddQty;
            row.CalcQtyFromCost = part.CalcQtyFromCost;
            row.CalcQtyFromList = part.CalcQtyFromList;
            row.CalcQtyFromWeight = part.CalcQtyFromWeight;
            row.CalcQtyFromManhours = part.CalcQtyFromManhours;
            row.CalcQtyFromQty = part.CalcQtyFromQty;
            row.CalcQtyFromPrice = part.CalcQtyFromPrice;
            row.CalcQtyFromCubes = part.CalcQtyFromCubes;
            row.CalcFromBaseQty = part.CalcQtyFromBaseQty;
            row.CalculatePhase = part.CalculatePhase;
            row.CalculateOption = part.CalculateOption;
            row.Factor = part.Factor;
            row.Priority = part.Priority;
            row.AutoAdd = part.AutoAdd;
            row.RoundToWholeNumber = part.RoundToWholeNumber;
            row.CalcQtyFromLinealFoot = part.CalcQtyFromLinealFoot;
            row.CalcQtyFromSquareFoot = part.CalcQtyFromSquareFoot;
            row.CalcQtyFromLinealFootAdd = part.CalcQtyFromLinealFootAdd;
            row.CalcQtyFromSquareFootAdd = part.CalcQtyFromSquareFootAdd;
            await _context.SaveChangesAsync();
        }

        /// <summary>Deletes an association row and its calculation parts.</summary>
        public async Task DeleteAssociatedPartAsync(int associatedPartId)
        {
            // Removes the association's calculation parts and the association row in the same
            // SaveChanges. An unknown id removes nothing and raises no error.
            _context.PartAssociationCalcParts.RemoveRange(
                await _context.PartAssociationCalcParts.Where(c => c.AssociatedPartId == associatedPartId).ToListAsync());
            _context.PartAssociationChoices.RemoveRange(
                await _context.PartAssociationChoices.Where(a => a.AssociatedPartID == associatedPartId).ToListAsync());
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Adds one calculation-part row per given part under the association, stamped with the
        /// current user and one shared time.
        /// </summary>
        public async Task AddAssociationCalculationJoinAsync(int associatedPartId, IEnumerable<EMMasterPart> parts)
        {
            var now = DateTime.Now;
            _context.PartAssociationCalcParts.AddRange(parts.Select(p => new PartAssociationCalcParts
            {
                AssociatedPartId = associatedPartId,
                PartId = p.ID,
                UserId = _context.CurrentUserID,
                CreateDate = now,
            }));
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Removes only the listed parts from that association; its other calculation parts stay.
        /// </summary>
        public async Task DeleteAssociatedCalculationPartsAsync(int associatedPartId, HashSet<int> partIds)
        {
            _context.PartAssociationCalcParts.RemoveRange(await _context.PartAssociationCalcParts
                .Where(c => c.AssociatedPartId == associatedPartId && partIds.Contains(c.PartId))
                .ToListAsync());
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns the master part ids the association's quantity is calculated from; the set is
        /// empty when there are none.
        /// </summary>
        public async Task<HashSet<int>> GetAssociatedCalcPartIDsForParent(int associatedPartId)
        {
            return (await _context.PartAssociationCalcParts.AsNoTracking()
                .Where(c => c.AssociatedPartId == associatedPartId)
                .Select(c => c.PartId)
                .ToListAsync()).ToHashSet();
        }

        /// <summary>Per association row, the master parts its quantity is calculated from.</summary>
        public async Task<Dictionary<int, HashSet<int>>> GetAssociatedPartCalcIDs(HashSet<int> associatedPartIds)
        {
            // Associations with no calculation parts get no dictionary entry, so an absent key
            // means none.
            var rows = await _context.PartAssociationCalcParts.AsNoTracking()
                .Where(c => associatedPartIds.Contains(c.AssociatedPartId))
                .Select(c => new { c.AssociatedPartId, c.PartId })
                .ToListAsync();
            return rows.GroupBy(r => r.AssociatedPartId).ToDictionary(g => g.Key, g => g.Select(r => r.PartId).ToHashSet());
        }

        public async Task<HashSet<int>> GetAssociatedMFGCodeIDsForParentAsync(int masterPartId)
        {
            // Keyed by the associated master part, not the association row; rows with no MFGCodeId
            // are skipped.
            return (await _context.AssociatedPartMFGCodes.AsNoTracking()
                .Where(m => m.AssociatedPartId == masterPartId && m.MFGCodeId != null)
                .Select(m => m.MFGCodeId.Value)
                .ToListAsync()).ToHashSet();
        }

        public async Task<HashSet<int>> GetAssociatedProductTypeIDsForParentAsync(int masterPartId)
        {
            // Works like the MFG codes, keyed on the drop-down list item id; rows without one are
            // skipped.
            return (await _context.AssociatedPartProductTypes.AsNoTracking()
                .Where(t => t.AssociatedPartId == masterPartId && t.DropDownListItemId != null)
                .Select(t => t.DropDownListItemId.Value)
                .ToListAsync()).ToHashSet();
        }

        /// <summary>Per associated master part, the MFG (CAT) codes its quantity is calculated on, trimmed.</summary>
        public async Task<Dictionary<int, HashSet<string>>> GetAssociatedPartMFGCodesAsync(HashSet<int> masterPartIds)
        {
            // Trims codes before adding them to the set, so "AB " and "AB" become one entry;
            // master parts with no codes are absent from the dictionary.
            var rows = await _context.AssociatedPartMFGCodes.AsNoTracking()
                .Where(m => masterPartIds.Contains(m.AssociatedPartId))
                .Select(m => new { m.AssociatedPartId, m.MFGCode })
                .ToListAsync();
            return rows.GroupBy(r => r.AssociatedPartId)
                .ToDictionary(g => g.Key, g => g.Select(r => r.MFGCode.Trim()).ToHashSet());
        }

        /// <summary>Per associated master part, the product types its quantity is calculated on, trimmed.</summary>
        public async Task<Dictionary<int, HashSet<string>>> GetAssociatedPartProductTypesAsync(HashSet<int> masterPartIds)
        {
            // Works like the MFG codes, for product type text.
            var rows = await _context.AssociatedPartProductTypes.AsNoTracking()
                .Where(t => masterPartIds.Contains(t.AssociatedPartId))
                .Select(t => new { t.AssociatedPartId, t.ProductType })
                .ToListAsync();
            return rows.GroupBy(r => r.AssociatedPartId)
                .ToDictionary(g => g.Key, g => g.Select(r => r.ProductType.Trim()).ToHashSet());
        }

        /// <summary>Adds (add true) or removes the MFG codes a master part's quantity is calculated on.</summary>
        public async Task AddRemoveAssociatedMFGCodeJoinsAsync(int masterPartId, List<EMMFGCodeInfo> mfgCodes, bool add)
        {
            // Finds the join rows that already exist on this master part for the listed codes.
            var ids = mfgCodes.Select(m => m.ID).ToList();
            var existing = await _context.AssociatedPartMFGCodes
                .Where(m => m.AssociatedPartId == masterPartId && m.MFGCodeId != null && ids.Contains(m.MFGCodeId.Value))
                .ToListAsync();
            if (add)
            {
                var now = DateTime.Now;
                // Adds only codes without a row, so a second call with the same list adds nothing;
                // new rows are marked Calculate 1.
                foreach (var code in mfgCodes.Where(m => !existing.Any(e => e.MFGCodeId == m.ID)))
                {
                    _context.AssociatedPartMFGCodes.Add(new AssociatedPartMFGCodes
                    {
                        AssociatedPartId = masterPartId,
                        MFGCode = code.MFGCode,
                        MFGCodeId = code.ID,
                        UserId = _context.CurrentUserID,
                        CreateDate = now,
                        Calculate = 1,
                    });
                }
            }
            else
            {
                // Removal deletes only the rows of the listed codes; other codes on the part stay.
                _context.AssociatedPartMFGCodes.RemoveRange(existing);
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>Adds (add true) or removes the product types a master part's quantity is calculated on.</summary>
        public async Task AddRemoveAssociatedProductTypeJoinsAsync(int masterPartId, List<EMCorporateDivisionDropDown> productTypes, bool add)
        {
            // Ignores types without a ParentItem; the stored id and text come from ParentItem.
            var ids = productTypes.Where(t => t.ParentItem != null).Select(t => t.ParentItem.ID).ToList();
            var existing = await _context.AssociatedPartProductTypes
                .Where(t => t.AssociatedPartId == masterPartId && t.DropDownListItemId != null && ids.Contains(t.DropDownListItemId.Value))
                .ToListAsync();
            if (add)
            {
                var now = DateTime.Now;
                // As with MFG codes, a type that already has a join row is not added again.
                foreach (var type in productTypes.Where(t => t.ParentItem != null && !existing.Any(e => e.DropDownListItemId == t.ParentItem.ID)))
                {
                    _context.AssociatedPartProductTypes.Add(new AssociatedPartProductTypes
                    {
                        AssociatedPartId = masterPartId,
                        ProductType = type.ParentItem.ItemText,
                        DropDownListItemId = type.ParentItem.ID,
                        UserId = _context.CurrentUserID,
                        CreateDate = now,
                        Calculate = 1,
                    });
                }
            }
            else
            {
                _context.AssociatedPartProductTypes.RemoveRange(existing);
            }
            await _context.SaveChangesAsync();
        }

        /// <summary>The master parts associated with a master part.</summary>
        public List<int> GetAssociatedPartsToUse(int partId)
        {
            // Runs synchronously and returns the associated master part ids in Priority order.
            return _context.PartAssociationChoices.AsNoTracking()
                .Where(a => a.UseWithPartID == partId)
                .OrderBy(a => a.Priority)
                .Select(a => a.PartID)
                .ToList();
        }

        /// <summary>The master parts associated with any of the given master parts, once each.</summary>
        public List<int> GetAssociatedPartsToUseBulkAsync(HashSet<int> partIds)
        {
            // Runs synchronously and returns each associated part id once, in no set order.
            return _context.PartAssociationChoices.AsNoTracking()
                .Where(a => partIds.Contains(a.UseWithPartID))
                .Select(a => a.PartID)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Looks up by associated master part (PartID), not by association row id. When the part
        /// has several associations, no order applies, so the row used is whichever the query
        /// yields first.
        /// </summary>
        private PartAssociationChoices FirstAssociation(int associatedPartId) =>
            _context.PartAssociationChoices.AsNoTracking().FirstOrDefault(a => a.PartID == associatedPartId);

        /// <summary>The fixed quantity an associated master part is added with (0 when none).</summary>
        public double GetAssociatedPartAutoAddQty(int associatedPartId) => (double)(FirstAssociation(associatedPartId)?.AutoAddQty ?? 0);

        /// <summary>Whether an associated master part is added automatically.</summary>
        public bool GetAssociatedAutoAddProp(int associatedPartId) => FirstAssociation(associatedPartId)?.AutoAdd == 1;

        /// <summary>The number of quantity sources set on an associated master part's association.</summary>
        public double GetAssociatedPartCalcQty(int associatedPartId)
        {
            // Returns 0 when the part has no association; otherwise the flag count from
            // ToAssociatedPart, such as 2 for two set flags.
            var row = FirstAssociation(associatedPartId);
            return row == null ? 0 : ToAssociatedPart(row).CalcQuantity;
        }

        /// <summary>
        /// The associations of the given associated master parts that apply to a BOM option: each
        /// row once, with its master part, in priority order. Pricing types set nothing on the
        /// rows, so every row applies.
        /// </summary>
        public async Task<List<EMAssociatedPart>> GetAssociatedPartsForBOMOptionAsync(HashSet<int> masterPartIds, string pricingType)
        {
            // Filters on the associated master part id, so a part associated with several parents
            // contributes each of its rows; pricingType does not enter the query.
            var rows = await _context.PartAssociationChoices.AsNoTracking().Include(a => a.MasterPart)
                .Where(a => masterPartIds.Contains(a.PartID))
                .OrderBy(a => a.Priority)
                .ToListAsync();
            return rows.Select(ToAssociatedPart).ToList();
        }

        /// <summary>
        /// Copies the calculation flags of each added line's association onto the line and its
        /// BOM row, so the quantity pass recalculates it.
        /// </summary>
        public async Task UpdatePartsWithAssociatedCalculationFieldsAsync(List<EMPart> parts, HashSet<int> associatedPartIds)
        {
            // Loads the association rows for the given ids, keyed by row id for lookup per line.
            var associations = await _context.PartAssociationChoices.AsNoTracking()
                .Where(a => associatedPartIds.Contains(a.AssociatedPartID))
                .ToDictionaryAsync(a => a.AssociatedPartID);
            // Leaves untouched any line without an AssociatedPartID, or whose id was not among
            // those loaded.
            var lines = parts.Where(p => p.AssociatedPartID.HasValue && associations.ContainsKey(p.AssociatedPartID.Value)).ToList();
            var lineIds = lines.Select(p => p.ID).ToList();
            // Tracks the BOM rows so the assignments below are saved.
            var rows = await _context.ProjectBomitems.Where(b => lineIds.Contains(b.BomitemId)).ToDictionaryAsync(b => b.BomitemId);
            foreach (var line in lines)
            {
                var a = associations[line.AssociatedPartID.Value];
                // A null flag on the association becomes 0 on the line.
                line.CalcQtyFromCost = a.CalcQtyFromCost ?? 0;
                line.CalcQtyFromList = a.CalcQtyFromList ?? 0;
                line.CalcQtyFromWeight = a.CalcQtyFromWeight ?? 0;
                line.CalcQtyFromManhours = a.CalcQtyFromManhours ?? 0;
                line.CalcQtyFromQty = a.CalcQtyFromQty ?? 0;
                line.CalcQtyFromPrice = a.CalcQtyFromPrice ?? 0;
                line.CalcQtyFromCubes = a.CalcQtyFromCubes ?? 0;
                line.CalcQtyFromBaseQty = a.CalcFromBaseQty ?? 0;
                line.CalcQtyFromLinealFoot = a.CalcQtyFromLinealFoot ?? 0;
                line.CalcQtyFromSquareFoot = a.CalcQtyFromSquareFoot ?? 0;
                line.CalcQtyFromLinealFootAdd = a.CalcQtyFromLinealFootAdd ?? 0;
                line.CalcQtyFromSquareFootAdd = a.CalcQtyFromSquareFootAdd ?? 0;
                // A line with no matching BOM row is updated in memory only.
                if (rows.TryGetValue(line.ID, out var row))
                {
                    row.CalcQtyFromCost = line.CalcQtyFromCost;
                    row.CalcQtyFromList = line.CalcQtyFromList;
                    row.CalcQtyFromWeight = line.CalcQtyFromWeight;
                    row.CalcQtyFromManhours = line.CalcQtyFromManhours;
                    row.CalcQtyFromQty = line.CalcQtyFromQty;
                    row.CalcQtyFromPrice = line.CalcQtyFromPrice;
                    row.CalcQtyFromCubes = line.CalcQtyFromCubes;
                    row.CalcFromBaseQty = line.CalcQtyFromBaseQty;
                    row.CalcQtyFromLinealFoot = line.CalcQtyFromLinealFoot;
                    row.CalcQtyFromSquareFoot = line.CalcQtyFromSquareFoot;
                    row.CalcQtyFromLinealFootAdd = line.CalcQtyFromLinealFootAdd;
                    row.CalcQtyFromSquareFootAdd = line.CalcQtyFromSquareFootAdd;
                }
            }
            // Saves all BOM row changes together in one call.
            await _context.SaveChangesAsync();
        }

        #endregion
    }
}
