/*
 * Reads and writes auto-part data through one shared EF Core context: part templates, the auto
 * parts linked to chosen templates, the codes and categories used to calculate them, and vendor
 * freight settings. Read methods mostly run with no tracking and project rows straight into EM
 * models, so nothing they return is saved back. Write methods build or change tracked entities and
 * commit each batch with a single SaveChangesAsync. CreatePhasesForAutoPartsAsync and
 * CreateBOMForAutoPartsAsync build phases, BOMs and their quote links as one object graph so EF
 * fills every generated key on save. GetFreightPartInfo yields the EMCompany shape, including
 * FreightPart.VendorID, that UpdatePartWithFreightCalculationsAsync requires.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMAutoPartRepository : IEMAutoPartRepository
    {
        /// <summary>
        /// Injected context shared by every method; because SaveChangesAsync commits everything the
        /// context tracks, a save here also writes any pending changes made elsewhere through the
        /// same context instance.
        /// </summary>
        private EMDataContext _context { get; set; }
        public EMAutoPartRepository(EMDataContext context)
        {
            _context = context;
        }

        public EMAutoPartTemplate Get(int entityID)
        {
            // Filters by primary key and takes the first match, so the result is null-backed when
            // no template has this ID; the conversion receives that null as is.
            return EMAutoPartTemplate.ConvertBaseProperties(_context.AutoPartTemplates
                .Where(a => a.AutoPartTemplateID.Equals(entityID))
                .FirstOrDefault());
        }

        /// <summary>
        /// Returns the AutoPartTemplates of the given corporate division
        /// </summary>
        /// <returns>List&lt;EMAutoPartTemplate&gt;</returns>
        public List<EMAutoPartTemplate> GetAllForDivision(int corpDivId)
        {
            // Loads the whole matching set with tracking before converting it, so each template is
            // converted in memory rather than in the query.
            var auto_part_temps = _context.AutoPartTemplates.Where(a => a.CorporateDivisionID == corpDivId).ToList();
            List<EMAutoPartTemplate> returnable_auto_temps = new List<EMAutoPartTemplate>();
            foreach(var temp in auto_part_temps)
            {
                var convert_temp = EMAutoPartTemplate.ConvertBaseProperties(temp);

                returnable_auto_temps.Add(convert_temp);
            }
            
            return returnable_auto_temps;
        }

        /// <summary>
        /// Returns all AutoPartTemplates listed in the [AutoPartTemplates] table
        /// </summary>
        /// <returns>List&lt;EMAutoPartTemplate&gt;</returns>
        public async Task<List<EMAutoPartTemplate>> GetAllAsync()
        {
            // Sorted by template name and untracked; a null Category becomes an empty string,
            // AllDivisions is true only when the column holds exactly 1, and Use always starts
            // false for the caller to set.
            return await _context.AutoPartTemplates.AsNoTracking().OrderBy(a => a.TemplateName).Select(a => new EMAutoPartTemplate()
            {
                ID = a.AutoPartTemplateID,
                Name = a.TemplateName,
                Description = a.TemplateDescription,
                Category = a.Category != null? a.Category : "",
                CreateDate = a.CreateDate,
                CorporateDivisionID = a.CorporateDivisionID,
                AllDivisions = a.AllDivisions == 1,
                Use = false
            }).ToListAsync();
        }

        /// <summary>
        /// This function returns all AutoParts that have been flagged for 
        /// addition as a phase. All of these will need to be added to the
        /// options BOM.
        /// </summary>
        /// <param name="autoPartTemplateIds"></param>
        /// <returns></returns>
        public async Task<List<EMAutoPart>> GetAutoPartsToUseForPhasesAsync(HashSet<int> autoPartTemplateIds)
        {
            // A part qualifies when it is flagged AddAsPhase = 1, not retired, and linked to at
            // least one of the given templates; a part linked to several of them still appears
            // once because the query runs over parts, and an empty set yields an empty list.
            var parts = await _context.AutoParts
                .AsNoTracking()
                .Where(a => a.AddAsPhase == 1
                            && !a.IsRetired
                            && a.TemplateLinks.Any(l => autoPartTemplateIds.Contains(l.AutoPartTemplateID)))
                .Select(a => new EMAutoPart
                {
                    ID = a.AutoPartId,
                    PartID = a.PartId,
                    UseQuantityFromAutoPart = a.UseThisQty != null,
                    Quantity = a.UseThisQty ?? 0,
                    AutoPartPhaseID = a.AutoPartPhaseId,
                    Factor = a.UseThisFactor ?? 1m
                }).ToListAsync();

            // When UseThisQty is null the part reports Quantity 0 with UseQuantityFromAutoPart
            // false, so callers can tell "no fixed quantity" apart from an explicit 0; a missing
            // factor defaults to 1.
            return parts;
        }

        /// <summary>
        /// This function returns all AutoParts that have been flagged for 
        /// addition to the BOM. All of these will need to be added to the 
        /// options BOM.
        /// </summary>
        /// <param name="autoPartTemplateIds"></param>
        /// <returns></returns>
        public async Task<List<EMAutoPart>> GetAutoPartsToUseForOptionsAsync(HashSet<int> autoPartTemplateIds)
        {
            // Same projection and defaults as the phase query, but selecting parts flagged
            // AddAsBOM = 1 instead of AddAsPhase.
            var parts = await _context.AutoParts
                .AsNoTracking()
                .Where(a => a.AddAsBOM == 1
                            && !a.IsRetired
                            && a.TemplateLinks.Any(l => autoPartTemplateIds.Contains(l.AutoPartTemplateID)))
                .Select(a => new EMAutoPart
                {
                    ID = a.AutoPartId,
                    PartID = a.PartId,
                    UseQuantityFromAutoPart = a.UseThisQty != null,
                    Quantity = a.UseThisQty ?? 0,
                    AutoPartPhaseID = a.AutoPartPhaseId,
                    Factor = a.UseThisFactor ?? 1m
                }).ToListAsync();
            return parts;
        }

        /// <summary>
        /// Creates a ["ProjectPhase"] record based off of each entry in
        /// autoPartPhases and creates a single ["ProjectBOM"] table 
        /// entry for each ["ProjectPhase"]
        /// </summary>
        /// <param name="optId"></param>
        /// <param name="projectId"></param>
        /// <param name="quoteId"></param>
        /// <param name="autoPartPhases"></param>
        /// <param name="bomName"></param>
        /// <param name="onQuote"></param>
        /// <returns></returns>
        public async Task<List<EMPhase>> CreatePhasesForAutoPartsAsync(int optId, int projectId, int quoteId, HashSet<int> autoPartPhases, string bomName, bool onQuote = true)
        {
            // ----- 1) Pre-load existing PhaseIDs for this option -----
            var existingPhaseIds = await _context.ProjectPhases
                .AsNoTracking()
                .Where(p =>
                    p.ProjectOptionId == optId &&
                    p.AutoPartPhaseId != null &&
                    autoPartPhases.Contains(p.AutoPartPhaseId.Value))
                .Select(p => p.AutoPartPhaseId!.Value)
                .ToListAsync();

            // convert existing list to HashSet
            if (existingPhaseIds.Any())
            {
                // ExceptWith changes the caller's own set, so after this call autoPartPhases holds
                // only the phase IDs that this option does not have yet; callers reusing the set
                // see it shrink.
                var existingPhaseIdsHashSet = existingPhaseIds.ToHashSet();
                autoPartPhases.ExceptWith(existingPhaseIdsHashSet);
            }

            // If nothing to add, return before entering DB work.
            if (autoPartPhases.Count == 0)
                return new List<EMPhase>();

            // ----- 2) Pre-load templates for needed AutoPartPhaseIDs -----
            var templates = await _context.AutoPartPhases
                .AsNoTracking()
                .Where(p => autoPartPhases.Contains(p.AutoPartPhaseID))
                .ToListAsync();

            // ----- 3) Build new ProjectPhase entities in loop (no DB calls inside) -----
            var newPhases = new List<ProjectPhases>();
            var returnablePhases = new List<EMPhase>();

            // One new phase is built per loaded template, so IDs with no AutoPartPhases row are
            // silently skipped rather than raising an error.
            foreach (var pT in templates)
            {
                // Parse "number)" at beginning
                string raw = pT.PhaseName ?? string.Empty;
                // PhaseSort stays null unless the name starts with a number followed by ')'.
                string? number = null;
                string name = raw;

                // Example: "03) Framing" gives close = 2, "03" parses to 3, so PhaseSort becomes
                // "3" and the name "Framing"; a name without ')', starting with ')', or with a
                // non-numeric prefix such as "A) Roof" is kept whole. The parse follows the
                // current culture's decimal format.
                int close = raw.IndexOf(')');
                if (close > 0 && decimal.TryParse(raw.Substring(0, close), out var n))
                {
                    number = n.ToString();
                    name = raw.Substring(close + 1).Trim();
                }

                // The new phase copies quantity, unit, descriptions and picture from its template
                // and keeps AutoPartPhaseId, which is what the existence check at the top of this
                // method looks for on later calls.
                var newPhase = new ProjectPhases
                {
                    ProjectId = projectId,
                    UserId = Globals.LoggedInUser.ID,
                    CreateDate = DateTime.Now,
                    PhaseQty = pT.PhaseQty,
                    PhaseUom = pT.PhaseUOM,
                    Deleted = 0,
                    PhaseName = name,
                    ProjectOptionId = optId,
                    Description = pT.PhaseDescriptionText,
                    Htmldescription = pT.PhaseDescriptionHTML,
                    RtfDescription = pT.PhaseDescriptionHTML,
                    CombinedPhaseNameDescription = pT.PhaseDescriptionCombined,
                    Picture = pT.Picture,
                    BOMs = new List<ProjectBom>(),
                    PhaseSort = number,
                    AutoPartPhaseId = pT.AutoPartPhaseID,
                    QuotePhases = new List<ProjectQuotePhases>(),
                    QuoteBOMs = new List<ProjectQuoteBom>(),
                };

                // Create a BOM for this phase
                var bom = new ProjectBom()
                {
                    Bomname = bomName,
                    Deleted = 0,
                    CreateDate = DateTime.Now,
                    UserId = Globals.LoggedInUser.ID,
                    ProjectId = projectId,
                    ProjectOptionId = optId,
                    QuoteBOMs = new List<ProjectQuoteBom>()
                };

                // Every phase gets exactly one BOM here, which is why the later First() on
                // phase.BOMs cannot find an empty list.
                newPhase.BOMs.Add(bom);

                // When onQuote is false the phase and BOM are created with no quote rows at all.
                if (onQuote)
                {
                    var qp = new ProjectQuotePhases
                    {
                        ProjectOptionId = newPhase.ProjectOptionId,
                        ProjectPhaseId = newPhase.ProjectPhaseId, // possibly 0, will be filled after SaveChanges
                        PhaseSort = 0,
                        ProjectQuoteId = quoteId
                    };
                    newPhase.QuotePhases.Add(qp);

                    // The quote BOM has no saved keys yet; its links come from being added to the
                    // collections below rather than from the ID values copied into it.
                    var firstBom = newPhase.BOMs.FirstOrDefault();

                    if (firstBom != null)
                    {
                        var quoteBom = new ProjectQuoteBom
                        {
                            ProjectBomid = firstBom.ProjectBomid,
                            ProjectQuoteId = quoteId,
                            ProjectPhaseId = newPhase.ProjectPhaseId,
                            Bomsort = 0
                        };

                        // Added to both the phase and the BOM so that, on save, EF sets the quote
                        // BOM's phase and BOM foreign keys from the navigations once those rows
                        // have their generated IDs.
                        newPhase.QuoteBOMs.Add(quoteBom);
                        firstBom.QuoteBOMs.Add(quoteBom);
                    }
                }

                // Nothing is written inside the loop; the whole graph of phases, BOMs and quote
                // rows is attached by the single AddRange below.
                newPhases.Add(newPhase);
            }

            // ----- 4) Save once -----
            _context.ProjectPhases.AddRange(newPhases);
            // One SaveChangesAsync inserts the graph and fills the identity keys, so the IDs read
            // in the next loop are real.
            await _context.SaveChangesAsync();

            // ----- 5) Build EM models without additional DB round-trips -----
            // since newPhase.BOMs is loaded in-memory for EM conversion, but need PhaseID from EF identity.
            foreach (var phase in newPhases)
            {
                // Conversion runs after the save so the EM phase carries the new database ID.
                var emPhase = EMPhase.ConvertBaseProperties(phase);
                // Safe to unwrap because every new phase was given its template's AutoPartPhaseID
                // above.
                emPhase.AutoPartPhaseID = (int)phase.AutoPartPhaseId!;
                // The phase's single BOM now has its generated ID, exposed so callers can add
                // items to it without another query.
                emPhase.FirstBOMID = phase.BOMs.First().ProjectBomid;
                emPhase.OptionID = optId;
                // Option and phase references are set as ID-only shells instead of loading the
                // full records from the database.
                emPhase.Option = new EMOption { ID = optId };

                // Gives each converted BOM back-references to its option and phase by ID only.
                foreach (var bom in emPhase.BOMs)
                {
                    bom.Option = new EMOption { ID = optId };
                    bom.Phase = new EMPhase { ID = emPhase.ID };
                    bom.PhaseID = emPhase.ID;
                    bom.OptionID = optId;
                }

                returnablePhases.Add(emPhase);
            }

            // Holds one entry per phase created by this call; phases that already existed for the
            // option are not included.
            return returnablePhases;
        }

        /// <summary>
        /// Creates a single ["ProjectBOM"] table entry for the specified phase
        /// </summary>
        /// <param name="optId"></param>
        /// <param name="projectId"></param>
        /// <param name="phaseId"></param>
        /// <param name="bomName"></param>
        /// <returns></returns>
        public async Task<EMBillOfMaterials> CreateBOMForAutoPartsAsync(int optId, int projectId, int phaseId, int quoteId, string bomName)
        {
            // Create the new BOM
            var newBOM = new ProjectBom()
            {
                Bomname = bomName,
                Deleted = 0,
                CreateDate = DateTime.Now,
                UserId = Globals.LoggedInUser.ID,
                ProjectId = projectId,
                ProjectOptionId = optId,
                ProjectPhaseId = phaseId,
                QuoteBOMs = new List<ProjectQuoteBom>()
            };

            // The quote BOM is linked through the navigation because the new BOM's ID is not known
            // until after the save.
            if (newBOM != null)
            {
                var quoteBom = new ProjectQuoteBom
                {
                    ProjectBomid = newBOM.ProjectBomid,
                    ProjectQuoteId = quoteId,
                    ProjectPhaseId = phaseId,
                    Bomsort = 0
                };

                newBOM.QuoteBOMs.Add(quoteBom);
            }

            _context.ProjectBom.Add(newBOM);
            // Inserts the BOM and its quote row together, and EF sets the quote row's BOM key from
            // the new identity.
            await _context.SaveChangesAsync();

            // Converted after saving, so the returned model carries the generated BOM ID.
            return EMBillOfMaterials.ConvertBaseProperties(newBOM);
        }

        /// <summary>
        /// This function returns the information needed for calculating the auto-parts
        /// with auto-part id included for pairing purposes
        /// </summary>
        /// <param name="autoPartIds"></param>
        /// <returns></returns>
        public async Task<Dictionary<int, EMAutoPart>> GetAutoPartCalculationCriteriaAsync(HashSet<int> autoPartIds)
        {
            // 1) Dictionary
            var partsById = new Dictionary<int, EMAutoPart>();

            // A null or empty ID set returns an empty dictionary without querying.
            if (autoPartIds == null || autoPartIds.Count == 0)
            {
                return partsById;
            }

            // Every requested ID is seeded first, so the indexer lookups below always find an
            // entry: each query is filtered to the same IDs. An ID with no rows still returns an
            // entry with empty sets.
            foreach(var id in autoPartIds)
            {
                partsById[id] = new EMAutoPart
                {
                    ID = id,
                };
            }
            

            // 3) MFGCodes
            var mfgPairs = await _context.AutoPartMFGCodes
                .AsNoTracking()
                .Where(m => autoPartIds.Contains(m.AutoPartId)
                            && m.UseForCalculation == 1
                            && m.MFGCode != null)
                .Select(m => new { m.AutoPartId, m.MFGCode })
                .ToListAsync();

            // Only manufacturer codes marked UseForCalculation = 1 are kept, and they are stored
            // in the part's CATCodes set.
            foreach (var row in mfgPairs)
            {
                AddTrimmed(partsById[row.AutoPartId].CATCodes, row.MFGCode);
            }

            // Product types use the same UseForCalculation = 1 filter as manufacturer codes.
            var prodTypePairs = await _context.AutoPartProductTypes
                .AsNoTracking()
                .Where(m => autoPartIds.Contains(m.AutoPartId)
                            && m.UseForCalculation == 1
                            && m.ProductType != null)
                .Select(m => new { m.AutoPartId, m.ProductType })
                .ToListAsync();

            foreach (var row in prodTypePairs)
            {
                AddTrimmed(partsById[row.AutoPartId].ProductTypes, row.ProductType);
            }

            // Product categories and the parts categories after them are taken for every linked
            // row, with no UseForCalculation filter.
            var prodCatPairs = await _context.AutoPartProductCategories
                .AsNoTracking()
                .Where(m => autoPartIds.Contains(m.AutoPartID))
                .Select(m => new { AutoPartId = m.AutoPartID, m.ProductCategory })
                .ToListAsync();

            foreach (var row in prodCatPairs)
            {
                AddTrimmed(partsById[row.AutoPartId].ProductCategories, row.ProductCategory);
            }

            var partsCatPairs = await _context.AutoPartPartsCategories
                .AsNoTracking()
                .Where(m => autoPartIds.Contains(m.AutoPartID))
                .Select(m => new { AutoPartId = m.AutoPartID, m.PartsCategory })
                .ToListAsync();

            foreach (var row in partsCatPairs)
            {
                AddTrimmed(partsById[row.AutoPartId].PartsCategories, row.PartsCategory);
            }

            return partsById;
        }

        /// <summary>
        /// Example: " A1 " and "A1" both add "A1" once, because the target is a set; null, empty or
        /// whitespace-only values add nothing.
        /// </summary>
        private static void AddTrimmed(HashSet<string> target, string? value)
        {
            var v = value?.Trim();
            if (!string.IsNullOrEmpty(v))
                target.Add(v);
        }

        


        /// <summary>
        /// This function will set the necessary fields for when this part is calculated.
        /// </summary>
        /// <param name="parts"></param>
        /// <param name="autoPartIds"></param>
        /// <returns></returns>
        public async Task UpdatePartsWithCalculationFieldsAsync(List<EMPart> parts, HashSet<int> autoPartIds)
        {
            // Filter to relevant bomitems in one query
            var partIds = parts.Select(p => p.ID).ToHashSet();

            // The join query is tracked, so the assignments to each BOM item below are written by
            // the final SaveChangesAsync. Only items whose BomitemId is in the given EM parts and
            // whose AutoPartId is in autoPartIds are touched.
            var autoPartsInfo = await _context.ProjectBomitems
                .Join(_context.AutoParts,
                      p => p.AutoPartId,
                      ap => (int?)ap.AutoPartId,
                      (p, ap) => new { p, ap })
                .Where(h => partIds.Contains(h.p.BomitemId)
                         && h.p.AutoPartId != null
                         && autoPartIds.Contains(h.p.AutoPartId.Value))
                .Select(h => new { h.p, h.ap })
                .ToListAsync();

            // ToDictionary throws if two EM parts share an ID, so the list must hold distinct IDs.
            var partById = parts.ToDictionary(p => p.ID, p => p);

            foreach (var row in autoPartsInfo)
            {
                var p = row.p;
                var ap = row.ap;

                // Null flag values on the auto part are stored on the BOM item as 0.
                p.AutoPartId = ap.AutoPartId;

                // bits / flags
                p.CalcQtyFromCost = ap.CalcQtyFromCost ?? 0;
                p.CalcQtyFromList = ap.CalcQtyFromList ?? 0;
                p.CalcQtyFromWeight = ap.CalcQtyFromWeight ?? 0;
                p.CalcQtyFromManhours = ap.CalcQtyFromManhours ?? 0;
                p.CalcQtyFromQty = ap.CalcQtyFromQty ?? 0;
                p.CalcQtyFromPrice = ap.CalcQtyFromPrice ?? 0;
                p.CalcQtyFromCubes = ap.CalcQtyFromCubes ?? 0;
                p.CalcFromBaseQty = ap.CalcFromBaseQty ?? 0;
                p.CalcQtyFromLinealFoot = ap.CalcQtyFromLinealFoot ?? 0;
                p.CalcQtyFromLinealFootAdd = ap.CalcQtyFromLinealFootAdd ?? 0;
                p.CalcQtyFromSquareFoot = ap.CalcQtyFromSquareFoot ?? 0;
                p.CalcQtyFromSquareFootAdd = ap.CalcQtyFromSquareFootAdd ?? 0;
                p.CalculateOption = ap.AddAsPhase;
                p.CalculatePhase = ap.AddAsBOM;
                p.MegaPart = ap.IsMegaAutoPart ?? 0;
                // A missing factor becomes 1, the same default the auto-part queries above use.
                p.QtyMultiplyFactor = Convert.ToDouble(ap.UseThisFactor ?? 1m);


                // The same values are copied onto the caller's EM part so it matches the saved row
                // without a reload; EM parts with no matching BOM item keep their earlier values.
                if (partById.TryGetValue(p.BomitemId, out var target))
                {
                    target.AutoPartID = p.AutoPartId;
                    target.CalcQtyFromCost = p.CalcQtyFromCost ?? 0;
                    target.CalcQtyFromList = p.CalcQtyFromList ?? 0;
                    target.CalcQtyFromWeight = p.CalcQtyFromWeight ?? 0;
                    target.CalcQtyFromManhours = p.CalcQtyFromManhours ?? 0;
                    target.CalcQtyFromQty = p.CalcQtyFromQty ?? 0;
                    target.CalcQtyFromPrice = p.CalcQtyFromPrice ?? 0;
                    target.CalcQtyFromCubes = p.CalcQtyFromCubes ?? 0;
                    target.CalcQtyFromBaseQty = p.CalcFromBaseQty ?? 0;
                    target.CalcQtyFromLinealFoot = p.CalcQtyFromLinealFoot ?? 0;
                    target.CalcQtyFromLinealFootAdd = p.CalcQtyFromLinealFootAdd ?? 0;
                    target.CalcQtyFromSquareFoot = p.CalcQtyFromSquareFoot ?? 0;
                    target.CalcQtyFromSquareFootAdd = p.CalcQtyFromSquareFootAdd ?? 0;
                    target.CalculateOnOption = p.CalculateOption ?? 0;
                    target.CalculateOnPhase = p.CalculatePhase ?? 0;
                    target.CalculateOnOtherAutoParts = p.MegaPart ?? 0;
                    target.QtyFactor = p.QtyMultiplyFactor ?? 0;
                }
            }

            await _context.SaveChangesAsync();
        }

        public async Task<EMPart> UpdatePartWithFreightCalculationsAsync(int partId, EMCompany freightInfo)
        {
            // Tracked load, so the edits below are saved by the SaveChangesAsync that follows.
            var dbPart = await _context.ProjectBomitems.Where(b => b.BomitemId == partId).FirstOrDefaultAsync();

            if (dbPart != null)
            {
                dbPart.LineError = false;
                // The freight info must have a FreightPart with a VendorID; GetFreightPartInfo
                // fills that VendorID with the change vendor, or the company itself when the
                // change vendor is not positive.
                dbPart.CompanyId = freightInfo.FreightPart!.VendorID!.Value;
                dbPart.FreightPartId = freightInfo.FreightPartID;

                // The percentage settings are copied only when the percent is above zero;
                // otherwise the item keeps its existing freight percentage fields.
                if (freightInfo.CalcFreightPerc != null && freightInfo.CalcFreightPerc > 0)
                {
                    dbPart.CalcFreightPerc = freightInfo.CalcFreightPerc;
                    dbPart.CalcFreightUseCost = freightInfo.CalculateFreightFromCost;
                    dbPart.FreightCapUseCost = freightInfo.FreightCapBasedOnCost;
                }
            }

            await _context.SaveChangesAsync();

            var emPart = EMPart.ConvertBaseProperties(dbPart!);
            emPart.LineError = dbPart!.LineError ?? false;
            emPart.CalcFreightPerc = dbPart!.CalcFreightPerc ?? null;
            emPart.FreightPartID = dbPart!.FreightPartId;

            return emPart;
        }
        public async Task<EMBillOfMaterials?> CheckIfFreightBOMExistsAsync(int optId, int autoPhaseId)
        {
            // Gives the first BOM under the option whose parent phase was built from this
            // auto-part phase, or null when none exists; phases with AutoPartPhaseId 0 never
            // match.
            return await _context.ProjectBom.Where(p => p.ProjectOptionId == optId && p.ParentPhase.AutoPartPhaseId != 0 && p.ParentPhase.AutoPartPhaseId == autoPhaseId)
                .Select(p => new EMBillOfMaterials()
                {
                    ID = p.ProjectBomid,
                    PhaseID = p.ProjectPhaseId
                }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// This function uses the list passed in to compare against the ones
        /// in the database - the pair that match are deleted, the rest are ignored
        /// </summary>
        /// <param name="optionId"></param>
        /// <param name="freightandvendorIds"></param>
        /// <returns></returns>
        public async Task DeleteFreightPartsAsync(int optionId, Dictionary<int, int> freightandvendorIds)
        {
            // The dictionary maps freight part ID to vendor ID, so each freight part can be paired
            // with only one vendor per call.
            var pairs = freightandvendorIds
            .Select(kvp => new { PartId = kvp.Key, VendorId = kvp.Value })
            .ToList();

            // Candidate freight items are loaded first, limited to the option and positive freight
            // part IDs; items whose freight ID is null or 0 are never matched.
            var rows = await _context.ProjectBomitems
                .Where(i =>
                    i.ProjectOptionId == optionId
                    && i.FreightPartId != null
                    && i.FreightPartId > 0)
              .Select(i => new { i.BomitemId, i.ProjectBomid, i.ProjectPhaseId, i.FreightPartId, i.CompanyId, i.PartId })
                .ToListAsync();


            // Matching on the part and vendor pair runs in memory over the loaded rows. Example:
            // pair (40, 7) matches an item with FreightPartId 40 and CompanyId 7, but not one with
            // FreightPartId 40 and CompanyId 8.
            var matches = rows
            .Where(i => pairs.Any(p =>
                p.VendorId == i.CompanyId && p.PartId == i.FreightPartId))
            .ToList();


            if (matches.Any())
            {
                // The whole phase and BOM holding each matched item are removed, not just the
                // item; Distinct ensures each key is attached only once, since EF refuses two
                // tracked instances with the same key.
                List<ProjectPhases> phasesToDelete =  matches
                .Select(x => x.ProjectPhaseId)
                .Distinct().Select(id => new ProjectPhases { ProjectPhaseId = id })
                .ToList();

                List<ProjectBom> bomsToDelete = matches.Select(x => x.ProjectBomid)
                .Distinct().Select(id => new ProjectBom { ProjectBomid = id })
                .ToList();

                // Key-only stub entities let EF delete by primary key without loading the rows
                // first.
                List<ProjectBomitems> bomItemToDelete = matches.Select(x => new ProjectBomitems {BomitemId =  x.BomitemId } )
                        .ToList();

                _context.ProjectPhases.RemoveRange(phasesToDelete);
                _context.ProjectBom.RemoveRange(bomsToDelete);
                _context.ProjectBomitems.RemoveRange(bomItemToDelete);

                // All three deletions are committed in one save.
                await _context.SaveChangesAsync();
            }
        }

        /// <summary>
        /// THis function returns the information to get the mfg codes from
        /// </summary>
        /// <param name="bomVendorIds"></param>
        /// <returns></returns>
        public async Task<List<EMCompany>> GetFreightPartInfo(HashSet<int> bomVendorIds)
        {
            // Only companies that charge freight (ChargesFreight = 1) and have a freight part, an
            // auto-part phase and a change vendor set are returned.
            return await _context.Companies.Where(c => bomVendorIds.Contains(c.CompanyId) 
            && c.FreightPartId != null && c.AutoPartPhaseId != null && c.ChangeVendor != null && c.ChargesFreight == 1)
                .Select(c => new EMCompany()
                {
                    ID = c.CompanyId,
                    FreightPartID = (int?)c.FreightPartId!.Value,
                    FreightMinCharge = c.FreightMinCharge,
                    FreightCap = c.FreightCap,
                    FreightCapBasedOnCost = c.FreightCapUseCost ?? 0,
                    CalcFreightPerc = c.CalcFreightPerc,
                    CalculateFreightFromCost = c.CalcFreightUseCost ?? 0,
                    AutoPartPhaseID = c.AutoPartPhaseId,
                    FreightPart = new EMMasterPart()
                    {
                        ID = (int)c.FreightPartId!.Value,
                        UseSetPrice = (c.FreightPart!.UseSetPrice ?? 0) == 1,
                        QtyMultiplyFactor = c.FreightPart!.QtyMultiplyFactor ?? 1d,
                        VendorID = c.ChangeVendor != null && c.ChangeVendor! > 0 ? (int)c.ChangeVendor : c.CompanyId,
                        CombinedFreightPartIDAndVendorID = (c.ChangeVendor != null && c.ChangeVendor! > 0 ? (int)c.ChangeVendor : c.CompanyId) * 1
                        + (int)c.FreightPartId,
                    },

                }).ToListAsync();
        }

        /// <summary>
        /// FreightPartId is set to 0 when remove is true and to null otherwise;
        /// DeleteFreightPartsAsync skips both values, since it looks only at positive IDs.
        /// </summary>
        public async Task ToggleFreightOnOffAsync(HashSet<int> partIds, bool remove)
        {
            var freightList = await _context.ProjectBomitems
                .Where(p => partIds.Contains(p.BomitemId))
                .ToListAsync();

            foreach (var item in freightList)
                item.FreightPartId = remove ? 0 : null;

            // The items were loaded with tracking, so this save writes the new FreightPartId
            // values; IDs that match no item are ignored.
            await _context.SaveChangesAsync();
        }
    }
}
