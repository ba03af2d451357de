using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace jalvoTec {
    public partial class EMBOMWorkspace
    {

        #region Public Methods


        /// <summary>
        /// Adds or removes freight parts based on if the parts are checked to be included in freight
        /// </summary>
        /// <returns></returns>
        public async Task ToggleFreightParts(HashSet<int> partIds, bool remove, int CurrentQuoteID, EMQuote quote) {

            // The database is updated first so that the freight helpers called below read the new
            // include/exclude state for these parts.
            using (var context = new EMDataContext()) {
                EMAutoPartRepository autoPartRepository = new EMAutoPartRepository(context);
                await autoPartRepository.ToggleFreightOnOffAsync(partIds, remove);
            }

            //get list of options that need to have freight updated
            var optIds = Parts.Select(p => p.OptionID).Distinct().ToHashSet();

            //update freight part ids on all parts
            foreach (var part in Parts) {
                if (partIds.Contains(part.ID)) {
                    // The removed state is stored as 0 and the included state as null, matching
                    // the in-memory parts to the rows just written. Parts that are not in partIds
                    // keep their current value.
                    part.FreightPartID = remove ? 0 : null;
                }
            }

            //update options that need parts added/removed
            foreach (var optId in optIds) {
                // Adding runs before removing for every option. One pass then settles each option
                // whether its parts were just included or just excluded.
                await AddFreightPartsToBOMWorkspace(optId, quote, CurrentQuoteID);
                await RemoveFreightParts(optId);
            }
        }

        /// <summary>
        /// Updates the tax rates and related fields (GST, PST, Use Tax) for all parts in the current project
        /// </summary>
        /// <param name="updateOrdered">Flag to update ordered but not yet received items</param>
        /// <returns>Task representing the async operation</returns>
        public async Task UpdateTaxOnAllParts(bool updateOrdered) {

            // The list starts empty, so if the repository returns no rows, no in-memory part is
            // touched.
            List<EMPart> updatedParts = new List<EMPart>();

            using (EMDataContext context = new EMDataContext()) {
                EMPartRepository partRepository = new EMPartRepository(context);
                // The repository works out the rates for the whole project in the database. Its
                // results are copied onto the cached parts below rather than reloading the list.
                updatedParts = await partRepository.UpdateAllItemTaxRatesForProjectAsync(Project.ID, TaxRate, this.CanadianTax,
                  this.Project.Company?.ZipCodeInfo?.State, this.PricingType, this.CurrentCADTaxProfile, Project.CorporateDivision.ID, updateOrdered);
            }

            // ToDictionary throws on a duplicate key, so every part ID in Parts must be unique
            // when this runs.
            var partLookup = this.Parts.ToDictionary(p => p.ID, p => p);

            foreach (var updated in updatedParts) {
                // Returned rows whose ID is not in the in-memory list are skipped. Only the tax
                // fields are copied, and every other field keeps its cached value.
                if (partLookup.TryGetValue(updated.ID, out var part)) {
                    part.TaxRate = updated.TaxRate;
                    part.GSTTax = updated.GSTTax;
                    part.PSTTax = updated.PSTTax;
                    part.UseTax = updated.UseTax;
                    part.UseTaxRate = updated.UseTaxRate;
                    part.GSTTaxRate = updated.GSTTaxRate;
                    part.PSTTaxRate = updated.PSTTaxRate;
                }
            }
        }


        /// <summary>
        /// Loops through the imported items and only adds options, phases, boms
        /// and parts that don't already exist in the lists i.e. newly imported items
        /// </summary>
        /// <param name="opt"></param>
        /// <param name="parts"></param>
        /// <returns></returns>
        public async Task AddPartsToListsFromImport(List<EMOption> opts, List<EMPart> parts, int CurrentQuoteID,
            EMQuote quote, HashSet<int> autoTempIds, bool calcAutoParts = true) {
            //loop through all options imported
            foreach (var opt in opts) {
                //only add the option if it's new
                if (!existingOptionIds.Contains(opt.ID)) {
                    //because we don't do an on-the-fly refresh 
                    //we need to add the createdby user info as we do in the loadoptions function
                    opt.CreatedBy = Globals.LoggedInUser;
                    // Options already in the workspace are not added a second time. Their phases
                    // and BOMs are still walked so their parent IDs get set.
                    Options.Add(opt);
                }
                //loop thru phases and only add new ones
                foreach (var ph in opt.Phases) {
                    // Parent IDs are stamped from the loop position before BuildAllRelationships
                    // runs, because the rebuild matches children to parents by these IDs.
                    ph.OptionID = opt.ID;
                    if (!existingPhaseIds.Contains(ph.ID)) {
                        Phases.Add(ph);
                    }
                    //loop thru all boms to add new ones
                    foreach (var bom in ph.BOMs) {
                        bom.OptionID = opt.ID;
                        bom.PhaseID = ph.ID;
                        if (!existingBOMIds.Contains(bom.ID)) {
                            BOMs.Add(bom);
                        }
                    }

                }
            }

            //just add all the parts nothing special needed here
            foreach (var p in parts) {
                // Parts are not checked against existing IDs, so the caller must pass only newly
                // imported parts.
                Parts.Add(p);
            }

            //rebuild the list relationships
            BuildAllRelationships();

            // this needs to be done after build relationships so that the entire option object has been created
            //  the call to insert parts below relies on option/phase collection, and a call to add parts to quote
            //  above, so without rebuild we won't have the list or relationship between all parts yet
            if (CurrentQuoteID > 0) {
                //if there is a current quote and we are adding options, we need to add those to the quote too
                var optIds = opts.Select(o => o.ID).ToHashSet();
                // The quote rows for all imported options are added concurrently, and the method
                // waits for all of them before auto parts are calculated.
                await Task.WhenAll(Options.Where(o => optIds.Contains(o.ID))
                    .Select(opt => AddOptionsAndChildrenToQuote(opt, CurrentQuoteID))
                    .ToList());

            }

            //loop thru new options to add auto parts and recalc quantties/totals
            foreach (var opt in opts) {

                // When calcAutoParts is false, auto parts are skipped but quantities and freight
                // are still recalculated for each option.
                if (calcAutoParts) {
                    // This iterates over a copy, so any changes to opt.Phases during the awaited
                    // inserts cannot break the enumeration.
                    foreach (var ph in opt.Phases.ToList()) {
                        await InsertAutoParts(ph.OptionID, ph.ID,
                            "Phase", CurrentQuoteID, autoTempIds);
                    }

                    // Option-level auto parts are inserted after the phase-level ones, so the
                    // option pass sees the phase results.
                    await InsertAutoParts(opt.ID, 0,
                        "Option", CurrentQuoteID, autoTempIds);
                }

                //after we calc the list counts we need to recalc any freight parts if there are paints/mounting
                await RecalculateQuantitiesAndFreight(opt.ID, CurrentQuoteID, quote);
            }
        }


        /// <summary>
        /// The part passed in must already be in Parts with the same ID. It replaces the cached
        /// object outright rather than having fields copied onto it.
        /// </summary>
        public async Task UpdateExistingPartInLists(EMPart part) {
            bool calcFreight = false;
            //because we are doing a refresh on every save we need to just remove and add since its the same object
            var oldPart = this.Parts.Where(p => p.ID == part.ID).FirstOrDefault();

            // Prices are compared at two decimals. For example, 10.004 and 10.001 both round to
            // 10.00, so a change that small does not trigger a freight recalculation.
            if (Math.Round(oldPart.EndCustomerPriceExt, 2) != Math.Round(part.EndCustomerPriceExt, 2)) {
                //if the new ext value is different than the old we need to recalc freight for this option after adding the part
                calcFreight = true;
            }

            // The old part is removed before the new one is added, so only one entry with this ID
            // stays in the list.
            this.Parts.Remove(oldPart);
            this.Parts.Add(part);

            //rebuild the list relationships
            BuildAllRelationships();

            //if ext price changed we need to update freight
            if (calcFreight) {
                // Freight is recalculated only after the relationships are rebuilt, so the
                // option's totals include the replaced part.
                await RecalculateQuantitiesAndFreight(part.OptionID);
            }
        }

        /// <summary>
        /// Saves the pasted picture on the given parts in the database and updates the parts in the list
        /// </summary>
        /// <param name="picArray"></param>
        /// <returns></returns>
        public async Task UpdatePartPictureFromPaste(byte[] picArray, HashSet<int> partIds) {
            // The picture is stored in the database first. The same byte array is then assigned to
            // every cached part in partIds, so those parts share one array instance.
            using (var context = new EMDataContext()) {
                EMPartRepository p = new EMPartRepository(context);
                await p.UpdatePicsOnPartsAsync(partIds, picArray);
            }

            foreach (var part in Parts.Where(o => partIds.Contains(o.ID))) {
                part.Picture = picArray;
            }
        }


        /// <summary>
        /// updates certain fields of the part only that get copied to line specific options
        /// this function is only called by the paste to parts btn on a part record or ability to multi update parts of same cat and upc
        /// </summary>
        /// <param name="opt"></param>
        /// <returns></returns>
        public async Task UpdateBasePartOptionFields(EMPartOption opt) {
            using (var context = new EMDataContext()) {
                EMPartRepository p = new EMPartRepository(context);
                // Only the database is changed here. No in-memory part in this workspace is
                // updated by this method.
                await p.UpdatePartFinishesAsync(opt);
            }
        }

        /// <summary>
        /// The in-memory lists are cleared through each option's child collections, so those
        /// collections must be populated before this is called.
        /// </summary>
        public async Task MoveOptionToAnotherProject(List<EMOption> optsToMove, int projId) {
            using (var context = new EMDataContext()) {
                EMOptionRepository OptionRepository = new EMOptionRepository(context);

                //only move to the db using the list of IDs, no need to send whole obj list
                //this will only work if assy, phase, bom, part totals are all 0
                var optIds = optsToMove.Select(o=>o.ID).Distinct().ToHashSet();
                // Only the IDs are sent to the database. The comment above states that the move
                // works only when all child totals are 0.
                await OptionRepository.MoveOptionToAnotherProject(optIds, projId);

                //remove the objs from all lists
                foreach (var opt in optsToMove) {
                    // Removal works by reference, so the objects in optsToMove must be the same
                    // instances held in Options, Phases, BOMs and Parts.
                    Options.Remove(opt);

                    foreach (var ph in opt.Phases) {
                        Phases.Remove(ph);

                        foreach (var bom in ph.BOMs) {
                            BOMs.Remove(bom);

                            foreach (var part in bom.Parts) {
                                Parts.Remove(part);
                            }
                        }
                    }
                }
            }
        }

        public async Task MovePhasesToAnotherOption(List<EMPhase> phasesToMove, int optId) {

            // The HashSet collapses duplicate phases, so each phase is moved only once.
            var phaseIds = phasesToMove.Select(o => o.ID).Distinct().ToHashSet();

            using (var context = new EMDataContext()) {
                EMPhaseRepository phaseRepository = new EMPhaseRepository(context);
                await phaseRepository.MovePhaseToAnotherOption(phaseIds, optId);
            }

            // This filters the workspace's own list by ID, so the cached instances are updated
            // even if the caller passed copies.
            foreach (var phase in this.Phases
                    .Where(p => phaseIds.Contains(p.ID))) {
                // The option ID is pushed down to the BOMs and parts, so every level agrees before
                // the relationships are rebuilt.
                phase.OptionID = optId;

                foreach (var bom in phase.BOMs) {
                    bom.OptionID = optId;

                    foreach (var part in bom.Parts) {
                        part.OptionID = optId;
                    }
                }

            }

            // The rebuild regroups the children under their new parents using the IDs set above.
            this.BuildAllRelationships();
        }


        public async Task MoveBOMsToAnotherPhase(List<EMBillOfMaterials> bomsToMove, int phaseId, int optId) {

            // The BOMs and all their parts get both the new phase and the new option, so the phase
            // and option IDs given must belong together.
            var bomIds = bomsToMove.Select(o => o.ID).Distinct().ToHashSet();

            using (var context = new EMDataContext()) {
                EMBillOfMaterialsRepository bomRepository = new EMBillOfMaterialsRepository(context);
                await bomRepository.MoveBOMsToAnotherPhase(bomIds, phaseId, optId);
            }

            foreach (var bom in this.BOMs
                    .Where(p => bomIds.Contains(p.ID))) {
                bom.PhaseID = phaseId;
                bom.OptionID = optId;

                foreach (var part in bom.Parts) {
                    part.OptionID = optId;
                    part.PhaseID = phaseId;
                }

            }

            this.BuildAllRelationships();
        }

        public async Task MovePartsToAnotherBOM(List<EMPart> partsToMove, int bomId, int phaseId, int optId) {

            var partIds= partsToMove.Select(o => o.ID).Distinct().ToHashSet();

            using (var context = new EMDataContext()) {
                EMPartRepository partRepository = new EMPartRepository(context);
                await partRepository.MovePartsToAnotherBOM(partIds, bomId, phaseId, optId);
            }

            // Only the three parent IDs change. Totals are not recalculated here.
            foreach (var part in this.Parts
                    .Where(p => partIds.Contains(p.ID))) {
                part.OptionID = optId;
                part.PhaseID = phaseId;
                part.BOMID = bomId;
            }

            this.BuildAllRelationships();
        }

        /// <summary>
        /// this function pastes a copied option/phase/bom from the clipboard, sets the parent objects to null, loops thru
        /// and wires up the relationships again, and builds any freight parts/totals that are needed
        /// </summary>
        /// <param name="newOption"></param>
        /// <param name="sifRefLookup"></param>
        /// <returns></returns>
        /// 
        public async Task PasteOptionFromClipboard(List<ProjectOptions> newOptions, Dictionary<int, sifPartImportID> newSifLookup,
            int CurrentQuoteID, EMQuote quote, int origProjId ) {

            // An empty paste returns before any context is opened or anything is written.
            if (!newOptions.Any()) {
                return;
            }

            // A single context covers every insert in this paste.
            using (var context = new EMDataContext()) {

                //if there are sifRefIds we need to insert those first in order to get the id's we need to update the item.SifImportId
                if (newSifLookup.Any()) {
                    //have to insert these first as they are lookups on the item and phase database tables
                    context.sifPartImportID.AddRange(newSifLookup.Values);
                    // The lookup rows must be saved first so the database assigns their new keys.
                    // The dictionary keys are the old IDs carried on the pasted items.
                    await context.SaveChangesAsync();

                    //update the new optionsphase item.sifImportId's with the new sifreferenceId's
                    var items = newOptions
                        .SelectMany(o => o.Phases)
                        .SelectMany(p => p.BOMs)
                        .SelectMany(b => b.Items)
                        .Where(i => i.SifImportId.HasValue)
                        .ToList();

                    foreach (var item in items) {
                        // Items whose old ID has no entry in the lookup keep their existing
                        // SifImportId.
                        if (newSifLookup.TryGetValue(item.SifImportId!.Value, out var sifRef)) {
                            item.SifImportId = sifRef.sifImportId;
                        }
                    }
                }

                // The counter is shared across every option in the paste, so quote line numbers
                // run on without restarting. For example, with 3 items in the first option and 2
                // in the second, the second option's items get lines 4 and 5.
                short counter = 1;
                foreach (var opt in newOptions) {
                    //need to set all quote object lists to empty lists to prevent unintentional inserts of 
                    //bom,phase, parts etc
                    opt.QuoteOptions = new List<ProjectQuoteOptions>(); 
                    opt.QuotePhases = new List<ProjectQuotePhases>();
                    opt.QuoteBOMs = new List<ProjectQuoteBom>();
                    opt.QuoteItems = new List<ProjectQuoteBomitems>();

                    // Quote link rows are built only when a quote is open, and they are saved
                    // together with the option graph further down.
                    if (CurrentQuoteID > 0) {
                        //if the old option is being added to a quote then we need to set the 
                        //new options quoteoptions object too
                        var quoteOpt = new ProjectQuoteOptions {
                            AddedBy = Globals.LoggedInUser.ID,
                            AddedDate = opt.CreateDate,
                            ProjectQuoteId = CurrentQuoteID,
                            OptionSort = 0,
                            IsOptional = 0
                        };
                        opt.QuoteOptions.Add(quoteOpt);
                    }

                    foreach (var phase in opt.Phases) {
                        // The parents are set by reference rather than by ID, because the new rows
                        // have no keys until they are saved.
                        phase.ParentOption = opt;

                        if (CurrentQuoteID > 0) {
                            //if the phase is being added to a quote then we need to set the 
                            //new options quotephase object too
                            var quotePhase = new ProjectQuotePhases {
                                ProjectOption = opt,
                                ProjectPhase = phase,
                                PhaseSort = 0,
                                ProjectQuoteId = CurrentQuoteID
                            };

                            opt.QuotePhases.Add(quotePhase);
                        }

                        foreach (var bom in phase.BOMs) {
                            bom.ParentOption = opt;
                            bom.ParentPhase = phase;

                            if (CurrentQuoteID > 0) {
                                //if the bom is being added to a quote then we need to set the 
                                //new options quotebom object too
                                var quoteBom = new ProjectQuoteBom {
                                    Bom = bom,
                                    ProjectQuoteId = CurrentQuoteID,
                                    ProjectPhase = phase,
                                    ProjectOption = opt,
                                    Bomsort = 0
                                };

                                opt.QuoteBOMs.Add(quoteBom);
                            }

                            foreach (var item in bom.Items) {
                                item.ParentPhase = phase;
                                item.ParentOption = opt;
                                item.ParentBOM = bom;

                                if (CurrentQuoteID > 0) {
                                    //if the item is being added to a quote then we need to set the 
                                    //new options quotebomitem object too
                                    var quoteItem = new ProjectQuoteBomitems {
                                        ProjectBom = bom,
                                        ProjectPhase = phase,
                                        ProjectOption = opt,
                                        ProjectQuoteId = CurrentQuoteID,
                                        BomitemSort = 0,
                                        LineNumber = counter++
                                    };

                                    opt.QuoteItems.Add(quoteItem);
                                }

                            }
                        }
                    }
                }

                //loop thru list of parts, if opts being pasted are going to the same project
                //we dont need to waste the extra trip to the database to update the parts bc they shouldn't change, 
                //on the flip side if the option is being pasted to a diff project, we need to update the parts bc
                //there could be different rules, vendors, etc
                if (origProjId != this.Project.ID) {
                    var partRepository = new EMPartRepository(context);
                    var parts = newOptions.SelectMany(o => o.Phases).SelectMany(p => p.BOMs).SelectMany(b => b.Items).ToList();

                    await partRepository.SwitchPartsTaxToNewDivision(Project.ID, this.Project.CorporateDivision.ID,
                        Project.Company!.ZipCodeInfo!.State, Project.DirectBill, this.CanadianTax, this.TaxRate, PricingType, this.CurrentCADTaxProfile, parts);
                }

                //add the options to the db
                context.ProjectOptions.AddRange(newOptions);
                // Saving assigns the primary keys to the newOptions graph, and the conversion
                // below depends on those keys.
                await context.SaveChangesAsync();

                //need to convert the ProjectOptions objs to an EMOption objs, we are using the 
                //local newOption variable here because the insert just set the primary keys on all the objects in the collection
                //but if we call toList on the context.ProjectOptions list the primary keys wouldn't be set since it's
                //fetching a fresh list
                var opts = new List<EMOption>();
                foreach (var opt in newOptions) {
                    var emOpt = EMOption.ConvertBaseProperties(opt);

                    //because we don't do an on-the-fly refresh 
                    //we need to add the createdby user info as we do in the loadoptions function
                    emOpt.CreatedBy = Globals.LoggedInUser;
                    opts.Add(emOpt);
                }

                //loop thru all options and their children objects and add them to their appropriate objects and relationships
                foreach (var opt in opts) {
                    Options.Add(opt);

                    //since its possible that this option has already been selected we need to add if 
                    //so that we update the order totals ect
                    if (quote != null && CurrentQuoteID > 0) {
                        quote.SelectedOptions.Add(opt);
                    }

                    foreach (var phase in opt.Phases) {
                        Phases.Add(phase);

                        foreach (var bom in phase.BOMs) {
                            BOMs.Add(bom);

                            foreach (var part in bom.Parts) {
                                Parts.Add(part);
                            }
                        }
                    }
                }


                //loop thru new options to add auto parts and recalc quantties/totals
                foreach (var opt in newOptions) {

                    // The saved entity's generated IDs are used here, because they are the keys
                    // the auto-part and freight logic look up.
                    await InsertAutoParts(opt.ProjectOptionId, 0, "Option", CurrentQuoteID);

                    foreach (var ph in opt.Phases) {
                        await InsertAutoParts(ph.ProjectOptionId, ph.ProjectPhaseId, "Phase", CurrentQuoteID);
                    }

                    //after we calc the list counts we need to recalc any freight parts if there are paints/mounting
                    await RecalculateQuantitiesAndFreight(opt.ProjectOptionId, CurrentQuoteID, quote);
                }

                //rebuild the relationships
                this.BuildAllRelationships();
            }
        }

        public async Task PastePhaseFromClipboard(List<ProjectPhases> newPhases, int optId, 
            Dictionary<int, sifPartImportID> newSifLookup, int CurrentQuoteID, EMQuote quote, int origProjId) {
            // An empty paste returns before anything is written.
            if (!newPhases.Any()) {
                return;
            }

            using (var context = new EMDataContext()) {
                if (newSifLookup.Any()) {
                    context.sifPartImportID.AddRange(newSifLookup.Values);
                    await context.SaveChangesAsync();

                    var pastedItems = newPhases
                        .SelectMany(p => p.BOMs)
                        .SelectMany(b => b.Items)
                        .Where(i => i.SifImportId.HasValue);

                    foreach (var item in pastedItems) {
                        if (newSifLookup.TryGetValue(item.SifImportId!.Value, out var sifRef))
                            item.SifImportId = sifRef.sifImportId;
                    }
                }

                short counter = 1;
                foreach (var phase in newPhases) {

                    // The quote collections are reset and filled only when a quote is open.
                    // Without a quote, whatever the copied phase carries is saved as it is.
                    if (CurrentQuoteID > 0) {
                        //need to set the collections so they aren't null
                        phase.QuotePhases = new List<ProjectQuotePhases>();
                        phase.QuoteBOMs = new List<ProjectQuoteBom>();
                        phase.QuoteItems = new List<ProjectQuoteBomitems>();
                        var quotePhase = new ProjectQuotePhases {
                            ProjectOptionId = optId,
                            ProjectPhase = phase,
                            PhaseSort = 0,
                            ProjectQuoteId = CurrentQuoteID
                        };

                        phase.QuotePhases.Add(quotePhase);
                    }

                    foreach (var bom in phase.BOMs) {
                        bom.ParentPhase = phase;
                        // The option is set by ID, because the target option already exists in the
                        // database.
                        bom.ProjectOptionId = optId;

                        if (CurrentQuoteID > 0) {
                            var quoteBom = new ProjectQuoteBom {
                                Bom = bom,
                                ProjectQuoteId = CurrentQuoteID,
                                ProjectPhase = phase,
                                ProjectOptionId = optId,
                                Bomsort = 0
                            };
                            phase.QuoteBOMs.Add(quoteBom);
                        }

                        foreach (var item in bom.Items) {
                            item.ParentPhase = phase;
                            item.ParentBOM = bom;

                            if (CurrentQuoteID > 0) {
                                var quoteItem = new ProjectQuoteBomitems {
                                    ProjectBom = bom,
                                    ProjectPhase = phase,
                                    ProjectOptionId = optId,
                                    ProjectQuoteId = CurrentQuoteID,
                                    BomitemSort = 0,
                                    LineNumber = counter++
                                };

                                phase.QuoteItems.Add(quoteItem);
                            }
                        }
                    }
                }

                // Repricing runs only for a paste from another project, matching the option paste
                // above.
                if (origProjId != Project.ID) {
                    var partRepository = new EMPartRepository(context);
                    var parts = newPhases.SelectMany(p => p.BOMs).SelectMany(b => b.Items).ToList();

                    await partRepository.SwitchPartsTaxToNewDivision(Project.ID, this.Project.CorporateDivision.ID,
                        Project.Company.ZipCodeInfo.State, Project.DirectBill,
                        this.CanadianTax, this.TaxRate, PricingType, this.CurrentCADTaxProfile, parts);
                }

                context.ProjectPhases.AddRange(newPhases);
                // Saving here assigns the ProjectPhaseId values that InsertAutoParts uses below.
                await context.SaveChangesAsync();

                //need to convert the ProjectPhases objs to EMPhase objs, we are using the 
                //local newPhases variable here because the insert just set the primary keys on all the objects in the collection
                //but if we call toList on the context.ProjectPhases list the primary keys wouldn't be set since it's
                //fetching a fresh list
                var phases = new List<EMPhase>();
                foreach (var phase in newPhases) {
                    phases.Add(EMPhase.ConvertBaseProperties(phase));
                }

                foreach (var ph in phases) {
                    Phases.Add(ph);

                    foreach (var bom in ph.BOMs) {
                        BOMs.Add(bom);

                        foreach (var part in bom.Parts) {
                            Parts.Add(part);
                        }
                    }
                }

                //loop thru new phases to add auto parts
                foreach (var p in newPhases) {
                    await InsertAutoParts(p.ProjectOptionId, p.ProjectPhaseId, "Phase", CurrentQuoteID);
                }

                //after we calc the list counts we need to recalc any freight parts if there are paints/mounting
                await RecalculateQuantitiesAndFreight(optId, CurrentQuoteID, quote);

                //rebuild the relationships
                this.BuildAllRelationships();
            }
        }

        #endregion


    }
}
