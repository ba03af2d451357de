/*
 * Reads and writes quote data through the shared EF Core context `_context`. It recomputes vendor
 * commission fields on BOM items for a quote's direct bill vendor. It reads a quote's order
 * defaults and the companies and vendor lines sent to a web service. It saves web service results
 * and renamed quotes, and it adds a new option holding one phase and one BOM to a quote. Several
 * writes attach stub entities that carry only a key and flag chosen properties as modified, so
 * just those columns are updated without loading rows first. The two batch updates turn off
 * automatic change detection and restore its earlier setting in a finally block, so the context is
 * left as it was found even when saving throws.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using System.Globalization;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        /// <summary>
        /// Using all parts in the quote with the direct bill vendor (stored in quote.DirectBillVendor), update the CommissionUseMargin and Commission fields in the
        /// ProjectBomItems table if the part's vendor matches.
        /// </summary>
        public void UpdateVendorCommissionsFromQuote(EMQuote quote)
        {
            // A missing vendor is treated as an error rather than an empty result, because its ID
            // drives both database queries below.
            if (quote.DirectBillVendor == null)
            {
                throw new Exception("EMQuoteRepository - UpdateVendorCommissionsFromQuote: No Direct Bill Vendor was selected on this quote");
            }

            // Get all relevant branch part IDs and their vendor IDs
            var vendorInfo = quote.SelectedOptions
                .SelectMany(o => o.Phases)
                .SelectMany(p => p.BOMs)
                .SelectMany(b => b.Parts);
            // Collects the ID of every part in every BOM of every phase of the selected options.
            // The HashSet drops duplicates when one part appears more than once, and the set feeds
            // the Contains filter of the BOM item query.
            var partIds = new HashSet<int>(vendorInfo.Select(bp => bp.ID));

            // With no parts at all there is nothing to update, so the method returns before
            // querying the database.
            if (partIds.Count() == 0)
            {
                // No relevant items found
                return;
            }

            var targetVendorId = quote.DirectBillVendor.ID;

            // Get our commission info for the desired vendor
            var ourCommissionInfo = _context.Companies
                .AsNoTracking()
                .Where(c => c.CompanyId == targetVendorId)
                .Select(c => new
                {
                    VendorId = c.CompanyId,
                    UseMargin = c.CommissionUseMargin,
                    CommissionRate = c.VendorCommission
                })
                .SingleOrDefault();

            // `SingleOrDefault` yields null when no company row has the vendor's ID. That is an
            // error here because the margin flag and commission rate come from that row.
            if (ourCommissionInfo == null)
            {
                throw new Exception($"EMQuoteRepository - UpdateVendorCommissionsFromQuote: No Direct Bill Vendor Information for Company ID {targetVendorId} could be found.");
            }

            // Get all existing branch part commission info
            var existingPartCommissionInfo = _context.ProjectBomitems
                .AsNoTracking()
                .Where(b => b.CompanyId == targetVendorId && partIds.Contains(b.BomitemId))
                .Select(b => new
                {
                    BranchPartId = b.BomitemId,
                    VendorId = b.CompanyId,
                    ProfitMargin = b.ProfitMargin
                })
                .ToList();

            // The query already filtered on the target vendor, so an empty list means none of the
            // quote's parts come from that vendor.
            if (existingPartCommissionInfo.Count == 0)
            {
                // None of the parts here are from the right vendor
                return;
            }

            // Disable AutoDetectChangesEnabled while doing many entities
            var prevAuto = _context.ChangeTracker.AutoDetectChangesEnabled;
            // With automatic detection off, EF does not rescan tracked entities on each `Attach`
            // and `Entry` call. The explicit `IsModified` flags below are what mark the columns
            // for update.
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {
                // Update DB to match our data
                foreach (var part in existingPartCommissionInfo)
                {
                    // Both values stay zero when the vendor has neither a margin flag nor a
                    // positive commission rate.
                    short useMargin = 0;
                    decimal commission = 0;

                    // The query above kept only rows whose `CompanyId` equals the target vendor,
                    // so rows arriving here carry that vendor's ID.
                    if (part.VendorId.HasValue && part.VendorId.Value == ourCommissionInfo.VendorId)
                    {
                        // If the part vendor matches the direct bill vendor id, then we use parts commission information
                        if (ourCommissionInfo.UseMargin.HasValue)
                        {
                            // When the vendor has a `CommissionUseMargin` value, the flag is
                            // copied and commission becomes the part's profit margin times 100;
                            // for example, a `ProfitMargin` of 0.15 gives 15.
                            useMargin = ourCommissionInfo.UseMargin.Value;
                            commission = Convert.ToDecimal(part.ProfitMargin) * 100;
                        }
                        // A positive vendor rate replaces the margin-based commission but leaves
                        // `useMargin` as set above. For example, margin 0.15 with rate 5 gives
                        // commission 5, while a null or zero rate keeps 15.
                        if (ourCommissionInfo.CommissionRate.HasValue && ourCommissionInfo.CommissionRate.Value > 0)
                        {
                            commission = Convert.ToDecimal(ourCommissionInfo.CommissionRate.Value);
                        }
                    }
                    else
                    {
                        // If the part vendor does not match the direct bill vendor, then they are ignored on the report
                        useMargin = 0;
                        commission = 0;
                    }

                    // A stub holding only the key is attached as unchanged. Setting the two
                    // properties and flagging them modified makes `SaveChanges` update just those
                    // two columns of that BOM item row.
                    var pbitem = new ProjectBomitems { BomitemId = part.BranchPartId };
                    _context.ProjectBomitems.Attach(pbitem);
                    pbitem.UseProfitForVendorComission = useMargin;
                    pbitem.VendorCommission = commission;
                    var entity = _context.Entry(pbitem);
                    entity.Property(x => x.UseProfitForVendorComission).IsModified = true;
                    entity.Property(x => x.VendorCommission).IsModified = true;
                }

                // One save writes the updates for all matched parts together.
                _context.SaveChanges();
            }
            finally
            {
                // Restores the caller's setting whether or not the save succeeded.
                _context.ChangeTracker.AutoDetectChangesEnabled = prevAuto;
            }
        }

        /// <summary>
        /// Projects the bill-to, ship-to and deliver-to IDs and attention lines, plus the sale
        /// terms, of one quote into a new `EMQuote`. The result is null when no quote has that ID.
        /// </summary>
        public async Task<EMQuote> GetOrderDefaultInfoAsync(int quoteId)
        {
            var output = await _context.ProjectQuotes
                .AsNoTracking()
                .Where(p => p.ProjectQuoteId == quoteId)
                .Select(p => new EMQuote()
                {
                    ID = quoteId,
                    Name = p.QuoteName,
                    BillToID = p.BillToId,
                    BillToAttention = p.BillToAttention,
                    ShipToID = p.ShipToId,
                    ShipToAttention = p.ShipToAttention,
                    DeliverToID = p.DeliverToId,
                    DeliverToAttention = p.DeliverToAttention,
                    TermsOfSale = p.QuoteTerms                    
                })
                .FirstOrDefaultAsync();

            return output;
        }

        public async Task UpdateNewQuoteNamesAsync(Dictionary<int, string> updatedQuoteNames)
        {
            // A null or empty dictionary returns without touching the context.
            if (updatedQuoteNames == null || updatedQuoteNames.Count == 0)
            {
                return;
            }

            // Disable AutoDetectChangesEnabled while doing many entities
            var prev = _context.ChangeTracker.AutoDetectChangesEnabled;
            _context.ChangeTracker.AutoDetectChangesEnabled = false;
            try
            {                
                foreach (var row in updatedQuoteNames)
                {
                    // Each key is a quote ID and each value its new name. Only `QuoteName` is
                    // flagged modified, so the quote's other columns are left alone. `Attach`
                    // throws if the context already tracks a quote with the same key.
                    var quote = new ProjectQuotes { ProjectQuoteId = row.Key, QuoteName = row.Value };
                    _context.ProjectQuotes.Attach(quote);
                    var entity = _context.Entry(quote);
                    entity.Property(x => x.QuoteName).IsModified = true;
                }

                // One save writes every renamed quote.
                await _context.SaveChangesAsync();
            }
            finally
            {
                _context.ChangeTracker.AutoDetectChangesEnabled = prev;
            }
        }

        /// <summary>
        /// Projects one quote with its bill-to, ship-to and project company, each with address and
        /// zip code details. A missing company or zip code becomes null rather than an empty
        /// object. `SingleAsync` throws when no quote matches the ID.
        /// </summary>
        public async Task<EMQuote> GetQuoteCompaniesForWebServiceSubmission(int quoteId)
        {
            var allquotecompanies = await _context.ProjectQuotes
                .AsNoTracking()
                .Where(q => q.ProjectQuoteId == quoteId)
                .Select(q => new EMQuote()
                {
                    ID = q.ProjectQuoteId,
                    Name = q.QuoteName,

                    BillTo = q.BillTo == null ? null : new EMCompany()
                    {
                        ID = q.BillTo.CompanyId,
                        Name = q.BillTo.CompanyName,
                        Address = q.BillTo.Address,
                        AddressLine2 = q.BillTo.Address2,
                        ZipCodeInfo = q.BillTo.ZipCode == null ? null : new EMZipCode()
                        {
                            ID = q.BillTo.ZipCode.ZipCodeId,
                            City = q.BillTo.ZipCode.City,
                            State = q.BillTo.ZipCode.State,
                            ZipCode = q.BillTo.ZipCode.ZipCode
                        }
                    },

                    ShipTo = q.ShipTo == null ? null : new EMCompany()
                    {
                        ID = q.ShipTo.CompanyId,
                        Name = q.ShipTo.CompanyName,
                        Address = q.ShipTo.Address,
                        AddressLine2 = q.ShipTo.Address2,
                        ZipCodeInfo = q.ShipTo.ZipCode == null ? null : new EMZipCode()
                        {
                            ID = q.ShipTo.ZipCode.ZipCodeId,
                            City = q.ShipTo.ZipCode.City,
                            State = q.ShipTo.ZipCode.State,
                            ZipCode = q.ShipTo.ZipCode.ZipCode
                        }
                    },

                    ParentProject = new EMProject()
                    {
                        ID = q.ProjectId,
                        Company = q.Project.Company == null ? null : new EMCompany()
                        {
                            ID = q.Project.Company.CompanyId,
                            Name = q.Project.Company.CompanyName,
                            Address = q.Project.Company.Address,
                            AddressLine2 = q.Project.Company.Address2,
                            ZipCodeInfo = q.Project.Company.ZipCode == null ? null : new EMZipCode()
                            {
                                ID = q.Project.Company.ZipCode.ZipCodeId,
                                City = q.Project.Company.ZipCode.City,
                                State = q.Project.Company.ZipCode.State,
                                ZipCode = q.Project.Company.ZipCode.ZipCode
                            }
                        }
                    }
                })
                .SingleAsync();
            return allquotecompanies;
        }

        /// <summary>
        /// The quote's lines for one vendor, as a vendor's web service is sent them: each line's
        /// number and its BOM item with the item's option, phase, SIF tags and options (finishes).
        /// </summary>
        public async Task<List<EMQuotePart>> GetQuoteItemsForWebServiceSubmission(int quoteId, int vendorId)
        {
            // Loads the quote's lines whose BOM item belongs to the given vendor, eager-loading
            // option, phase, SIF part and finishes so the mapping below runs in memory without
            // further queries.
            var rows = await _context.ProjectQuoteBomitems.AsNoTracking()
                .Include(q => q.BOMItem).ThenInclude(b => b.ParentOption)
                .Include(q => q.BOMItem).ThenInclude(b => b.ParentPhase)
                .Include(q => q.BOMItem).ThenInclude(b => b.SIFPart)
                .Include(q => q.BOMItem).ThenInclude(b => b.Finishes)
                .Where(q => q.ProjectQuoteId == quoteId && q.BOMItem.CompanyId == vendorId)
                .ToListAsync();

            // Option and phase names are trimmed. A missing phase gives an empty `EMPhase`, a
            // missing SIF part gives an `EMSIFPart` with null tags, null finishes give an empty
            // option list, and a null line number becomes 0.
            return rows.Select(q =>
            {
                EMPart part = EMPart.ConvertBaseProperties(q.BOMItem);
                part.OptionName = q.BOMItem.ParentOption?.OptionName?.Trim();
                part.PhaseName = q.BOMItem.ParentPhase?.PhaseName?.Trim();
                part.Phase = q.BOMItem.ParentPhase == null ? new EMPhase() : EMPhase.ConvertBaseProperties(q.BOMItem.ParentPhase);
                part.SIFPart = new EMSIFPart { T3 = q.BOMItem.SIFPart?.T3, T4 = q.BOMItem.SIFPart?.T4, T5 = q.BOMItem.SIFPart?.T5 };
                part.PartOptions = (q.BOMItem.Finishes ?? new List<ProjectBomitemsSifOptions>()).Select(EMPartOption.ConvertBaseProperties).ToList();
                return new EMQuotePart
                {
                    ID = q.ProjectQuoteBomitemId,
                    QuoteID = quoteId,
                    BOMPartID = q.BomitemId,
                    LineNumber = q.LineNumber ?? 0,
                    BOMItem = part
                };
            }).ToList();
        }

        public async Task UpdateWebServiceQuoteInfoAsync(int quoteId, string contractName, string billName, string manufacturerQuoteId = null, string quoteDetailsUrl = null)
        {
            // The stub carries only the quote key and the values to save. `ContractName` and
            // `BillName` are always flagged, so passing null for either stores null in that
            // column.
            var quote = new ProjectQuotes { ProjectQuoteId = quoteId, ContractName = contractName, BillName = billName, GaltezaId = manufacturerQuoteId, QuoteDetailsUrl = quoteDetailsUrl };
            _context.ProjectQuotes.Attach(quote);
            var entity = _context.Entry(quote);
            entity.Property(q => q.ContractName).IsModified = true;
            entity.Property(q => q.BillName).IsModified = true;
            // GaltezaId and QuoteDetailsUrl are written only when a manufacturer quote ID is
            // given; a URL passed on its own is not saved.
            if(manufacturerQuoteId != null)
            {
                entity.Property(q => q.GaltezaId).IsModified = true;
                entity.Property(q => q.QuoteDetailsUrl).IsModified = true;
            }
            // Issues an update limited to the flagged columns of this one quote.
            await _context.SaveChangesAsync();
        }

        public async Task<EMQuote> CreateNewOptionForCurrentQuoteAsync(EMQuote thisQuote, string priceType, string optName = null, string phaseName = null)
        {
            // The option repository shares this context, so the new rows are saved through the
            // same unit of work.
            var optRepo = new EMOptionRepository(_context);
            // The option defaults its name to "New Option" when none is given. It starts with
            // empty child collections that are filled in below.
            var newOptionEntity = new ProjectOptions()
            {
                ProjectId = thisQuote.ParentProject.ID,
                OptionName = String.IsNullOrEmpty(optName) ? "New Option" : optName,
                UserId = Globals.LoggedInUser.ID,
                PricingType = priceType,
                NotCurrentVersion = 0,
                CreateDate = DateTime.Now,
                Deleted = 0,
                OptionDescription = "",
                OptionalItem = 0,
                SpecialTax = 0,
                Phases = new List<ProjectPhases>(),
                QuoteOptions = new List<ProjectQuoteOptions>(),
                QuotePhases = new List<ProjectQuotePhases>(),
                QuoteBOMs = new List<ProjectQuoteBom>()
            };

            // The phase belongs to the quote's parent project like the option, and defaults its
            // name to "New Phase".
            var newPhaseEntity = new ProjectPhases()
            {
                ProjectId = thisQuote.ParentProject.ID,
                UserId = Globals.LoggedInUser.ID,
                CreateDate = DateTime.Now,
                PhaseQty = null,
                PhaseUom = string.Empty,
                Deleted = 0,
                PhaseName = String.IsNullOrEmpty(phaseName) ? "New Phase" : phaseName,
                BOMs = new List<ProjectBom>()
            };

            // The BOM references both the new option and the new phase, so saving the option also
            // saves these links.
            var newBomEntity = new ProjectBom()
            {
                Bomname = "New BOM",
                Deleted = 0,
                CreateDate = DateTime.Now,
                UserId = Globals.LoggedInUser.ID,
                ProjectId = thisQuote.ParentProject.ID,
                ParentOption = newOptionEntity,
                ParentPhase = newPhaseEntity
            };

            // These two adds complete the graph, so the phase and its BOM are reachable from the
            // option handed to `AddFromBOMAsync`.
            newPhaseEntity.BOMs.Add(newBomEntity);
            newOptionEntity.Phases.Add(newPhaseEntity);

            // The option graph and the quote ID are passed on, and the option returned in
            // business-object form is appended to the quote below.
            var newOption = await optRepo.AddFromBOMAsync(newOptionEntity, thisQuote.ID);

            // `SelectedOptions` is created when null. The same quote instance is changed and
            // returned, so callers holding it see the new option.
            if (thisQuote.SelectedOptions == null)
            {
                thisQuote.SelectedOptions = new List<EMOption>() { newOption };
            }
            else
            {
                thisQuote.SelectedOptions.Add(newOption);
            }

            return thisQuote;
        }

        /// <summary>
        /// Null is encoded as an empty string rather than passed on.
        /// </summary>
        private static string HtmlEncode(string value)
            => WebUtility.HtmlEncode(value ?? string.Empty);

        /// <summary>
        /// Converts a nullable double to decimal: null gives 0, and values outside the decimal
        /// range throw `OverflowException`.
        /// </summary>
        private static decimal ToDecimalPreserve(double? d)
        {
            if (!d.HasValue) return 0m;
            if (d.Value > (double)decimal.MaxValue || d.Value < (double)decimal.MinValue)
                throw new OverflowException($"Value {d.Value} exceeds decimal limits.");
            // Preserve full shortest round-trip representation (no rounding to 2)
            var s = d.Value.ToString("R", CultureInfo.InvariantCulture);
            // Parse back to decimal
            return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
        }
    }
}
