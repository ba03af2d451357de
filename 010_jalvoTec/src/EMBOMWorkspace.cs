/*
 * Keeps one project's bill-of-materials data in memory for editing. It loads five sources at once:
 * options with their phases and BOMs, the project's parts, search parts, drop-down values, vendors
 * and a global setting. It then links each part back into the option → phase → BOM tree. The
 * relationship wiring rebuilds the flat Phases and BOMs lists from that tree and raises
 * PartsChanged. The accessor methods copy chosen branches into new BindingLists, and the quote
 * method compares the current option IDs with a snapshot taken earlier. Loading has to finish
 * before any accessor runs, because the lists stay null until then.
 */
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec
{

    /// <summary>
    /// Manages all data for a single project's BOM workspace.
    /// Loads options, phases, BOMs, and parts into memory,
    /// wires up relationships, and tracks quantity changes.
    /// </summary>
    public partial class EMBOMWorkspace
    {
        #region Properties

        public EMProject Project { get; set; }
        public BindingList<EMOption> Options { get; private set; }
        public BindingList<EMPhase> Phases { get; private set; }
        public BindingList<EMBillOfMaterials> BOMs { get; private set; }
        public BindingList<EMPart> Parts { get; private set; }
        public List<EMMasterPart> SearchParts { get; private set; }
        /// <summary>
        /// Set only by LoadGlobalSettingsAsync, and false when the GlobalSettings table has no
        /// rows.
        /// </summary>
        public bool UpdateInternalPartNumber { get; private set; }
        /// <summary>
        /// This field initializer runs before the constructor body, so Globals.LoggedInUser must
        /// already be set when the workspace is created. The value is fixed at that moment: it is
        /// true exactly when the user lacks AdjustMFGDiscount.
        /// </summary>
        public bool ChangeCostFromList = !Globals.LoggedInUser.AdjustMFGDiscount ? true : false;
        public Dictionary<string, EMDropDownListItemData> DropDownData { get; private set; }
        public BindingList<EMCompany> Vendors { get; private set; }
        public bool CanadianTax { get; private set; }
        public string PricingType { get; set; }
        public bool OrderedPartsLocked { get; set; } = true;

        public HashSet<int> AutoPartTemplateIDs { get; set; }

        public decimal TaxRate { get; set; }

        /// <summary>Whether any part of the workspace is on an order.</summary>
        public bool ReferencedByOrder => Parts?.Any(p => p.OrderID > 0) ?? false;

        /// <summary>The final discount check before the BOM closes: it passes when no part's stacked discount calculation ended in "Error".</summary>
        public bool CalculateFinalDiscountsManual() => Parts == null || !Parts.Any(p => p.CalculatedStackedDiscountStatus == "Error");
        #endregion

        #region Current/Visible Object IDs for Tracking

        /// <summary>
        /// These four sets are recomputed from the current lists on every read, and they are null
        /// before loading. Take a snapshot before a save and pass it to CreateQuotesForNewOptions,
        /// so the comparison can find options added after the snapshot.
        /// </summary>
        public HashSet<int> existingOptionIds => Options?
            .Select(o => o.ID)
            .ToHashSet();

        public HashSet<int> existingPhaseIds => Phases?
            .Select(o => o.ID)
            .ToHashSet();

        public HashSet<int> existingBOMIds => BOMs?
            .Select(o => o.ID)
            .ToHashSet();

        public HashSet<int> existingPartIds => Parts?
            .Select(o => o.ID)
            .ToHashSet();
        #endregion

        public EMCanadianTaxProfile CurrentCADTaxProfile { get; set; }



        #region Events

        /// <summary>Raised when the parts have been loaded or rewired.</summary>
        public event EventHandler PartsChanged;

        /// <summary>Tells the subscribers that the parts changed outside the workspace (e.g. a new master part).</summary>
        public void OnPartsChanged() => PartsChanged?.Invoke(this, EventArgs.Empty);

        public event EventHandler PartQuantitiesChanged;

        public event EventHandler<ManualAssociatedPartsNeededEventArgs> ManualAssociatedPartsNeeded;

        #endregion

        #region Constructor

        /// <summary>
        /// Project must be non-null, because the tax-rate line reads Project.TaxExempt straight
        /// away.
        /// </summary>
        public EMBOMWorkspace(EMProject proj, string pricingType, bool canadianTax, decimal taxRate, HashSet<int> autoPartTempalteIDs)
        {
            Project = proj;
            PricingType = pricingType;
            CanadianTax = canadianTax;
            AutoPartTemplateIDs = autoPartTempalteIDs;
            // A tax-exempt project gets a rate of 0. Otherwise a positive rate is read as a
            // percentage, so 8.25 becomes 0.0825; zero or a negative value is stored unchanged.
            TaxRate = ((Project.TaxExempt) ? 0 : taxRate > 0 ? taxRate / 100 : taxRate);
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Loads all data for the project (options, phases, BOMs, parts),
        /// wires up relationships, and flattens everything into BindingLists.
        /// </summary>
        public async Task InitializeAsync()
        {
            // The five loads run at the same time, and each one opens its own EMDataContext
            // because one EF Core context can't run queries in parallel. If any load fails, the
            // awaited task throws after all of them have finished.
            await Task.WhenAll(new Task[] { LoadOptionsPhasesBOMsPartsAsync(), LoadSearchPartsAsync(), LoadDropDownInfoAsync(), LoadVendorInfoAsync(), LoadGlobalSettingsAsync() });
        }

        public async Task LoadOptionsPhasesBOMsPartsAsync()
        {
            using var context = new EMDataContext();
            var optRepo = new EMOptionRepository(context);
            var partRepo = new EMPartRepository(context);

            // Load everything
            var options = await optRepo.GetOptionsAndChildrenForProjectAsync(Project.ID);
            // Phases and BOMs are first flattened from the navigation collections the repository
            // filled in. Once parts are loaded, both lists are rebuilt by the wiring step.
            Options = new BindingList<EMOption>(options);

            Phases = new BindingList<EMPhase>(
                   Options.SelectMany(o => o.Phases).ToList()
               );
            BOMs = new BindingList<EMBillOfMaterials>(
                Phases.SelectMany(p => p.BOMs).ToList()
            );

            var optionIds = Options.Select(o => o.ID).ToList();
            // Parts are fetched by option ID rather than by project, so only parts under the
            // loaded options come back.
            var parts = await partRepo.GetAllPartsForProjectAsync(optionIds, Globals.LoggedInUser.ShowBOMPictures);
            Parts = new BindingList<EMPart>(parts);
            // The wiring needs Options, Phases, BOMs and Parts all set, so it must come last.
            BuildAllRelationships();
        }
        public async Task LoadSearchPartsAsync()
        {
            using var context = new EMDataContext();
            var sPartRepo = new EMMasterPartRepository(context);
            SearchParts = await sPartRepo.GetPartsForSearchAsync();
        }
        public async Task LoadDropDownInfoAsync()
        {
            using var context = new EMDataContext();
            var ddRepo = new EMDropDownValues(context);
            var dropDownCategories = new[] { "Product Types", "Parts Categories", "Units of Measure", "Product Category" };
            // Project.CorporateDivision must be loaded on the project, or this dereference throws.
            DropDownData = await ddRepo.GetActiveDropDownValuesCombinedAsync(dropDownCategories, Project.CorporateDivision.ID);
        }
        public async Task LoadVendorInfoAsync()
        {
            using var context = new EMDataContext();
            var compRepo = new EMCompanyRepository(context);
            var vendors = await compRepo.GetVendorsForDropDownAsync();
            Vendors = new BindingList<EMCompany>(vendors);
        }
        public async Task LoadGlobalSettingsAsync()
        {
            using var context = new EMDataContext();
            // Only the first GlobalSettings row is read. FirstOrDefaultAsync on a bool projection
            // gives false when the table is empty.
            var result = await context.GlobalSettings
            .AsNoTracking()
            .Select(g => g.AutoUpdateInternalPartNum == 1)
            .FirstOrDefaultAsync();

            UpdateInternalPartNumber = result;
        }
        #endregion

        #region Relationship Wiring

        /// <summary>
        /// Builds parent-child relationships between options → phases → BOMs → parts.
        /// </summary>
        private void BuildAllRelationships()
        {
            // The child collections are emptied before rewiring, so the Add calls below don't
            // create duplicates. The flat Phases and BOMs lists still hold every object, so
            // nothing is lost here.
            foreach (var opt in Options)
                opt.Phases.Clear();

            foreach (var ph in Phases)
                ph.BOMs.Clear();

            // Build lookups
            var optionLookup = Options.ToDictionary(o => o.ID);
            // ToDictionary throws ArgumentException if two items in a list share an ID.
            var phaseLookup = Phases.ToDictionary(p => p.ID);
            var bomLookup = BOMs.ToDictionary(b => b.ID);

            // Wire BOMs to phases and options
            foreach (var bom in BOMs)
            {
                // A BOM whose PhaseID matches no loaded phase is not added to any phase. It
                // therefore drops out of BOMs when that list is rebuilt from the phases at the
                // end.
                if (phaseLookup.TryGetValue(bom.PhaseID, out var phase))
                {
                    phase.BOMs.Add(bom);
                    bom.Phase = phase;
                }

                if (optionLookup.TryGetValue(bom.OptionID, out var option))
                    bom.Option = option;

                // Each BOM gets a fresh Parts list, so running the wiring again never doubles its
                // parts.
                bom.Parts = new List<EMPart>();
            }

            // Wire phases to options
            foreach (var phase in Phases)
            {
                // A phase whose OptionID matches no loaded option is not re-added to any option.
                // It disappears from Phases when that list is rebuilt.
                if (optionLookup.TryGetValue(phase.OptionID, out var option))
                {
                    phase.Option = option;
                    option.Phases.Add(phase);
                }
            }

            // Wire parts to BOMs
            foreach (var part in Parts)
            {
                // A part found under a BOM takes its Phase and Option from that BOM. If the BOM is
                // missing, or the BOM has no Phase or Option, the part falls back to its own
                // OptionID and PhaseID. A part matched by neither route keeps whatever references
                // it already had.
                if (bomLookup.TryGetValue(part.BOMID, out var bom))
                {
                    part.BOM = bom;
                    part.Phase = bom.Phase;
                    part.Option = bom.Option;
                    bom.Parts.Add(part);
                }
                if (part.Option == null && optionLookup.TryGetValue(part.OptionID, out var option))
                    part.Option = option;

                if (part.Phase == null && phaseLookup.TryGetValue(part.PhaseID, out var phase))
                    part.Phase = phase;
            }
            // Phases and BOMs are replaced with new BindingList instances in option order, then
            // phase order. Controls bound to the old instances won't see changes, so subscribers
            // use PartsChanged to rebind.
            Phases = new BindingList<EMPhase>(Options.SelectMany(o => o.Phases).ToList());
            BOMs = new BindingList<EMBillOfMaterials>(Phases.SelectMany(p => p.BOMs).ToList());
            PartsChanged?.Invoke(this, EventArgs.Empty);
        }

        #endregion

        #region Binding List Accessors

        /// <summary>
        /// Returns only the options that are relevant to a given quote.
        /// </summary>
        public BindingList<EMOption> GetOptionsForQuote(HashSet<int> quoteOptionIds, int currentQuoteId)
        {
            // When currentQuoteId is 0, the live Options list itself is returned, so edits to it
            // change the workspace. Otherwise a filtered copy is returned, and quoteOptionIds must
            // be non-null.
            if (currentQuoteId == 0)
            {
                return Options;
            }
            return new BindingList<EMOption>(Options.Where(o => quoteOptionIds.Contains(o.ID)).ToList());
        }

        /// <summary>
        /// Returns all phases that belong to the given options.
        /// </summary>
        public BindingList<EMPhase> GetPhasesForOptions(IEnumerable<EMOption> options)
        {
            // A null input gives an empty list. Null child collections are skipped, and Distinct
            // removes objects reached more than once, using each type's equality.
            if (options == null)
            {
                return new BindingList<EMPhase>();
            }

            return new BindingList<EMPhase>(
                options
                    .SelectMany(o => o.Phases ?? Enumerable.Empty<EMPhase>())
                    .Distinct()
                    .ToList()
            );
        }

        /// <summary>
        /// Returns all BOMs for the given options, drilling down through phases.
        /// </summary>
        public BindingList<EMBillOfMaterials> GetBOMsForOptions(IEnumerable<EMOption> options)
        {
            if (options == null)
            {
                return new BindingList<EMBillOfMaterials>();
            }

            // Goes down from option to phase to BOM, so only BOMs linked into a phase's BOMs
            // collection appear here.
            return new BindingList<EMBillOfMaterials>(
                options
                    .SelectMany(o => o.Phases ?? Enumerable.Empty<EMPhase>())
                    .SelectMany(p => p.BOMs ?? Enumerable.Empty<EMBillOfMaterials>())
                    .Distinct()
                    .ToList()
            );
        }

        /// <summary>
        /// Returns all parts for the given options, drilling down through phases and BOMs.
        /// </summary>
        public BindingList<EMPart> GetPartsForOptions(IEnumerable<EMOption> options)
        {
            if (options == null)
            {
                return new BindingList<EMPart>();
            }

            // Parts come from each BOM's Parts list, so a part the wiring attached only by
            // OptionID or PhaseID, without a BOM, is left out.
            return new BindingList<EMPart>(
                options
                    .SelectMany(o => o.Phases ?? Enumerable.Empty<EMPhase>())
                    .SelectMany(p => p.BOMs ?? Enumerable.Empty<EMBillOfMaterials>())
                    .SelectMany(b => b.Parts ?? Enumerable.Empty<EMPart>())
                    .Distinct()
                    .ToList()
            );
        }

        /// <summary>
        /// Returns all BOMs that belong to the given phases.
        /// </summary>
        public BindingList<EMBillOfMaterials> GetBOMsForPhases(IEnumerable<EMPhase> phases)
        {
            if (phases == null)
            {
                return new BindingList<EMBillOfMaterials>();
            }

            return new BindingList<EMBillOfMaterials>(
                phases
                    .SelectMany(p => p.BOMs ?? Enumerable.Empty<EMBillOfMaterials>())
                    .Distinct()
                    .ToList()
            );
        }
        /// <summary>
        /// This works like the option-based part lookup but starts at phases. It also returns an
        /// empty list when the input is null.
        /// </summary>
        public BindingList<EMPart> GetPartsForPhases(IEnumerable<EMPhase> phases)
        {
            if (phases == null)
            {
                return new BindingList<EMPart>();
            }

            return new BindingList<EMPart>(
                phases.SelectMany(p => p.BOMs ?? Enumerable.Empty<EMBillOfMaterials>())
                    .SelectMany(b => b.Parts ?? Enumerable.Empty<EMPart>())
                    .Distinct()
                    .ToList()
            );
        }
        /// <summary>
        /// Returns the distinct parts of the given BOMs, or an empty list when the input is null.
        /// </summary>
        public BindingList<EMPart> GetPartsForBOMs(IEnumerable<EMBillOfMaterials> boms)
        {
            if (boms == null)
            {
                return new BindingList<EMPart>();
            }

            return new BindingList<EMPart>(
                boms.SelectMany(b => b.Parts ?? Enumerable.Empty<EMPart>())
                    .Distinct()
                    .ToList()
            );
        }

        #endregion

        #region Save

        /// <summary>
        /// Creates quotes for any options that have been added since the workspace was loaded.
        /// Compares current option IDs against the provided existing set to find new options.
        /// </summary>
        /// <param name="existingOptIds">Option IDs captured before the save, so we can diff.</param>
        /// <returns>True if any quotes were created, false if nothing was new.</returns>
        public async Task<bool> CreateQuotesForNewOptions(HashSet<int> existingOptIds)
        { 
            // Only options missing from the snapshot and marked Current get a quote. For example,
            // with a snapshot of {1, 2} and options 1, 2 and 5, where 5 is Current, one quote is
            // created, for option 5.
            var newOpts = Options.Where(o => !existingOptIds.Contains(o.ID) && o.Current).ToList();
            if (!newOpts.Any())
                return false;
            var defaultSettings = new EMQuoteSettingsTemplate();
            using (var context = new EMDataContext())
            {
                var tempSettingsRepo = new EMQuoteSettingsTemplateRepository(context);
                // Project.Company must be loaded. A non-null, non-zero QuoteTemplateId picks that
                // template; otherwise the dealer default is used.
                if (Project.Company.QuoteTemplateId != 0 && Project.Company.QuoteTemplateId != null)
                    defaultSettings = await tempSettingsRepo.GetAsync(Project.Company.QuoteTemplateId.Value);
                else
                    defaultSettings = await tempSettingsRepo.GetDealerDefaultAsync();
            }
            // All quotes are created at the same time and share the same defaultSettings instance.
            // That instance was loaded through a context that is already disposed by this point.
            var tasks = newOpts.Select(opt => CreateSingleQuoteFromOption(opt, defaultSettings)).ToList();
            await Task.WhenAll(tasks);
            // Reached only if every quote task completes. If any task fails, the exception
            // propagates from the WhenAll await instead of returning true.
            return true;
        }
        #endregion
    }
}
