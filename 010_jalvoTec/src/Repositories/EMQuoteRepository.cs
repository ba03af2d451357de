/*
 * Saves and loads project quotes by mapping between the EMQuote business object and the
 * ProjectQuotes table of EMDataContext. Add checks the quote, writes the header row, and saves so
 * the generated key exists. It then writes link rows for every selected option, phase, BOM and
 * part, saves again, copies the matching predefined payment terms, and saves a third time. Get and
 * GetBaseSettings eager-load a quote with its option tree and related records, convert the base
 * properties, attach the selected options, and look up the salesperson through an
 * EMSalespersonRepository built on the same context.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq;
using Microsoft.Graph;
using Azure;
using System.Threading.Tasks;
using System.Data;
using Microsoft.Data.SqlClient;

namespace jalvoTec.Repositories
{
    public partial class EMQuoteRepository : IEMQuoteRepository, IEMObjectRepository<EMQuote>
    {
        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMQuote>.Delete(EMQuote entity)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Set once in the constructor, and passed on to each EMSalespersonRepository the lookups
        /// create, so both repositories read through the same context.
        /// </summary>
        EMDataContext _context;

        public EMQuoteRepository(EMDataContext context)
        {
            _context = context;
        }
        public EMQuote Add(EMQuote entity)
        {
            // All three checks run before any row is added, so a rejected quote leaves nothing in
            // the context. Of the salesperson only the Name is stored.
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteRepository - Add: Quote cannot be null");
            }
            if (entity.ParentProject == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteRepository - Add: Project cannot be null");
            }
            if (entity.Salesperson == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteRepository - Add: Salesperson cannot be null");
            }

            // Booleans become 1 or 0 as short values, except InitialsOnEachPage, which becomes the
            // string "1" or "0". Fields are matched by assignment, not by name; for example
            // ShowTaxOnEachLine fills ShowDiscount and ShowDiscList fills ShowDiscount2. A terms
            // ID of -1 or 0 is stored as null, as is a missing TermsAndConditions, while ID 7
            // stays 7. A vendor ID of zero or less gives null. A null vendor makes the comparison
            // false, and the cast of a null ID also gives null.
            ProjectQuotes projectQuote = new ProjectQuotes
            {
                QuoteName=entity.Name,
                QuotePrintType = entity.QuotePrintType,
                LastPrintDate = entity.LastPrintDate,
                LastPrintedBy = entity.LastPrintedBy,
                MostLikely = (short)(entity.MostLikely ? 1 : 0),
                ShowPartNumber = (short?)(entity.ShowPartNumber ? 1 : 0),
                ShowDiscount2 = (short?)(entity.ShowDiscList ? 1 : 0),
                ShowOptionNames = (short?)(entity.ShowOptionNames ? 1 : 0),
                ShowPhaseNames = (short?)(entity.ShowPhaseNames ? 1 : 0),
                ShowPhaseTotals = (short?)(entity.ShowPhaseTotals ? 1 : 0),
                UseFooterAddress = (short?)(entity.PreferFooterAddress ? 1 : 0),
                ShowBaseTotal = (short?)(entity.ShowBaseItemsTotal ? 1 : 0),
                ShowOptionTotal = (short?)(entity.OptionalItemsTotalled ? 1 : 0),
                NoPictures = (short?)(entity.HideBOMItemPictures ? 1 : 0),
                ShowDiscount = (short?)(entity.ShowTaxOnEachLine ? 1 : 0),
                ShowHeaderOnSeparatePage = (short?)(entity.PrintFooterSeparately ? 1 : 0),
                InitialsOnEachPage = entity.AddCustomerInitialsToFooter ? "1" : "0",
                ShowMfg = (short?)(entity.ShowMFGOnLineItems ? 1 : 0),
                ShowTag1 = entity.ShowTag1,
                ShowTag2 = entity.ShowTag2,
                ShowTag3 = entity.ShowTag3,
                ShowTag4 = entity.ShowTag4,
                ShowTag5 = entity.ShowTag5,
                Tag1Caption = entity.Tag1Caption,
                Tag2Caption = entity.Tag2Caption,
                Tag3Caption = entity.Tag3Caption,
                Tag4Caption = entity.Tag4Caption,
                Tag5Caption = entity.Tag5Caption,
                ShowCoverPage = (short?)(entity.ShowCoverPage ? 1 : 0),
                ProposalTitle = entity.CoverPageTitle,
                PreparedFor = entity.PreparedFor,
                BreakdownType = entity.SummaryType,
                ShowBreakdown = (short?)(entity.ShowSummaryPage ? 1 : 0),
                QuoteTerms = entity.TermsOfSale,
                DepositInvoiceSummaryType = entity.DepositInvoiceType,
                DepositPercent = entity.DepositPercentage,
                ExpiresOn = entity.ExpiresOn,
                DepositInvSpecialText = entity.DepositNote,
                AuthSignatureDescription = entity.SignOffNote,
                QuoteFooter = entity.Footer,
                QuoteHeader = entity.Header,
                AlternativeScope = entity.AlternateScope,
                FooterRtf = entity.RTFFooter,
                HeaderRtf = entity.RTFHeader,
                AlternativeScopeRtf = entity.RTFAlternateScope,
                FooterHtml = entity.HTMLFooter,
                HeaderHtml = entity.HTMLHeader,
                AlternativeScopeHtml = entity.HTMLAlternateScope,
                BillToAttention = entity.BillToAttention,
                InstallToAttention = entity.InstallAtAttention,
                ShipToAttention = entity.ShipToAttention,
                DeliverToAttention = entity.DeliverToAttention,
                PredefinedTermsConditionsId = (entity.TermsAndConditions?.ID == -1 || entity.TermsAndConditions?.ID == 0) ? null : entity.TermsAndConditions?.ID,
                BillToId = entity.BillTo?.ID,
                ShipToId = entity.ShipTo?.ID,
                DeliverToId = entity.DeliverTo?.ID,
                InstallToId = entity.InstallAt?.ID,
                DirectBillCompanyId = (entity.DirectBillVendor?.ID <= 0) ? null : (int?)entity.DirectBillVendor?.ID,
                QuoteSalesperson = entity.Salesperson.Name,
                ProjectId = entity.ParentProject.ID
            };
            // One timestamp is read and used for both CreateDate and LastModifiedDate, so the two
            // match exactly on a new quote. UserId comes from the context, but LastModifiedBy
            // comes from the globally logged-in user's full name.
            DateTime creationDateTimeStamp = DateTime.Now;
            projectQuote.CreateDate = creationDateTimeStamp;
            projectQuote.UserId = _context.CurrentUserID;
            projectQuote.LastModifiedDate = creationDateTimeStamp;
            projectQuote.LastModifiedBy = Globals.LoggedInUser.FullName;

            _context.ProjectQuotes.Add(projectQuote);

            // This first save is what fills projectQuote.ProjectQuoteId, which every child row
            // below needs as its foreign key. Moving it after the loops would leave the children
            // with an unset ID.
            _context.SaveChanges();

            //Get the rest...
            short lineNum = 1;
            foreach (EMOption om in entity.SelectedOptions)
            {

                // Each option gets its own DateTime.Now, so AddedDate can differ slightly between
                // options of the same quote. Every option is linked as non-optional.
                ProjectQuoteOptions projectQuoteOption = new ProjectQuoteOptions
                {
                    ProjectQuoteId = projectQuote.ProjectQuoteId,
                    ProjectOptionId = om.ID,
                    AddedDate = DateTime.Now,
                    AddedBy = _context.CurrentUserID,
                    OptionSort = 0,
                    IsOptional = 0
                };



                _context.ProjectQuoteOptions.Add(projectQuoteOption);

                // Phase rows carry both the quote ID and the option ID, so the same phase under
                // two options gives two distinct rows.
                foreach (EMPhase pm in om.Phases)
                {
                    ProjectQuotePhases projectQuotePhase = new ProjectQuotePhases
                    {
                        ProjectQuoteId = projectQuote.ProjectQuoteId,
                        ProjectOptionId = om.ID,
                        ProjectPhaseId = pm.ID,
                        PhaseSort = 0
                    };

                    _context.ProjectQuotePhases.Add(projectQuotePhase);

                    foreach (EMBillOfMaterials bm in pm.BOMs)
                    {

                        // Each BOM row repeats the full key path of quote, option and phase so the
                        // BOM can be found without joining up the tree.
                        ProjectQuoteBom projectQuoteBom = new ProjectQuoteBom
                        {
                            ProjectQuoteId = projectQuote.ProjectQuoteId,
                            ProjectOptionId = om.ID,
                            ProjectPhaseId = pm.ID,
                            ProjectBomid = bm.ID,
                            Bomsort = 0,
                        };

                        _context.ProjectQuoteBom.Add(projectQuoteBom);

                        foreach (EMPart p in bm.Parts)
                        {
                            ProjectQuoteBomitems projectQuoteBomItem = new ProjectQuoteBomitems
                            {
                                ProjectQuoteId = projectQuote.ProjectQuoteId,
                                ProjectOptionId = om.ID,
                                ProjectPhaseId = pm.ID,
                                ProjectBomid = bm.ID,
                                BomitemId = p.ID,
                                BomitemSort = 0,
                                LineNumber = lineNum
                            };

                            lineNum += 1;

                            _context.ProjectQuoteBomitems.Add(projectQuoteBomItem);

                        }

                    }
                }

            }

            // This second save writes all the option, phase, BOM and item rows added above in one
            // go.
            _context.SaveChanges();

            // The caller's instance is updated in place. The cast is safe because CreateDate was
            // set before the first save.
            entity.ID = projectQuote.ProjectQuoteId;
            entity.CreateDate = (DateTime)projectQuote.CreateDate;
            entity.CreatedBy = Globals.LoggedInUser;

            //Populate Linked Payment Terms
            var prePaymentTerms = (from t in _context.ProjectQuotePreDefinedPaymentTerms where t.Terms == entity.TermsOfSale select t).ToList();
            // Every predefined payment term whose Terms text equals the quote's TermsOfSale
            // becomes a breakdown row, with Sort copied into Priority. If none match, no rows are
            // added and the save below has nothing new to write. This step uses entity.ID, so it
            // must run after the ID is copied above.
            foreach (var p in prePaymentTerms)
            {
                ProjectQuotePaymentBreakdownTerms newTerms = new ProjectQuotePaymentBreakdownTerms
                {
                    ProjectQuoteId = entity.ID,
                    ProjectId = entity.ParentProject.ID,
                    UserId = _context.CurrentUserID,
                    CreateDate = DateTime.Now,
                    PaymentTermsLineText = p.PaymentTermsLineText,
                    PaymentPercent = p.PaymentPercent,
                    Priority = p.Sort,
                    IsDeposit = p.IsDeposit,
                    Taxable = p.Taxable
                };

                _context.ProjectQuotePaymentBreakdownTerms.Add(newTerms);
            }
            // The third save stores the copied payment terms.
            _context.SaveChanges();

            // Returns the same object that was passed in, now carrying the new ID and creation
            // details.
            return entity;
        }

        /// <summary>
        /// Loads the quote in one query, with options down to item finishes, the project with its
        /// division and company, the order, the four addresses, the direct-bill vendor, the terms
        /// and the creator.
        /// </summary>
        public EMQuote Get(int entityID)
        {
            var quote = _context.ProjectQuotes.Include(q => q.QuoteOptions).ThenInclude(qo => qo.Option).ThenInclude(o => o.Phases)
                .ThenInclude(p => p.BOMs).ThenInclude(b => b.Items).ThenInclude(i => i.Finishes)
                .Where(q => q.ProjectQuoteId == entityID).Include(q => q.Project).ThenInclude(d => d.CorporateDivision)
                .Include(q => q.Order).Include(q => q.Project).Include(q => q.Project.Company).Include(q => q.BillTo).Include(q => q.ShipTo)
                .Include(q => q.DeliverTo).Include(q => q.InstallAt).Include(q => q.DirectBillVendor).Include(q => q.PredefinedTermsConditions)
                .Include(q => q.CreatedBy).FirstOrDefault();

            // FirstOrDefault gives null when no row has this ID, which is reported as a plain
            // Exception naming the ID.
            if (quote == null)
            {
                throw new Exception(String.Format("Quote with ID: {0} was not found.", entityID));
            }
            // Only the quote's own fields come from ConvertBaseProperties; options, salesperson
            // and project are attached below.
            EMQuote entity = EMQuote.ConvertBaseProperties(quote);

            // Link rows whose Option did not load are skipped, not added as nulls.
            if (quote.QuoteOptions != null)
            {
                foreach (ProjectQuoteOptions qb in quote.QuoteOptions)
                {
                    if (qb.Option != null)
                    {
                        entity.SelectedOptions.Add(EMOption.ConvertBaseProperties(qb.Option));
                    }
                }
            }

            // The salesperson is looked up only when a name is stored. The lookup uses that name,
            // the project's division ID and the project ID, so it reads quote.Project.
            if (!String.IsNullOrEmpty(quote.QuoteSalesperson))
            {
                EMSalespersonRepository salespersonRepository = new EMSalespersonRepository(_context);
                EMProjectSalesperson fullSalesperson = salespersonRepository.GetProjectSalespersonIncludingDisabled(quote.QuoteSalesperson,
                    Convert.ToInt32(quote.Project.CorporateDivisionId), quote.ProjectId);

                entity.Salesperson = fullSalesperson;
            }

            // Get builds ParentProject from the loaded row, while GetBaseSettings uses the project
            // the caller passes in.
            if (quote.Project != null)
                entity.ParentProject = EMProject.ConvertBaseProperties(quote.Project);

            return entity;
        }

        public async Task<EMQuote> GetBaseSettings(int entityID, EMProject parent)
        {
            //including options to get BaseTotal since backend saves it as 0 till you open it and the frontend calcualtes
            //when opening the backend saves BaseTotal correctly but we don't want that to happen
            var quote =  await _context.ProjectQuotes.Include(q => q.QuoteOptions).ThenInclude(qo => qo.Option).ThenInclude(o => o.Phases)
                .ThenInclude(p => p.BOMs).ThenInclude(b => b.Items).ThenInclude(i => i.Finishes)
            .Where(q => q.ProjectQuoteId == entityID)
            .Include(q => q.Order)
            .Include(q => q.Project).ThenInclude(p => p.CorporateDivision).Include(q => q.Project.Company)
            .Include(q => q.BillTo).Include(q => q.ShipTo)
            .Include(q => q.DeliverTo).Include(q => q.InstallAt).Include(q => q.DirectBillVendor)
            .Include(q => q.PredefinedTermsConditions).Include(q => q.CreatedBy).FirstOrDefaultAsync();


            // As in Get, a missing quote raises a plain Exception with the ID.
            if (quote == null)
            {
                throw new Exception(String.Format("Quote with ID: {0} was not found.", entityID));
            }
            EMQuote entity = EMQuote.ConvertBaseProperties(quote);
            // The caller's parent is assigned to the quote and to each option, so all of them
            // refer to that one instance and not to converted copies.
            entity.ParentProject = parent;
			if(quote.QuoteOptions != null)
			{
                foreach (ProjectQuoteOptions qb in quote.QuoteOptions)
                {
                    if (qb.Option != null)
                    {
                        EMOption option = EMOption.ConvertBaseProperties(qb.Option);
                        option.Project = parent;
                        entity.SelectedOptions.Add(option);
                    }
                }
            }

            // This is the same salesperson lookup as in Get, on the same shared context.
            if (!String.IsNullOrEmpty(quote.QuoteSalesperson))
            {
                EMSalespersonRepository salespersonRepository = new EMSalespersonRepository(_context);
                EMProjectSalesperson fullSalesperson = salespersonRepository.GetProjectSalespersonIncludingDisabled(quote.QuoteSalesperson,
                    Convert.ToInt32(quote.Project.CorporateDivisionId), quote.ProjectId);

                
                entity.Salesperson = fullSalesperson;
            }

            // Unlike Get, ParentProject here is the caller's object, and the loaded quote.Project
            // is used only for the salesperson lookup.
            return entity;
            
        }
    }
}
