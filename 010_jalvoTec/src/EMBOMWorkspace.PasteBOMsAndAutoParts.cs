/*
 * Adds pasted BOMs, pasted BOM items and generated auto parts to the loaded project, and applies
 * bulk field edits to parts. Each operation writes through a new EMDataContext and then mirrors
 * the result into the workspace's in-memory BOMs, Parts and Phases collections. The paste paths
 * save any new sifPartImportID rows first and remap item references to them. When a quote is
 * loaded they attach quote rows, and they re-tax items that came from another project before
 * saving. Paste and auto-part insertion finish with BuildAllRelationships so links between the
 * in-memory collections are rebuilt after additions; the bulk edits do not call it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec
{
    public partial class EMBOMWorkspace
    {
        /// <summary>
        /// Pastes BOM's and its associated BOM Items from the clipboard
        /// </summary>
        public async Task PasteBOMFromClipboard(List<ProjectBom> newBoms, int optId, Dictionary<int, sifPartImportID> newSifLookup, int CurrentQuoteID, EMQuote quote, int origProjId)
        {
            // An empty list returns before any context is opened, so nothing is saved and no
            // recalculation runs.
            if (!newBoms.Any())
                return;

            // One context serves the whole paste, but it saves twice: sifPartImportID rows first,
            // then the BOMs. Each SaveChangesAsync is its own transaction, so the first save stays
            // committed if the second fails.
            using (var context = new EMDataContext())
            {
                // Insert new SifPartImportID records and update BOMItems
                if (newSifLookup.Any())
                {
                    // Add the new SifPartImportID records to the context
                    context.sifPartImportID.AddRange(newSifLookup.Values);
                    // The rows are saved before the items are touched, so the loop below reads
                    // each row's sifImportId in its saved state. The dictionary is keyed by the id
                    // the item carried on the clipboard, and its values are the rows to insert.
                    await context.SaveChangesAsync();

                    var itemsWithSif = newBoms
                        .SelectMany(b => b.Items)
                        .Where(i => i.SifImportId != null)
                        .ToList();

                    // Update BOMItems with the inserted SifPartImportID
                    foreach (var item in itemsWithSif)
                    {
                        int oldSifId = item.SifImportId.Value;
                        // Items whose old id is missing from the lookup keep their SifImportId as
                        // it was. For example, an item holding 17 with lookup {17 → row} takes
                        // that row's sifImportId.
                        if (newSifLookup.TryGetValue(oldSifId, out var newSif))
                        {
                            item.SifImportId = newSif.sifImportId;
                        }
                    }
                }

                short lineNumber = 1;
                foreach (var bom in newBoms)
                {
                    if (CurrentQuoteID > 0)
                    {                        
                        // The collections are replaced rather than appended to, so only the single
                        // new link for CurrentQuoteID remains. A CurrentQuoteID of 0 or less
                        // creates no quote records at all.
                        bom.QuoteBOMs = new List<ProjectQuoteBom>();
                        bom.QuoteItems = new List<ProjectQuoteBomitems>();
                        // Linking through the Bom navigation rather than an id lets EF fill the
                        // key when the BOM and the link are inserted together.
                        ProjectQuoteBom newBomQuote = new ProjectQuoteBom { Bom = bom, ProjectQuoteId = CurrentQuoteID, ProjectPhaseId = bom.ProjectPhaseId, ProjectOptionId = optId, Bomsort = 0 };
                        bom.QuoteBOMs.Add(newBomQuote);
                    }

                    foreach (var item in bom.Items)
                    {
                        //Make sure Phase Id and BOM navigational property are correct
                        item.ProjectPhaseId = bom.ProjectPhaseId;
                        // Pointing each item at its parent BOM object lets the insert below give
                        // the items the new BOM's key.
                        item.ParentBOM = bom;


                        if (CurrentQuoteID > 0)
                        {
                            // Each item adds one row to the BOM's QuoteItems, numbered by the
                            // shared counter.
                            ProjectQuoteBomitems newQuoteItem = new ProjectQuoteBomitems
                            {
                                ProjectBom = bom,
                                ProjectPhaseId = bom.ProjectPhaseId,
                                ProjectOptionId = optId,
                                ProjectQuoteId = CurrentQuoteID,
                                BomitemSort = 0,
                                LineNumber = lineNumber++
                            };
                            bom.QuoteItems.Add(newQuoteItem);
                        }
                    }
                }


                // Re-taxing happens only when the clipboard came from another project. It uses the
                // current project's division, company state, direct-bill flag and tax settings,
                // and runs before the items are added to the context.
                if (origProjId != Project.ID)
                {
                    EMPartRepository partsRepo = new EMPartRepository(context);
                    var allItemsToUpdate = newBoms.SelectMany(b => b.Items).ToList();
                    await partsRepo.SwitchPartsTaxToNewDivision(Project.ID, Project.CorporateDivision.ID, Project.Company.ZipCodeInfo.State, Project.DirectBill, this.CanadianTax, TaxRate, PricingType, CurrentCADTaxProfile, allItemsToUpdate);
                }                


                // AddRange on the BOMs also starts tracking the items and quote rows reachable
                // through their navigation properties, so one save inserts the whole graph.
                context.ProjectBom.AddRange(newBoms);
                await context.SaveChangesAsync();

                List<EMBillOfMaterials> allNewBOMs = new List<EMBillOfMaterials>();
                newBoms.ForEach(b =>
                {
                    // Conversion happens after the save, so it reads the entities in their saved
                    // state.
                    allNewBOMs.Add(EMBillOfMaterials.ConvertBaseProperties(b));
                });

                foreach (EMBillOfMaterials bom in allNewBOMs)
                {
                    // The parts of each converted BOM also go into the flat Parts list, which the
                    // recalculation below works over.
                    BOMs.Add(bom);
                    foreach (EMPart part in bom.Parts)
                    {
                        Parts.Add(part);
                    }
                }

                // Recalculation comes after the in-memory collections hold the new BOMs and parts.
                await RecalculateQuantitiesAndFreight(optId, CurrentQuoteID, quote);

                BuildAllRelationships();
            }
        }

        /// <summary>
        /// Pastes loose BOM items that already carry their own ProjectBomid, ProjectPhaseId and
        /// ProjectOptionId. Here optId is used only for the recalculation at the end.
        /// </summary>
        public async Task PastePartsFromClipboard(List<ProjectBomitems> newBOMItems, int optId, Dictionary<int, sifPartImportID> newSifLookup, int CurrentQuoteID, EMQuote quote, int origProjId)
        {
            if (!newBOMItems.Any())
                return;

            using (var context = new EMDataContext())
            {
                // Insert new SifPartImportID records and update BOMItems
                if (newSifLookup.Any())
                {
                    // Add the new SifPartImportID records to the context
                    context.sifPartImportID.AddRange(newSifLookup.Values);
                    await context.SaveChangesAsync();

                    // This is the same remap as the BOM paste, applied directly to the item list.
                    var itemsWithSif = newBOMItems
                        .Where(i => i.SifImportId != null)
                        .ToList();

                    // Update BOMItems with the inserted SifPartImportID
                    foreach (var item in itemsWithSif)
                    {
                        int oldSifId = item.SifImportId.Value;
                        if (newSifLookup.TryGetValue(oldSifId, out var newSif))
                        {
                            item.SifImportId = newSif.sifImportId;
                        }
                    }
                }

                short lineNumber = 1;
                foreach (var item in newBOMItems)
                {
                    if (CurrentQuoteID > 0)
                    {                      
                        // Each item gets its own QuoteItems list holding one row. The row's BOM,
                        // phase and option come from the item itself, with lines numbered 1, 2, 3
                        // across the paste.
                        item.QuoteItems = new List<ProjectQuoteBomitems>();
                        ProjectQuoteBomitems newQuoteItem = new ProjectQuoteBomitems
                        {
                            ProjectBomid = item.ProjectBomid,
                            ProjectPhaseId = item.ProjectPhaseId,
                            ProjectOptionId = item.ProjectOptionId,
                            ProjectQuoteId = CurrentQuoteID,
                            BomitemSort = 0,
                            LineNumber = lineNumber++
                        };
                        item.QuoteItems.Add(newQuoteItem);
                    }
                }


                // Items are re-taxed under the same cross-project condition as the BOM paste,
                // before they are added.
                if(origProjId != Project.ID)
                {
                    var partsRepo = new EMPartRepository(context);
                    await partsRepo.SwitchPartsTaxToNewDivision(Project.ID, Project.CorporateDivision.ID, Project.Company.ZipCodeInfo.State, Project.DirectBill, CanadianTax, TaxRate, PricingType, CurrentCADTaxProfile, newBOMItems);
                }

                context.ProjectBomitems.AddRange(newBOMItems);
                await context.SaveChangesAsync();
                // Only the Parts collection grows here; BOMs and Phases are unchanged.
                newBOMItems.ForEach(p => Parts.Add(EMPart.ConvertBaseProperties(p)));

                await RecalculateQuantitiesAndFreight(optId, CurrentQuoteID, quote);

                BuildAllRelationships();
            }
        }

        /// <summary>
        /// The database update finishes, and its context is disposed, before the in-memory parts
        /// are changed.
        /// </summary>
        public async Task BulkUpdateDropDownValue(HashSet<int> partIds, string field, string value)
        {
            using (var context = new EMDataContext())
            {
                var repo = new EMPartRepository(context);
                await repo.BulkUpdateDropDownValue(partIds, field, value.Trim());
            }

            // Only parts loaded in the workspace whose ID is in partIds change in memory. Ids not
            // in Parts are updated in the database only.
            var allIncludedParts = Parts.Where(p => partIds.Contains(p.ID)).ToList();

            // Cases are matched by property name, so an unrecognised field changes nothing in
            // memory.
            switch (field)
            {
                case nameof(EMPart.ProductType):
                    foreach (var part in allIncludedParts)
                    {
                        part.ProductType = value;
                    }
                    break;
                case nameof(EMPart.PartsCategory):
                    foreach (var part in allIncludedParts)
                    {
                        part.PartsCategory = value;
                    }
                    break;
                case nameof(EMPart.ProductCategory):
                    foreach (var part in allIncludedParts)
                    {
                        part.ProductCategory = value;
                    }
                    break;
                case nameof(EMPart.UnitOfMeasure):
                    foreach (var part in allIncludedParts)
                    {
                        part.UnitOfMeasure = value;
                    }
                    break;
                case nameof(EMPart.ContractNumber):
                    foreach (var part in allIncludedParts)
                    {
                        part.ContractNumber = value;
                    }
                    break;
                // The "Vendor" field sets VendorID from the text. "42" sets 42 on each part, while
                // a non-numeric value leaves VendorID unchanged in memory.
                case "Vendor":
                    int vendorId;
                    if (int.TryParse(value, out vendorId))
                    {
                        foreach (var part in allIncludedParts)
                        {
                            part.VendorID = vendorId;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// Of the boolean fields, only HideOptions is mirrored in memory. Any other field name is
        /// passed to the repository but leaves the loaded parts untouched.
        /// </summary>
        public async Task BulkUpdateBookValue(HashSet<int> partIds, string field, bool value)
        {
            using (var context = new EMDataContext())
            {
                var repo = new EMPartRepository(context);
                await repo.BulkUpdateBoolValuesAsync(partIds, field, value);
            }

            var allIncludedParts = Parts.Where(p => partIds.Contains(p.ID)).ToList();

            switch (field)
            {
                case nameof(EMPart.HideOptions):
                    foreach (var part in allIncludedParts)
                    {
                        part.HideOptions = value;
                    }
                    break;
            }
        }

        /// <summary>
        /// When tempIds is null, the workspace's AutoPartTemplateIDs are used.
        /// </summary>
        public async Task InsertAutoParts(int NewOptionID, int NewPhaseID, string ParentType, int CurrentQuoteID, HashSet<int> tempIds = null)
        {
            HashSet<int> autoPartTemplateIds = new HashSet<int>();
            if (tempIds == null)
            {
                autoPartTemplateIds = AutoPartTemplateIDs;
            }
            else
            {
                //Case where the user updates a variant and some parts change. we need to update the parts but just using the new values in the temp new variant
                autoPartTemplateIds = tempIds;
            }
            // An empty set returns early, so BuildAllRelationships is not called.
            if (!autoPartTemplateIds.Any())
                return;

            using (var context = new EMDataContext())
            {
                var autoRepo = new EMAutoPartRepository(context);
                //Get Auto Parts Info
                List<EMAutoPart> baseAutoPartInfo = new List<EMAutoPart>();
                // ParentType "Option" creates phases grouped by auto-part phase. "Phase" creates a
                // single BOM inside NewPhaseID. Any other value inserts nothing but still rebuilds
                // relationships.
                if (ParentType == "Option")
                {
                    baseAutoPartInfo = await autoRepo.GetAutoPartsToUseForOptionsAsync(autoPartTemplateIds);
                    // GetValueOrDefault maps a null AutoPartPhaseID to 0, so such auto parts are
                    // requested as phase group 0.
                    var phaseIds = new HashSet<int>(baseAutoPartInfo.Select(a => a.AutoPartPhaseID.GetValueOrDefault()).Distinct().ToList());
                    var phases = await autoRepo.CreatePhasesForAutoPartsAsync(NewOptionID, Project.ID, CurrentQuoteID, phaseIds, "Auto Parts");
                    foreach (var phase in phases)
                    {
                        //Make sure new option ID makes it on the phase here which is its best chance to get there (it could make it in the call to autopartrepository above but this is safe too)
                        phase.OptionID = NewOptionID;

                        // The existing-id checks keep a phase or BOM that is already in the
                        // workspace from being added twice.
                        if (!existingPhaseIds.Contains(phase.ID))
                        {
                            Phases.Add(phase);
                        }
                        
                        foreach (var bom in phase.BOMs)
                        {
                            //Make sure new option ID and phase ID makes it on the bom here which is its best chance to get there (it could make it in the call to autopartrepository above but this is safe too)
                            bom.OptionID = NewOptionID;
                            bom.PhaseID = phase.ID;
                            if (!existingBOMIds.Contains(bom.ID))
                            {
                                BOMs.Add(bom);
                            }
                        }
                        // Each phase receives only the auto parts whose AutoPartPhaseID equals its
                        // own, and those parts go into the phase's FirstBOMID.
                        var autoPartsForPhase = baseAutoPartInfo.Where(p => p.AutoPartPhaseID == phase.AutoPartPhaseID).ToList();
                        await InsertPartsForAutoParts(NewOptionID, phase.ID, phase.FirstBOMID, autoPartTemplateIds, autoPartsForPhase, context, CurrentQuoteID);
                    }
                }
                else if (ParentType == "Phase")
                {                    
                    baseAutoPartInfo = await autoRepo.GetAutoPartsToUseForPhasesAsync(autoPartTemplateIds);
                    // No BOM is created when none of the templates yields phase-level auto parts.
                    if (baseAutoPartInfo.Count > 0)
                    {
                        var bom = await autoRepo.CreateBOMForAutoPartsAsync(NewOptionID, Project.ID, NewPhaseID, CurrentQuoteID, "Auto Parts");
                        //Make sure new option ID and phase ID makes it on the bom here which is its best chance to get there (it could make it in the call to autopartrepository above but this is safe too)
                        bom.OptionID = NewOptionID;
                        bom.PhaseID = NewPhaseID;
                        if (!existingBOMIds.Contains(bom.ID))
                        {
                            BOMs.Add(bom);
                        }
                        await InsertPartsForAutoParts(NewOptionID, NewPhaseID, bom.ID, autoPartTemplateIds, baseAutoPartInfo, context, CurrentQuoteID);
                    }                   
                }
            }

            BuildAllRelationships();
        }

        /// <summary>
        /// Splits the auto parts into two groups. One group takes its quantity from the auto part
        /// itself; the other is added at zero and then given calculation fields. Both groups go
        /// into one BOM, may be linked to the quote, and are appended to Parts.
        /// </summary>
        private async Task InsertPartsForAutoParts(int NewOptionID, int NewPhaseID, int NewBOMID, HashSet<int> autoPartTemplateIds, List<EMAutoPart> baseAutoPartInfo, EMDataContext context, int CurrentQuoteID)
        {
            //Insert Parts into workspace and persist to database
            double taxRate = Convert.ToDouble(TaxRate);
            var autoRepo = new EMAutoPartRepository(context);
            // The quantity is Quantity times Factor; for example 4 × 1.5 adds 6.
            var allWithQuantity = baseAutoPartInfo
                                    .Where(ap => ap.UseQuantityFromAutoPart)
                                    .Select(ap => new EMMasterPart
                                    {
                                        ID = ap.PartID,
                                        QuantityToAdd = ap.Quantity * ap.Factor,
                                        AutoPartIDToAdd = ap.ID
                                    }).ToList();
            var withCalc = baseAutoPartInfo
                            .Where(ap => !ap.UseQuantityFromAutoPart)
                            .Select(ap => new EMMasterPart
                            {
                                ID = ap.PartID,
                                QuantityToAdd = 0.00M,
                                AutoPartIDToAdd = ap.ID
                            }).ToList();
            var partRepo = new EMPartRepository(context);

            // Priorities continue after the existing parts: with 10 parts the first batch starts
            // at 11. If that batch adds 3, the second starts at 14. Convert.ToInt16 throws
            // OverflowException above 32767.
            short curPriority = Convert.ToInt16(Parts.Count +1);
            // A null company discount counts as 0. Further down, a discount above 1 is read as a
            // percentage, so 15 becomes 0.15 while 0.15 passes as is.
            decimal custDisc = (decimal)(Project.Company.CustDisc == null ? 0 : Project.Company.CustDisc);
            List<EMPart> allAddedParts = new List<EMPart>();

            if (allWithQuantity.Any())
            {
                //Pass the option and phase specifically since it is a new one being added on the fly in the workspace, this ensures they are correct                       
                List<EMPart> addedParts = await partRepo.AddPartsToBillOfMaterialsAsync(allWithQuantity, curPriority, Project.CorporateDivision.ID, Project.Company.ZipCodeInfo?.State, taxRate,
                                                                                        ChangeCostFromList, custDisc > 1 ? (custDisc / 100) : custDisc, NewOptionID, NewPhaseID, NewBOMID, PricingType, CanadianTax, CurrentCADTaxProfile);
                allAddedParts.AddRange(addedParts);
                curPriority += Convert.ToInt16(addedParts.Count());
            }

            if (withCalc.Any())
            {
                //Pass the option and phase specifically since it is a new one being added on the fly in the workspace, this ensures they are correct                       
                List<EMPart> addedParts = await partRepo.AddPartsToBillOfMaterialsAsync(withCalc, curPriority, Project.CorporateDivision.ID, Project.Company.ZipCodeInfo?.State, taxRate,
                                                                                        ChangeCostFromList, custDisc > 1 ? (custDisc / 100) : custDisc, NewOptionID, NewPhaseID, NewBOMID, PricingType, CanadianTax, CurrentCADTaxProfile);
                allAddedParts.AddRange(addedParts);

                //Update the parts with the fields needed for live calculations
                var newAutoPartIds = new HashSet<int>(baseAutoPartInfo.Where(a => !a.UseQuantityFromAutoPart).Select(a => a.ID).ToList());
                // allAddedParts also holds the first batch at this point, while newAutoPartIds
                // lists only the auto parts without their own quantity.
                await autoRepo.UpdatePartsWithCalculationFieldsAsync(allAddedParts, newAutoPartIds);
            }
            
            //Need to do the update to the Quote as well if one is loaded, for parts
            if (CurrentQuoteID > 0)
            {
                // Quote rows are added for every part added above, from both groups.
                await partRepo.AddBOMPartsToQuoteAsync(allAddedParts, CurrentQuoteID);
            }

            foreach (var p in allAddedParts)
            {
                Parts.Add(p);
            }

            // In the Option path this runs once per phase, and InsertAutoParts rebuilds again when
            // it finishes.
            BuildAllRelationships();
        }

    }
}
