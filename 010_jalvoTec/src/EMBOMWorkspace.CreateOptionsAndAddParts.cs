using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {
        /// <summary>
        /// A fresh data context is made per call and disposed when the method ends.
        /// </summary>
        public async Task CreateSingleQuoteFromOption(EMOption opt, EMQuoteSettingsTemplate quoteTemp)
        {
            using var context = new EMDataContext();

            var quoteRepo = new EMQuoteRepository(context);

            await quoteRepo.CreateNewQuoteFromOptionAsync(opt, quoteTemp, Project);
        }

        /// <summary>
        /// Adds a new option (with a single phase and single BOM) to the project
        /// </summary>
        public async Task CreateNewOption(int? CurrentQuoteID, string? name = null, EMQuote? quote = null)
        {
            using var context = new EMDataContext();

            var optRepo = new EMOptionRepository(context);

            // Deleted is 0 so the new rows pass the not-deleted filter; the option starts with
            // empty child collections for the repository to fill.
            var newOption = new ProjectOptions()
            {
                ProjectId = Project.ID,
                OptionName = !string.IsNullOrEmpty(name) ? name : "New Option",
                UserId = Globals.LoggedInUser.ID,
                PricingType = PricingType,
                NotCurrentVersion = 0,
                CreateDate = DateTime.Now,
                Deleted = 0,
                OptionDescription = "",
                OptionalItem = 0,
                SpecialTax = 0M,
                Phases = new(),
                QuoteOptions = new(),
                QuotePhases = new(),
                QuoteBOMs = new()
            };

            var newPhase = new ProjectPhases()
            {
                ProjectId = Project.ID,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                PhaseQty = null,//must be left null for 'Add' stored proc
                PhaseUom = string.Empty,
                Deleted = 0, //must = 0 for query to work (where clause <>1)
                PhaseName = "New Phase",
                BOMs = new()
            };

            var newBom = new ProjectBom()
            {
                Bomname = "New BOM",
                Deleted = 0,
                CreateDate = DateTime.Now,
                UserId = Globals.LoggedInUser.ID,
                ProjectId = Project.ID,
                ParentOption = newOption,
                ParentPhase = newPhase
            };

            newPhase.BOMs.Add(newBom);

            newOption.Phases.Add(newPhase);

            var addedOption = await optRepo.AddFromBOMAsync(newOption, CurrentQuoteID ?? 0);

            // The returned option is given the workspace project and the current user as in-memory
            // links, which the repository call does not set up.
            addedOption.Project = Project;

            addedOption.CreatedBy = Globals.LoggedInUser;

            if (quote != null)
            {
                quote.SelectedOptions.Add(addedOption);
                addedOption.QuoteID = quote.ID;
                addedOption.OnCurrentQuote = true;
            }

            Options.Add(addedOption);

            // Only the first phase and its first BOM are registered, matching the single phase and
            // single BOM built above.
            var phase = addedOption.Phases.FirstOrDefault();

            if (phase != null)
            {
                // IDs are copied down after the save so the phase and BOM point at the
                // database-assigned option ID.
                phase.OptionID = addedOption.ID;
                Phases.Add(phase);

                var bom = addedOption.Phases.SelectMany(p => p.BOMs).FirstOrDefault();

                if (bom != null)
                {
                    bom.OptionID = addedOption.ID;
                    bom.PhaseID = phase.ID;
                    BOMs.Add(bom);
                }
            }

            // Runs for every new option; with no quote the quote ID passed is 0.
            await InsertAutoParts(addedOption.ID, 0, "Option", CurrentQuoteID ?? 0); //if this is an add-on during a quote create process, CurrentQuoteID will not be null. 
                                                                                      // This is here to handle an add-on option by passing the CurrentQuoteID to the auto option parts function

            //need to await build of relationships to assure that data is connected before building select lists
            BuildAllRelationships();
        }

        /// <summary>
        /// Adds a new phase (with a single BOM) to the project
        /// </summary>
        public async Task CreateNewPhase(EMOption opt, int? CurrentQuoteID, string? name = null)
        {
            using var context = new EMDataContext();

            var phaseRepo = new EMPhaseRepository(context);

            var newPhase = new ProjectPhases()
            {
                ProjectId = Project.ID,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                PhaseQty = null,//must be left null for 'Add' stored proc
                PhaseUom = string.Empty,
                Deleted = 0, //must = 0 for query to work (where clause <>1)
                PhaseName = !string.IsNullOrEmpty(name) ? name : "New Phase",
                ProjectOptionId = opt.ID,
                BOMs = new(),
                QuotePhases = new(),
                QuoteBOMs = new()
            };

            var newBom = new ProjectBom()
            {
                Bomname = "New BOM",
                Deleted = 0,
                CreateDate = DateTime.Now,
                UserId = Globals.LoggedInUser.ID,
                ProjectId = Project.ID,
                ProjectOptionId = opt.ID
            };

            newPhase.BOMs.Add(newBom);

            // The last argument is true only for a positive quote ID; a null quote ID compares as
            // false here.
            var addedPhase = await phaseRepo.AddFromBOMAsync(newPhase, CurrentQuoteID ?? 0, CurrentQuoteID > 0);

            addedPhase.CreatedBy = Globals.LoggedInUser;
            addedPhase.Option = opt;
            addedPhase.OptionID = opt.ID;

            Phases.Add(addedPhase);

            var bom = addedPhase.BOMs.FirstOrDefault();

            if (bom != null)
            {
                bom.PhaseID = addedPhase.ID;
                bom.OptionID = opt.ID;
                BOMs.Add(bom);
            }

            // Auto parts for a phase are only inserted when a quote is being built; a null or zero
            // quote ID skips this step.
            if (CurrentQuoteID > 0)
            {
                await InsertAutoParts(opt.ID, addedPhase.ID, "Phase", CurrentQuoteID.Value); //if this is an add-on during a quote create process, CurrentQuoteID will not be null. 
                                                                                              // This is here to handle an add-on 
            }

            //need to await build of relationships to assure that data is connected before building select lists
            BuildAllRelationships();
        }

        /// <summary>
        /// Adds a new BOM to the project
        /// </summary>
        public async Task CreateNewBOM(int? CurrentQuoteID, EMOption opt, EMPhase phase, string? name = null)
        {
            using var context = new EMDataContext();

            var bomRepo = new EMBillOfMaterialsRepository(context);

            var newBom = new ProjectBom()
            {
                Bomname = !string.IsNullOrEmpty(name) ? name : "New BOM",
                Deleted = 0,
                CreateDate = DateTime.Now,
                UserId = Globals.LoggedInUser.ID,
                ProjectId = Project.ID,
                ProjectOptionId = opt.ID,
                ProjectPhaseId = phase.ID,
                QuoteBOMs = new()
            };

            // As with phases, only a positive quote ID marks the BOM as belonging to the quote
            // being built.
            var addedBom = await bomRepo.AddFromBOMAsync(newBom, CurrentQuoteID ?? 0, CurrentQuoteID > 0);

            addedBom.CreatedBy = Globals.LoggedInUser;
            addedBom.Phase = phase;
            addedBom.Option = opt;
            addedBom.PhaseID = phase.ID;
            addedBom.OptionID = opt.ID;

            BOMs.Add(addedBom);

            //need to await build of relationships to assure that data is connected before building select lists
            BuildAllRelationships();
        }

        /// <summary>
        /// Adds an existing BOM to the workspace. BOM is already added to the database, client just needs visibility
        /// </summary>
        public async Task AddExistingBOM(EMBillOfMaterials bom)
        {
            // Throws if the BOM's option or phase is not already in the workspace; both must be
            // loaded first.
            var opt = Options.Where(o => o.ID == bom.OptionID).First();
            var phase = Phases.Where(o => o.ID == bom.PhaseID).First();

            bom.Phase = phase;
            bom.Option = opt;
            bom.PhaseID = phase.ID;
            bom.OptionID = opt.ID;

            BOMs.Add(bom);

            BuildAllRelationships();
        }

        /// <summary>
        ///  Adds new parts to the grid, which WIZ will then try to persist. 
        /// </summary>
        public async Task AddNewPartsToBOM(List<EMMasterPart> partsToAdd, int? CurrentQuoteID, EMBillOfMaterials bom, EMQuote quote, HashSet<int> visitedParentIds = null)
        {
            HashSet<int> addedPartIds = new HashSet<int>();

            using var context = new EMDataContext();

            var partRepo = new EMPartRepository(context);

            // New parts are numbered from one past the current part count, so with 12 parts
            // already loaded the first added part gets index 13 and cannot collide with an
            // existing one.
            short tmpInd = Convert.ToInt16(Parts.Count + 1); // Creates a counter to help identify new parts when comparing to current parts in the update logic below                                                                    
                                                             // This index is needed until BOM Item ID table is removed.
                                                             // Once parts are added, the Index+1 attribute is changed to 0 to indicate that they are now part of the BOM

            decimal projectCustDisc = Project.Company.CustDisc ?? 0;

            // The customer discount is stored either as a percent or as a fraction; values above 1
            // are taken as percents, so 15 becomes 0.15 while 0.15 passes through unchanged.
            var addedParts = await partRepo.AddPartsToBillOfMaterialsAsync(partsToAdd, tmpInd, Project.CorporateDivision.ID,
                                                                            Project.Company.ZipCodeInfo?.State, Convert.ToDouble(TaxRate), ChangeCostFromList,
                                                                            projectCustDisc > 1 ? projectCustDisc / 100 : projectCustDisc,
                                                                            bom.Option.ID, bom.Phase.ID, bom.ID, PricingType, CanadianTax, CurrentCADTaxProfile);

            // if a CurrentQuoteID is available, this workspace is being used to create a quote - do not save items to the database yet
            if (CurrentQuoteID != null)
            {
                // Normal parts are added to the BOM in the code above
                // Add the same part to the quote table, which will persist once a BOM is saved
                await partRepo.AddBOMPartsToQuoteAsync(addedParts, CurrentQuoteID.Value);
            }

            addedParts.ForEach(p =>
            {
                this.Parts.Add(p);
            });

            // Master part IDs, not row IDs, are what the associated-part step below matches
            // against.
            addedPartIds = addedParts.Select(a => a.MasterPartID).ToHashSet();

            // Only a positive associated part ID counts; null and zero are ignored.
            var calcPartIds = partsToAdd.Where(p => p.AssociatedPartID != null && p.AssociatedPartID > 0)
                                        .Select(p => p.AssociatedPartID!.Value).ToHashSet();

            // Update any parts that have an associated calculation field using the calc logic (field3/field11)
            if (calcPartIds.Any())
            {
                var mpartRepo = new EMMasterPartRepository(context);

                await mpartRepo.UpdatePartsWithAssociatedCalculationFieldsAsync(addedParts, calcPartIds);
            }

            // Relationships are rebuilt before recalculating, so the new parts are linked to their
            // BOM and option when quantities are worked out.
            BuildAllRelationships();

            await RecalculateOptionAfterPartsAdded(addedPartIds, bom, CurrentQuoteID ?? 0, quote, visitedParentIds);
        }

        public async Task RecalculateOptionAfterPartsAdded(HashSet<int> addedPartIds, EMBillOfMaterials bom, int CurrentQuoteID, EMQuote quote, HashSet<int> visitedParentIds = null)
        {
            // Associated parts are added first so the quantity and freight pass sees them.
            await AddAssociatedParts(addedPartIds, bom, CurrentQuoteID, quote, visitedParentIds);

            await RecalculateQuantitiesAndFreight(bom.Option.ID, CurrentQuoteID, quote);
        }

        public async Task RecalculateQuantitiesAndFreight(int optId, int CurrentQuoteID = 0, EMQuote quote = null)
        {
            // Check if any (Auto) TV parts need quantity updates
            await UpdateAutoPartQuantities(optId); // Verbose - does number of logics, like check if a part is on the quote to determine whether to refresh the selectable qty

            // Check if any associated parts need quantity updates             
            await UpdateAssociatedPartQuantities(optId);

            // Freight is added before the removal check so an option whose part total has dropped
            // to zero ends with no freight.
            await AddFreightPartsToBOMWorkspace(optId, quote, CurrentQuoteID);

            // If total part qty is 0 and freight is applying to that opt, then remove the freight
            await RemoveFreightParts(optId);
        }

        public async Task AddNewPartsToLists(List<EMPart> parts, EMQuote quote /* needed for datacontext related operations */)
        {
            // This set holds the option IDs of the parts; the loop below matches each entry
            // against OptionID.
            var idLists = parts.Select(p => p.OptionID).ToHashSet();

            foreach(var item in parts)
            {
                this.Parts.Add(item);
            }

            BuildAllRelationships();

            // for each option in parts, run AddAssociatedParts for each BOM and recalc opt qty and freight after
            foreach (var optId in idLists)
            {
                var bomsToRecalc = parts.Where(p => p.OptionID == optId).Select(p => p.BOMID).ToHashSet();

                // Call to AddAssociations Part for each BOM covered in this operation
                foreach (var bomId in bomsToRecalc)
                {
                    var bom = BOMs.FirstOrDefault(b => b.ID == bomId);

                    if (bom != null)
                    {
                        var partIds = parts.Where(p => p.BOMID == bomId).Select(p => p.MasterPartID).ToHashSet();

                        // A null quote is passed on as quote ID 0.
                        await AddAssociatedParts(partIds, bom, quote?.ID ?? 0, quote);
                    }
                }

                await RecalculateQuantitiesAndFreight(optId, quote?.ID ?? 0, quote);
            }
        }

        // When adding option classifications in MP, they are assigned to parts that are already added to the BOM
        // This process needs to add teh slections to those parts
        public async Task AddNewFinishesToPart(HashSet<int> itemIds)
        {
            // Adds Options to the DB using bulk insert, returns part options with specified ItemIDs
            using var context = new EMDataContext();

            var partRepo = new EMPartRepository(context);
            
            // A null or empty result means there is nothing to attach.
            var partOptions = await partRepo.AddPartFinishesToItems(itemIds);

            // No options were returned, nothing to do here
            if (partOptions == null || partOptions.Count == 0)
            {
                return;
            }

            // Add the options to the parts on the current BOM
            foreach (var finish in partOptions)
            {
                // Finishes are matched to loaded parts by BOM item ID; finishes for parts not in
                // the workspace are dropped.
                var part = Parts.Where(p => p.ID == finish.BOMItemID).FirstOrDefault();

                if (part != null)
                {
                    part.PartOptions.Add(finish);
                }
            }
        }

        public async Task AddOptionsAndChildrenToQuote(EMOption opt, int CurrentQuoteID)
        {
            using var context = new EMDataContext();

            var optRepo = new EMOptionRepository(context);

            await optRepo.AddOptionAndChildrenToQuoteAsync(opt, CurrentQuoteID);
        }

        public async Task RemoveOptionsAndChildrenFromQuote(int optId, int CurrentQuoteID)
        {
            using var context = new EMDataContext();

            var optRepo = new EMOptionRepository(context);

            await optRepo.RemoveOptionAndChildrenFromQuoteAsync(optId, CurrentQuoteID);
        }

        /// <summary>
        /// Deletes an option (and child phases, BOMs and Parts from the database, and removes from the workspace)
        /// </summary>
        public async Task DeleteOption(List<EMOption> optionsToDelete)
        {
            var idsToDelete = optionsToDelete.Select(p => p.ID).ToHashSet();

            // Children are gathered from the option objects before anything is removed, since the
            // removals below detach them from the workspace lists.
            var phasesToDelete = optionsToDelete.SelectMany(p => p.Phases).ToList();

            var bomsToDelete = phasesToDelete.SelectMany(p => p.BOMs).ToList();

            var partsToDelete = bomsToDelete.SelectMany(b => b.Parts).ToList();

            using var context = new EMDataContext();

            var optionRepo = new EMOptionRepository(context);


            // Reservations are released before the soft delete, while the parts and their
            // quantities are still in hand; only parts drawn from inventory take part.
            if (partsToDelete.Any(p => p.FromInventory)) // If any of the parts to delete have an quantity reservation, we need to remove it from the parts and the reservations table
            {
                // Reserved quantities are summed per master part, so two inventory lines of 3 and
                // 5 for the same part release a single reservation of 8.
                var inventoryCounts = partsToDelete
                    .Where(p => p.FromInventory == true)
                    .GroupBy(p => p.MasterPartID) // MasterPartID is the same as InventoryID
                    .ToDictionary(grp => grp.Key, grp => grp.Sum(g => g.Quantity));

                var partRepo = new EMPartRepository(context);

                // Remove quantity reservations for all of these inventory items for this project (the counts are summed up from the parts being removed above) 
                await partRepo.RevertAllocationToAvailable(inventoryCounts, Project.ID);
            }

            // Soft delete parts/BOMs/phases/options
            await optionRepo.DeleteOptionsAsync(idsToDelete);

            partsToDelete.ForEach(p =>
            {
                Parts.Remove(p);
            });

            bomsToDelete.ForEach(b =>
            {
                BOMs.Remove(b);
            });

            phasesToDelete.ForEach(p =>
            {
                Phases.Remove(p);
            });

            optionsToDelete.ForEach(p =>
            {
                Options.Remove(p);
            });

            BuildAllRelationships();
        }
    }
}
