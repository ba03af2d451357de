/*
 * Maps quote business objects to stored rows and back, as part of the quote repository, all
 * through the shared `_context` and its `CurrentUserID`. `Save` overwrites the settings on an
 * existing quote row. It then deletes and re-inserts the option, phase, BOM and item selection
 * rows and the payment breakdown terms, and writes everything with one `SaveChanges`.
 * `DeleteQuoteAsync` removes a quote together with its selection rows. `CreateNewBaseQuoteAsync`
 * and `RebuildQuoteItemsAsync` build in-memory quotes without writing anything.
 * `UpdateVendorCommissionsFromQuoteAsync` fills commission types on a quote object in memory.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        /// <summary>
        /// Updates an existing quote only: a null quote, a null `Salesperson`, a missing quote row
        /// or a missing current user each throws before anything is written.
        /// </summary>
        public EMQuote Save(EMQuote entity)
        {

            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteRepository - Save: Quote cannot be null");
            }
            if(entity.Salesperson == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteRepository - Save: Salesperson cannot be null");
            }
            // `SingleOrDefault` gives null when no row has this ID, which leads to the not-found
            // exception below; more than one matching row makes it throw instead.
            ProjectQuotes updQuote = _context.ProjectQuotes.Where(q => q.ProjectQuoteId == entity.ID).SingleOrDefault();

            if (updQuote == null)
            {
                throw new EMObjectNotFoundException($"EMQuoteRepository - Save: Unable to find Quote ID {entity.ID}. Did you mean to Add instead?");
            }

            // Scalar settings are copied onto the tracked row, so `SaveChanges` writes only the
            // columns that changed. Boolean properties are stored as short 1/0 flags.
            updQuote.QuoteName = entity.Name;
            updQuote.QuotePrintType = entity.QuotePrintType;
            updQuote.LastPrintDate = entity.LastPrintDate;
            updQuote.LastPrintedBy = entity.LastPrintedBy;
            updQuote.MostLikely = (short)(entity.MostLikely ? 1 : 0);
            updQuote.ShowPartNumber = (short)(entity.ShowPartNumber ? 1 : 0);
            updQuote.ShowDiscount2 = (short)(entity.ShowDiscList ? 1 : 0);
            updQuote.ShowOptionNames = (short)(entity.ShowOptionNames ? 1 : 0);
            updQuote.ShowPhaseNames = (short)(entity.ShowPhaseNames ? 1 : 0);
            updQuote.ShowPhaseTotals = (short)(entity.ShowPhaseTotals ? 1 : 0);
            updQuote.UseFooterAddress = (short)(entity.PreferFooterAddress ? 1 : 0);
            updQuote.ShowBaseTotal = (short)(entity.ShowBaseItemsTotal ? 1 : 0);
            updQuote.ShowOptionTotal = (short)(entity.OptionalItemsTotalled ? 1 : 0);
            updQuote.NoPictures = (short)(entity.HideBOMItemPictures ? 1 : 0);
            updQuote.ShowDiscount = (short)(entity.ShowTaxOnEachLine ? 1 : 0);
            updQuote.ShowHeaderOnSeparatePage = (short)(entity.PrintFooterSeparately ? 1 : 0);
            // This column takes the flag as the string "1" or "0" rather than a short.
            updQuote.InitialsOnEachPage = entity.AddCustomerInitialsToFooter ? "1" : "0";
            updQuote.ShowMfg = (short)(entity.ShowMFGOnLineItems ? 1 : 0);
            updQuote.ShowTag1 = entity.ShowTag1;
            updQuote.ShowTag2 = entity.ShowTag2;
            updQuote.ShowTag3 = entity.ShowTag3;
            updQuote.ShowTag4 = entity.ShowTag4;
            updQuote.ShowTag5 = entity.ShowTag5;
            updQuote.Tag1Caption = entity.Tag1Caption;
            updQuote.Tag2Caption = entity.Tag2Caption;
            updQuote.Tag3Caption = entity.Tag3Caption;
            updQuote.Tag4Caption = entity.Tag4Caption;
            updQuote.Tag5Caption = entity.Tag5Caption;
            updQuote.ShowCoverPage = (short)(entity.ShowCoverPage ? 1 : 0);
            updQuote.ProposalTitle = entity.CoverPageTitle;
            updQuote.PreparedFor = entity.PreparedFor;
            updQuote.BreakdownType = entity.SummaryType;
            updQuote.ShowBreakdown = (short)(entity.ShowSummaryPage ? 1 : 0);
            updQuote.QuoteTerms = entity.TermsOfSale;
            updQuote.DepositInvoiceSummaryType = entity.DepositInvoiceType;
            updQuote.DepositPercent = entity.DepositPercentage;
            updQuote.ExpiresOn = entity.ExpiresOn;
            updQuote.DepositInvSpecialText = entity.DepositNote;
            updQuote.AuthSignatureDescription = entity.SignOffNote;
            updQuote.QuoteFooter = entity.Footer;
            updQuote.QuoteHeader = entity.Header;
            updQuote.AlternativeScope = entity.AlternateScope;
            updQuote.FooterRtf = entity.RTFFooter;
            updQuote.HeaderRtf = entity.RTFHeader;
            updQuote.AlternativeScopeRtf = entity.RTFAlternateScope;
            updQuote.BillToAttention = entity.BillToAttention;
            updQuote.InstallToAttention = entity.InstallAtAttention;
            updQuote.ShipToAttention = entity.ShipToAttention;
            updQuote.DeliverToAttention = entity.DeliverToAttention;
            // The HTML form is kept only when its plain-text form has non-blank content. For
            // example, a `Footer` of "   " trims to "", so `FooterHtml` is stored as empty even if
            // `HTMLFooter` holds markup.
            updQuote.FooterHtml = !string.IsNullOrEmpty(entity.Footer?.Trim()) ? entity.HTMLFooter : string.Empty;
            updQuote.HeaderHtml = !string.IsNullOrEmpty(entity.Header?.Trim()) ? entity.HTMLHeader : string.Empty;
            updQuote.AlternativeScopeHtml = !string.IsNullOrEmpty(entity.AlternateScope?.Trim()) ? entity.HTMLAlternateScope : string.Empty;
            // IDs -1 and 0 both mean no predefined terms and are stored as null. A null
            // `TermsAndConditions` makes both comparisons false, and `?.ID` then gives null as
            // well.
            updQuote.PredefinedTermsConditionsId = entity.TermsAndConditions?.ID == -1 || entity.TermsAndConditions?.ID == 0 ? null : entity.TermsAndConditions?.ID;
            updQuote.BillToId = entity.BillTo?.ID;
            updQuote.ShipToId = entity.ShipTo?.ID;
            updQuote.DeliverToId = entity.DeliverTo?.ID;
            updQuote.InstallToId = entity.InstallAt?.ID;
            // A null vendor gives null > 0, which is false, so a missing vendor and one with ID 0
            // or below both store null.
            updQuote.DirectBillCompanyId = entity.DirectBillVendor?.ID > 0 ? (int?)entity.DirectBillVendor.ID : null;
            
            // Only the salesperson's name is stored, not a key.
            updQuote.QuoteSalesperson = entity.Salesperson.Name;
            updQuote.LastModifiedDate = DateTime.Now;
            // The modifier is resolved from the context's current user ID. Throwing here stops the
            // method before `SaveChanges` is called.
            Users? currentUser = (from u in _context.Users where u.UserId == _context.CurrentUserID select u).FirstOrDefault();
            if (currentUser == null) 
            { 
                throw new EMObjectNotFoundException($"EMQuoteRepository - Save: Unable to find User ID {_context.CurrentUserID}.");
            }
            updQuote.LastModifiedBy = currentUser.FullName;

            //What are the existing options on the quote?
            var curQuoteOptItems = _context.ProjectQuoteOptions.Where(po => po.ProjectQuoteId == entity.ID)
                .Select(po => new { OptionID = po.ProjectOptionId, QuoteOptionID = po.ProjectQuoteOptionId }).ToList();
            // When the quote has no option rows, the whole delete block is skipped, because the
            // item, BOM and phase lookups all filter by these option IDs.
            var curOptIds = new HashSet<int>(curQuoteOptItems.Select(o => o.OptionID));
            if (curOptIds.Count > 0)
            {
                // Quote-option rows are removed by their own key, not by option ID, so this second
                // set is kept.
                var curQuoteOptIDs = new HashSet<int>(curQuoteOptItems.Select(o => o.QuoteOptionID));
                //we need to delete all existing vendor-priced items on this quote because we will be re-saving the selections
                var curitemids = _context.ProjectQuoteBomitems.Where(i => i.ProjectQuoteId == entity.ID && curOptIds.Contains(i.ProjectOptionId)).Select(i => i.ProjectQuoteBomitemId).ToList();
                // BOM and phase rows are found the same way as items, by quote ID plus an option
                // ID from the quote's current options.
                var curbomids = _context.ProjectQuoteBom.Where(b => b.ProjectQuoteId == entity.ID && curOptIds.Contains(b.ProjectOptionId)).Select(b => b.ProjectQuoteBomid).ToList();
                var curphaseids = _context.ProjectQuotePhases.Where(p => p.ProjectQuoteId == entity.ID && curOptIds.Contains(p.ProjectOptionId)).Select(p => p.ProjectPhaseQuoteId).ToList();
                if (curitemids.Count > 0)
                {
                    // Stub entities that carry only the key are attached as Deleted, so the rows
                    // are removed without loading them first. The item, BOM and phase lists are
                    // matched by quote ID and option ID.
                    _context.ProjectQuoteBomitems.RemoveRange(curitemids.Select(id => new ProjectQuoteBomitems() { ProjectQuoteBomitemId = id }));
                }
                if (curbomids.Count > 0)
                {
                    _context.ProjectQuoteBom.RemoveRange(curbomids.Select(id => new ProjectQuoteBom() { ProjectQuoteBomid = id }));
                }
                if (curphaseids.Count > 0)
                {
                    _context.ProjectQuotePhases.RemoveRange(curphaseids.Select(id => new ProjectQuotePhases() { ProjectPhaseQuoteId = id }));
                }
                // The option link rows go last in this block; all of these deletions are applied
                // together at the final `SaveChanges`.
                _context.ProjectQuoteOptions.RemoveRange(curQuoteOptIDs.Select(id => new ProjectQuoteOptions() { ProjectQuoteOptionId = id }));
            }

            short lineNum = 1;
            // Rebuilds the selection rows from the object graph. Every row repeats the quote,
            // option, phase and BOM IDs of its ancestors, and every sort value is 0.
            foreach (var opt in entity.SelectedOptions) 
            { 
                // `OptionSort` and `IsOptional` are always written as 0 here, whatever the option
                // object holds.
                ProjectQuoteOptions newQuoteOption = new ProjectQuoteOptions() { ProjectQuoteId = entity.ID, ProjectOptionId = opt.ID, AddedDate = DateTime.Now, AddedBy = _context.CurrentUserID, OptionSort = 0, IsOptional = 0 };
                _context.ProjectQuoteOptions.Add(newQuoteOption);
                foreach (var phase in opt.Phases)
                {
                    // One phase row is added per phase of each selected option, keyed by the
                    // option and phase IDs.
                    ProjectQuotePhases newQuotePhase = new ProjectQuotePhases() { ProjectQuoteId = entity.ID, ProjectOptionId = opt.ID, ProjectPhaseId = phase.ID, PhaseSort = 0 };
                    _context.ProjectQuotePhases.Add(newQuotePhase);
                    foreach (var bom in phase.BOMs)
                    {
                        // A BOM row is added per BOM; its parts follow as item rows carrying the
                        // running line number.
                        ProjectQuoteBom newQuoteBOM = new ProjectQuoteBom() { ProjectQuoteId = entity.ID, ProjectOptionId = opt.ID, ProjectPhaseId = phase.ID, ProjectBomid = bom.ID, Bomsort = 0 };
                        _context.ProjectQuoteBom.Add(newQuoteBOM);
                        foreach (var pn in bom.Parts)
                        {
                            // `BomitemId` takes the part's ID, so each item row points at the part
                            // in the BOM.
                            ProjectQuoteBomitems quoteBomItem = new ProjectQuoteBomitems() { ProjectQuoteId = entity.ID, ProjectOptionId = opt.ID, ProjectPhaseId = phase.ID, ProjectBomid = bom.ID, BomitemId = pn.ID, BomitemSort = 0, LineNumber = lineNum };
                            lineNum++;
                            _context.ProjectQuoteBomitems.Add(quoteBomItem);
                        }
                    }
                }
            }
            //remove existing payment breakdown terms from the quote - don't worry about removing existing terms, as they're preserved on quotes
            var curPaymentTermIds = _context.ProjectQuotePaymentBreakdownTerms.Where(p => p.ProjectQuoteId == entity.ID).Select(p => p.ProjectQuotePaymentTermsId).ToList();
            // All breakdown rows for the quote are removed by key. They are then recreated from
            // the predefined set whose `Terms` text equals `TermsOfSale`; if no predefined row
            // matches, the quote is left with no breakdown terms.
            _context.ProjectQuotePaymentBreakdownTerms.RemoveRange(curPaymentTermIds.Select(id => new ProjectQuotePaymentBreakdownTerms() { ProjectQuotePaymentTermsId = id }));
            //add payment breakdown terms based on the selected entry within the predefined terms
            foreach(var term in _context.ProjectQuotePreDefinedPaymentTerms.Where(q => q.Terms == entity.TermsOfSale).ToList())
            {
                // Each predefined row is copied with its `Sort` as `Priority`. `ParentProject`
                // must be non-null whenever at least one predefined row matches.
                ProjectQuotePaymentBreakdownTerms paymentTerm = new ProjectQuotePaymentBreakdownTerms()
                {
                    ProjectQuoteId = entity.ID,
                    ProjectId = entity.ParentProject.ID,
                    UserId = _context.CurrentUserID,
                    CreateDate = DateTime.Now,
                    PaymentTermsLineText = term.PaymentTermsLineText,
                    PaymentPercent = term.PaymentPercent,
                    Priority = term.Sort,
                    IsDeposit = term.IsDeposit,
                    Taxable = term.Taxable
                };
                _context.ProjectQuotePaymentBreakdownTerms.Add(paymentTerm);
            }
            // The deletions, re-inserted rows and updated quote row are all written in this single
            // call; on relational providers EF Core wraps it in one transaction by default.
            _context.SaveChanges();
            // The same object is returned unchanged; keys generated for the new rows are not
            // copied back onto it.
            return entity;
        }

        /// <summary>
        /// Returns without error when no quote row has the ID. Otherwise it loads and removes the
        /// phase, BOM, item and quote-option rows matched by quote ID and option ID, then the quote
        /// row, all in one `SaveChangesAsync`.
        /// </summary>
        public async Task DeleteQuoteAsync(EMQuote entity)
        {
            //delete options, phases, boms, and boms related to the quote
            ProjectQuotes? quote = await _context.ProjectQuotes.FindAsync(entity.ID);
            if (quote == null)
            {
                return;
            }
            // These option IDs limit which phase, BOM and item rows are deleted, in the same way
            // `Save` does.
            List<ProjectQuoteOptions> quoteOptions = await _context.ProjectQuoteOptions.Where(po => po.ProjectQuoteId == entity.ID).ToListAsync();
            List<int> optionIds = quoteOptions.Select(o => o.ProjectOptionId).ToList();
            List<ProjectQuotePhases>? phasesToRemove = await _context.ProjectQuotePhases.Where(p => p.ProjectQuoteId == entity.ID && optionIds.Contains(p.ProjectOptionId)).ToListAsync();
            List<ProjectQuoteBom>? bomsToRemove = await _context.ProjectQuoteBom.Where(b => b.ProjectQuoteId == entity.ID && optionIds.Contains(b.ProjectOptionId)).ToListAsync();
            List<ProjectQuoteBomitems>? itemsToRemove = await _context.ProjectQuoteBomitems.Where(i => i.ProjectQuoteId == entity.ID && optionIds.Contains(i.ProjectOptionId)).ToListAsync();
            _context.ProjectQuotePhases.RemoveRange(phasesToRemove);
            _context.ProjectQuoteBom.RemoveRange(bomsToRemove);
            _context.ProjectQuoteBomitems.RemoveRange(itemsToRemove);
            _context.ProjectQuoteOptions.RemoveRange(quoteOptions);
            _context.ProjectQuotes.Remove(quote);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Read-only query (`AsNoTracking`) that lists the companies of the BOM items on a quote.
        /// </summary>
        public async Task<List<EMCompany>> GetVendorsOnQuote(int quoteId)
        {
            // Each item is projected to its part's company with trimmed name and location, and
            // `Distinct` collapses repeats. A vendor with many items on the quote appears once for
            // each distinct ID/name/location combination.
            var results = await _context.ProjectQuoteBomitems.AsNoTracking().Where(q => q.ProjectQuoteId == quoteId)
                        .Select(q => new EMCompany() { ID = q.BOMItem.Company.CompanyId, Name = q.BOMItem.Company.CompanyName.Trim(), Location = q.BOMItem.Company.LocationName.Trim() })
                        .Distinct().ToListAsync();
            return results;
        }
        /// <summary>
        /// Creates a new EMQuote in the default state, ready to be saved. Call Save() on this object after it's been returned by this function.
        /// </summary>
        /// <param name="project">the EMProject that the quote will be saved to and associated with</param>
        public async Task<EMQuote> CreateNewBaseQuoteAsync(EMProject project, string priceType, EMQuoteSettingsTemplate selectedTemplate, string optName = null, string phaseName = null, bool createOptions = true)
        {
            // The price type is the pricing type of the quote's base option.
            EMQuote newQuote = new EMQuote();
            // The template is applied before the addresses and salesperson are set below, so those
            // assignments win over any value the template gives the same fields.
            newQuote.ParentProject = project;
            if (selectedTemplate != null)
            {
                newQuote.ApplySettingsTemplate(selectedTemplate);
            }


            //add temporary option, phase and BOM
            EMOption baseOption = new EMOption { Name = optName, PricingType = priceType, ParentQuote = newQuote };
            EMPhase basePhase = new EMPhase { Name = phaseName, ParentQuote = newQuote, ParentOption = baseOption };
            // The phase and BOM are always built. When `createOptions` is false they are never
            // attached, and the quote has no selected options.
            basePhase.BOMs.Add(new EMBillOfMaterials() { ParentOption = baseOption, ParentQuote = newQuote });
            
            if (createOptions)
            {
                baseOption.Phases.Add(basePhase);
                newQuote.SelectedOptions.Add(baseOption);
            }

            //set the "bill to" and "payment terms" to the main customer on the project
            EMCompany? customer = project.Company;
            // A customer is used only when both it and its `Location` are non-null. In that case
            // bill-to, ship-to and install-at all point to the same company object, deliver-to
            // stays unset, and payment terms are added for that company.
            if (customer?.Location != null)
            {
                var customerLocation = customer;
                newQuote.BillTo = customerLocation;
                newQuote.ShipTo = customerLocation;
                newQuote.InstallAt = customerLocation;
                newQuote.AddPaymentTermsForLocation(customerLocation);
                
            }
            // Falls back to an empty string when the project has no salesperson.
            newQuote.QuoteSalesperson = project.Salesperson != null ? project.Salesperson.Name : string.Empty;
            return newQuote;
        }
        /// <summary>
        /// Creates a new quote from the provided option
        /// </summary>
        public async Task<EMQuote> CreateNewQuoteFromOptionAsync(EMOption opt, EMQuoteSettingsTemplate selectedTemplate, EMProject project)
        {
            return new EMQuote();
        }


        /// <summary>
        /// Calling this function will refresh the recently updated
        /// BOM items in the provided quote object using the most current selections
        /// this will discard all changes to BOM items and phases etc. outside the data provider
        /// !!WARNING!! this function discards all changes outside of the data provider
        /// </summary>
        public async Task<EMQuote> RebuildQuoteItemsAsync(EMQuote quote) 
        {
            // Reloads the stored quote through `GetBaseSettings` by ID and parent project. Only
            // its parent project, options and payment breakdown terms carry over; other settings
            // on `newQuote`, including its ID, stay at `EMQuote` defaults.
            var reloadedQuote = await GetBaseSettings(quote.ID, quote.ParentProject);
            EMQuote newQuote = new EMQuote();
            newQuote.ParentProject = reloadedQuote.ParentProject;
            //create a new options, phases and a base BOM
            EMOption newOption = new EMOption { Name = "Base", ParentQuote = newQuote };
            EMPhase newPhase = new EMPhase { Name = "Base", ParentQuote = newQuote, ParentOption = newOption };
            newOption.Phases.Add(newPhase);
            EMBillOfMaterials newBOM = new EMBillOfMaterials() { ParentPhase = newPhase, ParentQuote = newQuote, ParentOption = newOption };
            newPhase.BOMs.Add(newBOM);
            newQuote.SelectedOptions.Add(newOption);

            //copy the options into the new quote
            foreach (EMOption opt in reloadedQuote.SelectedOptions)
            {
                // The option is copied field by field without its ID, so the copy is a new object
                // linked to `newQuote`.
                EMOption newQuoteOption = new EMOption
                {
                    ParentQuote=newQuote,
                    AddedBy = opt.AddedBy,
                    AddedDate = opt.AddedDate,
                    AddedName = opt.AddedName,
                    IsOptional = opt.IsOptional,
                    Name = opt.Name,
                    PriceType = opt.PriceType,
                    Sort = opt.Sort
                };
                newQuote.SelectedOptions.Add(newQuoteOption);
                //now copy the phases into the new quote
                foreach (EMPhase phase in opt.Phases)
                {
                    // Only the phase name is copied; the parent links are set to the new option
                    // and quote just below.
                    EMPhase newQPhase = new EMPhase
                    {
                        Name = phase.Name
                    };
                    newQPhase.ParentOption = newQuoteOption;
                    newQPhase.ParentQuote = newQuote;
                    newQuoteOption.Phases.Add(newQPhase);
                    foreach (EMBillOfMaterials bom in phase.BOMs)
                    {
                        // Only the BOM name is copied, and the BOM is re-linked to the new phase,
                        // option and quote.
                        EMBillOfMaterials newQBOM = new EMBillOfMaterials() { Name = bom.Name};
                        newQPhase.BOMs.Add(newQBOM);
                        newQBOM.ParentPhase = newQPhase;
                        newQBOM.ParentQuote = newQuote;
                        newQBOM.ParentOption = newQuoteOption;
                        //add the parts to the new quote
                        foreach (EMPart part in bom.Parts)
                        {
                            // Each part is passed through the `EMPart(part)` constructor, so the
                            // new BOM's list holds new part objects rather than the reloaded
                            // instances.
                            EMPart newQPart = new EMPart(part);
                            newQBOM.Parts.Add(newQPart);
                        }
                    }
                }
            }

            //RepairController's previous quote object had default payment terms set up (because they are defauled on the BaseQuote constructor)
            newQuote.ClearPaymentTerms();
            //now ported over terms from the old quote object
            foreach (EMPaymentBreakdownTerms teg in reloadedQuote.PaymentBreakdownTerms)
            {
                // The reloaded term objects are added as they are, so both quote objects share the
                // same term instances.
                newQuote.PaymentBreakdownTerms.Add(teg);
            }
            return newQuote;
        }

        /// <summary>
        /// Each access builds a new `EMCompanyRepository` over the same context.
        /// </summary>
        private EMCompanyRepository _emcompany => new EMCompanyRepository(_context);

        /// <summary>
        /// Sets `CommissionType` on each vendor commission entry of the quote in memory and writes
        /// nothing. A non-null `Manufacturer` is required on every entry.
        /// </summary>
        public async Task UpdateVendorCommissionsFromQuoteAsync(EMQuote quote)
        {
            // Collects the distinct companies of all parts across every option, phase and BOM,
            // skipping parts with no company or a company ID of 0 or less.
            List<int> vendorids = quote.SelectedOptions.SelectMany(o => o.Phases)
                            .SelectMany(p => p.BOMs).SelectMany(b => b.Parts)
                            .Where(p => p.Company != null && p.Company.ID > 0)
                            .Select(p => p.Company.ID)
                            .Distinct().ToList();
            List<EMManufacturerCommission> comms = await _emcompany.GetCommissionsForVendorsAsync(vendorids);
            foreach(EMQuoteOptionVendorCommission ven in quote.CommissionVendors)
            {
                // Takes the first commission whose manufacturer ID matches, or an empty string
                // when none does. For example, an entry for vendor 7 with no commission record, or
                // one whose vendor is on no part, gets "".
                ven.CommissionType = comms.Where(c => c.ManufacturerCompanyID == ven.Manufacturer.ID)
                           .Select(c => c.CommissionType)
                           .FirstOrDefault() ?? string.Empty;
            }
        }
    }
}
