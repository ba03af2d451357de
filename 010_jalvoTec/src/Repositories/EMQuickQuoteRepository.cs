using System;
using System.Collections.Generic;
using System.Linq;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using jalvoTec;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Most write methods call SaveChanges themselves before returning, so callers see generated
    /// IDs at once; the two Map methods are the exceptions and only build unsaved rows.
    /// </summary>
    public class EMQuickQuoteRepository
    {
        /// <summary>
        /// Shared with every repository created inside this class (option, phase, BOM, quote,
        /// salesperson and order repositories), so their saves and this class's SaveChanges calls
        /// flush the same change tracker.
        /// </summary>
        private EMDataContext _context;
        public EMQuickQuoteRepository(EMDataContext context)
        {
            this._context = context;
        }

        /// <summary>
        /// Stamps the creation time, converts the business object to a TempQQ row, saves it at once
        /// and writes the database-generated TempQQID back into the caller's object, which is then
        /// returned. The converted row, not the argument, is what the context tracks, and a null
        /// argument throws EMMissingRequiredFieldException before anything is touched.
        /// </summary>
        public EMQuickQuote Add(EMQuickQuote entity)
        {
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMQuickQuoteRepository - Add: Provided Quick Quote is empty.");

            // Uses local machine time and overwrites any CreateDate the caller set.
            entity.CreateDate = DateTime.Now;
            var quickQuote = EMQuickQuote.ConvertBaseProperties(entity);

            _context.TempQQ.Add(quickQuote);
            _context.SaveChanges();

            // TempQQID is only filled in after SaveChanges has inserted the row, so this copy must
            // stay after the save.
            entity.ID = quickQuote.TempQQID;
            return entity;
        }

        /// <summary>
        /// Asynchronous twin of Add with the same null check, timestamp and ID copy-back; its error
        /// text also names Add.
        /// </summary>
        public async Task<EMQuickQuote> AddAsync(EMQuickQuote entity)
        {
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMQuickQuoteRepository - Add: Provided Quick Quote is empty.");

            entity.CreateDate = DateTime.Now;
            var dbQuickQuote = EMQuickQuote.ConvertBaseProperties(entity);

            await _context.TempQQ.AddAsync(dbQuickQuote);
            await _context.SaveChangesAsync();

            entity.ID = dbQuickQuote.TempQQID;
            return entity;
        }

        /// <summary>
        /// Links an existing quick quote to a project. An unknown qqId is ignored silently, and no
        /// check is made that another quick quote already points at projId, unlike
        /// ValidateProjectID.
        /// </summary>
        public void UpdateProjectID(int qqId, int projId)
        {
            // SingleOrDefault throws if more than one row has this ID; a missing row yields null
            // and skips the update.
            var quickQuote = _context.TempQQ.Where(q => q.TempQQID == qqId).SingleOrDefault();

            if (quickQuote != null)
            {
                quickQuote.ProjectID = projId;
                _context.Update(quickQuote);
                _context.SaveChanges();
            }
        }

        /// <summary>
        /// Builds a new option on the project named "Quick Quote Option", owned by
        /// Globals.LoggedInUser, and persists it through EMOptionRepository on the shared context.
        /// The pricing type is the first GlobalSettings row's trimmed DefaultPricing, or null when
        /// there is no settings row. The returned option is the object to pass as opt to
        /// CreatePhasesAndBOMs and CreateDefaultQuote.
        /// </summary>
        public EMOption CreateDefaultOption(EMProject proj)
        {
            var emOption = new EMOption()
            {
                Project = proj,
                CreatedBy = Globals.LoggedInUser,
                Name = "Quick Quote Option",
                PricingType = _context.GlobalSettings.Select(p => p.DefaultPricing.Trim()).FirstOrDefault(),
                CreateDate = DateTime.Now,
            };

            // The repository's result is returned rather than emOption, so the caller gets the
            // saved option.
            var newOption = new EMOptionRepository(_context).Add(emOption);

            return newOption;

        }

        /// <summary>
        /// Turns a quick quote's parts into phases on the given option, each with one BOM holding
        /// its parts and their finishes. Parts whose QQPhaseQty is null or 0 are grouped into
        /// regular phases by trimmed QQPhase; parts with QQPhaseQty above 0 become hybrid phases
        /// carrying that quantity, description and unit. Example: part Chairs (no qty), a part with
        /// blank QQPhase and ProductType "Desks " (no qty) and part Install (QQPhaseQty 3) give
        /// regular phases Chairs and Desks and a hybrid phase Install with PhaseQty 3. When
        /// poolCompany is true, opt.Project must be set so its ID can match bids.
        /// </summary>
        public void CreatePhasesAndBOMs(int qqId, EMOption opt, bool poolCompany)
        {
            // Trimmed names of regular phases in the order they are first met; the Contains check
            // keeps each name once.
            List<string> _phases = new List<string>();

            var parts = _context.TempQQParts.Where(p => p.TempQQID == qqId).ToList();

            foreach (var p in parts)
            {
                // Check for blanks
                if (string.IsNullOrEmpty(p.QQPhase?.Trim()))
                {
                    // A blank or whitespace-only phase falls back to the trimmed product type; the
                    // change is made on the tracked part and is written by the SaveChanges calls
                    // later in this method.
                    p.QQPhase = p.ProductType?.Trim();
                }

                // BLANK says if it's a regular phase.
                if (!_phases.Contains(p.QQPhase?.Trim()))
                {
                    // A null name (blank phase and null product type) never becomes a phase, so
                    // such parts get no BOM here.
                    if (p.QQPhase?.Trim() != null)
                    {
                        // Parts with a nonzero phase quantity are left for the hybrid pass below,
                        // so a name used only by such parts never becomes a regular phase.
                        if (!(p.QQPhaseQty == 0) && p.QQPhaseQty != null) continue;
                        _phases.Add(p.QQPhase?.Trim());
                    }
                }
            }

            // add a default for direct entry Quotes
            if (_phases.Count == 0)
            {
                // Runs only when no part qualified for a regular phase, which means no part with a
                // null or zero quantity has a usable name, so this phase's BOM is created without
                // items.
                _phases.Add("Default");
            }

            foreach (var phase in _phases)
            {
                // Regular phases carry no unit of measure and a null quantity, unlike the hybrid
                // phases built further down.
                var phaseToAdd = new EMPhase()
                {
                    CreatedBy = Globals.LoggedInUser,
                    Option = opt,
                    Name = phase,
                    PhaseUom = string.Empty,
                    PhaseQty = null,
                    CreateDate = DateTime.Now
                };


                // Process POOL for payment
                if (poolCompany)
                {
                    // Compares the bid's trimmed product type with the phase name within the
                    // option's project; the first match supplies B4 and the pickup payment
                    // settings, and no match leaves those fields at their defaults.
                    var bid = _context.QuickQuoteBid.FirstOrDefault(p => p.ProductType.Trim() == phase.Trim() && p.ProjectID == opt.Project.ID);

                    if (bid != null)
                    {
                        phaseToAdd.B4 = bid.B4;
                        phaseToAdd.CollectPayment = bid.PickupCheck;
                        phaseToAdd.PaymentAmount = bid.PickupAmount;
                    }
                }

                // Saved immediately through EMPhaseRepository so the phase has an ID before its
                // BOM references it.
                var addedPhase = new EMPhaseRepository(_context).Save(phaseToAdd);

                // Selects parts by comparing their trimmed phase with the saved phase name,
                // limited to parts without a phase quantity; a hybrid part sharing the name goes
                // to its own phase, so two phases with one name exist when both kinds of part use
                // it.
                var phaseParts = parts.Where(p => p.QQPhase?.Trim() == addedPhase.Name && (p.QQPhaseQty == null || p.QQPhaseQty == 0)).ToList();

                CreateBOMsforPhase(addedPhase, phaseParts);
            }

            // ADD HYBRID Phases for parts that carry a phase quantity
            foreach (var hybridPhase in parts.Where(p => p.QQPhaseQty > 0).Select(p => p.QQPhase?.Trim()).Distinct().ToList())
            {
                // First part will determine ALL things
                var part = parts.FirstOrDefault(p => p.QQPhase?.Trim() == hybridPhase && p.QQPhaseQty > 0);

                // Built from the first part, in load order, with this trimmed name and a positive
                // quantity; other parts of the same phase add only their BOM lines, so a differing
                // description, unit or quantity on them is ignored.
                var phaseToAdd = new EMPhase()
                {
                    CreatedBy = Globals.LoggedInUser,
                    Option = opt,
                    Name = part.QQPhase?.Trim(),
                    Description = part.QQPhaseDescription?.Trim(),
                    PhaseUom = part.QQPhaseUOM?.Trim(),
                    PhaseQty = part.QQPhaseQty,
                    CreateDate = DateTime.Now
                };

                // Saved before its BOM is created, for the same reason as the regular phases.
                var addedPhase = new EMPhaseRepository(_context).Save(phaseToAdd);

                // Every part with this name and a positive phase quantity goes into this hybrid
                // phase's single BOM.
                var phaseParts = parts.Where(p => p.QQPhase?.Trim() == addedPhase.Name && p.QQPhaseQty > 0).ToList();

                CreateBOMsforPhase(addedPhase, phaseParts);

            }

            // Writes the finishes added for the last BOM and any QQPhase fallbacks from the first
            // loop not already flushed by earlier saves.
            _context.SaveChanges();

        }

        /// <summary>
        /// Creates one BOM named after the phase and fills it with the given parts and their
        /// finishes. The BOM is saved first because MapQQPartToBOMPart reads it back by ID, and
        /// each item is saved before its finishes are mapped because MapQQPartOptions looks the
        /// item up by its generated BomitemId. An empty part list still creates an empty BOM.
        /// </summary>
        private void CreateBOMsforPhase(EMPhase addedPhase, List<TempQQParts> phaseParts)
        {
            var bomToAdd = new EMBillOfMaterials()
            {
                CreatedBy = Globals.LoggedInUser,
                Phase = addedPhase,
                Name = addedPhase.Name,
                CreateDate = DateTime.Now
            };

            bomToAdd.Phase.Option = addedPhase.Option;

            // The stored BOM returned here supplies the ID that every item mapping needs.
            var dbAddedBom = new EMBillOfMaterialsRepository(_context).Save(bomToAdd);

            foreach (var part in phaseParts)
            {
                var newPart = MapQQPartToBOMPart(part, dbAddedBom.ID);

                // The new item is not yet in the database, so this save is what gives it a
                // BomitemId for the finishes below.
                _context.ProjectBomitems.Add(newPart);
                _context.SaveChanges();

                // Finishes are read from the database by the quick-quote part ID and copied one
                // for one onto the new BOM item.
                var finishes = _context.TempQQPartSifOpts.Where(o => o.TempQQPartID == part.TempQQPartID).ToList();
                foreach (var finish in finishes)
                {
                    // Finish rows are only added to the context; they are written by the next
                    // item's save or the final save below.
                    var option = MapQQPartOptions(finish, newPart.BomitemId);
                    _context.ProjectBomitemsSifOptions.Add(option);
                }
            }

            // Flushes the finishes of the last part.
            _context.SaveChanges();
        }

        /// <summary>
        /// Creates and saves a quote for a single option, marked accepted and most likely, expiring
        /// 30 days from now and prepared by the project's primary salesperson. Without a template
        /// the summary type is "Option / Phase" and footer, alternate scope and attention are empty
        /// strings. With one, the template's text blocks, layout flags, deposit settings, tag
        /// captions and terms and conditions overwrite those defaults.
        /// </summary>
        public EMQuote CreateDefaultQuote(EMOption opt, string quotePrintType, EMCompany endUser, EMCompany billTo, string name, string tos, SavedQuoteTemplates quoteTemplate)
        {
            var options = new List<EMOption>
            {
                opt
            };

            // Looked up by the option's project ID, so opt.Project must not be null.
            var preparedBy = new EMSalespersonRepository(_context).GetPrimaryProjectSalesperson(opt.Project.ID);

            var qq = new EMQuote
            {
                MostLikely = true,
                ExpiresOn = DateTime.Now.AddDays(30),
                CreatedBy = opt.CreatedBy,
                CreateDate = DateTime.Now,
                Accepted = true,
                SelectedOptions = options,
                Salesperson = preparedBy,
                BillTo = billTo,
                TermsOfSale = tos,
                InstallAt = endUser,
                SummaryType = "Option / Phase",
                AlternateScope = "",
                Footer = "",
                BillToAttention = "",
                Name = name,
                ParentProject = opt.Project,
                QuotePrintType = quotePrintType
            };

            if (quoteTemplate != null)
            {
                qq.PreparedFor = quoteTemplate.PreparedFor;
                qq.DepositInvoiceType = quoteTemplate.DepositInvoiceSummaryType;
                qq.Header = quoteTemplate.QuoteHeader;
                qq.HTMLHeader = quoteTemplate.HeaderHtml;
                qq.RTFHeader = quoteTemplate.HeaderRtf;
                qq.Footer = quoteTemplate.QuoteFooter;
                qq.HTMLFooter = quoteTemplate.FooterHtml;
                qq.RTFFooter = quoteTemplate.FooterRtf;
                qq.AlternateScope = quoteTemplate.AlternativeScope;
                qq.HTMLAlternateScope = quoteTemplate.AlternativeScopeHtml;
                qq.RTFAlternateScope = quoteTemplate.AlternativeScopeRtf;
                // Convert.ToBoolean turns each template flag into a bool; a null value gives
                // false.
                qq.ShowBaseItemsTotal = Convert.ToBoolean(quoteTemplate.ShowBaseTotal);
                qq.ShowPartNumber = Convert.ToBoolean(quoteTemplate.ShowPartNumber);
                qq.ShowOptionNames = Convert.ToBoolean(quoteTemplate.ShowOptionNames);
                qq.ShowPhaseNames = Convert.ToBoolean(quoteTemplate.ShowPhaseTotals);
                qq.ShowDiscList = Convert.ToBoolean(quoteTemplate.ShowDiscount2);
                qq.OptionalItemsTotalled = Convert.ToBoolean(quoteTemplate.ShowOptionTotal);
                qq.PrintFooterSeparately = Convert.ToBoolean(quoteTemplate.ShowFooterOnSeparatePage);
                qq.PrintHeaderSeparately = Convert.ToBoolean(quoteTemplate.ShowHeaderOnSeparatePage);
                qq.HideBOMItemPictures = Convert.ToBoolean(quoteTemplate.NoPictures);
                qq.ShowCoverPage = Convert.ToBoolean(quoteTemplate.ShowCoverPage);
                qq.ShowSummaryPage = Convert.ToBoolean(quoteTemplate.ShowBreakdown);
                qq.DepositNote = quoteTemplate.DepositInvSpecialText;
                // A missing deposit percentage becomes 0.
                qq.DepositPercentage = quoteTemplate.DepositPercent ?? 0;
                qq.CoverPageTitle = quoteTemplate.ProposalTitle;
                qq.PreferFooterAddress = Convert.ToBoolean(quoteTemplate.UseFooterAddress);
                // The template stores this flag as text: any value containing the digit 0, such as
                // "0", turns initials off, and a value like "1" turns them on.
                qq.AddCustomerInitialsToFooter = !quoteTemplate.InitialsOnEachPage.Contains("0");
                qq.ShowMFGOnLineItems = Convert.ToBoolean(quoteTemplate.ShowMfg);
                qq.ShowTag1 = quoteTemplate.ShowTag1;
                qq.ShowTag2 = quoteTemplate.ShowTag2;
                qq.ShowTag3 = quoteTemplate.ShowTag3;
                qq.ShowTag4 = quoteTemplate.ShowTag4;
                qq.ShowTag5 = quoteTemplate.ShowTag5;
                qq.Tag1Caption = quoteTemplate.Tag1Caption;
                qq.Tag2Caption = quoteTemplate.Tag2Caption;
                qq.Tag3Caption = quoteTemplate.Tag3Caption;
                qq.Tag4Caption = quoteTemplate.Tag4Caption;
                qq.Tag5Caption = quoteTemplate.Tag5Caption;
                qq.SignOffNote = quoteTemplate.AuthSignatureDescription;


                // An empty or null breakdown type keeps the standard "Option / Phase" summary.
                if (!string.IsNullOrEmpty(quoteTemplate.BreakdownType))
                {
                    qq.SummaryType = quoteTemplate.BreakdownType;
                }
                else
                {
                    qq.SummaryType = "Option / Phase";
                }

                if (quoteTemplate.PredefinedTermsConditions != null)
                {
                    // The definition is found by the template's PredefinedTermsConditionsId;
                    // SingleOrDefault throws if that ID matches more than one definition.
                    var tandc = _context.TandCdefinitions.SingleOrDefault(t => t.PredefinedTermsConditionsId == quoteTemplate.PredefinedTermsConditionsId);

                    var tandcConverted = EMTermsAndConditions.ConvertBaseProperties(tandc);

                    qq.TermsAndConditions = tandcConverted;
                }
            }

            // EMQuoteRepository.Add persists the quote on the shared context, and its result is
            // what the caller receives.
            return new EMQuoteRepository(_context).Add(qq);
        }

        /// <summary>
        /// Loads every part of the quick quote with its vendor and SIF part eagerly and converts
        /// each tracked row with EMTempQQPart.ConvertBaseProperties, in the order the query returns
        /// them.
        /// </summary>
        public List<EMTempQQPart> GetPartsForQuickQuote(int QQID)
        {
            var dbParts = _context.TempQQParts.Include(p => p.Vendor).DefaultIfEmpty().Include(p => p.SifPart).DefaultIfEmpty().Where(p => p.TempQQID == QQID).ToList();

            var parts = new List<EMTempQQPart>();

            foreach (var dbQQPart in dbParts)
            {
                var conPart = EMTempQQPart.ConvertBaseProperties(dbQQPart);
                parts.Add(conPart);
            }

            return parts;
        }

        /// <summary>
        /// Read-only variant that projects straight into EMTempQQPart in a single untracked query.
        /// Short flag columns become bools by comparing with 1: the value 1 gives true, and 0 or
        /// any other value gives false. A part without a SIF part gets a null SifPart, while Vendor
        /// is built as a new EMCompany carrying only the vendor's ID and name.
        /// </summary>
        public async Task<List<EMTempQQPart>> GetPartsForQuickQuoteAsync(int qqId)
        {
            return await _context.TempQQParts
                .AsNoTracking()
                .Where(q => q.TempQQID == qqId)
                .Select(q => new EMTempQQPart
                {
                    ID = q.TempQQPartID,
                    TempQQID = q.TempQQID,
                    PartID = q.PartID,
                    CompanyID = q.CompanyID,
                    Qty2 = q.Qty2,
                    PartNumber = q.PartNumber,
                    InternalPartNumber = q.InternalPartNumber,
                    Description = q.Description,
                    UnitofMeasure = q.UnitofMeasure,
                    WeightEach = q.WeightEach,
                    CostEach = q.CostEach,
                    ListEach = q.ListEach,
                    CustomerDiscount = q.CustomerDiscount,
                    GSA = q.GSA,
                    Discount = q.Discount,
                    TotalWeight = q.TotalWeight,
                    TotalCost = q.TotalCost,
                    TotalList = q.TotalList,
                    TotalGSA = q.TotalGSA,
                    Commissionable = q.Commissionable == 1,
                    TaxRate = q.TaxRate,
                    Tax = q.Tax,
                    TaxedTotal = q.TaxedTotal,
                    Profit = q.Profit,
                    ProfitMargin = q.ProfitMargin,
                    ProductType = q.ProductType,
                    PartsCategory = q.PartsCategory,
                    Deleted = q.Deleted,
                    Adjustable = q.Adjustable == 1,
                    BookingCredit = q.BookingCredit,
                    ShowOnQuote = q.ShowOnQuote == 1,
                    LastModification = q.LastModification,
                    ModifiedBy = q.ModifiedBy,
                    ModifiedDate = q.ModifiedDate,
                    ManHours = q.ManHours,
                    ExtPartNum = q.ExtPartNum,
                    UseTaxRate = q.UseTaxRate,
                    UseTax = q.UseTax,
                    PriceEa = q.PriceEa,
                    Markup = q.Markup,
                    AssemblyParentID = q.AssemblyParentID,
                    AssemblyQty = q.AssemblyQty,
                    QtyMultiplyFactor = q.QtyMultiplyFactor,
                    ExtendedDescription = q.ExtendedDescription,
                    OFDAComments = q.OFDAComments,
                    OFDABidNumber = q.OFDABidNumber,
                    ExtendedCombined = q.ExtendedCombined,
                    LineError = q.LineError,
                    CalculatePhase = q.CalculatePhase,
                    CalculateOption = q.CalculateOption,
                    MegaPart = q.MegaPart,
                    UseWithAssembly = q.UseWithAssembly,
                    CalcQtyFromList = q.CalcQtyFromList,
                    CalcQtyFromCost = q.CalcQtyFromCost,
                    CalcQtyFromWeight = q.CalcQtyFromWeight,
                    CalcQtyFromManhours = q.CalcQtyFromManhours,
                    CalcQtyFromQty = q.CalcQtyFromQty,
                    AutoPartID = q.AutoPartID,
                    MFGCode = q.MFGCode,
                    Priority = q.Priority,
                    UseStock = q.UseStock,
                    Taxable = q.Taxable,
                    POID = q.POID,
                    ContractID = q.ContractID,
                    ContractNumber = q.ContractNumber,
                    VendorCommission = q.VendorCommission,
                    Cubes = q.Cubes,
                    CalcQtyFromPrice = q.CalcQtyFromPrice,
                    CalcQtyFromCubes = q.CalcQtyFromCubes,
                    ProjectID = q.ProjectID,
                    sifImportID = q.sifImportID,
                    PackagingTag = q.PackagingTag,
                    CalcFromBaseQty = q.CalcFromBaseQty,
                    BaseQty = q.BaseQty,
                    QQPhase = q.QQPhase,
                    QQPhaseDescription = q.QQPhaseDescription,
                    QQPhaseQty = q.QQPhaseQty,
                    QQPhaseUOM = q.QQPhaseUOM,
                    AssociatedPartID = q.AssociatedPartID,
                    RoundToWholeNumber = q.RoundToWholeNumber,
                    GSTTaxRate = q.GSTTaxRate,
                    PSTTaxRate = q.PSTTaxRate,
                    GSTTax = q.GSTTax,
                    PSTTax = q.PSTTax,
                    PNL_LBL = q.PNL_LBL,
                    HideOpts = q.HideOpts == 1,
                    VendorRef = q.VendorRef,
                    SpecialTax = q.SpecialTax,
                    AutoPartPhaseID = q.AutoPartPhaseID,
                    Picture = q.Picture,
                    FreightPartID = q.FreightPartID,
                    CalcFreightPerc = q.CalcFreightPerc,
                    CalcFreightUseCost = q.CalcFreightUseCost,
                    ProductCategory = q.ProductCategory,
                    CalcQtyFromSquareFoot = q.CalcQtyFromSquareFoot,
                    CalcQtyFromSquareFootAdd = q.CalcQtyFromSquareFootAdd,
                    CalcQtyFromLinealFoot = q.CalcQtyFromLinealFoot,
                    CalcQtyFromLinealFootAdd = q.CalcQtyFromLinealFootAdd,
                    LinealFoot = q.LinealFoot,
                    LinealFootAdd = q.LinealFootAdd,
                    SquareFoot = q.SquareFoot,
                    SquareFootAdd = q.SquareFootAdd,
                    Vendor = new EMCompany
                    {
                        ID = q.Vendor.CompanyId,
                        Name = q.Vendor.CompanyName
                    },
                    SifPart = q.SifPart == null ? null : new EMSIFPart
                    {
                        ID = q.SifPart.sifImportId,
                        TG = q.SifPart.TG,
                        T1 = q.SifPart.T1,
                        T2 = q.SifPart.T2,
                        T3 = q.SifPart.T3,
                        T4 = q.SifPart.T4,
                        T5 = q.SifPart.T5,
                        L1 = q.SifPart.L1,
                        L2 = q.SifPart.L2,
                        L3 = q.SifPart.L3,
                        U1 = q.SifPart.U1,
                        U2 = q.SifPart.U2,
                        U3 = q.SifPart.U3,
                        CG = q.SifPart.CG,
                        EC = q.SifPart.EC,
                        MG = q.SifPart.MG,
                        VO = q.SifPart.VO,
                        SN = q.SifPart.SN,
                        NE = q.SifPart.NE,
                        NL = q.SifPart.NL
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Gets every finish whose parent part belongs to the quick quote by filtering through the
        /// TempQQPart navigation, then converts each row; a quick quote with no finishes gives an
        /// empty list.
        /// </summary>
        public async Task<List<EMTempQQPartSifOpt>> GetPartOptionsForQuickQuote(int QQID)
        {
            var dbParts = await _context.TempQQPartSifOpts.Where(t => t.TempQQPart.TempQQID == QQID).ToListAsync();

            var parts = new List<EMTempQQPartSifOpt>();

            foreach (var dbQQPart in dbParts)
            {
                var conPart = EMTempQQPartSifOpt.ConvertBaseProperties(dbQQPart);
                parts.Add(conPart);
            }

            return parts;
        }

        /// <summary>
        /// Same pattern as Add: null throws, the converted row is saved, and its generated
        /// TempQQPartID is copied into the caller's object, which is returned.
        /// </summary>
        public EMTempQQPart AddPart(EMTempQQPart entity)
        {
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMQuickQuoteRepository - AddPart: Provided Quick Quote Part is empty.");

            var qqPart = EMTempQQPart.ConvertBaseProperties(entity);

            _context.TempQQParts.Add(qqPart);
            _context.SaveChanges();

            entity.ID = qqPart.TempQQPartID;

            return entity;
        }

        /// <summary>
        /// Inserts a finish with quantity 1, no error and every other column at its default, ready
        /// to be filled in later through SaveFinish; partId is not checked here.
        /// </summary>
        public EMTempQQPartSifOpt AddBlankFinish(int partId)
        {
            var newfin = new TempQQPartSifOpts
            {
                TempQQPartID = partId,
                error = false,
                OptionQty = 1
            };

            _context.TempQQPartSifOpts.Add(newfin);
            _context.SaveChanges();

            return EMTempQQPartSifOpt.ConvertBaseProperties(newfin);
        }

        /// <summary>
        /// Re-reads one part with its vendor and SIF part; SavePart and InsertQQPartFromMaster
        /// return through this method so callers get the stored values. An ID of 0 is rejected
        /// before any query.
        /// </summary>
        public EMTempQQPart GetPart(int entityID)
        {
            if (entityID == 0)
                throw new EMMissingRequiredFieldException("EMQuickQuoteRepository - GetPart: Part ID can not be 0)");

            return EMTempQQPart.ConvertBaseProperties(_context.TempQQParts.Include(p => p.Vendor).Include(p => p.SifPart).DefaultIfEmpty()
                .FirstOrDefault(p => p.TempQQPartID == entityID));
        }

        /// <summary>
        /// Reads one finish with its parent part; an ID of 0 is rejected first, and SingleOrDefault
        /// throws if the ID matches more than one row.
        /// </summary>
        public EMTempQQPartSifOpt GetFinish(int entityId)
        {
            if (entityId == 0)
                throw new EMMissingRequiredFieldException("EMQuickQuoteRepository - GetFinish: Option / Finish ID can not be 0");

            return
                EMTempQQPartSifOpt.ConvertBaseProperties(
                    _context.TempQQPartSifOpts.Include(f => f.TempQQPart)
                        .SingleOrDefault(f => f.TempQQPartSifOptID == entityId));
        }

        /// <summary>
        /// Copies the user-editable fields of a part onto its tracked row, saves, and returns a
        /// fresh read through GetPart. Columns not assigned here, such as TempQQID, PartID,
        /// FromInventory, AutoPartID and the CalcQtyFrom settings, keep their stored values. A null
        /// argument throws before any query.
        /// </summary>
        public EMTempQQPart SavePart(EMTempQQPart entity)
        {
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMQuickQuoteRepository - SavePart: Part may not be null");

            var dbPart = _context.TempQQParts.Include(p => p.SifPart).DefaultIfEmpty().FirstOrDefault(p => p.TempQQPartID == entity.ID);

            dbPart.PartNumber = entity.PartNumber;
            dbPart.Description = entity.Description;
            dbPart.ProductType = entity.ProductType;
            dbPart.PartsCategory = entity.PartsCategory;
            dbPart.ProductCategory = entity.ProductCategory;
            dbPart.UnitofMeasure = entity.UnitofMeasure;
            dbPart.VendorRef = entity.VendorRef;
            dbPart.MFGCode = entity.MFGCode;
            dbPart.QQPhase = entity.QQPhase;
            dbPart.QQPhaseDescription = entity.QQPhaseDescription;
            dbPart.QQPhaseUOM = entity.QQPhaseUOM;
            dbPart.ListEach = entity.ListEach;
            dbPart.CostEach = entity.CostEach;
            dbPart.PriceEa = entity.PriceEa;
            dbPart.TaxedTotal = entity.TaxedTotal;
            dbPart.Tax = entity.Tax;
            dbPart.UseTax = entity.UseTax;
            dbPart.Profit = entity.Profit;
            dbPart.TotalList = entity.TotalList;
            dbPart.TotalCost = entity.TotalCost;
            dbPart.GSTTax = entity.GSTTax;
            dbPart.PSTTax = entity.PSTTax;
            dbPart.WeightEach = entity.WeightEach;
            dbPart.TotalWeight = entity.TotalWeight;
            dbPart.TaxRate = entity.TaxRate;
            dbPart.GSTTaxRate = entity.GSTTaxRate;
            dbPart.PSTTaxRate = entity.PSTTaxRate;
            dbPart.CustomerDiscount = entity.CustomerDiscount;
            dbPart.Discount = entity.Discount;
            dbPart.Markup = entity.Markup;
            dbPart.ProfitMargin = entity.ProfitMargin;
            dbPart.Qty2 = entity.Qty2;
            dbPart.Taxable = entity.Taxable;
            // Bool flags are stored as shorts: true becomes 1 and false 0.
            dbPart.Adjustable = Convert.ToInt16(entity.Adjustable);
            dbPart.Commissionable = Convert.ToInt16(entity.Commissionable);
            dbPart.ShowOnQuote = Convert.ToInt16(entity.ShowOnQuote);
            dbPart.HideOpts = Convert.ToInt16(entity.HideOpts);
            dbPart.Priority = entity.Priority;
            dbPart.CompanyID = entity.CompanyID;
            dbPart.QQPhaseQty = entity.QQPhaseQty;



            // SIF fields are written only when both the stored part and the incoming one have a
            // SIF part, and only the twelve assigned below change; the rest of the stored SIF
            // record is kept.
            if (dbPart.SifPart != null && entity.SifPart != null)
            {
                dbPart.SifPart.T1 = entity.SifPart.T1;
                dbPart.SifPart.T2 = entity.SifPart.T2;
                dbPart.SifPart.T3 = entity.SifPart.T3;
                dbPart.SifPart.T4 = entity.SifPart.T4;
                dbPart.SifPart.T5 = entity.SifPart.T5;
                dbPart.SifPart.L1 = entity.SifPart.L1;
                dbPart.SifPart.L2 = entity.SifPart.L2;
                dbPart.SifPart.L3 = entity.SifPart.L3;
                dbPart.SifPart.U1 = entity.SifPart.U1;
                dbPart.SifPart.U2 = entity.SifPart.U2;
                dbPart.SifPart.U3 = entity.SifPart.U3;
                dbPart.SifPart.CG = entity.SifPart.CG;
            }

            // Modification stamps come from the caller; this method does not set them itself.
            dbPart.ModifiedBy = entity.ModifiedBy;
            dbPart.ModifiedDate = entity.ModifiedDate;
            dbPart.LastModification = entity.LastModification;

            _context.Update(dbPart);
            _context.SaveChanges();

            // Returns a new read rather than the argument, so the caller sees the row as stored,
            // with vendor and SIF data.
            return GetPart(entity.ID);
        }

        /// <summary>
        /// Copies the editable option fields onto the stored finish, saves and returns a fresh read
        /// with its parent part. OptionCost, OptionDiscount, GroupCode and the error flag are not
        /// assigned here, so they keep their stored values; a null argument throws before any
        /// query.
        /// </summary>
        public EMTempQQPartSifOpt SaveFinish(EMTempQQPartSifOpt entity)
        {
            if (entity == null)
                throw new EMMissingRequiredFieldException("EMQuickQuoteRepository - SaveFinish: Option / Finish may not be null");

            var dbOpt = _context.TempQQPartSifOpts.SingleOrDefault(f => f.TempQQPartSifOptID == entity.TempQQPartSifOptID);

            dbOpt.OptionNumber = entity.OptionNumber;
            dbOpt.OptionDescription = entity.OptionDescription;
            dbOpt.OptionGroup = entity.OptionGroup;
            dbOpt.OptionLevel = entity.OptionLevel;
            dbOpt.OptionLineTotal = entity.OptionLineTotal;
            dbOpt.OptionListPrice = entity.OptionListPrice;
            dbOpt.OptionMargin = entity.OptionMargin;
            dbOpt.OptionMarkup = entity.OptionMarkup;
            dbOpt.OptionMFGDisc = entity.OptionMFGDisc;
            dbOpt.OptionPreTaxSell = entity.OptionPreTaxSell;
            dbOpt.OptionPriceEach = entity.OptionPriceEach;
            dbOpt.OptionQty = entity.OptionQty;
            dbOpt.OptionTax = entity.OptionTax;
            dbOpt.OptionTaxRate = entity.OptionTaxRate;
            dbOpt.Priority = entity.Priority;

            _context.Update(dbOpt);
            _context.SaveChanges();

            return GetFinish(dbOpt.TempQQPartSifOptID);
        }

        /// <summary>
        /// Removes the listed parts in one save; IDs that match no row are ignored, and an empty
        /// list removes nothing.
        /// </summary>
        public void DeleteSelectedQQItems(List<int> deleteList)
        {
            var itemList = _context.TempQQParts.Where(p => deleteList.Contains(p.TempQQPartID)).ToList();

            _context.RemoveRange(itemList);
            _context.SaveChanges();
        }

        /// <summary>
        /// Fills only parts whose QQPhase is null with their trimmed product type, then saves.
        /// Unlike the fallback in CreatePhasesAndBOMs, an empty or whitespace-only phase is left as
        /// it is, and a part with no product type stays without a phase.
        /// </summary>
        public void UpdatePhasesOnParts(int qqId)
        {
            var parts = _context.TempQQParts.Where(p => p.TempQQID == qqId).ToList();

            foreach (var part in parts)
            {
                // Check for blanks
                if (part.QQPhase == null)
                {
                    if (part.ProductType != null)
                    {
                        part.QQPhase = part.ProductType.Trim();
                        _context.Update(part);
                    }
                }
            }

            _context.SaveChanges();
        }

        /// <summary>
        /// Reserves free stock rows for every inventory-sourced line of a quick quote, all or
        /// nothing. Lines are grouped by part and rounded up, rows already held for this quick
        /// quote (or for projectId when given) are subtracted, and only the remainder is claimed
        /// with a bulk UPDATE inside one transaction. If any part ends up short, every reservation
        /// made in this call is rolled back and EMInsufficientInventoryException lists each
        /// shortage. Calling it again for the same quick quote claims only what is still missing,
        /// because held rows are counted first.
        /// </summary>
        public async Task ReserveInventoryForQuickQuoteAsync(int qqId, int? projectId = null)
        {
            // Only lines marked FromInventory that point at a master part take part; a null Qty2
            // counts as 0.
            var parts = await _context.TempQQParts
                .Where(p => p.TempQQID == qqId
                    && p.FromInventory
                    && p.PartID != null)
                .Select(p => new { PartId = p.PartID.Value, PartNumber = p.PartNumber, Qty = p.Qty2 ?? 0.0 })
                .ToListAsync();

            // Lines for the same part are summed and rounded up to whole stock rows: lines of 2.5
            // and 1 give 3.5, reserved as 4. Parts whose total is 0 or less are dropped.
            var reserveParts = parts
                .GroupBy(p => p.PartId)
                .Select(g => new
                {
                    PartId = g.Key,
                    PartNumber = g.First().PartNumber,
                    Qty = (int)Math.Ceiling(g.Sum(p => p.Qty))
                })
                .Where(r => r.Qty > 0)
                .ToList();

            // Nothing to reserve means no transaction is opened and no exception is thrown.
            if (reserveParts.Count == 0) return;

            // The transaction covers the raw UPDATEs and the counting queries, so the recount sees
            // this call's own reservations and a rollback undoes all of them.
            var transaction = await _context.Database.BeginTransactionAsync();
            var shortages = new List<string>();

            try
            {
                foreach (var part in reserveParts)
                {
                    // Example: 4 needed and 1 row already held for this quick quote or project
                    // gives 3 to claim; if 5 are already held the result is negative and no row is
                    // touched.
                    var countToReserve = part.Qty - await CountHeldForQuickQuoteAsync(part.PartId, qqId, projectId);

                    if (countToReserve > 0)
                    {
                        // Claims up to countToReserve stock rows of the part that are available
                        // and not held, reserved, allocated or assigned anywhere else, marking
                        // them reserved for this quick quote with the current user and the
                        // database server's time. The values travel as parameters through the
                        // numbered placeholders rather than inside the SQL text. With no ORDER BY,
                        // which eligible rows TOP picks is left to the database, and fewer rows
                        // change when fewer are free.
                        await _context.Database.ExecuteSqlRawAsync(
                            @"UPDATE TOP ({0}) InventoryStockItems
                              SET ReserveForQuickQuote = {1},
                                  Type = 'Promised To Project',
                                  Note = {2},
                                  ReservedBy = {3},
                                  ReservedDate = GETDATE(),
                                  Reserved = 1,
                                  Available = 0
                              WHERE PartID = {4}
                                AND Available = 1
                                AND ReserveForQuickQuote IS NULL
                                AND ReservedForProject IS NULL
                                AND ReservedForTicket IS NULL
                                AND AllocatedToProject IS NULL
                                AND AllocatedToServiceTicket IS NULL
                                AND OnHoldForProjectID IS NULL
                                AND OnHoldForCompanyID IS NULL
                                AND ProjectID IS NULL
                                AND ServiceTicketID IS NULL
                                AND RMAID IS NULL",
                            countToReserve, qqId, $"Reserved to Quick Quote with ID of {qqId}",
                            Globals.LoggedInUser.ID, part.PartId);
                    }

                    // Counting again after the UPDATE shows how many rows are really held, since
                    // the UPDATE may have found fewer free rows than it asked for.
                    var reservedCount = await CountHeldForQuickQuoteAsync(part.PartId, qqId, projectId);

                    // Example: 4 requested, only 2 free rows and none already held adds the line
                    // "<part number>: 4 requested, 2 available".
                    if (reservedCount < part.Qty)
                        shortages.Add($"{part.PartNumber}: {part.Qty} requested, {reservedCount} available");
                }

                // Commit happens only when every part was fully covered.
                if (shortages.Count == 0)
                {
                    await transaction.CommitAsync();
                    return;
                }

                // One shortage undoes the reservations of every part in this call, fully covered
                // ones included, before the exception below is thrown.
                await transaction.RollbackAsync();
            }
            finally
            {
                // Runs on every exit; after an exception neither commit nor rollback has been
                // called, and disposing the open transaction ends it without committing.
                if (transaction != null)
                    transaction.Dispose();
            }

            // Reached only after the rollback, since the commit path returns first; the message
            // joins one line per short part.
            throw new EMInsufficientInventoryException(
                "Not enough inventory is available to save this quote. Nothing was reserved." +
                Environment.NewLine + Environment.NewLine +
                string.Join(Environment.NewLine, shortages) +
                Environment.NewLine + Environment.NewLine +
                "Reduce the quantities or remove the parts, then save again."
            );
        }

        /// <summary>
        /// Counts stock rows of a part already held for this request: rows reserved to the quick
        /// quote plus, when projectId is given, rows reserved for or allocated to that project.
        /// This lets stock that UpdateInventoryProjectID or AllocateInventory has moved to the
        /// project still count toward the quick quote's need. With a null projectId only
        /// quick-quote reservations count.
        /// </summary>
        private Task<int> CountHeldForQuickQuoteAsync(int partId, int qqId, int? projectId)
        {
            return _context.InventoryStockItems
                .Where(i => i.PartId == partId)
                .Where(i => i.ReserveForQuickQuote == qqId
                         || (projectId != null && (i.ReservedForProject == projectId
                                               || i.AllocatedToProject == projectId)))
                .CountAsync();
        }

        /// <summary>
        /// Frees every stock row reserved to this quick quote, marking it available again with a
        /// note naming the quick quote. Rows already moved to a project or allocated are not
        /// touched, and when nothing is reserved the method returns without saving.
        /// </summary>
        public void ReleaseInventoryFromQuickQuote(int qqId)
        {
            var stockItems = _context.InventoryStockItems
                .Where(i => i.ReserveForQuickQuote == qqId)
                .ToList();

            if (stockItems.Count == 0)
                return;

            foreach (var item in stockItems)
            {
                item.ReserveForQuickQuote = null;
                item.Type = "Available";
                item.Note = $"Released reservation from abandoned Quick Quote {qqId}";
                item.ReservedBy = null;
                item.ReservedDate = null;
                item.Reserved = false;
                item.Available = true;
            }

            _context.InventoryStockItems.UpdateRange(stockItems);
            _context.SaveChanges();
        }

        /// <summary>
        /// Moves every stock row reserved to the quick quote onto the project: the quick-quote
        /// reservation is cleared and ReservedForProject and ProjectId are set, while the Reserved
        /// and Available flags set at reservation time stay as they were. With no such rows only an
        /// empty save runs.
        /// </summary>
        public void UpdateInventoryProjectID(int qqId, int projectId)
        {
            var stockItems = _context.InventoryStockItems
                .Where(i => i.ReserveForQuickQuote == qqId)
                .ToList();

            foreach (var item in stockItems)
            {
                item.ReserveForQuickQuote = null;
                item.ReservedForProject = projectId;
                item.ProjectId = projectId;
                item.Note = $"Originally Reserved on Quick Quote {qqId}, then moved to Project {projectId}";
                _context.InventoryStockItems.Update(item);
            }

            _context.SaveChanges();
        }

        /// <summary>
        /// Turns every row reserved for the project into an allocation to the given order: the
        /// project reservation and reserved date are cleared, AllocatedToProject and both order IDs
        /// are set, and the row is flagged allocated and unavailable with the current local time as
        /// AllocatedDate.
        /// </summary>
        public void AllocateInventory(int projectId, int orderId)
        {
            var stockItems = _context.InventoryStockItems
                .Where(i => i.ReservedForProject == projectId)
                .ToList();

            foreach (var item in stockItems)
            {
                item.ReservedForProject = null;
                item.AllocatedToOrder = orderId;
                item.ProjectOrderId = orderId;
                item.AllocatedDate = DateTime.Now;
                // Keeping the project ID in AllocatedToProject lets CountHeldForQuickQuoteAsync
                // still count these rows for the project.
                item.AllocatedToProject = projectId;
                item.Allocated = true;
                item.Available = false;
                item.Reserved = false;
                item.ReservedDate = null;

                _context.InventoryStockItems.Update(item);
            }

            _context.SaveChanges();
        }

        /// <summary>
        /// Gives parts generated from auto parts the settings of their AutoPartPhase row: name,
        /// combined description, quantity and unit. Only parts of this quick quote with a nonzero
        /// AutoPartID found in autoPartIds change. A positive PhaseQty copied here makes
        /// CreatePhasesAndBOMs place those parts in a hybrid phase.
        /// </summary>
        public void SetAutoPartPhases(List<int> autoPartIds, int qqId)
        {
            var parts = _context.TempQQParts
                .Where(p => p.TempQQID == qqId
                    && p.AutoPartID != null && p.AutoPartID != 0
                    && autoPartIds.Contains(p.AutoPartID ?? 0))
                .ToList();
            // Same filter as the query above, reduced to the phase IDs those parts reference.
            var phasesIds = _context.TempQQParts
                .Where(p => p.TempQQID == qqId
                    && p.AutoPartID != null && p.AutoPartID != 0
                    && autoPartIds.Contains(p.AutoPartID ?? 0))
                .Select(p => p.AutoPartPhaseID).ToList();

            // Loads the referenced phase rows once so each part's phase is found in memory.
            var phases = _context.AutoPartPhases.Where(p => phasesIds.Contains(p.AutoPartPhaseID)).Distinct().ToList();

            foreach (var part in parts)
            {
                var phase = phases.FirstOrDefault(p => p.AutoPartPhaseID == part.AutoPartPhaseID);

                // Relies on every selected part's AutoPartPhaseID having a row in the loaded
                // phases.
                part.QQPhase = phase.PhaseName;
                part.QQPhaseDescription = phase.PhaseDescriptionCombined;
                part.QQPhaseQty = phase.PhaseQty;
                part.QQPhaseUOM = phase.PhaseUOM;
                _context.TempQQParts.Update(part);
            }

            _context.SaveChanges();
        }
        /// <summary>
        /// Adds a quick-quote line copied from a master part: identity, cost, list, weight and
        /// categories from the master, commissionable and adjustable flags looked up per corporate
        /// division, a tax rate scaled by whether the category is taxable in the given province,
        /// and either the master's pricing or the caller's default discount. The row is saved once
        /// to get its ID, then tax, taxed total, profit and unit price are computed from the
        /// discounted list extension and saved again. The part is returned through GetPart.
        /// </summary>
        public EMTempQQPart InsertQQPartFromMaster(int qqId, int partId, double addQty, bool useMasterPrice, short partPriority, int corporateDivisionId, string province, double taxRate, double defCustDisc, bool fromInventory = false)
        {
            var masterPart = _context.Parts.FirstOrDefault(p => p.PartId == partId);
            var thumb = _context.PartPictures.FirstOrDefault(p => p.PartID == partId);
            // SingleOrDefault allows at most one drop-down list named "Product Types"; the
            // parts-category list ID below becomes 0 when no list has that name.
            var productType = _context.DropDownLists.SingleOrDefault(x => x.DropDownListText.Trim() == "Product Types");

            var partsCategoryId = _context.DropDownLists.Where(x => x.DropDownListText.Trim() == "Parts Categories").Select(x => x.DropDownListId).SingleOrDefault();

            var masterPartsCategory = masterPart.PartsCategory?.Trim();

            // Keeps the category text only when the master part's trimmed category is an item of
            // the parts-category list; otherwise partsCategory is null, which later makes the line
            // not taxable.
            var partsCategory = _context.DropDownListItems.Where(p => p.DropDownListId == partsCategoryId && p.DropDownListItemText.Trim() == masterPartsCategory).Select(p => p.DropDownListItemText.Trim()).FirstOrDefault();

            // Commissionable flag of the master part's product type within this corporate
            // division; the first matching item wins.
            var division = _context.DropDownListItems.Include(x => x.CorporateDivisionDropDown).Where(ddl => ddl.DropDownListId == productType.DropDownListId)
                        .Where(ddl => ddl.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId)
                        .Where(ddl => ddl.DropDownListItemText.Trim() == masterPart.ProductType.ToString().Trim())
                        .Select(ddl => ddl.Commissionable).FirstOrDefault();

            // Adjustable flag of the master part's category within this corporate division.
            var catDivision = _context.DropDownListItems.Include(x => x.CorporateDivisionDropDown).Where(ddl => ddl.DropDownListId == partsCategoryId)
                        .Where(ddl => ddl.CorporateDivisionDropDown.CorporateDivisionId == corporateDivisionId)
                        .Where(ddl => ddl.DropDownListItemText.Trim() == masterPartsCategory)
                        .Select(ddl => ddl.Adjustable).FirstOrDefault();

            // No matching category item, or a null flag, makes the line adjustable (1).
            var ajd = catDivision ?? 1;

            // Taxability of the category in the given state or province, used as a multiplier: a
            // null partsCategory or no matching row yields 0, so the line's tax rate becomes 0.
            // For example, Taxable 1 with taxRate 0.07 gives TaxRate 0.07.
            var catTaxable = Convert.ToDouble(_context.TaxableByCategoryAndState
                .Where(t => partsCategory != null && t.PartsCategory.Trim() == partsCategory)
                .Where(t => t.State.Trim() == province)
                .Select(t => t.Taxable).FirstOrDefault());

            // Cubes, use tax and tax start at 0 and BaseQty at 1; BaseQty is recomputed right
            // after.
            var newQQPart = new TempQQParts
            {
                TempQQID = qqId,
                PartID = masterPart.PartId,
                CompanyID = masterPart.CompanyId,
                PartNumber = masterPart.MfgpartNum,
                InternalPartNumber = masterPart.PartNumber,
                Description = masterPart.Description,
                Qty2 = addQty,
                UnitofMeasure = masterPart.UnitofMeasure?.Trim(),
                WeightEach = masterPart.Weight,
                Discount = masterPart.Stddiscount,
                CostEach = masterPart.Cost,
                ListEach = masterPart.List,
                GSA = masterPart.Gsa,
                ProductType = masterPart.ProductType?.Trim(),
                ProductCategory = masterPart.ProductCategory?.Trim() ?? string.Empty,
                PartsCategory = masterPart.PartsCategory?.Trim(),
                UseTaxRate = 0,
                UseTax = 0,
                ManHours = masterPart.Manhours,
                Cubes = 0,
                QtyMultiplyFactor = masterPart.QtyMultiplyFactor,
                BaseQty = 1,
                VendorRef = masterPart.VendorRef,
                MFGCode = masterPart.Mfgcode,
                LineError = false,
                Priority = partPriority,
                Adjustable = ajd,
                Commissionable = division,
                TaxRate = catTaxable * taxRate,
                Tax = 0,
            };

            // Base quantity is the added quantity divided by the master's multiply factor: 12
            // added with factor 4 gives BaseQty 3, and a null factor gives null.
            var computedBase = addQty / masterPart.QtyMultiplyFactor;
            newQQPart.BaseQty = masterPart.QtyMultiplyFactor is null ? null : computedBase;


            if (thumb != null)
            {
                newQQPart.Picture = thumb.PartPictureSmall;
            }

            newQQPart.TotalCost = addQty * Convert.ToDouble(masterPart.Cost);
            newQQPart.TotalList = addQty * Convert.ToDouble(masterPart.List);
            newQQPart.TotalWeight = addQty * masterPart.Weight;

            // Add lets use the Product Type as the Phase Name and set it later during Process for order.
            newQQPart.QQPhase = masterPart.ProductType;

            // Only lines with this flag set are picked up by ReserveInventoryForQuickQuoteAsync.
            newQQPart.FromInventory = fromInventory;

            // Pricing source: the master's price, discount, markup and margin, or the caller's
            // default discount with zero price, markup and margin; PriceEa from either branch is
            // overwritten by the sell-price step below.
            if (useMasterPrice)
            {
                newQQPart.PriceEa = masterPart.PriceEach;
                // The discount is derived from the master's customer price against its list: list
                // 100 and customer price 60 give 1 - 0.6 = 0.4.
                newQQPart.CustomerDiscount = Convert.ToDouble(1 - masterPart.CustomerPrice / masterPart.List);
                newQQPart.Markup = masterPart.Stdmarkup;
                newQQPart.ProfitMargin = masterPart.Stdprofit;
            }
            else
            {
                newQQPart.PriceEa = 0;
                newQQPart.CustomerDiscount = defCustDisc;
                newQQPart.Markup = 0;
                newQQPart.ProfitMargin = 0;
            }

            // The first save assigns TempQQPartID; the computed totals below are written by a
            // second save.
            _context.TempQQParts.Add(newQQPart);
            _context.SaveChanges();

            #region Calc the sell prices
            // (Ln Ext - (Lin Ext * custDisc)) * taxRate

            var postDiscExt = newQQPart.TotalList - (newQQPart.TotalList * newQQPart.CustomerDiscount);
            // Worked example: TotalList 500 with CustomerDiscount 0.4 gives postDiscExt 300;
            // TaxRate 0.07 makes Tax 21.00, TotalCost 200 makes Profit 100.00, and Qty2 5 makes
            // PriceEa 60.
            newQQPart.Tax = Math.Round(Convert.ToDecimal(postDiscExt * newQQPart.TaxRate), 2);
            // TaxedTotal holds the discounted extension before tax, rounded to a whole amount with
            // the decimal default of rounding halves to even, so 300.4 and 300.5 both become 300.
            newQQPart.TaxedTotal = Math.Round(Convert.ToDecimal(postDiscExt));
            newQQPart.Profit = Math.Round(Convert.ToDecimal(postDiscExt - newQQPart.TotalCost), 2);
            // Unit price is the discounted extension spread over the quantity, replacing the price
            // set in the pricing branch above.
            newQQPart.PriceEa = Convert.ToDecimal((postDiscExt / newQQPart.Qty2));

            _context.Update(newQQPart);
            _context.SaveChanges();
            #endregion

            // Returned through GetPart so the caller gets the stored row with vendor and SIF data.
            return GetPart(newQQPart.TempQQPartID);
        }

        /// <summary>
        /// Builds, but does not save, a project BOM item from a quick-quote part, placed in the
        /// option and phase of the BOM with ID bomId. Qty is set to 0 with the quantity carried in
        /// Qty2, GSA amounts are zeroed, and a null PartID becomes 0. IsFreight is the plain
        /// concatenation of product type and parts category, so "Freight" and "Ship" give
        /// "FreightShip" and two nulls give an empty string.
        /// </summary>
        public ProjectBomitems MapQQPartToBOMPart(TempQQParts part, int bomId)
        {
            // The BOM must already be saved, because its option and phase IDs are read from the
            // stored row.
            var projBOM = _context.ProjectBom.FirstOrDefault(b => b.ProjectBomid == bomId);
            // Setting from the first GlobalSettings row; the value 2 switches taxed total and unit
            // price to list-based values below.
            var gSISGlobal = _context.GlobalSettings.Select(g => g.IsTellevanCustomer).FirstOrDefault();

            var newPart = new ProjectBomitems
            {
                ProjectOptionId = projBOM.ProjectOptionId,
                ProjectPhaseId = projBOM.ProjectPhaseId,
                ProjectBomid = projBOM.ProjectBomid,
                ParentBOM = projBOM,
                Poid = null,
                PartId = Convert.ToInt32(part.PartID),
                CompanyId = part.CompanyID,
                Company = part.Vendor,
                Qty = 0,
                Qty2 = Convert.ToDouble(part.Qty2),
                PartNumber = part.PartNumber,
                InternalPartNumber = part.InternalPartNumber,
                Description = part.Description,
                UnitofMeasure = part.UnitofMeasure,
                WeightEach = part.WeightEach,
                CostEach = Convert.ToDecimal(part.CostEach),
                ListEach = Convert.ToDecimal(part.ListEach),
                CustomerDiscount = Convert.ToDecimal(part.CustomerDiscount),
                Gsa = 0.00M,
                Discount = part.Discount,
                TotalWeight = part.TotalWeight,
                TotalCost = part.TotalCost,
                TotalList = part.TotalList,
                TotalGsa = 0.00,
                Commissionable = Convert.ToInt16(part.Commissionable),
                TaxRate = Convert.ToDouble(part.TaxRate),
                Tax = part.Tax
            };

            // is this a SPG or SS install?
            if (gSISGlobal != 2)
            {
                // For any other value the quick quote's computed taxed total and unit price are
                // carried over.
                newPart.TaxedTotal = part.TaxedTotal;
                newPart.PriceEa = part.PriceEa;
            }
            else if (gSISGlobal == 2)
            {
                newPart.TaxedTotal = Convert.ToDecimal(part.TotalList); // we need to use totallist. the ajax stuff doesn't work over here.
                newPart.PriceEa = part.ListEach;
            }

            newPart.Profit = part.Profit;
            newPart.ProfitMargin = (double)part.ProfitMargin;
            newPart.ProductType = part.ProductType;
            newPart.PartsCategory = part.PartsCategory;
            newPart.Deleted = (short)part.Deleted;
            newPart.Adjustable = part.Adjustable;
            newPart.BookingCredit = part.BookingCredit;
            newPart.ShowOnQuote = part.ShowOnQuote;
            newPart.LastModification = part.LastModification;
            newPart.ModifiedBy = part.ModifiedBy;
            newPart.ModifiedDate = part.ModifiedDate;
            newPart.ManHours = part.ManHours;
            newPart.ExtPartNum = part.ExtPartNum;
            newPart.UseTaxRate = part.UseTaxRate;
            newPart.UseTax = part.UseTax;
            newPart.Markup = part.Markup;
            newPart.AssemblyQty = part.AssemblyQty;
            newPart.ProjectOrderId = null;
            newPart.QtyMultiplyFactor = part.QtyMultiplyFactor;
            newPart.ExtendedDescription = part.ExtendedDescription;
            newPart.ExtendedCombined = part.ExtendedCombined;
            newPart.LineError = part.LineError;
            newPart.CalculatePhase = part.CalculatePhase;
            newPart.CalculateOption = part.CalculateOption;
            newPart.MegaPart = part.MegaPart;
            newPart.UseWithAssembly = part.UseWithAssembly;
            newPart.CalcQtyFromList = part.CalcQtyFromList;
            newPart.CalcQtyFromCost = part.CalcQtyFromCost;
            newPart.CalcQtyFromWeight = part.CalcQtyFromWeight;
            newPart.CalcQtyFromManhours = part.CalcQtyFromManhours;
            newPart.CalcQtyFromQty = part.CalcQtyFromQty;
            newPart.Mfgcode = part.MFGCode;
            newPart.VendorCommission = part.VendorCommission;
            newPart.ContractNumber = part.ContractNumber;
            newPart.Cubes = part.Cubes;
            newPart.CalcQtyFromPrice = part.CalcQtyFromPrice;
            newPart.CalcQtyFromCubes = part.CalcQtyFromCubes;
            newPart.Picture = part.Picture;
            newPart.SifImportId = part.sifImportID;
            newPart.Priority = part.Priority;
            newPart.PackagingTag = part.PackagingTag;
            newPart.BaseQty = part.BaseQty;
            newPart.CalcFromBaseQty = part.CalcFromBaseQty;
            newPart.AssociatedPartId = part.AssociatedPartID;
            newPart.RoundToWholeNumber = part.RoundToWholeNumber;
            newPart.GsttaxRate = part.GSTTaxRate;
            newPart.PsttaxRate = part.PSTTaxRate;
            newPart.Gsttax = part.GSTTax;
            newPart.Psttax = part.PSTTax;
            newPart.PnlLbl = part.PNL_LBL;
            newPart.HideOptions = part.HideOpts;
            newPart.VendorRef = part.VendorRef;
            newPart.SpecialTax = part.SpecialTax;
            newPart.Taxable = part.Taxable;

            // FREIGHT Stuff
            newPart.IsFreight = part.ProductType + part.PartsCategory;
            newPart.FreightPartId = part.FreightPartID;
            newPart.CalcFreightPerc = part.CalcFreightPerc;
            newPart.CalcFreightUseCost = part.CalcFreightUseCost;
            newPart.ProductCategory = part.ProductCategory;

            return newPart;
        }

        /// <summary>
        /// Builds, but does not save, a BOM-item finish from a quick-quote finish, copying each
        /// option field one for one. The BOM item is read back by ID, so it must already be saved;
        /// CreateBOMsforPhase saves each item before calling this.
        /// </summary>
        public ProjectBomitemsSifOptions MapQQPartOptions(TempQQPartSifOpts option, int bomPartId)
        {
            var dbBomPart = _context.ProjectBomitems.FirstOrDefault(b => b.BomitemId == bomPartId);
            var newOption = new ProjectBomitemsSifOptions
            {
                BomitemId = dbBomPart.BomitemId,
                OptionNumber = option.OptionNumber,
                OptionDescription = option.OptionDescription,
                OptionGroup = option.OptionGroup,
                Error = option.error,
                Priority = option.Priority,
                OptionQty = option.OptionQty,
                OptionListPrice = option.OptionListPrice,
                OptionMfgdisc = option.OptionMFGDisc,
                OptionCost = option.OptionCost,
                OptionDiscount = option.OptionDiscount,
                OptionMarkup = option.OptionMarkup,
                OptionMargin = option.OptionMargin,
                OptionPriceEach = option.OptionPriceEach,
                OptionTaxRate = option.OptionTaxRate,
                OptionPreTaxSell = option.OptionPreTaxSell,
                OptionTax = option.OptionTax,
                OptionLineTotal = option.OptionLineTotal,
                GroupCode = option.GroupCode,
                OptionLevel = option.OptionLevel
            };

            return newOption;
        }

        /// <summary>
        /// Applies GST and PST rates to every taxable line (Taxable 1) of a quick quote, computing
        /// both taxes on the line's TaxedTotal and storing their sum as Tax and their combined rate
        /// as TaxRate. Example: TaxedTotal 300 with GST 0.05 and PST 0.07 gives GSTTax 15, PSTTax
        /// 21, TaxRate 0.12 and Tax 36. Lines not marked taxable keep their previous rates.
        /// </summary>
        public void UpdateGSTPST(int quickQuoteId, double gstRate, double pstRate)
        {
            var qqParts = _context.TempQQParts.Where(p => p.TempQQID == quickQuoteId && p.Taxable == 1).ToList();

            foreach (var qqPart in qqParts)
            {
                qqPart.GSTTaxRate = gstRate;
                qqPart.GSTTax = gstRate * Convert.ToDouble(qqPart.TaxedTotal);
                qqPart.PSTTaxRate = pstRate;
                qqPart.PSTTax = pstRate * Convert.ToDouble(qqPart.TaxedTotal);
                qqPart.TaxRate = gstRate + pstRate;
                qqPart.Tax = Convert.ToDecimal(qqPart.GSTTax + qqPart.PSTTax);
                _context.TempQQParts.Update(qqPart);
            }

            _context.SaveChanges();
        }

        /// <summary>
        /// Returns the first quick quote linked to the project, or 0 when none is, since
        /// FirstOrDefault on an int gives 0.
        /// </summary>
        public async Task<int> GetQQIDFromProjectID(int projectId)
        {
            return await _context.TempQQ.Where(q => q.ProjectID == projectId).Select(q => q.TempQQID).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Returns every customer type filter row; the copy loop yields a new list holding the same
        /// tracked entities.
        /// </summary>
        public async Task<List<CustomerTypeFilters>> GetCustomerTypes()
        {
            var cType = await _context.CustomerTypeFilters.ToListAsync();
            var types = new List<CustomerTypeFilters>();

            foreach (var c in cType)
            {
                types.Add(c);
            }


            return types;
        }

        /// <summary>
        /// Sum of TotalList over the quick quote's parts; no parts or only null totals give 0.
        /// </summary>
        public double GrabTotalListFromParts(int qqId)
        {
            return _context.TempQQParts.Where(t => t.TempQQID == qqId).Select(t => t.TotalList).Sum() ?? 0;
        }

        /// <summary>
        /// Detaches every BOM item from each of the project's purchase orders and flags the orders
        /// deleted (Deleted 1) instead of removing them; all changes go out in one save at the end.
        /// </summary>
        public void DeleteAllPOs(int projectId)
        {

            var pos = _context.ProjectPurchaseOrders.Where(p => p.ProjectId == projectId).ToList();


            foreach (var po in pos)
            {
                // A query, not a list: the foreach below and UpdateRange each run it.
                var dbBomItems = _context.ProjectBomitems.Where(i => i.Poid == po.Poid);

                foreach (var i in dbBomItems)
                {
                    i.Poid = null;
                }

                _context.UpdateRange(dbBomItems);

                // NO DELETING OF PROJECT PURCHASE ORDERS, JUST SET THEm TO DELETED
                po.Deleted = 1;

                _context.Update(po);

            }

            _context.SaveChanges();
        }

        /// <summary>
        /// Removes every phase of the project together with its BOMs, their items and the items'
        /// finishes, loading the whole tree first and deleting it in one save. Purchase orders,
        /// order lines and the quote itself are not touched here.
        /// </summary>
        public void DeleteBOMandQuoteItems(int projectId)
        {
            // The chained includes load all four levels so each child can be removed along with
            // its parent.
            List<ProjectPhases> dbPhaseData = _context.ProjectPhases
                .Include(p => p.BOMs)
                .ThenInclude(b => b.Items)
                .ThenInclude(i => i.Finishes)
                .Where(p => p.ProjectId == projectId)
                .ToList();

            // Remove Stuff in DB
            foreach (ProjectPhases _p in dbPhaseData)
            {
                foreach (var bom in _p.BOMs)
                {
                    foreach (var item in bom.Items)
                    {
                        foreach (var finish in item.Finishes)
                        {
                            _context.Remove(finish);
                        }

                        _context.Remove(item);
                    }

                    _context.Remove(bom);
                }

                _context.Remove(_p);
            }

            // One save sends the deletions of all four levels together.
            _context.SaveChanges();
        }

        /// <summary>
        /// Writes one order line and one account row per phase of the quote's selected options that
        /// has a matching QuickQuoteBid (same project, trimmed product type equal to the phase
        /// name), priced at the bid. The phase's BOM items are attached to the order, the order
        /// entry's booking credit is set to the list total of all items in the selected options,
        /// and the project gets a job number and book date the first time. Phases without a bid get
        /// no order line. The order is returned as EMOrderRepository.Get reads it after the save.
        /// </summary>
        public EMOrder ProcessOrderByPhasePOOL(EMOrder dbOrder, EMQuote quote, EMProject project, double taxRate)
        {
            // Distinct option IDs of the quote; their BOM items are loaded once and reused for
            // both the per-phase attachment and the booking credit.
            var optIds = quote.SelectedOptions.Select(o => o.ID).Distinct().ToArray();
            var allParts = _context.ProjectBomitems.Where(o => optIds.Contains(o.ProjectOptionId)).ToList();

            // LETS ADD THE ORDER ITEM FOR THE PHASES
            quote.SelectedOptions?.ForEach(o =>
            {
                o.Phases?.ForEach(p =>
                {
                    var oi = new ProjectOrderItems();

                    // First bid for this phase name in the project; it supplies price, tax and
                    // product type for the order line and its account.
                    var paymentPhase = _context.QuickQuoteBid.FirstOrDefault(q => q.ProjectID == project.ID && q.ProductType.Trim() == p.Name.Trim());

                    if (paymentPhase != null)
                    {
                        // Items of this phase only, taken from the list loaded above.
                        var parts = allParts.Where(x => x.ProjectPhaseId == p.ID).ToList();

                        oi.ProjectId = project.ID;
                        oi.ProjectOptionId = o.ID;
                        oi.ProjectPhaseId = p.ID;
                        oi.Phase = p.Name;
                        oi.ProjectOrderId = dbOrder.ID;
                        oi.BomitemId = null;
                        oi.VendorId = null;
                        // Each phase is ordered as a single unit with no weight, shipping or
                        // GST/PST.
                        oi.Qty = 1;
                        oi.PartNumber = p.Name;
                        oi.Description = p.Description ?? string.Empty;
                        oi.Unit = "Each";
                        oi.ProductType = p.Name;
                        oi.WeightEach = Convert.ToDecimal(0.00);
                        oi.TotalWeight = 0;
                        oi.Taxable = 0;
                        oi.ShippingCost = Convert.ToDecimal(0.00);
                        oi.PrintOnPackingSlip = 1;
                        oi.Gsttax = 0;
                        oi.Psttax = 0;
                        oi.TaxRate = Convert.ToDecimal(taxRate);

                        // The bid price is used as both unit price and commissionable amount, so
                        // the whole phase counts as commissionable.
                        oi.PriceEach = paymentPhase.BidPrice;
                        oi.Commissionable = paymentPhase.BidPrice;
                        oi.NonCommissionable = 0;
                        oi.Tax = paymentPhase.Tax ?? 0.00M;

                        // Attach the Phase to the part!
                        foreach (var part in parts)
                        {
                            // Linking the phase's items to the order marks them as ordered; the
                            // updates are written by the save below.
                            part.ProjectOrderId = dbOrder.ID;
                            _context.Update(part);
                        }

                        _context.ProjectOrderItems.Add(oi);
                        // Saved here so the line's generated ProjectOrderLineItemId exists before
                        // the account row refers to it.
                        _context.SaveChanges();

                        // LETS ADD THE ACCOUNTS STUFF
                        var acc = new ProjectOrderItemAccount();

                        acc.ProjectOrderItemId = oi.ProjectOrderLineItemId;
                        acc.ProjectOrderId = dbOrder.ID;
                        acc.ProjectOptionId = o.ID;
                        acc.Phase = p.Name;

                        CorporateDivisionDropDown _acc = null;

                        // Division setting deciding whether accounts are chosen by project type
                        // (value 1) or by the bid's product type (any other value).
                        var ProjectQBAccounts = _context
                            .CorporateDivision
                            .Where(c => c.CorporateDivisionId == project.CorporateDivision.ID)
                            .Select(c => c.UseProjectTypesForQbaccounts).FirstOrDefault();

                        var accounts = new List<CorporateDivisionDropDown>();
                        //
                        // The project types being created for a new customer do not
                        // link the default account to the CorporateDivisionDropDown. So if we're looking
                        // 'by project type' we need to use a different list of accounts, found by
                        // looking for the project type name in the list of accounts.
                        //
                        if (ProjectQBAccounts == 1)
                        {
                            // Active "Project Types" accounts of the division, matched on the
                            // project's trimmed project type.
                            accounts = _context.CorporateDivisionDropDown
                                .Include(cdd => cdd.ParentDropDownItem).ThenInclude(ddli => ddli.ParentList)
                                .Where(x => x.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Project Types")
                                .Where(x => x.Active == 1)
                                .Where(x => x.CorporateDivisionId == project.CorporateDivision.ID)
                                .ToList();

                            _acc = accounts.Where(a => a.ParentDropDownItem.DropDownListItemText.Trim() == project.ProjectType.Trim()).FirstOrDefault();
                        }
                        else
                        {
                            // Active "Product Types" accounts of the division, matched on the
                            // bid's trimmed product type.
                            accounts = _context.CorporateDivisionDropDown
                                .Include(cdd => cdd.ParentDropDownItem).ThenInclude(ddli => ddli.ParentList)
                                .Where(x => x.ParentDropDownItem.ParentList.DropDownListText.Trim() == "Product Types")
                                .Where(x => x.Active == 1)
                                .Where(x => x.CorporateDivisionId == project.CorporateDivision.ID)
                                .ToList();

                            _acc = accounts.Where(a => a.ParentDropDownItem.DropDownListItemText.Trim() == paymentPhase.ProductType.Trim()).FirstOrDefault();
                        }

                        // Assumes an active account entry matches the project or product type;
                        // with none, both account IDs default to 0.
                        acc.AccountId = _acc?.AccountId ?? 0;
                        acc.TaxAccountId = _acc?.TaxAccountId ?? 0;
                        acc.TaxCode = "Non";
                        acc.Taxable = 1;
                        acc.Amount = paymentPhase.BidPrice;
                        // Account quantity is the phase's PhaseQty, so a hybrid phase records its
                        // quantity here while the order line keeps Qty 1; a null PhaseQty gives 0.
                        acc.Qty = Convert.ToDecimal(p.PhaseQty);
                        acc.PriceEa = paymentPhase.BidPrice;
                        acc.SalesTax = paymentPhase.Tax ?? 0.00M;
                        acc.SalesTaxRate = taxRate;
                        acc.UseTax = 0.00M;
                        acc.UseTaxRate = 0;
                        acc.Gsttax = 0.00M;
                        acc.GsttaxRate = 0;
                        acc.Psttax = 0.00M;
                        acc.PsttaxRate = 0;
                        acc.BookingCredit = paymentPhase.BidPrice;

                        // Account rows are only added here; they are written by the next phase's
                        // save or the final save.
                        _context.ProjectOrderItemAccount.Add(acc);
                    }
                });
            });

            // UPDATE BOOKING CREDIT
            var poi = _context.ProjectOrderEntry.SingleOrDefault(o => o.ProjectOrderId == dbOrder.ID);
            poi.BookingCredit = Convert.ToDecimal(0.00);
            // Booking credit covers the list total of every item in the selected options,
            // including items in phases that got no order line; null totals count as 0.
            poi.BookingCredit = Convert.ToDecimal(allParts.Sum(x => x.TotalList ?? 0));
            _context.Update(poi);

            // UPDATE JOB BOOK
            var proj = _context.Projects.SingleOrDefault(p => p.ProjectId == project.ID);
            if (project != null)
            {
                // Only a project without a book date is booked: the job number becomes the project
                // ID as text and the book date comes from the passed project's JobBookDate.
                if (proj.BookDate == null)
                {
                    proj.JobNumber = project.ID.ToString();
                    proj.BookDate = project.JobBookDate;
                    _context.Update(proj);
                }
            }

            _context.SaveChanges();

            // Read back through EMOrderRepository after the save, so the caller gets the order as
            // stored.
            return new EMOrderRepository(_context).Get(dbOrder.ID);
        }

        /// <summary>
        /// Sets the print type on a stored quote and saves; SingleOrDefault throws if the ID
        /// matches more than one quote.
        /// </summary>
        public void UpdateQuotePrintType(string processType, int quoteId)
        {
            var qq = _context.ProjectQuotes.SingleOrDefault(q => q.ProjectQuoteId == quoteId);
            qq.QuotePrintType = processType;

            _context.Update(qq);
            _context.SaveChanges();
        }

        /// <summary>
        /// Links each installation schedule row of the project to the phase whose trimmed name
        /// equals its installation type, and copies B4 and the pickup payment settings from the bid
        /// with that product type. Rows without a match keep their current values, and nothing is
        /// saved when the project has no installation rows.
        /// </summary>
        public void UpdateInstallationPhases(int projectId)
        {
            // phases and bids stay as queries, so each lookup in the loop below runs its own
            // database query.
            var phases = _context.ProjectPhases.Where(p => p.ProjectId == projectId);

            var bids = _context.QuickQuoteBid.Where(p => p.ProjectID == projectId);

            var installations = _context.ProjectInstallationSchedule.Where(p => p.ProjectId == projectId).ToList();

            if (installations.Count > 0)
            {
                foreach (var install in installations)
                {
                    // First match wins when several phases share a name.
                    var phase = phases.Where(p => p.PhaseName.Trim() == install.InstallationType.Trim()).FirstOrDefault();
                    var bid = bids.Where(b => b.ProductType.Trim() == install.InstallationType.Trim()).FirstOrDefault();

                    if (phase != null)
                    {
                        install.ProjectPhaseId = phase.ProjectPhaseId;
                    }

                    if (bid != null)
                    {
                        install.B4 = bid.B4;
                        install.PaymentAmount = bid.PickupAmount;
                        install.CollectPayment = bid.PickupCheck;
                    }

                    _context.ProjectInstallationSchedule.Update(install);
                }


                _context.SaveChanges();
            }
        }


        /// <summary>
        /// Assigns projId to the quick quote only when no quick quote already points at that
        /// project; if one does, or qqId is not found, nothing changes.
        /// </summary>
        public async Task ValidateProjectID(int qqId, int projId)
        {
            // The query starts here and is awaited in the condition below.
            var quoteValidation = _context.TempQQ.Where(q => q.ProjectID == projId).FirstOrDefaultAsync();

            if (await quoteValidation == null)
            {
                var quickQuote = await _context.TempQQ.FindAsync(qqId);

                if (quickQuote != null)
                {
                    quickQuote.ProjectID = projId;
                    _context.TempQQ.Update(quickQuote);
                    await _context.SaveChangesAsync();
                }
            }
        }

        /// <summary>
        /// Requires that POs (not trans-linked / invoice) be marked as DELETED WITH dbo.ProjectPurchaseOrders Deleted = 1
        /// </summary>
        public void DeletePOsOrdersAndBOMItems(int projectId)
        {
            // Marks the project's purchase orders deleted and removes its order lines, order-line
            // finishes, order accounts, phases, BOMs, BOM items and BOM-item finishes inside one
            // database transaction, committed only after the single SaveChanges succeeds. Every
            // row is handled through a key-only object, so nothing but IDs is loaded.
            var dbTransaction = _context.Database.BeginTransaction();

            // Turn AutoDetectChanges = false 
            var autoDetectChanges = _context.ChangeTracker.AutoDetectChangesEnabled;
            // Change detection is switched off because each key-only object gets its state
            // explicitly, by Attach with one property marked modified or by RemoveRange; the old
            // setting is put back in the finally block because the context is shared with other
            // calls.
            _context.ChangeTracker.AutoDetectChangesEnabled = false;

            try
            {
                // Delete POs
                var dbPos = _context.ProjectPurchaseOrders.AsNoTracking().Where(p => p.ProjectId == projectId).Select(p => p.Poid).ToList();

                if (dbPos.Count > 0)
                {
                    foreach (var po in dbPos)
                    {
                        // The attached object carries only the key and just Deleted is marked
                        // modified, so the save updates that one column and keeps the PO row.
                        var projPo = new ProjectPurchaseOrders { Poid = po };
                        _context.Attach(projPo);
                        _context.Entry(projPo).Property(p => p.Deleted).CurrentValue = (short)(1);
                        _context.Entry(projPo).Property(p => p.Deleted).IsModified = true;
                    }
                }

                // Delete all OrderLineItems and associated data
                var orderIds = _context.ProjectOrderEntry.AsNoTracking().Where(o => o.ProjectId == projectId).Select(o => o.ProjectOrderId).ToList();

                if (orderIds.Count > 0)
                {
                    // Order lines belonging to any of the project's orders.
                    var itemIds = _context.ProjectOrderItems.AsNoTracking().Where(i => orderIds.Contains(i.ProjectOrderId.Value)).Select(i => i.ProjectOrderLineItemId).ToList();

                    if (itemIds.Count > 0)
                    {
                        var finishIds = _context.ProjectOrderItemsSifOptions.AsNoTracking().Where(opt => itemIds.Contains(opt.ProjectOrderLineItemId)).Select(opt => opt.ProjectOrderItemSifOptionsId).ToList();

                        if (finishIds.Count > 0)
                        {
                            // Order-line finishes are queued for removal along with their lines,
                            // and both before the phases, in the order the later comment requires.
                            var listToDeleteFinishes = finishIds.Select(id => new ProjectOrderItemsSifOptions { ProjectOrderItemSifOptionsId = id }).ToList();
                            _context.RemoveRange(listToDeleteFinishes);
                        }

                        var orderItems = itemIds.Select(id => new ProjectOrderItems { ProjectOrderLineItemId = id }).ToList();

                        _context.RemoveRange(orderItems);
                    }

                    // Account rows are found by order ID, not by line, so accounts of the
                    // project's orders are removed even when no order lines exist.
                    var accountIds = _context.ProjectOrderItemAccount.AsNoTracking().Where(a => orderIds.Contains(a.ProjectOrderId.Value)).Select(a => a.ProjectOrderItemAccountId).ToList();

                    if (accountIds.Count > 0)
                    {
                        var listToDeleteAccounts = accountIds.Select(id => new ProjectOrderItemAccount { ProjectOrderItemAccountId = id }).ToList();

                        _context.RemoveRange(listToDeleteAccounts);
                    }
                }

                // Delete Phases and associated data - this is done AFTER order items
                var phaseIds = _context.ProjectPhases.AsNoTracking().Where(p => p.ProjectId == projectId).Select(p => p.ProjectPhaseId).ToList();

                if (phaseIds.Count > 0)
                {
                    // BOMs of the project's phases, then their items and the items' finishes, each
                    // queued as key-only deletions from the deepest level up.
                    var bomIds = _context.ProjectBom.AsNoTracking().Where(b => phaseIds.Contains(b.ProjectPhaseId)).Select(b => b.ProjectBomid).ToList();

                    if (bomIds.Count > 0)
                    {
                        var bomItemIds = _context.ProjectBomitems.AsNoTracking().Where(i => bomIds.Contains(i.ProjectBomid)).Select(i => i.BomitemId).ToList();

                        if (bomItemIds.Count > 0)
                        {
                            var finishIds = _context.ProjectBomitemsSifOptions.AsNoTracking().Where(f => bomItemIds.Contains(f.BomitemId)).Select(f => f.ProjectBomitemOptionsId).ToList();

                            if (finishIds.Count > 0)
                            {
                                var listToDeleteFinishes = finishIds.Select(id => new ProjectBomitemsSifOptions { ProjectBomitemOptionsId = id }).ToList();

                                _context.RemoveRange(listToDeleteFinishes);
                            }

                            var listToDeleteBomItems = bomItemIds.Select(id => new ProjectBomitems { BomitemId = id }).ToList();

                            _context.RemoveRange(listToDeleteBomItems);
                        }

                        var listToDeleteBom = bomIds.Select(id => new ProjectBom { ProjectBomid = id }).ToList();

                        _context.RemoveRange(listToDeleteBom);
                    }

                    // Phases are queued last, after everything that hangs below them.
                    var listToDeletePhase = phaseIds.Select(id => new ProjectPhases { ProjectPhaseId = id}).ToList();

                    _context.RemoveRange(listToDeletePhase);
                }

                // One save sends every queued UPDATE and DELETE within the transaction.
                _context.SaveChanges();

                // Commit transaction
                dbTransaction.Commit();
            }
            finally
            {
                // Restores change detection on every exit, including after an exception, when the
                // transaction has not been committed.
                _context.ChangeTracker.AutoDetectChangesEnabled = autoDetectChanges;
            }
        }

        /// <summary>
        /// Reads the project's bids without tracking and converts each with
        /// EMQuickQuoteBid.ConvertBaseProperties; these bid rows are what CreatePhasesAndBOMs,
        /// ProcessOrderByPhasePOOL and UpdateInstallationPhases match phases against.
        /// </summary>
        public async Task<List<EMQuickQuoteBid>> LoadPoolPaymentGrid(int pId)
        {
            var dbBids = await _context.QuickQuoteBid.AsNoTracking().Where(q => q.ProjectID == pId).ToListAsync();

            var bids = new List<EMQuickQuoteBid>();

            foreach (var bid in dbBids)
            {
                var b = EMQuickQuoteBid.ConvertBaseProperties(bid);
                bids.Add(b);
            }

            return bids;
        }

        /// <summary>
        /// Stores a new bid for a project; a null bid is ignored. The product type is trimmed, and
        /// bool flags are stored as shorts (true 1, false 0).
        /// </summary>
        public void AddPaymentBid(EMQuickQuoteBid bid)
        {
            if (bid != null)
            {
                var newBid = new QuickQuoteBid
                {
                    ProductType = bid.ProductType.Trim(),
                    BidPrice = bid.BidPrice,
                    Tax = bid.Tax,
                    PickupAmount = bid.PickupAmount,
                    ProjectID = bid.ProjectID,
                    PickupCheck = Convert.ToInt16(bid.PickupCheck),
                    NoSelection = Convert.ToInt16(bid.NoSelection),
                    FinalPayment = Convert.ToInt16(bid.FinalPayment),
                    B4 = Convert.ToInt16(bid.B4)
                };

                _context.QuickQuoteBid.Add(newBid);
                _context.SaveChanges();
            }
        }

        /// <summary>
        /// Reads one bid by ID and converts it.
        /// </summary>
        public EMQuickQuoteBid GetPaymentBid(int bidId)
        {
            return EMQuickQuoteBid.ConvertBaseProperties(_context.QuickQuoteBid.FirstOrDefault(b => b.QuickQuoteBidID == bidId));
        }

        /// <summary>
        /// Overwrites every stored field of the bid from the argument, saves and returns a fresh
        /// read. Unlike AddPaymentBid the product type is stored untrimmed; the lookups in this
        /// class trim it before comparing.
        /// </summary>
        public EMQuickQuoteBid SavePaymentBid(EMQuickQuoteBid bid)
        {
            var dbBid = _context.QuickQuoteBid.FirstOrDefault(b => b.QuickQuoteBidID == bid.ID);

            dbBid.ProductType = bid.ProductType;
            dbBid.BidPrice = bid.BidPrice;
            dbBid.Tax = bid.Tax;
            dbBid.PickupAmount = bid.PickupAmount;
            dbBid.ProjectID = bid.ProjectID;
            dbBid.PickupCheck = Convert.ToInt16(bid.PickupCheck);
            dbBid.NoSelection = Convert.ToInt16(bid.NoSelection);
            dbBid.FinalPayment = Convert.ToInt16(bid.FinalPayment);
            dbBid.B4 = Convert.ToInt16(bid.B4);

            _context.QuickQuoteBid.Update(dbBid);
            _context.SaveChanges();

            return GetPaymentBid(bid.ID);
        }

        /// <summary>
        /// Trimmed product type of each bid of the project, one entry per bid, so duplicates are
        /// kept.
        /// </summary>
        public List<string> GetCurrentPhases(int pId)
        {
            return _context.QuickQuoteBid.Where(q => q.ProjectID == pId).Select(q => q.ProductType.Trim()).ToList();
        }

        /// <summary>
        /// Total BidPrice of the project's bids, added up in memory; no bids gives 0.00.
        /// </summary>
        public decimal GrabContractSum(int pId)
        {
            var bids = _context.QuickQuoteBid.Where(q => q.ProjectID == pId).ToList();
            decimal sum = 0.00M;

            foreach (var bid in bids)
            {
                sum = sum + bid.BidPrice;
            }
            return sum;
        }
    }
}
