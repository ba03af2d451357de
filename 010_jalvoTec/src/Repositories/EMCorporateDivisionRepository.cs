/*
 * Reads and writes corporate division records through an Entity Framework Core context,
 * translating between the CorporateDivision, CorporateDivisionUser and QBCompanyFiles rows and the
 * EM business objects. Boolean settings are stored as 0/1 short integers, so reads compare columns
 * against 1 and writes go through Convert.ToInt16. The configuration screens load divisions with
 * GetAllForConfigurationAsync and GetFullDivisionAsync and persist them with
 * SaveFullDivisionAsync, which reconciles the division row, its per-user access rows and its QB
 * company file in one SaveChangesAsync. The remaining methods are narrow lookups (active or
 * granted lists, default division, QB flags, realm ID) plus writes for QBO tokens and realm IDs.
 * Every method shares the one injected context, so anything tracked but unsaved by one call is
 * written by the next call that saves.
 */
using jalvoTec.BusinessObjects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace jalvoTec.Repositories
{
    /// <summary>
    /// Implements both the division-specific interface and the generic EM object repository; the
    /// generic Save and Delete members exist on the class but throw unconditionally, steering
    /// callers to SaveFullDivisionAsync and DeactivateAsync.
    /// </summary>
    public class EMCorporateDivisionRepository : IEMCorporateDivisionRepository, IEMObjectRepository<EMCorporateDivision>
    {
        /// <summary>
        /// The Entity Framework DataContext
        /// </summary>
        private EMDataContext _context;

        /// <summary>
        /// The context is stored rather than created here, so its lifetime and disposal belong to
        /// whoever supplies it, and the EMUserRepository instances built in Add and Get reuse this
        /// same context.
        /// </summary>
        public EMCorporateDivisionRepository(EMDataContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Inserts a bare division row holding only name, description, active flag, creator and
        /// create time, saves at once, then copies the generated key, create date and creator back
        /// onto the passed object and returns that same instance rather than a new one.
        /// </summary>
        public EMCorporateDivision Add(EMCorporateDivision entity)
        {
            // A null entity raises EMObjectNotFoundException before anything is added to the
            // context.
            if (entity == null)
            {
                throw new EMObjectNotFoundException("EMCoporateDivisionRepository Add - No Corporate Division provided.");
            }

            // Active becomes 1 or 0 through Convert.ToInt16; the creator is the context's
            // CurrentUserID and the timestamp is local server time. Columns not named in this
            // initializer keep whatever defaults the row type gives them.
            CorporateDivision row = new CorporateDivision()
            {
                Name = entity.Name,
                Description = entity.Description,
                Active = Convert.ToInt16(entity.Active),
                CreateDate = DateTime.Now,
                UserId = _context.CurrentUserID
            };

            _context.CorporateDivision.Add(row);
            // The save must happen before CorporateDivisionId is read below, because the
            // database-generated key is filled onto the row by the insert.
            _context.SaveChanges();

            // Fetch user for CreatedBy
            EMUserRepository uRepo = new EMUserRepository(_context);

            // Add newly created ID to return
            entity.ID = row.CorporateDivisionId;
            entity.CreateDate = row.CreateDate;
            // CreatedBy is fetched through a separate EMUserRepository on the same context. Unlike
            // Get, this lookup is not wrapped in a try block, so an exception from it surfaces
            // after the division has already been saved.
            entity.CreatedBy = uRepo.Get(row.UserId);

            return entity;
        }

        /// <summary>
        /// Pulls all Corp Div's of which the main info is simple strings/flags/ints (no nested objects) 
        /// It pulls back the creating user and flags whether a QB Company File exists.
        /// The workflow then deals with any nested objs.
        /// **This needs to be in line with Save - if new or edit requires new defaults, it needs to be reflected here too
        /// </summary>
        /// <returns></returns>
        public async Task<List<EMCorporateDivision>> GetAllForConfigurationAsync()
        {
            // Builds the configuration list in one projection with AsNoTracking, so the returned
            // objects are not tracked and a later SaveChanges will not write them. CreatedBy and
            // QBCompanyFile come from sub-expressions inside the Select; QBCompanyFile is only a
            // placeholder carrying the division ID when at least one file row exists and null
            // otherwise, with no paths or names loaded. Only the summary columns are filled; the
            // default and integration settings are left for GetFullDivisionAsync.
            List<EMCorporateDivision> model = await _context.CorporateDivision.AsNoTracking().Select(c => new EMCorporateDivision
            {
                ID = c.CorporateDivisionId,
                Name = c.Name,
                Description = c.Description,
                Active = (c.Active == 1) ? true : false,
                CreateDate = c.CreateDate,
                UseQbo = (c.UseQbo == 1),
                UserId = c.UserId,
                CreatedBy = _context.Users.Where(u => u.UserId == c.UserId).Select(u => new EMUser()
                {
                    ID = u.UserId,
                    FullName = u.FullName.Trim()
                }).FirstOrDefault(),
                QBCompanyFile = _context.QBCompanyFiles.Any(q => q.CorporateDivisionID == c.CorporateDivisionId)
                    ? new EMQBCompanyFile { CorporateDivisionID = c.CorporateDivisionId }
                    : null,
            }).ToListAsync();

            // Trimming runs in memory after the query has materialized, on each returned object;
            // the ?. operator keeps a null name or description null instead of throwing.
            model.ForEach(d =>
            {
                d.Name = d.Name?.Trim();
                d.Description = d.Description?.Trim();
            });

            // Sorting happens in memory after trimming, using OrdinalIgnoreCase, so a stored name
            // of " beta" sorts as "beta" and "alpha" comes before "Beta" whatever the case of
            // either.
            return model.OrderBy(d => d.Name, StringComparer.OrdinalIgnoreCase).ToList();
        }

        /// <summary>
        /// Pulls from the database a full Corporate Division record.  Also pulls all granted/not granted
        /// data for each user in database.
        /// **This needs to be in line with Save - if new or edit requires new defaults, it needs to be reflected here too
        /// </summary>
        /// <param name="corpDivId">Id of the corp div to pull</param>
        /// <returns></returns>
        public async Task<EMCorporateDivision> GetFullDivisionAsync(int corpDivId)
        {
            // Pull corp div - this creates defaults only - setting will be done later
            EMCorporateDivision model = await _context.CorporateDivision.AsNoTracking().Where(c => c.CorporateDivisionId == corpDivId).Select(c => new EMCorporateDivision
            {
                ID = c.CorporateDivisionId,
                Name = c.Name,
                Description = c.Description,
                Active = (c.Active == 1) ? true : false,
                CreateDate = c.CreateDate,
                GSATaxPercent = c.GsataxPercent,
                UseTaxCodes = (c.UseTaxCodes == 1),
                DefaultClass = c.DefaultClass,
                DefaultClassText = c.DefaultClassText,
                DefaultDepositAccount = c.DefaultDepositAccount,
                DefaultAccruedLiabilitiesAccount = c.DefaultAccruedLiabilitiesAccount,
                DefaultCommissionAccount = c.DefaultCommissionAccount,
                DefaultCommissionDayOfMonth = c.DefaultCommissionDayOfMonth,
                DefaultPricingType = c.DefaultPricingType,
                ShipDirectToCustomer = (c.ShipDirectToCustomer == 1),
                DefaultShipToCompany = c.DefaultShipToCompany,
                DefaultInstallStart = c.DefaultInstallStart,
                DefaultInstallEnd = c.DefaultInstallEnd,
                RequireMarketingCampaignOnLeads = (c.RequireMarketingCampaignOnLeads == 1),
                UpdateApproxValue = (c.UpdateApproxValue == 1),
                UseSif = (c.UseSif == 1),
                NoDoubleTime = (c.NoDoubleTime == 1),
                UseOriginSalesTax = (c.UseOriginSalesTax == 1),
                MyCompany = c.MyCompany,
                HermanMillerSoldToCompanyId = c.HermanMillerSoldToCompanyId,
                WorkOrderApprovalActionItem = c.WorkOrderApprovalActionItem,
                UseQbo = (c.UseQbo == 1),
                QbsalesTax = c.QbsalesTax == 1 ? true : false,
                UseProjectTypesForQbaccounts = (c.UseProjectTypesForQbaccounts == 1),
                ReverseWip = c.ReverseWip == 1 ? true : false,
                HermanMillerAccountNumber = c.HermanMillerAccountNumber,
                HermanMillerPartnerNumber = c.HermanMillerPartnerNumber,
                ZalvovexDealerNumber = c.ZalvovexDealerNumber,
                ZalvovexDealerName = c.ZalvovexDealerName,
                IxrelinAccount = c.IxrelinAccount,
                TellevanAutomationId = c.TellevanAutomationId,
                QUATERELDealerNumber = c.QUATERELDealerNumber,
                QUATERELUsername = c.QUATERELUsername,
                QUATERELPassword = c.QUATERELPassword,
                GlobalFGAccountNum = c.GlobalFGAccountNum,
                GlobalFGUsername = c.GlobalFGUsername,
                GlobalFGPassword = c.GlobalFGPassword,
                EnableShoppingCart = (c.EnableShoppingCart == 1),
                EnableLargeProjects = (c.EnableLargeProjects == 1),
                EnableReorder = (c.EnableReorder == 1),
                EnableHelpDesk = (c.EnableHelpDesk == 1),
                EnableKnowledgeBase = (c.EnableKnowledgeBase == 1),
                WebCompanyName = c.WebCompanyName,
                WebUrl = c.WebUrl,
                DivisionWebLogo = c.DivisionWebLogo,
            }).SingleOrDefaultAsync();

            // An unknown ID returns null rather than throwing, unlike Get and GetCorpNameAndID, so
            // callers must check the result before using it.
            if (model == null) return null;

            // Pull QB specific info
            QBCompanyFiles qbRow = await _context.QBCompanyFiles.Where(q => q.CorporateDivisionID == corpDivId).FirstOrDefaultAsync();
            // When the division has no QB company file row the property is set to null explicitly;
            // if several rows share the division ID, FirstOrDefaultAsync supplies one of them with
            // no ordering given.
            if (qbRow == null)
            {
                model.QBCompanyFile = null;
            }
            else
            {
                // Only the QuickBooks path, internal path and friendly name are copied onto the
                // model's QBCompanyFile here; the file's own ID is not copied in this method.
                model.QBCompanyFile.QuickBooksPath = qbRow.QuickBooksPath;
                model.QBCompanyFile.InternalQBPath = qbRow.InternalQBPath;
                model.QBCompanyFile.FriendlyName = qbRow.FriendlyName;
            }

            // Pull user specific info
            var userRows = await _context.Users.GroupJoin
                (
                _context.CorporateDivisionUser.Where(c => c.CorporateDivisionId == corpDivId), 
                    u => u.UserId, 
                    cdu => cdu.UserId, 
                    (u, cdu) => new { u.UserId, u.FullName, Access = cdu.FirstOrDefault() }
                )
                .ToListAsync();

            // Create Corporate Div User Settings List
            model.UserAccess = userRows
                .GroupBy(u => u.UserId)
                .Select(g =>
                {
                    // The GroupJoin yields one entry per user with Access set to the first
                    // matching CorporateDivisionUser row for this division, or null; the GroupBy
                    // on UserId then keeps a single entry per user ID, so each user contributes
                    // exactly one settings object.
                    var first = g.First();
                    // A user with an access row gets the stored settings through
                    // ConvertBaseProperties; a user without one gets a freshly constructed
                    // settings object with its defaults.
                    EMCorporateDivisionUserSettings settings = first.Access != null
                        ? EMCorporateDivisionUserSettings.ConvertBaseProperties(first.Access)
                        : new EMCorporateDivisionUserSettings();
                    // Granted mirrors whether an access row exists, and it is the same flag
                    // SaveFullDivisionAsync reads to decide whether to keep, create or delete that
                    // user's row, so a round trip through the editor preserves access unchanged.
                    settings.Granted = first.Access != null;
                    // The division ID is set explicitly because the freshly constructed settings
                    // for ungranted users carry none.
                    settings.CorporateDivisionID = corpDivId;
                    // Only the ID and trimmed full name are filled on the user; a null FullName
                    // stays null through the ?. operator.
                    settings.User = new EMUser()
                    {
                        ID = first.UserId,
                        FullName = first.FullName?.Trim()
                    };
                    return settings;
                }).ToList();

            // Because GroupJoin keeps every outer element, UserAccess lists every user in the
            // Users table, granted or not; with five users and two granted, it holds five entries
            // with Granted true on two.
            return model;
        }

        /// <summary>
        /// Accepts the entire CorporateDivision mirevik object, deletes what nees to be deleted (CDU's), updates the CD object,
        /// and inserts new objects (such as QB Company File, CDU's) for the CD.
        /// Takes care of nested objects, reconfigures as needed.  New/Edit defaults are here.
        /// </summary>
        /// <param name="division"></param>
        /// <returns></returns>
        public async Task<EMCorporateDivision> SaveFullDivisionAsync(EMCorporateDivision division)
        {
            // All shared info is stored in one table
            CorporateDivision row = new CorporateDivision()
            {
                CorporateDivisionId = division.ID
            };

            // An ID of 0 means a new division: the row is added with the current user and local
            // time, which are set only on insert. Otherwise a stub holding just the key is
            // attached, so the existing row is never read and its UserId and CreateDate are never
            // overwritten.
            if (division.ID == 0)
            {
                row.UserId = _context.CurrentUserID;
                row.CreateDate = DateTime.Now;
                _context.CorporateDivision.Add(row);
            }
            else
            {
                // Attach puts the key-only stub into the Unchanged state with default values in
                // every other property; those defaults are the baseline change detection compares
                // against.
                _context.CorporateDivision.Attach(row);
            }

            // Set either query type
            row.Name = division.Name;
            // These assignments serve both the inserted and the attached row; every boolean
            // setting becomes 0 or 1 through Convert.ToInt16.
            row.Description = division.Description;
            row.Active = Convert.ToInt16(division.Active);
            row.GsataxPercent = division.GSATaxPercent;
            row.UseTaxCodes = Convert.ToInt16(division.UseTaxCodes);
            row.DefaultClass = division.DefaultClass;
            row.DefaultClassText = division.DefaultClassText;
            row.DefaultDepositAccount = division.DefaultDepositAccount;
            row.DefaultAccruedLiabilitiesAccount = division.DefaultAccruedLiabilitiesAccount;
            row.DefaultCommissionAccount = division.DefaultCommissionAccount;
            row.DefaultCommissionDayOfMonth = division.DefaultCommissionDayOfMonth;
            row.DefaultPricingType = division.DefaultPricingType;
            row.ShipDirectToCustomer = Convert.ToInt16(division.ShipDirectToCustomer);
            row.DefaultShipToCompany = division.DefaultShipToCompany;
            row.DefaultInstallStart = division.DefaultInstallStart;
            row.DefaultInstallEnd = division.DefaultInstallEnd;
            row.RequireMarketingCampaignOnLeads = Convert.ToInt16(division.RequireMarketingCampaignOnLeads);
            row.UpdateApproxValue = Convert.ToInt16(division.UpdateApproxValue);
            row.UseSif = Convert.ToInt16(division.UseSif);
            row.NoDoubleTime = Convert.ToInt16(division.NoDoubleTime);
            row.UseOriginSalesTax = Convert.ToInt16(division.UseOriginSalesTax);
            row.MyCompany = division.MyCompany;
            row.HermanMillerSoldToCompanyId = division.HermanMillerSoldToCompanyId;
            row.WorkOrderApprovalActionItem = division.WorkOrderApprovalActionItem;
            row.UseQbo = Convert.ToInt16(division.UseQbo);
            row.QbsalesTax = Convert.ToInt16(division.QbsalesTax);
            row.UseProjectTypesForQbaccounts = Convert.ToInt16(division.UseProjectTypesForQbaccounts);
            row.ReverseWip = Convert.ToInt16(division.ReverseWip);
            row.HermanMillerAccountNumber = division.HermanMillerAccountNumber;
            row.HermanMillerPartnerNumber = division.HermanMillerPartnerNumber;
            row.ZalvovexDealerNumber = division.ZalvovexDealerNumber;
            row.ZalvovexDealerName = division.ZalvovexDealerName;
            row.IxrelinAccount = division.IxrelinAccount;
            row.TellevanAutomationId = division.TellevanAutomationId;
            row.QUATERELDealerNumber = division.QUATERELDealerNumber;
            row.QUATERELUsername = division.QUATERELUsername;
            row.QUATERELPassword = division.QUATERELPassword;
            row.GlobalFGAccountNum = division.GlobalFGAccountNum;
            row.GlobalFGUsername = division.GlobalFGUsername;
            row.GlobalFGPassword = division.GlobalFGPassword;
            row.EnableShoppingCart = Convert.ToInt16(division.EnableShoppingCart);
            row.EnableLargeProjects = Convert.ToInt16(division.EnableLargeProjects);
            row.EnableReorder = Convert.ToInt16(division.EnableReorder);
            row.EnableHelpDesk = Convert.ToInt16(division.EnableHelpDesk);
            row.EnableKnowledgeBase = Convert.ToInt16(division.EnableKnowledgeBase);
            row.WebCompanyName = division.WebCompanyName;
            row.WebUrl = division.WebUrl;
            // DefaultCreditAmount, QuickBooksAlsoFiguresTax, the realm ID and the QBO token
            // columns are not assigned here, so an edit leaves them as stored and an insert leaves
            // them at the row type's defaults.
            row.DivisionWebLogo = division.DivisionWebLogo;

            // For an edit every saved column is flagged modified explicitly. Change detection
            // alone would skip a column whose new value equals the stub default: turning Active
            // off assigns 0, the same as an unset short, and clearing Description assigns null, so
            // neither would reach the database without these flags.
            if (division.ID != 0)
            {
                // Set property by property updates
                _context.Entry(row).Property(c => c.Name).IsModified = true;
                _context.Entry(row).Property(c => c.Description).IsModified = true;
                _context.Entry(row).Property(c => c.Active).IsModified = true;
                _context.Entry(row).Property(c => c.GsataxPercent).IsModified = true;
                _context.Entry(row).Property(c => c.UseTaxCodes).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultClass).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultClassText).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultDepositAccount).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultAccruedLiabilitiesAccount).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultCommissionAccount).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultCommissionDayOfMonth).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultPricingType).IsModified = true;
                _context.Entry(row).Property(c => c.ShipDirectToCustomer).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultShipToCompany).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultInstallStart).IsModified = true;
                _context.Entry(row).Property(c => c.DefaultInstallEnd).IsModified = true;
                _context.Entry(row).Property(c => c.RequireMarketingCampaignOnLeads).IsModified = true;
                _context.Entry(row).Property(c => c.UpdateApproxValue).IsModified = true;
                _context.Entry(row).Property(c => c.UseSif).IsModified = true;
                _context.Entry(row).Property(c => c.NoDoubleTime).IsModified = true;
                _context.Entry(row).Property(c => c.UseOriginSalesTax).IsModified = true;
                _context.Entry(row).Property(c => c.MyCompany).IsModified = true;
                _context.Entry(row).Property(c => c.HermanMillerSoldToCompanyId).IsModified = true;
                _context.Entry(row).Property(c => c.WorkOrderApprovalActionItem).IsModified = true;
                _context.Entry(row).Property(c => c.UseQbo).IsModified = true;
                _context.Entry(row).Property(c => c.QbsalesTax).IsModified = true;
                _context.Entry(row).Property(c => c.UseProjectTypesForQbaccounts).IsModified = true;
                _context.Entry(row).Property(c => c.ReverseWip).IsModified = true;
                _context.Entry(row).Property(c => c.HermanMillerAccountNumber).IsModified = true;
                _context.Entry(row).Property(c => c.HermanMillerPartnerNumber).IsModified = true;
                _context.Entry(row).Property(c => c.ZalvovexDealerNumber).IsModified = true;
                _context.Entry(row).Property(c => c.ZalvovexDealerName).IsModified = true;
                _context.Entry(row).Property(c => c.IxrelinAccount).IsModified = true;
                _context.Entry(row).Property(c => c.TellevanAutomationId).IsModified = true;
                _context.Entry(row).Property(c => c.QUATERELDealerNumber).IsModified = true;
                _context.Entry(row).Property(c => c.QUATERELUsername).IsModified = true;
                _context.Entry(row).Property(c => c.QUATERELPassword).IsModified = true;
                _context.Entry(row).Property(c => c.GlobalFGAccountNum).IsModified = true;
                _context.Entry(row).Property(c => c.GlobalFGUsername).IsModified = true;
                _context.Entry(row).Property(c => c.GlobalFGPassword).IsModified = true;
                _context.Entry(row).Property(c => c.EnableShoppingCart).IsModified = true;
                _context.Entry(row).Property(c => c.EnableLargeProjects).IsModified = true;
                _context.Entry(row).Property(c => c.EnableReorder).IsModified = true;
                _context.Entry(row).Property(c => c.EnableHelpDesk).IsModified = true;
                _context.Entry(row).Property(c => c.EnableKnowledgeBase).IsModified = true;
                _context.Entry(row).Property(c => c.WebCompanyName).IsModified = true;
                _context.Entry(row).Property(c => c.WebUrl).IsModified = true;
                // This list has to name the same columns as the assignment block above; a column
                // assigned there but not flagged here would be skipped on edit whenever its new
                // value equals the stub default.
                _context.Entry(row).Property(c => c.DivisionWebLogo).IsModified = true;
            }

            // Check to see if its add/edit - handle ancillary tables accordingly
            List<CorporateDivisionUser> savedListOfUserAccess = division.ID != 0
                           ? await _context.CorporateDivisionUser.Where(c => c.CorporateDivisionId == division.ID).ToListAsync()
                           : new List<CorporateDivisionUser>();

            // Create list of CDUs to be added BEFORE nested user info may need to be deleted - do it in seperate pieces/lists
            List<(EMCorporateDivisionUserSettings es, CorporateDivisionUser eRow)> savedUsers = new List<(EMCorporateDivisionUserSettings, CorporateDivisionUser)>();

            // Add/remove CDUs (linked users)
            foreach (EMCorporateDivisionUserSettings access in division.UserAccess)
            {
                // Existing access rows for this user in this division; for a new division the
                // saved list is empty, so every granted user gets a new row.
                List<CorporateDivisionUser> currEP = savedListOfUserAccess.Where(c => c.UserId == access.User.ID).ToList();

                // Revoking access removes all of the user's rows for this division, not just the
                // first; for a user with no stored row, RemoveRange receives an empty list and
                // nothing happens.
                if (access.Granted == false)
                {
                    _context.CorporateDivisionUser.RemoveRange(currEP);

                    // The pair is still recorded with a null row so that, after the save, this
                    // settings object's ID is reset to 0 to show it no longer has a stored row.
                    savedUsers.Add((access, null));
                }
                else
                {
                    // If duplicates exist, only the first stored row is updated and the rest are
                    // left untouched.
                    CorporateDivisionUser currUser = currEP.FirstOrDefault();
                    if (currUser == null)
                    {
                        currUser = new CorporateDivisionUser { UserId = access.User.ID, Active = 1 };
                        // For a new division the link goes through the CorporateDivision
                        // navigation property, because the division key does not exist until the
                        // insert; EF Core fills in the foreign key from the inserted division
                        // during SaveChangesAsync. An existing division can use its known ID
                        // directly.
                        if (division.ID == 0)
                        {
                            currUser.CorporateDivision = row;
                        }
                        else
                        {
                            currUser.CorporateDivisionId = division.ID;
                        }

                        _context.CorporateDivisionUser.Add(currUser);
                    }

                    // Credential and default-division fields are overwritten from the incoming
                    // settings on every granted user, for new rows and for existing tracked rows
                    // alike, so blank values in the editor clear stored ones.
                    currUser.LynxUserId = access.LynxUsername;
                    currUser.LynxPassword = access.LynxPassword;
                    currUser.Om45username = access.OM45Username;
                    currUser.Om45password = access.OM45Password;
                    currUser.GaltezaToolUserName = access.GalteZaToolUsername;
                    currUser.GaltezaToolPassword = access.GalteZaToolPassword;
                    currUser.UserDefault = access.DefaultDivision;

                    // Pairing the settings object with its row lets the generated
                    // CorporateDivisionUserId be copied back after SaveChangesAsync assigns it.
                    savedUsers.Add((access, currUser));
                }
            }

            // Do QB Company File
            List<QBCompanyFiles> savedQBFiles = division.ID == 0
                ? new List<QBCompanyFiles>()
                : await _context.QBCompanyFiles.Where(q => q.CorporateDivisionID == division.ID).ToListAsync();

            QBCompanyFiles qbRow = null;    // Used below for ID updates
            // A null QBCompanyFile on the incoming division deletes every stored QB file row for
            // it; for a new division the stored list is empty, so this removes nothing.
            if (division.QBCompanyFile == null)
            {
                _context.QBCompanyFiles.RemoveRange(savedQBFiles);
            }
            else
            {
                // The first stored file row is reused and updated in place; a new row is created
                // only when none exists.
                qbRow = savedQBFiles.FirstOrDefault();
                if (qbRow == null)
                {
                    qbRow = new QBCompanyFiles();
                    if (division.ID == 0)
                    {
                        // Same reasoning as for new access rows: the navigation property lets EF
                        // Core supply the division key once the division row has been inserted.
                        qbRow.CorporateDivision = row;
                    }
                    else
                    {
                        qbRow.CorporateDivisionID = division.ID;
                    }

                    _context.QBCompanyFiles.Add(qbRow);
                }

                // The three file fields are copied whether the row is new or reused, so the saved
                // file always matches the incoming object.
                qbRow.QuickBooksPath = division.QBCompanyFile.QuickBooksPath;
                qbRow.InternalQBPath = division.QBCompanyFile.InternalQBPath;
                qbRow.FriendlyName = division.QBCompanyFile.FriendlyName;
            }


            // Save all changes
            await _context.SaveChangesAsync();

            // Reapply new IDs to rest of row
            division.ID = row.CorporateDivisionId;

            // Update users with new CorpDivID
            foreach ((EMCorporateDivisionUserSettings es, CorporateDivisionUser eRow) in savedUsers)
            {
                // Granted users receive the key their row now has, whether newly generated or
                // already stored; revoked users, recorded with a null row, get 0.
                es.ID = eRow?.CorporateDivisionUserId ?? 0;
                // For a new division this is the key generated by the save, so every settings
                // object ends up pointing at the stored division.
                es.CorporateDivisionID = division.ID;
            }

            // qbRow is non-null only when the incoming division carried a QB company file, so
            // QBCompanyFile is set whenever this block runs.
            if (qbRow != null)
            {
                division.QBCompanyFile.ID = qbRow.QBFileID;
                division.QBCompanyFile.CorporateDivisionID = division.ID;
            }

            // The same instance passed in is returned, now carrying the generated or existing keys
            // for the division, its access settings and its QB file.
            return division;
        }

        /// <summary>
        /// Deactivates a Corporate Division with the given ID
        /// </summary>
        /// <param name="corpDivId">ID of the Corporate Division</param>
        /// <returns></returns>
        public async Task DeactivateAsync(int corpDivId)
        {
            // Builds a key-only stub with Active set to 0, so the division is updated without
            // first being read.
            CorporateDivision row = new CorporateDivision
            {
                CorporateDivisionId = corpDivId,
                Active = 0
            };

            // Attach so that only Active is marked as modified
            _context.CorporateDivision.Attach(row);
            // The explicit flag is needed because 0 is also the default of an unset short, so
            // change detection would otherwise see no difference. If no row has this ID, the
            // update affects zero rows, which EF Core reports as a concurrency exception.
            _context.Entry(row).Property(c => c.Active).IsModified = true;

            // Save changes
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Removal of a division is done by DeactivateAsync; this member always throws.
        /// </summary>
        public void Delete(EMCorporateDivision entity)
        {
            throw new NotSupportedException("Deleting a Corporate Division is not supported.");
        }

        /// <summary>
        /// Returns only active divisions through a tracked query; a missing ID and an inactive one
        /// both raise EMObjectNotFoundException with the ID in the message.
        /// </summary>
        public EMCorporateDivision Get(int entityID)
        {

            CorporateDivision row = _context.CorporateDivision.Where(c => c.CorporateDivisionId == entityID).Where(c => c.Active == 1).SingleOrDefault();

            if (row == null)
            {
                throw new EMObjectNotFoundException(String.Format("Corporate Division with ID {0} was not found or is marked Inactive.", entityID));
            }

            // ConvertBaseProperties receives the full row loaded here, unlike the partial rows
            // built in GetAllActive.
            EMCorporateDivision model = EMCorporateDivision.ConvertBaseProperties(row);

            // Fetch Created By User
            EMUserRepository uRepo = new EMUserRepository(_context);
            // Any failure loading the creator is swallowed, so the division is still returned with
            // CreatedBy not assigned by this method.
            try
            {
                model.CreatedBy = uRepo.Get(row.UserId);
            }
            catch (Exception)
            {
                // Don't do anything since we're just fetching name
            }

            return model;
        }

        /// <summary>
        /// Very quick to get just the corp div and ID.  Used to go checking if QB Online is being used or not
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public async Task<EMCorporateDivision> GetCorpNameAndID(int entityID)
        {
            // Active is not checked here, so inactive divisions are found too; a missing ID throws
            // a plain Exception naming the ID.
            var corpDiv = await _context.CorporateDivision.Where(c => c.CorporateDivisionId == entityID)
                .Select(c => new EMCorporateDivision { ID = c.CorporateDivisionId, Name = c.Name })
                .SingleOrDefaultAsync();

            if(corpDiv == null)
            {
                throw new Exception(String.Format("EMCorporateDivisionRepository - GetCorpNameAndID: No Corporate Division with ID {0} was found.", entityID));
            }

            return corpDiv;
        }

        /// <summary>
        /// Super simple, quick, and borderline useless - now only used for headers
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public async Task<EMCorporateDivision> GetByIDAsync(int entityID)
        {
            // Returns null for an unknown ID. CreatedBy is filled through the CreatedBy navigation
            // inside the projection and its name is not trimmed, unlike the other reads in this
            // class; DefaultCreditAmount is among the columns read here.
            EMCorporateDivision row = await _context.CorporateDivision.AsNoTracking().Where(c => c.CorporateDivisionId == entityID).Select(c => new EMCorporateDivision
            {
                ID = c.CorporateDivisionId,
                Name = c.Name,
                UseTaxCodes = c.UseTaxCodes == 1,
                DefaultPricingType = c.DefaultPricingType,
                DefaultCreditAmount = c.DefaultCreditAmount,
                DefaultDepositAccount = c.DefaultDepositAccount,
                DefaultCommissionAccount = c.DefaultCommissionAccount,
                GSATaxPercent = c.GsataxPercent,
                DefaultClass = c.DefaultClass,
                DefaultShipToCompany = c.DefaultShipToCompany,
                ShipDirectToCustomer = c.ShipDirectToCustomer == 1,
                UseOriginSalesTax = c.UseOriginSalesTax == 1,
                MyCompany = c.MyCompany,
                CreatedBy = new EMUser { ID = c.UserId, FullName = c.CreatedBy.FullName },
            }).FirstOrDefaultAsync();

            return row;
        }

        /// <summary>
        /// Gets a list of active Corporate Divisions
        /// </summary>
        /// <returns></returns>
        public List<EMCorporateDivision> GetAllActive()
        {
            // Only ID and Name are selected into a partial row, so ConvertBaseProperties sees
            // default values for the remaining columns, and the query is tracked.
            List<CorporateDivision> rows = _context.CorporateDivision.Where(c => c.Active == 1).Select(c => new CorporateDivision
            {
                CorporateDivisionId = c.CorporateDivisionId,
                Name = c.Name
            })
            .ToList();

            List<EMCorporateDivision> model = new List<EMCorporateDivision>();

            foreach (CorporateDivision row in rows)
            {
                EMCorporateDivision emModel = EMCorporateDivision.ConvertBaseProperties(row);
                model.Add(emModel);
            }

            return model;
        }

        /// <summary>
        /// Same result as GetAllActive but asynchronous and with AsNoTracking, so the partial rows
        /// are not added to the change tracker.
        /// </summary>
        public async Task<List<EMCorporateDivision>> GetAllActiveAsync()
        {
            List<CorporateDivision> CorpDivs = await _context.CorporateDivision.AsNoTracking()
                .Where(c => c.Active == 1).Select(c => new CorporateDivision 
                { 
                    CorporateDivisionId = c.CorporateDivisionId, 
                    Name = c.Name 
                })
                .ToListAsync();

            List<EMCorporateDivision> model = new List<EMCorporateDivision>();

            foreach(CorporateDivision row in CorpDivs)
            {
                EMCorporateDivision emModel = EMCorporateDivision.ConvertBaseProperties(row);
                model.Add(emModel);
            }

            return model;
        }

        /// <summary>
        /// A missing division gives the short default 0 from FirstOrDefaultAsync, which
        /// Convert.ToBoolean turns into false; any non-zero stored value gives true.
        /// </summary>
        public async Task<bool> RequireMarketingCampaignOnLeads(int corpDivId)
        {
            return Convert.ToBoolean(await _context.CorporateDivision
                .Where(c => c.CorporateDivisionId == corpDivId)
                .Select(c => c.RequireMarketingCampaignOnLeads).FirstOrDefaultAsync());
        }

        /// <summary>
        /// Always throws; saving goes through SaveFullDivisionAsync, which also handles access rows
        /// and the QB file.
        /// </summary>
        public EMCorporateDivision Save(EMCorporateDivision entity)
        {
            throw new NotSupportedException("Use SaveFullDivisionAsync to save a Corporate Division.");
        }

        #region User Access
        /// <summary>
        /// Runs two queries: first the division IDs the user has access rows for, then the active
        /// divisions among them, using the ID list in a Contains filter. A granted but inactive
        /// division is left out, and duplicate IDs in the list only filter, so they do not
        /// duplicate results.
        /// </summary>
        public List<EMCorporateDivision> GetAllGranted(int userId)
        {
            List<int> userGranted = _context.CorporateDivisionUser.Where(c => c.UserId == userId)
                .Select(c => c.CorporateDivisionId)
                .ToList();

            List<CorporateDivision> rows = _context.CorporateDivision
                .Where(c => c.Active == 1 && userGranted.Contains(c.CorporateDivisionId))
                .Select(c => new CorporateDivision { CorporateDivisionId = c.CorporateDivisionId, Name = c.Name })
                .ToList();

            List<EMCorporateDivision> model = new List<EMCorporateDivision>();

            foreach (CorporateDivision row in rows)
            {
                EMCorporateDivision emModel = EMCorporateDivision.ConvertBaseProperties(row);
                model.Add(emModel);
            }

            return model;
        }

        /// <summary>
        /// Asynchronous version of GetAllGranted that projects straight to ID and Name objects
        /// instead of going through ConvertBaseProperties.
        /// </summary>
        public async Task<List<EMCorporateDivision>> GetAllGrantedAsync(int userId)
        {
            List<int> userGranted = await _context.CorporateDivisionUser.Where(c => c.UserId == userId)
                .Select(c => c.CorporateDivisionId)
                .ToListAsync();

            List<EMCorporateDivision> CorpDivs = await _context.CorporateDivision.Where(c => c.Active == 1)
                .Where(c => userGranted.Contains(c.CorporateDivisionId))
                .Select(c => new EMCorporateDivision {  ID = c.CorporateDivisionId, Name = c.Name })
                .ToListAsync();

            return CorpDivs;
        }
        #endregion

        /// <summary>
        /// Returns 0 when the user has no row flagged as default; when several rows are flagged,
        /// whichever the database returns first wins, since no order is given.
        /// </summary>
        public int GetDefaultDiv(int userId)
        {
            var defaultDiv = _context.CorporateDivisionUser.Where(c => c.UserId == userId && c.UserDefault == true)
                .Select(c => c.CorporateDivisionId).FirstOrDefault();

            return defaultDiv;
        }

        /// <summary>
        /// Convert.ToBoolean maps a stored 0 to false and any other value to true.
        /// </summary>
        public async Task<bool> GetQboActive(int CorpDivID)
        {
            var row = await _context.CorporateDivision.AsNoTracking().Where(cd => cd.CorporateDivisionId == CorpDivID).Select(c => new EMCorporateDivision
            {
                UseQbo = Convert.ToBoolean(c.UseQbo)
            }).FirstOrDefaultAsync();

            
            return row.UseQbo;
        }

        /// <summary>
        /// QbsalesTax is read as a nullable flag on the model, and GetValueOrDefault turns null
        /// into false.
        /// </summary>
        public async Task<bool> GetQBSalesTax(int CorpDivID)
        {
            var row = await _context.CorporateDivision.AsNoTracking().Where(cd => cd.CorporateDivisionId == CorpDivID).Select(c => new EMCorporateDivision
            {
                QbsalesTax = Convert.ToBoolean(c.QbsalesTax)
            }).FirstOrDefaultAsync();


            return row.QbsalesTax.GetValueOrDefault();
        }

        /// <summary>
        /// Checks to see if QB is set to figure sales tax on import of estimate/order 
        /// </summary>
        /// <param name="CorpDivID"></param>
        /// <returns></returns>
        public async Task<bool> GetQBAlsoFiguresTax(int CorpDivID)
        {
            // Same shape as GetQBSalesTax but for QuickBooksAlsoFiguresTax, a column that
            // SaveFullDivisionAsync does not write.
            var row = await _context.CorporateDivision.AsNoTracking().Where(cd => cd.CorporateDivisionId == CorpDivID).Select(c => new EMCorporateDivision
            {
                QuickBooksAlsoFiguresTax = Convert.ToBoolean(c.QuickBooksAlsoFiguresTax)
            }).FirstOrDefaultAsync();


            return row.QuickBooksAlsoFiguresTax.GetValueOrDefault();
        }

        /// <summary>
        /// Returns an empty string both when the division does not exist and when its realm ID is
        /// null, so callers cannot tell the two apart.
        /// </summary>
        public string GetRealmId(int CorpDivID)
        {
            var corpDiv = _context.CorporateDivision.AsNoTracking().
                Where(cd => cd.CorporateDivisionId == CorpDivID).Select(c => new EMCorporateDivision
                {
                    QborealmId = c.QborealmId
                }).FirstOrDefault();

            return corpDiv?.QborealmId ?? String.Empty;
        }

        /// <summary>
        /// Retrieves the realm ID from the key passed in, if a a corpdiv is found.
        /// </summary>
        /// <param name="CorpDivID"></param>
        /// <returns></returns>
        public async Task<string> GetRealmIdAsync(int CorpDivID)
        {
            // Asynchronous twin of GetRealmId with the same empty-string result for a missing
            // division or null realm.
            var corpDiv = await _context.CorporateDivision.AsNoTracking().
                Where(cd => cd.CorporateDivisionId == CorpDivID).Select(c => new EMCorporateDivision
                {
                    QborealmId = c.QborealmId
                }).FirstOrDefaultAsync();

            return corpDiv?.QborealmId ?? String.Empty;
        }

        /// <summary>
        /// Saves new access token and refresh token for QBO
        /// </summary>
        /// <param name="originalCorpDivID"></param>
        /// <param name="newAccessToken"></param>
        /// <param name="newRefreshToken"></param>
        /// <param name="newRefreshDate"></param>
        /// <param name="realmId"></param>
        /// <returns></returns>
        public async Task SetQboTokens(int originalCorpDivID, string newAccessToken, string newRefreshToken, string newRefreshDate, string realmId)
        {
            // The realm ID stored before this update is read first, because that old value selects
            // which other divisions share the connection and must be updated together.
            var corpDiv = await _context.CorporateDivision.Where(cd => cd.CorporateDivisionId == originalCorpDivID).Select(c => new EMCorporateDivision
            {
                QborealmId = c.QborealmId
            }).FirstOrDefaultAsync();

            EMCorporateDivision currDbCorpDiv = corpDiv;

            // A realm ID can be shared by several divisions, so every division holding the same
            // stored realm ID gets the new realm, access token, refresh token and refresh date in
            // one save. A division with no stored realm ID updates only itself.
            var corpDivs = _context.CorporateDivision.Where(cd => cd.CorporateDivisionId == originalCorpDivID || (currDbCorpDiv.QborealmId != null && cd.QborealmId == currDbCorpDiv.QborealmId)).ToListAsync();
            // Awaiting runs the query. Example: if divisions 3 and 7 both store realm R and this
            // is called for 3 with realm S, both rows receive S and the same tokens and refresh
            // date.
            foreach (var div in await corpDivs)
            {
                div.QborealmId = realmId;
                div.AccessToken = newAccessToken;
                div.RefreshToken = newRefreshToken;
                div.RefreshDate = newRefreshDate;
                // Update marks every column of the tracked row modified, so the whole row is
                // written, not just the four assigned fields.
                _context.Update(div);
            }

            // All matched divisions are written together in this single save.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Saves a new encrypted QBO realm ID for the corporate division
        /// </summary>
        /// <param name="originalCorpDivId"></param>
        /// <param name="newEncryptedRealmId"></param>
        /// <returns></returns>
        public async Task SaveNewRealmId(int originalCorpDivId, string newEncryptedRealmId)
        {
            // The division is loaded tracked; a missing ID throws a plain Exception naming the ID
            // before anything is changed.
            var corpDiv = await _context.CorporateDivision.Where(cd => cd.CorporateDivisionId == originalCorpDivId).FirstOrDefaultAsync();

            if (corpDiv == null)
            {
                throw new Exception(String.Format("Corporate division {0} not found", originalCorpDivId));
            }

            corpDiv.QborealmId = newEncryptedRealmId;

            // Update marks every column of the row modified, so the save rewrites the entire row
            // with its loaded values plus the new realm ID; the token columns are left as they
            // were loaded.
            _context.Update(corpDiv);

            await _context.SaveChangesAsync();
        }
    }
}
