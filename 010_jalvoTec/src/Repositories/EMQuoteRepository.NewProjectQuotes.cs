/*
 * Creates a new quote row for a project and saves it through the shared `_context`, which also
 * supplies the current user id. Both methods follow the same order. They fill fixed defaults,
 * overlay the settings of an optional template, then let the company's default bill-to, ship-to
 * and deliver-to ids win. They save the quote so its key is filled in before any dependent rows
 * refer to it. One method links an existing option's phases, BOMs and parts to the quote. The
 * other can build a fresh option, phase and BOM in memory and hand it, with the new quote id, to
 * `EMOptionRepository.AddFromBOMAsync`.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        /// <summary>
        /// Builds a quote from an existing option and links the whole option tree to it. `project`
        /// and `opt` must be non-null, because `project.ID` and `opt.Phases` are dereferenced
        /// directly. Each phase's `BOMs` and each BOM's `Parts` must be non-null too. There are two
        /// saves. The first creates the quote row and its key. The second writes all link rows, so
        /// a failure there leaves the already saved quote row in place.
        /// </summary>
        public async Task<EMQuote> CreateNewProjectQuoteWithOptionAsync(EMProject project, EMOption opt, EMQuoteSettingsTemplate selectedTemplate)
        {
            // Picks the first contact flagged as primary. The result is null when the project or
            // its contacts are null, or when no contact is flagged.
            string primaryContact = project?.ProjectContacts?.
                Where(c => c.PrimaryContact)?.
                Select(c => c.Contact.FirstLastName).
                FirstOrDefault();

            // The short fields hold 1 or 0 as flags. `ExpiresOn` is 30 days after creation.
            // `BillToId` prefers the company's `BillTo` id and falls back to the company id. For
            // example, a company with id 7 and no `BillTo` gives 7. When `opt.Name` is null,
            // `QuoteName` stays null but `ProposalTitle` becomes "New Quote". The salesperson
            // falls back from `Name` to `Salesperson`.
            ProjectQuotes quote = new ProjectQuotes
            {
                ProjectId = project.ID,
                QuoteName = opt.Name?.Trim(),
                QuoteDescription = string.Empty,
                CreateDate = DateTime.Now,
                MostLikely = 0,
                Valid = 1,
                ShowPartNumber = 1,
                ShowDiscount2 = 0,
                ShowOptionNames = 1,
                ShowPhaseNames = 1,
                ShowPhaseTotals = 1,
                UseFooterAddress = 0,
                ShowBaseTotal = 1,
                ShowOptionTotal = 0,
                NoPictures = 0,
                ShowDiscount = 0,
                ShowHeaderOnSeparatePage = 0,
                InitialsOnEachPage = "0",
                ShowMfg = 0,
                ShowCoverPage = 1,
                ProposalTitle = opt.Name?.Trim() ?? "New Quote",
                PreparedFor = primaryContact,
                BreakdownType = "None",
                ShowBreakdown = 1,
                QuotePrintType = "LineItem",
                ExpiresOn = DateTime.Now.AddDays(30),
                UserId = _context.CurrentUserID,
                BillToId = project.Company?.BillTo?.ID != null ? project.Company.BillTo.ID : project.Company?.ID,
                InstallToId = project.Company?.ID,
                QuoteSalesperson = project.PrimarySalesperson?.Name ?? project.PrimarySalesperson?.Salesperson
            };

            // A template replaces nearly every default, including `ProposalTitle`, even when its
            // `CoverPageTitle` is null. This overlay does not copy `TermsOfSale` or `PreparedFor`,
            // unlike the one in `CreateNewProjectQuoteAsync`.
            if (selectedTemplate != null)
            {
                quote.QuotePrintType = selectedTemplate.QuotePrintType;
                quote.ShowPartNumber = (short)(selectedTemplate.ShowPartNumber ? 1 : 0);
                quote.ShowDiscount2 = (short)(selectedTemplate.ShowDiscList ? 1 : 0);
                quote.ShowOptionNames = (short)(selectedTemplate.ShowOptionNames ? 1 : 0);
                quote.ShowPhaseNames = (short)(selectedTemplate.ShowPhaseNames ? 1 : 0);
                quote.ShowPhaseTotals = (short)(selectedTemplate.ShowPhaseTotals ? 1 : 0);
                quote.UseFooterAddress = (short)(selectedTemplate.PreferFooterAddress ? 1 : 0);
                quote.ShowBaseTotal = (short)(selectedTemplate.ShowBaseItemsTotal ? 1 : 0);
                quote.ShowOptionTotal = (short)(selectedTemplate.OptionalItemsTotalled ? 1 : 0);
                quote.NoPictures = (short)(selectedTemplate.HideBOMItemPictures ? 1 : 0);
                quote.ShowDiscount = (short)(selectedTemplate.ShowTaxOnEachLine ? 1 : 0);
                quote.ShowFooterOnSeparatePage = (short)(selectedTemplate.PrintFooterSeparately ? 1 : 0);
                // `InitialsOnEachPage` is stored as the string "1" or "0", not as a short like the
                // other flags.
                quote.InitialsOnEachPage = selectedTemplate.AddCustomerInitialsToFooter ? "1" : "0";
                quote.ShowMfg = (short)(selectedTemplate.ShowMFGOnLineItems ? 1 : 0);
                quote.ShowTag1 = selectedTemplate.ShowTag1;
                quote.ShowTag2 = selectedTemplate.ShowTag2;
                quote.ShowTag3 = selectedTemplate.ShowTag3;
                quote.ShowTag4 = selectedTemplate.ShowTag4;
                quote.ShowTag5 = selectedTemplate.ShowTag5;
                quote.Tag1Caption = selectedTemplate.Tag1Caption;
                quote.Tag2Caption = selectedTemplate.Tag2Caption;
                quote.Tag3Caption = selectedTemplate.Tag3Caption;
                quote.Tag4Caption = selectedTemplate.Tag4Caption;
                quote.Tag5Caption = selectedTemplate.Tag5Caption;
                quote.ProposalTitle = selectedTemplate.CoverPageTitle;
                quote.ShowCoverPage = (short)(selectedTemplate.ShowCoverPage ? 1 : 0);
                quote.BreakdownType = selectedTemplate.SummaryType;
                quote.ShowBreakdown = (short)(selectedTemplate.ShowSummaryPage ? 1 : 0);
                // A template without terms and conditions leaves the predefined terms id null.
                quote.PredefinedTermsConditionsId = selectedTemplate.TermsAndConditions?.ID;
                quote.DepositPercent = selectedTemplate.DepositPercentage;
                quote.DepositInvoiceSummaryType = selectedTemplate.DepositInvoiceType;
                quote.DepositInvSpecialText = selectedTemplate.DepositNote;
                quote.AuthSignatureDescription = selectedTemplate.SignOffNote;
                quote.QuoteHeader = selectedTemplate.Header;
                quote.HeaderRtf = selectedTemplate.RTFHeader;
                quote.HeaderHtml = selectedTemplate.HTMLHeader;
                quote.QuoteFooter = selectedTemplate.Footer;
                quote.FooterRtf = selectedTemplate.RTFFooter;
                quote.FooterHtml = selectedTemplate.HTMLFooter;
                quote.AlternativeScope = selectedTemplate.AlternateScope;
                quote.AlternativeScopeRtf = selectedTemplate.RTFAlternateScope;
                quote.AlternativeScopeHtml = selectedTemplate.HTMLAlternateScope;
            }

            // These company defaults are applied after the template, so a positive id here
            // overrides `BillToId`. When `Company` is null, the lifted comparison `null > 0` is
            // false and nothing changes. `BillToAttention` is set only in this branch.
            if (project.Company?.DefaultBillToRemitTo > 0)
            {
                quote.BillToId = project.Company.DefaultBillToRemitTo;
                quote.BillToAttention = project.Company.DefaultBillToAttention;
            }
            if (project.Company?.DefaultShipTo > 0)
            {
                quote.ShipToId = project.Company.DefaultShipTo;
            }
            if (project.Company?.DefaultDeliverTo > 0)
            {
                quote.DeliverToId = project.Company.DefaultDeliverTo;
            }
            // Every link row below copies `quote.ProjectQuoteId`, so the quote is saved first to
            // have that key filled in by the save.
            _context.ProjectQuotes.Add(quote);
            await _context.SaveChangesAsync();


            // Add the option to the quote 
            short lineNumber = 1;
            // Links the option to the quote as a non-optional entry with sort 0. It is saved
            // together with the phase, BOM and item rows in the second `SaveChangesAsync`.
            ProjectQuoteOptions qOpt = new ProjectQuoteOptions()
            {
                ProjectQuoteId = quote.ProjectQuoteId,
                ProjectOptionId = opt.ID,
                AddedDate = DateTime.Now,
                AddedBy = _context.CurrentUserID,
                OptionSort = 0,
                IsOptional = 0
            };
            _context.ProjectQuoteOptions.Add(qOpt);
            foreach (EMPhase phase in opt.Phases)
            {
                ProjectQuotePhases qPhase = new ProjectQuotePhases()
                {
                    ProjectQuoteId = quote.ProjectQuoteId,
                    ProjectOptionId = opt.ID,
                    ProjectPhaseId = phase.ID,
                    PhaseSort = 0
                };
                _context.ProjectQuotePhases.Add(qPhase);
                foreach (EMBillOfMaterials bom in phase.BOMs)
                {
                    ProjectQuoteBom qBOM = new ProjectQuoteBom()
                    {
                        ProjectQuoteId = quote.ProjectQuoteId,
                        ProjectOptionId = opt.ID,
                        ProjectPhaseId = phase.ID,
                        ProjectBomid = bom.ID,
                        Bomsort = 0
                    };
                    _context.ProjectQuoteBom.Add(qBOM);
                    foreach (EMPart part in bom.Parts)
                    {
                        ProjectQuoteBomitems qItem = new ProjectQuoteBomitems()
                        {
                            ProjectQuoteId = quote.ProjectQuoteId,
                            ProjectOptionId = opt.ID,
                            ProjectPhaseId = phase.ID,
                            ProjectBomid = bom.ID,
                            BomitemId = part.ID,
                            BomitemSort = 0,
                            LineNumber = lineNumber
                        };
                        // `lineNumber` is a short. In the default unchecked context it wraps to
                        // -32768 after 32767 parts.
                        lineNumber++;
                        _context.ProjectQuoteBomitems.Add(qItem);
                    }
                }
            }
            // Save the option changes
            await _context.SaveChangesAsync();
            // The result is built from the saved row. Its selected options hold the caller's `opt`
            // object as passed, not a reloaded copy.
            EMQuote quote2 = EMQuote.ConvertBaseProperties(quote);
            quote2.SelectedOptions.Add(opt);
            return quote2;
        }

        /// <summary>
        /// Creates a quote and, when `createOptions` is true, also creates one option containing
        /// one phase and one BOM. `priceType` and `phaseName` are used only on that path. `project`
        /// must be non-null. A null `optName` gives "New Quote", but an empty `optName` stays
        /// empty, because `??` only replaces null.
        /// </summary>
        public async Task<EMQuote> CreateNewProjectQuoteAsync(EMProject project, string? optName, EMQuoteSettingsTemplate? selectedTemplate, bool createOptions, string priceType, string phaseName)
        {
            // `primaryContact` is an empty string when the project has no contact collection. It
            // is null when the collection has no contact flagged as primary, since
            // `FirstOrDefault` returns null then.
            string primaryContact = string.Empty;
            if (project.ProjectContacts != null)
            {
                primaryContact = project.ProjectContacts.
                    Where(c => c.PrimaryContact).
                    Select(c => c.Contact.FirstLastName).
                    FirstOrDefault();
            }

            // Unlike the option-based method, `BillToId` here is always the company id, with no
            // `BillTo` lookup. The company defaults further down can still replace it.
            ProjectQuotes quote = new ProjectQuotes
            {
                ProjectId = project.ID,
                QuoteName = optName ?? "New Quote",
                QuoteDescription = string.Empty,
                CreateDate = DateTime.Now,
                MostLikely = 0,
                Valid = 1,
                ShowPartNumber = 1,
                ShowDiscount2 = 0,
                ShowOptionNames = 1,
                ShowPhaseNames = 1,
                ShowPhaseTotals = 1,
                UseFooterAddress = 0,
                ShowBaseTotal = 1,
                ShowOptionTotal = 0,
                NoPictures = 0,
                ShowDiscount = 0,
                ShowHeaderOnSeparatePage = 0,
                InitialsOnEachPage = "0",
                ShowMfg = 0,
                ShowCoverPage = 1,
                ProposalTitle = optName ?? "New Quote",
                PreparedFor = primaryContact,
                BreakdownType = "None",
                ShowBreakdown = 1,
                QuotePrintType = "LineItem",
                ExpiresOn = DateTime.Now.AddDays(30),
                UserId = _context.CurrentUserID,
                BillToId = project.Company?.ID,
                InstallToId = project.Company?.ID,
                QuoteSalesperson = project.PrimarySalesperson?.Name ?? project.PrimarySalesperson?.Salesperson
            };

            // Same overlay as in the option-based method, plus `QuoteTerms`. It also sets
            // `PreparedFor` from the template, which replaces the primary contact even when the
            // template's value is null.
            if (selectedTemplate != null)
            {
                quote.QuotePrintType = selectedTemplate.QuotePrintType;
                quote.ShowPartNumber = (short)(selectedTemplate.ShowPartNumber ? 1 : 0);
                quote.ShowDiscount2 = (short)(selectedTemplate.ShowDiscList ? 1 : 0);
                quote.ShowOptionNames = (short)(selectedTemplate.ShowOptionNames ? 1 : 0);
                quote.ShowPhaseNames = (short)(selectedTemplate.ShowPhaseNames ? 1 : 0);
                quote.ShowPhaseTotals = (short)(selectedTemplate.ShowPhaseTotals ? 1 : 0);
                quote.UseFooterAddress = (short)(selectedTemplate.PreferFooterAddress ? 1 : 0);
                quote.ShowBaseTotal = (short)(selectedTemplate.ShowBaseItemsTotal ? 1 : 0);
                quote.ShowOptionTotal = (short)(selectedTemplate.OptionalItemsTotalled ? 1 : 0);
                quote.NoPictures = (short)(selectedTemplate.HideBOMItemPictures ? 1 : 0);
                quote.ShowDiscount = (short)(selectedTemplate.ShowTaxOnEachLine ? 1 : 0);
                quote.ShowFooterOnSeparatePage = (short)(selectedTemplate.PrintFooterSeparately ? 1 : 0);
                quote.InitialsOnEachPage = selectedTemplate.AddCustomerInitialsToFooter ? "1" : "0";
                quote.ShowMfg = (short)(selectedTemplate.ShowMFGOnLineItems ? 1 : 0);
                quote.ShowTag1 = selectedTemplate.ShowTag1;
                quote.ShowTag2 = selectedTemplate.ShowTag2;
                quote.ShowTag3 = selectedTemplate.ShowTag3;
                quote.ShowTag4 = selectedTemplate.ShowTag4;
                quote.ShowTag5 = selectedTemplate.ShowTag5;
                quote.Tag1Caption = selectedTemplate.Tag1Caption;
                quote.Tag2Caption = selectedTemplate.Tag2Caption;
                quote.Tag3Caption = selectedTemplate.Tag3Caption;
                quote.Tag4Caption = selectedTemplate.Tag4Caption;
                quote.Tag5Caption = selectedTemplate.Tag5Caption;
                quote.ProposalTitle = selectedTemplate.CoverPageTitle;
                quote.ShowCoverPage = (short)(selectedTemplate.ShowCoverPage ? 1 : 0);
                quote.BreakdownType = selectedTemplate.SummaryType;
                quote.ShowBreakdown = (short)(selectedTemplate.ShowSummaryPage ? 1 : 0);
                quote.PredefinedTermsConditionsId = selectedTemplate.TermsAndConditions?.ID;
                quote.DepositPercent = selectedTemplate.DepositPercentage;
                quote.DepositInvoiceSummaryType = selectedTemplate.DepositInvoiceType;
                quote.DepositInvSpecialText = selectedTemplate.DepositNote;
                quote.AuthSignatureDescription = selectedTemplate.SignOffNote;
                quote.QuoteHeader = selectedTemplate.Header;
                quote.HeaderRtf = selectedTemplate.RTFHeader;
                quote.HeaderHtml = selectedTemplate.HTMLHeader;
                quote.QuoteFooter = selectedTemplate.Footer;
                quote.FooterRtf = selectedTemplate.RTFFooter;
                quote.FooterHtml = selectedTemplate.HTMLFooter;
                quote.AlternativeScope = selectedTemplate.AlternateScope;
                quote.AlternativeScopeRtf = selectedTemplate.RTFAlternateScope;
                quote.AlternativeScopeHtml = selectedTemplate.HTMLAlternateScope;
                quote.QuoteTerms = selectedTemplate.TermsOfSale;
                quote.PreparedFor = selectedTemplate.PreparedFor;
            }

            // Applied after the template, so the company's positive default ids take precedence. A
            // null `Company` makes each condition false.
            if (project.Company?.DefaultBillToRemitTo > 0)
            {
                quote.BillToId = project.Company.DefaultBillToRemitTo;
                quote.BillToAttention = project.Company.DefaultBillToAttention;
            }
            if (project.Company?.DefaultShipTo > 0)
            {
                quote.ShipToId = project.Company.DefaultShipTo;
            }
            if (project.Company?.DefaultDeliverTo > 0)
            {
                quote.DeliverToId = project.Company.DefaultDeliverTo;
            }

            _context.ProjectQuotes.Add(quote);

            // Saving here fills in `ProjectQuoteId` before `ConvertBaseProperties` copies it. The
            // same id is passed on to `AddFromBOMAsync` below.
            await _context.SaveChangesAsync();

            EMQuote emQuote = EMQuote.ConvertBaseProperties(quote);

            // The option, phase and BOM are only built in memory here. This path takes the user id
            // from `Globals.LoggedInUser` rather than from `_context.CurrentUserID`. The new
            // `EMOptionRepository` is given the same `_context`. The option name falls back to
            // "New Option" for both null and empty `optName`.
            if (createOptions)
            {
                EMOptionRepository optionRepository = new EMOptionRepository(_context);
                ProjectOptions newOption = new ProjectOptions
                {
                    ProjectId = project.ID,
                    OptionName = !string.IsNullOrEmpty(optName) ? optName : "New Option",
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
                // `PhaseQty` is null and `PhaseUom` is empty. The phase name falls back to "New
                // Phase" when `phaseName` is null or empty.
                ProjectPhases newPhase = new ProjectPhases
                {
                    ProjectId = project.ID,
                    UserId = Globals.LoggedInUser.ID,
                    CreateDate = DateTime.Now,
                    PhaseQty = null,
                    PhaseUom = string.Empty,
                    Deleted = 0,
                    PhaseName = !string.IsNullOrEmpty(phaseName) ? phaseName : "New Phase",
                    BOMs = new List<ProjectBom>()
                };
                // The BOM refers to both of its parents through `ParentOption` and `ParentPhase`.
                // The two `Add` calls below also place it in the phase's list and place the phase
                // in the option's list, so the graph can be reached from either end.
                ProjectBom newBOM = new ProjectBom
                {
                    Bomname = "New BOM",
                    Deleted = 0,
                    CreateDate = DateTime.Now,
                    UserId = Globals.LoggedInUser.ID,
                    ProjectId = project.ID,
                    ParentOption = newOption,
                    ParentPhase = newPhase
                };
                newPhase.BOMs.Add(newBOM);
                newOption.Phases.Add(newPhase);
                // The in-memory graph and the new quote id go to `AddFromBOMAsync`. The option it
                // returns becomes the only entry in `SelectedOptions`.
                EMOption opt = await optionRepository.AddFromBOMAsync(newOption, quote.ProjectQuoteId);
                emQuote.SelectedOptions = new List<EMOption> { opt };
            }
            // When `createOptions` is false, `SelectedOptions` is whatever `ConvertBaseProperties`
            // set.
            return emQuote;
        }
    }
}
