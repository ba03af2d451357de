using Microsoft.EntityFrameworkCore;

using jalvoTec.BusinessObjects;
using System.Linq;
using System.Threading.Tasks;
using System;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Repository over the SavedQuoteTemplates table. The dealer default is stored as Pub == 1, and
    /// Add and Save clear every other Pub flag before writing one, so at most one row should carry
    /// it. All work runs on the context passed to the constructor, and each write calls SaveChanges
    /// itself.
    /// </summary>
    public class EMQuoteSettingsTemplateRepository : IEMQuoteSettingsTemplateRepository
    {
        private EMDataContext _context;

        #region Constructors and Initialization
        
        /// <summary>
        /// Constructor for the Repository
        /// </summary>
        /// <param name="context">Database context that the Repository will act against.</param>
        public EMQuoteSettingsTemplateRepository(EMDataContext context)
        {
            // The context is supplied and owned by the caller; this class never disposes it.
            _context = context;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Creates a new Quote Settings Template in the database.
        /// </summary>
        /// <param name="entity">EMQuoteSettingsTemplate being created.</param>
        /// <returns>EMQuoteSettingsTemplate being created.</returns>
        public EMQuoteSettingsTemplate Add(EMQuoteSettingsTemplate entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteSettingsTemplateRepository - Add: The passed in template cannot be null");
            }

            //Convert the quote settings template into a database entity.
            SavedQuoteTemplates dataModel = EMQuoteSettingsTemplate.ConvertBaseProperties(entity);
            // Local server time, not UTC. The same value is copied back to the caller at line 71.
            dataModel.CreateDate = DateTime.Now;
            // The template is owned by whichever user the context reports as current when it is
            // added.
            dataModel.UserId = _context.CurrentUserID;

            // The old defaults are cleared and saved before the new row is inserted. The clearing
            // is a separate SaveChanges, so if the insert then fails, the dealer is left with no
            // default.
            if (entity.IsDealerDefault)
            {
                //The value in Pub is guaranteed to be set to 1 if the template is a dealer default.
                /*
                 * Unfortunately We are not able to use a nice single line LINQ statement here since LINQ uses deferred execution.
                 * If we try to directly set each item we will get an Enumeration broken exception due to us modifying the 
                 * results of an unevaluated query.
                 * Sadly this means we have to make 2 loops here, one to make a cached copy of all records with pub = 1
                 * and then a second one to set them to 0.
                 */
                foreach (SavedQuoteTemplates existing in _context.SavedQuoteTemplates.Where(t => t.Pub == 1).ToList())
                {
                    existing.Pub = 0;
                }
                _context.SaveChanges();
            }

            // The row's Pub value comes from the conversion above. The clearing loop only
            // guarantees that no other row keeps Pub == 1.
            _context.SavedQuoteTemplates.Add(dataModel);
            _context.SaveChanges();

            //Update the ID/create date within the EMQuoteSettingsTemplate we passed in since IT has been added to the DB.
            entity.ID = dataModel.QuoteTemplateId;
            entity.CreateDate = dataModel.CreateDate;
            return entity;
        }

        /// <summary>
        /// Saves changes to an existing Quote Settings Template in the database.
        /// </summary>
        /// <param name="entity">EMQuoteSettingsTemplate being edited.</param>
        /// <returns>EMQuoteSettingsTemplate being edited.</returns>
        public EMQuoteSettingsTemplate Save(EMQuoteSettingsTemplate entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteSettingsTemplateRepository - Save: The passed in quote settings template cannot be null.");
            }

            SavedQuoteTemplates template = _context.SavedQuoteTemplates.Where(s => s.QuoteTemplateId == entity.ID).FirstOrDefault();
            if (template == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMQuoteSettingsTemplateRepository - Save: Unable to find quote settings template with ID {0}.", entity.ID));
            }

            // If the template being edited is already the default, the loop clears it too. Line
            // 111 sets it back to 1 before the final save. When IsDealerDefault is false, other
            // rows are left alone and only this row loses the flag.
            if (entity.IsDealerDefault)
            {
                //The value in Pub is guaranteed to be set to 1 if the template is a dealer default.
                /*
                 * Unfortunately We are not able to use a nice single line LINQ statement here since LINQ uses deferred execution.
                 * If we try to directly set each item we will get an Enumeration broken exception due to us modifying the 
                 * results of an unevaluated query.
                 * Sadly this means we have to make 2 loops here, one to make a cached copy of all records with pub = 1
                 * and then a second one to set them to 0.
                 */
                foreach (SavedQuoteTemplates existing in _context.SavedQuoteTemplates.Where(t => t.Pub == 1).ToList())
                {
                    existing.Pub = 0;
                }
                _context.SaveChanges();
            }

            //Setting updated properties.
            template.Pub = (short)(entity.IsDealerDefault ? 1 : 0);
            template.QuotePrintType = entity.QuotePrintType;
            template.ShowPartNumber = (short)(entity.ShowPartNumber ? 1 : 0);
            // The column names do not match the property names here. ShowDiscount2 holds
            // ShowDiscList, and ShowDiscount at line 122 holds ShowTaxOnEachLine. Keep these pairs
            // as written.
            template.ShowDiscount2 = (short)(entity.ShowDiscList ? 1 : 0);
            template.ShowOptionNames = (short)(entity.ShowOptionNames ? 1 : 0);
            template.ShowPhaseNames = (short)(entity.ShowPhaseNames ? 1 : 0);
            template.ShowPhaseTotals = (short)(entity.ShowPhaseTotals ? 1 : 0);
            template.UseFooterAddress = (short)(entity.PreferFooterAddress ? 1 : 0);
            template.ShowBaseTotal = (short)(entity.ShowBaseItemsTotal ? 1 : 0);
            template.ShowOptionTotal = (short)(entity.OptionalItemsTotalled ? 1 : 0);
            template.NoPictures = (short)(entity.HideBOMItemPictures ? 1 : 0);
            template.ShowDiscount = (short)(entity.ShowTaxOnEachLine ? 1 : 0);
            template.ShowHeaderOnSeparatePage = (short)(entity.PrintFooterSeparately ? 1 : 0);
            // Unlike the other flags, this column is a string, so it gets "1" or "0" rather than a
            // short.
            template.InitialsOnEachPage = entity.AddCustomerInitialsToFooter ? "1" : "0";
            template.ShowMfg = (short)(entity.ShowMFGOnLineItems ? 1 : 0);
            template.ShowCoverPage = (short)(entity.ShowCoverPage ? 1 : 0);
            template.ProposalTitle = entity.CoverPageTitle;
            template.BreakdownType = entity.SummaryType;
            template.ShowBreakdown = (short)(entity.ShowSummaryPage ? 1 : 0);
            template.ShowTag1 = entity.ShowTag1;
            template.ShowTag2 = entity.ShowTag2;
            template.ShowTag3 = entity.ShowTag3;
            template.ShowTag4 = entity.ShowTag4;
            template.ShowTag5 = entity.ShowTag5;
            template.Tag1Caption = entity.Tag1Caption;
            template.Tag2Caption = entity.Tag2Caption;
            template.Tag3Caption = entity.Tag3Caption;
            template.Tag4Caption = entity.Tag4Caption;
            template.Tag5Caption = entity.Tag5Caption;
            template.DepositInvoiceSummaryType = entity.DepositInvoiceType;
            template.DepositPercent = entity.DepositPercentage;
            template.DepositInvSpecialText = entity.DepositNote;
            template.AuthSignatureDescription = entity.SignOffNote;
            template.QuoteHeader = entity.Header; 
            template.HeaderRtf = entity.RTFHeader;
            template.HeaderHtml = entity.HTMLHeader;
            template.QuoteFooter = entity.Footer;
            template.FooterRtf = entity.RTFFooter;
            template.FooterHtml = entity.HTMLFooter;
            template.AlternativeScope = entity.AlternateScope;
            template.AlternativeScopeRtf = entity.RTFAlternateScope;
            template.AlternativeScopeHtml = entity.HTMLAlternateScope;
            // With no terms and conditions attached, the id becomes null, which unlinks any
            // earlier terms.
            template.PredefinedTermsConditionsId = entity.TermsAndConditions?.ID;
            _context.SaveChanges();

            // The same object the caller passed in is returned. Nothing is reloaded, so values set
            // by the database are not reflected.
            return entity;
        }

        /// <summary>
        /// Deletes a Quote Settings Template from the database.
        /// </summary>
        /// <param name="entity">EMQuoteSettingsTemplate being deleted.</param>
        public void Delete(EMQuoteSettingsTemplate entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMQuoteSettingsTemplateRepository - Delete: The passed in quote settings template cannot be null");
            }

            // A missing id throws rather than being ignored, so deleting twice fails the second
            // time.
            SavedQuoteTemplates template = _context.SavedQuoteTemplates.Where(s => s.QuoteTemplateId == entity.ID).FirstOrDefault();
            if (template == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMQuoteSettingsTemplateRepository - Delete: Unable to find quote settings template with ID {0}.", entity.ID));
            }

            //Deleting the entity.
            _context.SavedQuoteTemplates.Remove(template);
            _context.SaveChanges();
        }

        /// <summary>
        /// Gets a Quote Settings Template from the database based on its ID.
        /// </summary>
        /// <param name="entityID">ID of the EMQuoteSettingsTemplate being gathered.</param>
        /// <returns>The quote settings template for the input ID.</returns>
        public EMQuoteSettingsTemplate Get(int entityID)
        {
            // AsNoTracking means the result is detached. Changing it has no effect until it is
            // passed to Save, which reloads the row by ID.
            SavedQuoteTemplates existing = _context.SavedQuoteTemplates
                .AsNoTracking()
                .Include(q => q.PredefinedTermsConditions)
                .Where(q => q.QuoteTemplateId == entityID)
                .FirstOrDefault();

            if (existing == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMQuoteSettingsTemplateRepository - Get: Quote settings template with ID {0} was not found.", entityID));
            }
            // The terms and conditions are included so the conversion can fill them. Without the
            // Include they would be null.
            return EMQuoteSettingsTemplate.ConvertBaseProperties(existing);
        }

        /// <summary>
        /// Gets a Quote Settings Template from the database based on its ID.
        /// </summary>
        /// <param name="entityId">ID of the EMQuoteSettingsTemplate being gathered.</param>
        /// <returns>The quote settings template for the input ID.</returns>
        public async Task<EMQuoteSettingsTemplate> GetAsync(int entityId)
        {
            SavedQuoteTemplates existing = await _context.SavedQuoteTemplates
                .AsNoTracking()
                .Include(q => q.PredefinedTermsConditions)
                .Where(q => q.QuoteTemplateId == entityId)
                .FirstOrDefaultAsync();

            if (existing == null)
            {
                throw new EMObjectNotFoundException(string.Format("EMQuoteSettingsTemplateRepository - Get: Quote settings template with ID {0} was not found.", entityId));
            }
            return EMQuoteSettingsTemplate.ConvertBaseProperties(existing);
        }

        /// <summary>
        /// Gets a list of all Quote Settings Templates from the database.
        /// </summary>
        /// <returns>All quote settings templates in the database, or null if they could not be read.</returns>
        public System.Collections.Generic.List<EMQuoteSettingsTemplate> GetAll()
        {
            System.Collections.Generic.List<SavedQuoteTemplates> savedQuotes;
            System.Collections.Generic.List<EMQuoteSettingsTemplate> returnValue = new System.Collections.Generic.List<EMQuoteSettingsTemplate>();
            try
            {
                // This query is tracked, unlike Get, so every row loaded stays attached to the
                // context.
                savedQuotes = _context.SavedQuoteTemplates
                    .Include(q => q.PredefinedTermsConditions)
                    .ToList();

                // An empty table yields an empty list. Null is returned only when an exception is
                // caught.
                foreach (SavedQuoteTemplates template in savedQuotes)
                {
                    returnValue.Add(EMQuoteSettingsTemplate.ConvertBaseProperties(template));
                }

                return returnValue;
            }
            catch (Exception)
            {
                // Any failure, including a lost connection, is swallowed here. Callers must check
                // for null rather than catch.
                return null;
            }
            
        }

        /// <summary>
        /// Gets a list of all Quote Settings Templates from the database.
        /// </summary>
        /// <returns>All quote settings templates in the database, or null if they could not be read.</returns>
        public async Task<System.Collections.Generic.List<EMQuoteSettingsTemplate>> GetAllAsync()
        {
            System.Collections.Generic.List<SavedQuoteTemplates> savedQuotes;
            System.Collections.Generic.List<EMQuoteSettingsTemplate> returnValue = new System.Collections.Generic.List<EMQuoteSettingsTemplate>();
            try
            {
                savedQuotes = await _context.SavedQuoteTemplates
                    .Include(q => q.PredefinedTermsConditions)
                    .ToListAsync();

                foreach (SavedQuoteTemplates template in savedQuotes)
                {
                    returnValue.Add(EMQuoteSettingsTemplate.ConvertBaseProperties(template));
                }

                return returnValue;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Gets a lightweight list of all available Quote Settings Templates from the database. 
        /// 
        /// Meant to be used with drop-downs and such where speed is more important than having all of the available
        /// data.
        /// </summary>
        /// <returns>The quote settings templates available in the database.</returns>
        public async Task<System.Collections.Generic.List<EMQuoteSettingsTemplate>> GetAllForDropDown()
        {
            // Only three columns are selected. Every other property on the returned objects keeps
            // its default, so these objects must not be passed to Save.
            return await _context.SavedQuoteTemplates.AsNoTracking()
                .Select(q => new EMQuoteSettingsTemplate()
                {
                    ID = q.QuoteTemplateId,
                    Name = q.QuoteTemplateName,
                    IsDealerDefault = q.Pub == 1
                })
                .ToListAsync();
        }

        /// <summary>
        /// Gets the Dealer Default quote settings template. If none exists or none was found null is reutrned.
        /// </summary>
        /// <returns>A quote settings template representing the Dealer Default.</returns>
        public EMQuoteSettingsTemplate GetDealerDefault()
        {
            // FirstOrDefault has no ordering. If more than one row has Pub == 1, which one is
            // returned is not defined.
            SavedQuoteTemplates existing = _context.SavedQuoteTemplates
                .AsNoTracking()
                .Include(q => q.PredefinedTermsConditions)
                .Where(q => q.Pub == 1)
                .FirstOrDefault();

            if (existing == null)
            {
                //No dealer default, return null.
                return null;
            }
            return EMQuoteSettingsTemplate.ConvertBaseProperties(existing);
        }

        /// <summary>
        /// Gets the Dealer Default quote settings template. If none exists or none was found null is reutrned.
        /// </summary>
        /// <returns>A quote settings template representing the Dealer Default.</returns>
        public async Task<EMQuoteSettingsTemplate> GetDealerDefaultAsync()
        {
            // Same as GetDealerDefault. Without an ordering, the row returned among several with
            // Pub == 1 is not defined.
            SavedQuoteTemplates existing = await _context.SavedQuoteTemplates
                .AsNoTracking()
                .Include(q => q.PredefinedTermsConditions)
                .Where(q => q.Pub == 1)
                .FirstOrDefaultAsync();

            if (existing == null)
            {
                //No dealer default, return null.
                return null;
            }
            return EMQuoteSettingsTemplate.ConvertBaseProperties(existing);
        }
        #endregion
    }
}
