/*
 * Stores and reads sales leads and "napkin" leads through the Entity Framework Core context it is
 * given, converting between the EMLead and EMNapkinLead business objects and the SalesLeads and
 * NapkinLeads rows. Reads come in two styles: tracked loads converted with
 * EMLead.ConvertBaseProperties, and no-tracking queries that project straight into business
 * objects in SQL. Writes also come in two styles: loading a row and copying every field onto it,
 * or attaching a key-only stub and marking just a few columns modified so the UPDATE touches only
 * those. Deletes here never remove rows; they set a Deleted flag that the open-lead queries filter
 * on. All methods share one context, so entities tracked by one call stay tracked for later calls
 * on the same instance.
 */
using Azure.Identity;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMLeadRepository : IEMLeadRepository
    {
        /// <summary>
        /// Every method works through this one context, including its CurrentUserID, so entities
        /// loaded with tracking (Get, GetActiveLeads, Save, Find calls) stay tracked afterwards;
        /// attaching a stub with the same key later in the same context makes EF Core throw
        /// InvalidOperationException.
        /// </summary>
        private EMDataContext _context;

        /// <summary>
        /// The context is stored as given; its lifetime and disposal belong to the caller.
        /// </summary>
        public EMLeadRepository(EMDataContext context)
        {
            _context = context;
        }

        #region Public Methods - IEMLeadRepository implementation

        /// <summary>
        /// Inserts a new SalesLeads row built from the business object, saves immediately, and
        /// returns the same instance with its ID set to the key the database generated.
        /// </summary>
        public EMLead Add(EMLead entity)
        {
            if (entity == null)
            {
                throw new Exception("EMLeadRepository - Add: Lead cannot be null");
            }

            // A lead without a salesperson object is rejected before anything is added to the
            // context, so a failed check leaves no pending insert behind.
            if (entity.Salesperson == null)
            {
                throw new EMMissingRequiredFieldException("EMLeadRepository - Add: Salesperson cannot be null");
            }

            // A missing contact becomes ContactId 0 and a missing campaign a null
            // MarketingCampaignId; CreateDate is stamped in UTC and the creating user is taken
            // from the context, not from the entity.
            var curLead = new SalesLeads
            {
                ContactId = entity.Contact?.ID ?? 0,
                ApproxValue = entity.ApproxValue,
                DecisionDate = entity.DecisionDate,
                Probability = entity.Probability,
                Type = entity.Type,
                Status = entity.Status,
                ReferredBy = entity.ReferredBy,
                LeadNumber = entity.ReferenceNumber,
                Salesperson = entity.Salesperson?.Name,
                Interest = entity.InterestedIn,
                MarketingCampaignId = entity.MarketingCampaign?.ID,
                Priority = entity.Priority,
                NextTouchDate = entity.NextTouchDate,
                NextTouchType = entity.NextTouchType,
                NapkinLeadId = entity.NapkinLeadID,
                LastActivityDate = entity.LastActivityDate,
                CreateDate = DateTime.UtcNow,
                UserId = _context.CurrentUserID,
            };

            _context.SalesLeads.Add(curLead);
            // SaveChanges must run before the next line, because the generated SalesLeadId is only
            // filled in on curLead once the insert has executed.
            _context.SaveChanges();

            // Callers such as ConvertNapkinLeadToSalesLeadAsync need this ID, so the lead has to
            // be added before a napkin lead can be linked to it.
            entity.ID = curLead.SalesLeadId;

            return entity;
        }
        /// <summary>
        /// Soft-deletes a lead by loading its tracked row and setting Deleted to 1; the row stays
        /// in the table and only disappears from the queries that filter on Deleted.
        /// </summary>
        public void Delete(EMLead entity)
        {
            if (entity == null)
            {
                throw new Exception("EMLeadRepository - Delete: Lead cannot be null");
            }

            // SingleOrDefault matches on the key, so it yields the one row or null; a null result
            // is turned into EMObjectNotFoundException below.
            var lead = _context.SalesLeads.Where(s => s.SalesLeadId == entity.ID).SingleOrDefault();

            if (lead == null)
            {
                throw new EMObjectNotFoundException($"EMLeadRepository - Get: Lead with ID {entity.ID} was not found.");
            }

            lead.Deleted = 1;

            _context.SaveChanges();
        }

        /// <summary>
        /// Soft-deletes by key without reading the row first: a stub carrying only the ID is
        /// attached, and only the Deleted column is written, so the other columns keep their stored
        /// values.
        /// </summary>
        public async Task DeleteAsync(int leadId)
        {
            // Create the lead to delete and set the Deleted flag to true, then
            // set the update to only update that field in the database.
            SalesLeads curLead = new SalesLeads { SalesLeadId = leadId };
            // Attach tracks the stub as Unchanged; if a lead with the same ID is already tracked
            // by this context, EF Core throws here instead.
            var trackedLead = _context.SalesLeads.Attach(curLead);

            SalesLeads attachedLead = trackedLead.Entity;
            attachedLead.Deleted = 1;

            // Mark the specified properties as modified.
            _context.Entry(attachedLead).Property(l => l.Deleted).IsModified = true;

            await _context.SaveChangesAsync();
        }
        /// <summary>
        /// Loads one lead with tracking, together with its creating user and its marketing campaign
        /// plus that campaign's category, and converts it; unlike GetAsync it throws when the ID is
        /// not found, and it does not filter on Deleted.
        /// </summary>
        public EMLead Get(int entityID)
        {
            var sl = _context.SalesLeads
                .Include(l => l.CreatedBy)
                .Include(l => l.MarketingCampaign)
                .ThenInclude(mc => mc.Category)
                .Where(i => i.SalesLeadId == entityID)
                .SingleOrDefault();

            if (sl == null)
            {
                throw new EMObjectNotFoundException($"EMLeadRepository - Get: Lead with ID {entityID} was not found.");
            }

            // The returned EMLead is a new object, so edits to it reach the database only when it
            // is passed back to Save.
            return EMLead.ConvertBaseProperties(sl);
        }

        /// <summary>
        /// Builds the lead directly in the SQL projection without tracking, so navigation values
        /// such as the contact's names or the company name come from joins rather than Include;
        /// returns null when no row matches. ApproxValue null becomes 0, the numeric IsPending
        /// becomes a bool, AssignedProject and OnHoldBy are null when their IDs are null, while
        /// Contact and MarketingCampaign are always created (a lead with no campaign gets a
        /// campaign object with ID 0).
        /// </summary>
        public async Task<EMLead> GetAsync(int entityId)
        {
            // Get the lead with the specified ID and return it.
            return await _context.SalesLeads.AsNoTracking().Where(l => l.SalesLeadId == entityId)
                .Select(l => new EMLead
                {
                    ID = l.SalesLeadId,
                    ReferenceNumber = l.LeadNumber,
                    Type = l.Type,
                    Status = l.Status,
                    ApproxValue = l.ApproxValue ?? 0,
                    DecisionDate = l.DecisionDate,
                    Probability = l.Probability,
                    ReferredBy = l.ReferredBy,
                    InterestedIn = l.Interest,
                    Priority = l.Priority,
                    SalespersonName = l.Salesperson,
                    CreateDate = l.CreateDate,
                    NextTouchDate = l.NextTouchDate,
                    NextTouchType = l.NextTouchType,
                    NextFollowUpType = l.NextFollowUpType,
                    NextFollowUpDate = l.NextFollowUpDate,
                    NextFollowUpRegarding = l.NextFollowUpRegarding,
                    LastActivityDate = l.LastActivityDate,
                    LeadNumber = l.LeadNumber,
                    ProjectID = l.ProjectId,
                    IsPending = l.IsPending == 1,
                    PendingDate = l.PendingDate,
                    PendingReason = l.PendingReason,
                    PendingUserID = l.PendingUserId,
                    PendingReactivationDate = l.PendingReactivationDate,
                    AssignedProject = l.ProjectId == null ? null : new EMProject
                    {
                        ID = l.Project.ProjectId,
                        ProjectName = l.Project.ProjectName,
                    },
                    CreatedBy = new EMUser
                    {
                        ID = l.UserId,
                        FullName = l.CreatedBy.FullName
                    },
                    OnHoldBy = l.PendingUserId == null ? null : new EMUser
                    {
                        ID = (int)l.PendingUserId,
                        FullName = l.OnHoldBy.FullName,
                    },
                    Contact = new EMContact
                    {
                        ID = l.ContactId,
                        FirstName = l.Contact.FirstName,
                        LastName = l.Contact.LastName,
                        MobilePhone = l.Contact.MobilePhone,
                        PhoneNumber = l.Contact.DirectPhone,
                        WorkEmail = l.Contact.WorkEmail,
                        Company = new EMCompany
                        {
                            ID = l.Contact.CompanyId,
                            Name = l.Contact.Company.CompanyName,
                            Location = l.Contact.Company.LocationName,
                            CorporateDivisionID = l.Contact.Company.CorporateDivisionId,
                        },
                    },
                    MarketingCampaign = new EMMarketingCampaign
                    {
                        ID = l.MarketingCampaignId ?? 0,
                        Name = l.MarketingCampaign.MarketingCampaignName,
                    },
                }).FirstOrDefaultAsync();
        }

        /// <summary>
        /// Returns every lead whose Deleted flag is 0, with creating user and campaign loaded,
        /// converted one by one; rows stay tracked by the context.
        /// </summary>
        public List<EMLead> GetActiveLeads()
        {
            // ToList runs the query here, so the conversion loop below works in memory and each
            // row is passed to ConvertBaseProperties separately.
            List<SalesLeads> salesLeads = _context.SalesLeads
                .Include(l => l.CreatedBy)
                .Include(l => l.MarketingCampaign)
                .Where(l => l.Deleted == 0).ToList();

            var leads = new List<EMLead>();
            foreach (SalesLeads sl in salesLeads)
            {
                leads.Add(EMLead.ConvertBaseProperties(sl));
            }

            return leads;
        }

        /// <summary>
        /// Loads the stored row and overwrites its editable fields with the values on the entity,
        /// then saves; a null entity or an unknown ID throws before anything changes. Fields not
        /// copied here, such as CreateDate, UserId, NapkinLeadId and the pending and follow-up
        /// fields, keep their stored values.
        /// </summary>
        public EMLead Save(EMLead entity)
        {
            if (entity == null)
            {
                throw new EMMissingRequiredFieldException("EMLeadRepository - Save: Lead cannot be null");
            }

            // Find returns an entity already tracked by this context without a query, otherwise it
            // loads the row by key; either way the result is tracked, so SaveChanges below detects
            // the changed properties.
            var datalead = _context.SalesLeads.Find(entity.ID);

            if (datalead == null)
            {
                throw new EMObjectNotFoundException(
                    $"EMLeadRepository - Save: Unable to find Sales Lead with ID of {entity.ID}.");
            }

            datalead.ApproxValue = entity.ApproxValue;
            datalead.DecisionDate = entity.DecisionDate;
            datalead.Probability = entity.Probability;
            datalead.Type = entity.Type;
            datalead.Status = entity.Status;
            datalead.ReferredBy = entity.ReferredBy;
            datalead.LeadNumber = entity.ReferenceNumber;
            datalead.Interest = entity.InterestedIn;
            datalead.Priority = entity.Priority;
            datalead.NextTouchDate = entity.NextTouchDate;
            datalead.NextTouchType = entity.NextTouchType;
            datalead.LastActivityDate = entity.LastActivityDate;
            // Clearing the contact on the entity writes ContactId 0 rather than null, the same
            // default Add uses.
            datalead.ContactId = entity.Contact?.ID ?? 0;
            // The salesperson object's name wins when it is non-empty; otherwise the plain
            // SalespersonName is used, e.g. Salesperson null and SalespersonName "Rep A" stores
            // "Rep A", while a Salesperson whose Name is "" also falls back to "Rep A".
            datalead.Salesperson = string.IsNullOrEmpty(entity.Salesperson?.Name) ? entity.SalespersonName : entity.Salesperson.Name;
            datalead.MarketingCampaignId = entity.MarketingCampaign?.ID;
            // A null AssignedProject clears the project link; the same applies to
            // MarketingCampaignId on the line above.
            datalead.ProjectId = entity.AssignedProject?.ID;

            _context.SaveChanges();

            // The passed-in entity is returned as is; nothing is reloaded from the database after
            // saving.
            return entity;
        }

        /// <summary>
        /// Assigns a project to one lead only if that lead has no project yet; if the lead already
        /// has a project or does not exist, nothing is written and no error is raised.
        /// </summary>
        public void UpdateLeadProject(int projectId, int leadId)
        {
            // Filtering on ProjectId == null in the query keeps an existing project link from ever
            // being overwritten by this method.
            var leadsToUpdate = _context.SalesLeads.Where(p => p.ProjectId == null && p.SalesLeadId == leadId).FirstOrDefault();
            if (leadsToUpdate != null)
            {
                leadsToUpdate.ProjectId = projectId;
                _context.SalesLeads.Update(leadsToUpdate);
                _context.SaveChanges();
            }

        }

        /// <summary>
        /// Assigns the project to one lead of the given contact that has no project yet; if several
        /// such leads exist, only the first returned is updated, and the query gives no ordering to
        /// decide which.
        /// </summary>
        public async Task UpdateLeadProjectFromContactID(int projectId, int contactId)
        {
            // With no matching lead the method returns without saving or signalling anything.
            var leadsToUpdate = await _context.SalesLeads.Where(p => p.ProjectId == null && p.ContactId == contactId).FirstOrDefaultAsync();
            if (leadsToUpdate != null)
            {
                leadsToUpdate.ProjectId = projectId;
                _context.SalesLeads.Update(leadsToUpdate);
                await _context.SaveChangesAsync();
            }
        }
        /// <summary>
        /// Copies the lead's salesperson onto its company's salesperson record, but only where that
        /// record still holds the literal "Unassigned"; a missing lead, contact or such record ends
        /// the method quietly without saving.
        /// </summary>
        public async Task UpdateCompanySalespersonFromLead(int leadId)
        {
            var curLead = await _context.SalesLeads.FindAsync(leadId);
            if (curLead != null)
            {

                var curContact = await _context.Contacts.FindAsync(curLead.ContactId);
                if (curContact != null)
                {

                    // Matching on the exact string "Unassigned" means an already assigned company
                    // salesperson is never replaced.
                    var companySalesperson = await _context.CompanySalespeople.Where(c => c.CompanyId == curContact.CompanyId && c.Salesperson == "Unassigned").FirstOrDefaultAsync();
                    if (companySalesperson != null)
                    {
                        // The lead's Salesperson is copied as stored, without trimming.
                        companySalesperson.Salesperson = curLead.Salesperson;
                        _context.CompanySalespeople.Update(companySalesperson);
                        await _context.SaveChangesAsync();
                    }
                }

            }
        }

        /// <summary>
        /// Returns non-deleted leads, newest first, whose salesperson is one of the salespeople
        /// listed in UserManagerOf for the current user; if that user has no UserManagerOf rows the
        /// list is empty.
        /// </summary>
        public async Task<List<EMLead>> GetOpenLeadsAsync()
        {
            //First, let's go find out what folks are under hierarchy
            var teamMembers = _context.UserManagerOf.AsNoTracking().Where(x => x.UserId == _context.CurrentUserID);
            // Neither this query nor the one above runs on its own; both stay IQueryable and are
            // folded into the main query as a subquery, so one database round trip does the
            // filtering.
            var salespeople = teamMembers.Select(x => x.Salesperson!.Trim());

            // Both sides of the salesperson comparison are trimmed so trailing or leading padding
            // in either table does not break the match; the projected text fields are TrimEnd-ed
            // for the same reason, and nested objects are filled from joins in the same SQL query.
            return await _context.SalesLeads
                .AsNoTracking()
                .Where(l =>
                    salespeople.Contains(l.Salesperson.Trim())
                    && l.Deleted == 0)
                .OrderByDescending(l => l.CreateDate)
                .Select(l => new EMLead
                {
                    ID = l.SalesLeadId,
                    ReferenceNumber = l.LeadNumber,
                    Type = l.Type.TrimEnd(),
                    Status = l.Status.TrimEnd(),
                    ApproxValue = l.ApproxValue ?? 0,
                    DecisionDate = l.DecisionDate,
                    Probability = l.Probability.TrimEnd(),
                    ReferredBy = l.ReferredBy.TrimEnd(),
                    InterestedIn = l.Interest,
                    Priority = l.Priority,
                    SalespersonName = l.Salesperson.TrimEnd(),
                    CreateDate = l.CreateDate,
                    NextTouchDate = l.NextTouchDate,
                    NextTouchType = l.NextTouchType.TrimEnd(),
                    NextFollowUpType = l.NextFollowUpType.TrimEnd(),
                    NextFollowUpDate = l.NextFollowUpDate,
                    NextFollowUpRegarding = l.NextFollowUpRegarding,
                    LastActivityDate = l.LastActivityDate,
                    LeadNumber = l.LeadNumber,
                    ProjectID = l.ProjectId,
                    IsPending = l.IsPending == 1,
                    PendingDate = l.PendingDate,
                    PendingReason = l.PendingReason,
                    PendingUserID = l.PendingUserId,
                    PendingReactivationDate = l.PendingReactivationDate,
                    NapkinLeadID = l.NapkinLeadId,
                    CreatedBy = new EMUser
                    {
                        ID = l.UserId,
                        FullName = l.CreatedBy.FullName
                    },
                    OnHoldBy = l.PendingUserId == null ? null : new EMUser
                    {
                        ID = (int)l.PendingUserId,
                        FullName = l.OnHoldBy.FullName,
                    },
                    Contact = new EMContact
                    {
                        ID = l.ContactId,
                        Salutation = l.Contact.Salutation,
                        FirstName = l.Contact.FirstName,
                        LastName = l.Contact.LastName,
                        MobilePhone = l.Contact.MobilePhone,
                        PhoneNumber = l.Contact.DirectPhone,
                        Ext = l.Contact.Extension,
                        PagerNumber = l.Contact.PagerPhone,
                        HomePhone = l.Contact.HomePhone,
                        WorkEmail = l.Contact.WorkEmail,
                        Status = l.Contact.ContactStatus,
                        Company = new EMCompany
                        {
                            ID = l.Contact.CompanyId,
                            Name = l.Contact.Company.CompanyName,
                            Location = l.Contact.Company.LocationName,
                            Address = l.Contact.Company.Address,
                            AddressLine2 = l.Contact.Company.Address2,
                            MainPhoneNumber = l.Contact.Company.MainPhone,
                            CorporateDivisionID = l.Contact.Company.CorporateDivisionId,
                            MarketType = l.Contact.Company.MarketType,
                            TaxExempt = l.Contact.Company.TaxExempt == 1,
                            ZipCodeInfo = new EMZipCode
                            {
                                ID = l.Contact.Company.ZipCodeId,
                                ZipCode = l.Contact.Company.ZipCode.ZipCode,
                                City = l.Contact.Company.ZipCode.City,
                                State = l.Contact.Company.ZipCode.State,
                                County = l.Contact.Company.ZipCode.County,
                            }
                        },
                    },
                    AssignedProject = l.ProjectId == null ? null : new EMProject
                    {
                        ID = l.Project.ProjectId,
                        ProjectName = l.Project.ProjectName,
                    },
                    MarketingCampaign = new EMMarketingCampaign
                    {
                        ID = l.MarketingCampaignId ?? 0,
                        Name = l.MarketingCampaign.MarketingCampaignName,
                    },
                })
                .ToListAsync();
        }

        /// <summary>
        /// Writes only the pending-related columns of one lead from the business object, without
        /// reading the row first; columns not marked below keep their stored values even though the
        /// stub leaves them at defaults.
        /// </summary>
        public async Task SetLeadPendingStatusAsync(EMLead lead)
        {
            // Save the lead to the database.
            SalesLeads curLead = new SalesLeads()
            {
                SalesLeadId = lead.ID,
                IsPending = (short)(lead.IsPending == true ? 1 : 0),
                PendingUserId = lead.PendingUserID,
                PendingDate = lead.PendingDate,
                PendingReason = lead.PendingReason,
                PendingReactivationDate = lead.PendingReactivationDate,
                LastActivityDate = lead.LastActivityDate
            };

            // If a lead with this ID is already tracked by the context, Attach throws; otherwise
            // the stub starts as Unchanged and nothing would be written without the markings
            // below.
            var trackedLead = _context.SalesLeads.Attach(curLead);
            SalesLeads attachedLead = trackedLead.Entity;

            // Each marked property is sent in the UPDATE with the stub's value, including nulls,
            // so a null PendingReason or PendingUserID clears the stored value; IsPending was
            // mapped above from true to 1 and from false or null to 0.
            _context.Entry(attachedLead).Property(l => l.IsPending).IsModified = true;
            _context.Entry(attachedLead).Property(l => l.PendingUserId).IsModified = true;
            _context.Entry(attachedLead).Property(l => l.PendingDate).IsModified = true;
            _context.Entry(attachedLead).Property(l => l.PendingReason).IsModified = true;
            _context.Entry(attachedLead).Property(l => l.PendingReactivationDate).IsModified = true;
            _context.Entry(attachedLead).Property(l => l.LastActivityDate).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Soft-deletes a lead by key and records why, who and when, writing only those four
        /// columns plus the flag.
        /// </summary>
        public async Task DeleteLeadAsync(int leadID, string reason)
        {
            // Create the lead to delete and set the Deleted flag to true, then
            // set the update to only update that field in the database.
            SalesLeads curLead = new SalesLeads { SalesLeadId = leadID };
            var trackedLead = _context.SalesLeads.Attach(curLead);

            SalesLeads attachedLead = trackedLead.Entity;
            attachedLead.Deleted = 1;
            attachedLead.DeletedReason = reason;
            // DeletedBy comes from Globals.LoggedInUser; if that or its FullName is null a
            // NullReferenceException is thrown before anything is saved.
            attachedLead.DeletedBy = Globals.LoggedInUser.FullName.Trim();
            // DeleteDate uses local time, whereas Add stamps CreateDate in UTC, so the two are not
            // on the same clock.
            attachedLead.DeleteDate = DateTime.Now;

            // Mark the specified properties as modified.
            _context.Entry(attachedLead).Property(l => l.Deleted).IsModified = true;
            // Marking each property explicitly makes all four columns part of the UPDATE
            // regardless of whether change detection would have flagged them.
            _context.Entry(attachedLead).Property(l => l.DeletedReason).IsModified = true;
            _context.Entry(attachedLead).Property(l => l.DeletedBy).IsModified = true;
            _context.Entry(attachedLead).Property(l => l.DeleteDate).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Clears the pending state of every listed sales lead and napkin lead and stamps their
        /// LastActivityDate with local time, all in a single SaveChangesAsync so the changes are
        /// sent together; null sets throw on the Count checks.
        /// </summary>
        public async Task ReactivateAllOnHoldLeads(HashSet<int> leadIds, HashSet<int> napkinIds)
        {
            // If there are leads on hold, reactivate them.
            if (leadIds.Count > 0)
            {
                // Because the IDs come from a HashSet, no key is attached twice within one call,
                // which would otherwise make Attach throw.
                foreach (var leadID in leadIds)
                {
                    SalesLeads curLead = new SalesLeads
                    {
                        SalesLeadId = leadID,
                        IsPending = 0,
                        PendingUserId = null,
                        PendingDate = null,
                        PendingReason = null,
                        PendingReactivationDate = null,
                        LastActivityDate = DateTime.Now,
                    };

                    // Each stub carries cleared pending fields; only the six marked columns are
                    // written, e.g. two lead IDs and one napkin ID produce three UPDATE statements
                    // in the final save.
                    var trackedLead = _context.SalesLeads.Attach(curLead);
                    SalesLeads attachedLead = trackedLead.Entity;

                    _context.Entry(attachedLead).Property(l => l.IsPending).IsModified = true;
                    _context.Entry(attachedLead).Property(l => l.PendingUserId).IsModified = true;
                    _context.Entry(attachedLead).Property(l => l.PendingDate).IsModified = true;
                    _context.Entry(attachedLead).Property(l => l.PendingReason).IsModified = true;
                    _context.Entry(attachedLead).Property(l => l.PendingReactivationDate).IsModified = true;
                    _context.Entry(attachedLead).Property(l => l.LastActivityDate).IsModified = true;
                }
            }

            // If there are napkin leads on hold, reactivate them.
            if (napkinIds.Count > 0)
            {
                // Napkin leads use a bool IsPending, unlike the numeric flag on sales leads, so
                // false is written directly.
                foreach (var napkinID in napkinIds)
                {
                    NapkinLeads curNapkinLead = new NapkinLeads
                    {
                        NapkinLeadId = napkinID,
                        IsPending = false,
                        PendingUserId = null,
                        PendingDate = null,
                        PendingReason = null,
                        PendingReactivationDate = null,
                        LastActivityDate = DateTime.Now,
                    };

                    var trackedNapkinLead = _context.NapkinLeads.Attach(curNapkinLead);
                    NapkinLeads attachedNapkinLead = trackedNapkinLead.Entity;

                    _context.Entry(attachedNapkinLead).Property(l => l.IsPending).IsModified = true;
                    _context.Entry(attachedNapkinLead).Property(l => l.PendingUserId).IsModified = true;
                    _context.Entry(attachedNapkinLead).Property(l => l.PendingDate).IsModified = true;
                    _context.Entry(attachedNapkinLead).Property(l => l.PendingReason).IsModified = true;
                    _context.Entry(attachedNapkinLead).Property(l => l.PendingReactivationDate).IsModified = true;
                    _context.Entry(attachedNapkinLead).Property(l => l.LastActivityDate).IsModified = true;
                }
            }

            // With both sets empty there is nothing new to save, but any other changes already
            // tracked by this shared context are saved here as well.
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Returns napkin leads that are neither deleted nor converted, newest first, belonging to
        /// the current user's managed salespeople or having no salesperson at all, projected
        /// without tracking.
        /// </summary>
        public async Task<List<EMNapkinLead>> GetOpenNapkinLeadsAsync()
        {
            //First, let's go find out what folks are under hierarchy
            var teamMembers = _context.UserManagerOf.AsNoTracking().Where(x => x.UserId == _context.CurrentUserID);
            // As in GetOpenLeadsAsync, this stays a query and becomes a subquery of the main
            // statement.
            var salespeople = teamMembers.Select(x => x.Salesperson!.Trim());

            // The IsNullOrEmpty branch lets unassigned napkin leads appear for every user,
            // whatever their UserManagerOf rows; the null checks on CreatedBy, Contact and Company
            // inside the projection turn missing joined rows into null objects instead of
            // half-filled ones.
            return await _context.NapkinLeads
                .AsNoTracking()
                .Where(l =>
                    (salespeople.Contains(l.Salesperson.Trim())
                    || string.IsNullOrEmpty(l.Salesperson))
                    && !l.Deleted
                    && !l.ConvertedToLead)
                .OrderByDescending(l => l.CreateDate)
                .Select(l => new EMNapkinLead
                {
                    ID = l.NapkinLeadId,
                    Name = l.Name,
                    Company = l.Company,
                    AdditionalInformation = l.AdditionalInformation,
                    Email = l.Email,
                    PhoneNumber = l.PhoneNumber,
                    LeadNumber = l.LeadNumber,
                    CreateDate = l.CreateDate,
                    Salesperson = l.Salesperson,
                    Type = l.Type,
                    ReferredBy = l.ReferredBy,
                    UserID = l.UserId,
                    Interest = l.Interest,
                    Deleted = l.Deleted,
                    DeletedBy = l.DeletedBy,
                    DeleteDate = l.DeleteDate,
                    DeletedReason = l.DeletedReason,
                    LastActivityDate = l.LastActivityDate,
                    MarketingCampaignId = l.MarketingCampaignId,
                    // pull the existing campaign for this lead
                    MarketingCampaign =
                        l.MarketingCampaignId == null
                            ? null
                            : new EMMarketingCampaign
                            {
                                ID = l.MarketingCampaign.MarketingCampaignId,
                                Name = l.MarketingCampaign.MarketingCampaignName
                            },
                    Priority = l.Priority,
                    Status = l.Status,
                    ApproxValue = (decimal?)(l.ApproxValue ?? 0),
                    Probability = l.Probability,
                    DecisionDate = l.DecisionDate,
                    IsPending = l.IsPending,
                    PendingDate = l.PendingDate,
                    PendingReason = l.PendingReason,
                    PendingUserID = l.PendingUserId,
                    PendingReactivationDate = l.PendingReactivationDate,
                    NextTouchDate = l.NextTouchDate,
                    NextTouchType = l.NextTouchType,
                    CreatedBy = l.CreatedBy == null ? null : new EMUser
                    {
                        ID = l.UserId,
                        FullName = l.CreatedBy.FullName
                    },
                    OnHoldBy = l.PendingUserId == null ? null : new EMUser
                    {
                        ID = (int)l.PendingUserId,
                        FullName = l.OnHoldBy.FullName,
                    },
                    Contact = l.Contact == null ? null : new EMContact
                    {
                        ID = l.Contact.ContactId,
                        FirstName = l.Contact.FirstName,
                        LastName = l.Contact.LastName,
                        Company = l.Contact.Company == null ? null : new EMCompany
                        {
                            ID = l.Contact.Company.CompanyId,
                            Name = l.Contact.Company.CompanyName,
                            CorporateDivisionID = l.Contact.Company.CorporateDivisionId,
                        },
                    },
                })
                .ToListAsync();
        }

        /// <summary>
        /// Loads the napkin lead by ID and overwrites its editable fields; if no row has that ID,
        /// dbLead is null and the first assignment throws NullReferenceException.
        /// </summary>
        public async Task SaveNapkinLeadAsync(EMNapkinLead lead)
        {
            // Save the existing napkin lead.
            var dbLead = await _context.NapkinLeads.FindAsync(lead.ID);

            dbLead.Name = lead.Name;
            dbLead.Company = lead.Company;
            dbLead.AdditionalInformation = lead.AdditionalInformation;
            dbLead.Email = lead.Email;
            dbLead.PhoneNumber = lead.PhoneNumber;
            dbLead.LeadNumber = lead.LeadNumber;
            dbLead.Salesperson = lead.Salesperson;
            dbLead.Type = lead.Type;
            dbLead.ReferredBy = lead.ReferredBy;
            dbLead.Interest = lead.Interest;
            dbLead.Deleted = lead.Deleted;
            // The campaign ID is taken from the MarketingCampaign object, so a lead whose object
            // is null has its campaign cleared even if MarketingCampaignId is set.
            dbLead.MarketingCampaignId = lead.MarketingCampaign?.ID;
            dbLead.Priority = lead.Priority;
            dbLead.Status = lead.Status;
            dbLead.ApproxValue = lead.ApproxValue ?? 0;
            dbLead.Probability = lead.Probability;
            dbLead.DecisionDate = lead.DecisionDate;
            dbLead.IsPending = lead.IsPending;
            // LastActivityDate is always set to the current local time, not taken from the
            // business object; only IsPending among the pending fields is copied, the others are
            // left as stored.
            dbLead.LastActivityDate = DateTime.Now;
            dbLead.ContactId = lead.Contact?.ID;
            dbLead.NextTouchType = lead.NextTouchType;
            dbLead.NextTouchDate = lead.NextTouchDate;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Inserts a new napkin lead that always starts not deleted and not pending, stamped with
        /// the current user and local time, and writes the generated ID back onto the passed
        /// object.
        /// </summary>
        public async Task AddNapkinLeadAsync(EMNapkinLead lead)
        {
            // Save the new napkin lead.
            var dbLead = new NapkinLeads
            {
                Name = lead.Name,
                Company = lead.Company,
                AdditionalInformation = lead.AdditionalInformation,
                Email = lead.Email,
                PhoneNumber = lead.PhoneNumber,
                LeadNumber = lead.LeadNumber,
                CreateDate = DateTime.Now,
                Salesperson = lead.Salesperson,
                Type = lead.Type,
                ReferredBy = lead.ReferredBy,
                UserId = _context.CurrentUserID,
                Interest = lead.Interest,
                Deleted = false,
                MarketingCampaignId = lead.MarketingCampaignId,
                Priority = lead.Priority,
                Status = lead.Status,
                ApproxValue = lead.ApproxValue ?? 0,
                Probability = lead.Probability,
                DecisionDate = lead.DecisionDate,
                IsPending = false,
                LastActivityDate = DateTime.Now,
                ContactId = lead.Contact?.ID,
                NextTouchType = lead.NextTouchType,
                NextTouchDate = lead.NextTouchDate,
            };

            _context.NapkinLeads.Add(dbLead);

            await _context.SaveChangesAsync();

            // The generated NapkinLeadId is only available after SaveChangesAsync, so this line
            // must follow the save.
            lead.ID = dbLead.NapkinLeadId;
        }

        /// <summary>
        /// Writes only the pending columns and LastActivityDate of one napkin lead from the
        /// business object using a key-only stub, as SetLeadPendingStatusAsync does for sales
        /// leads; a null value on the object clears the stored column.
        /// </summary>
        public async Task SetNapkinLeadPendingStatusAsync(EMNapkinLead napkinLead)
        {
            // Save the pending status of the napkin lead.
            NapkinLeads curNapkinLead = new NapkinLeads
            {
                NapkinLeadId = napkinLead.ID,

                IsPending = napkinLead.IsPending,
                PendingUserId = napkinLead.PendingUserID,
                PendingDate = napkinLead.PendingDate,
                PendingReason = napkinLead.PendingReason,
                PendingReactivationDate = napkinLead.PendingReactivationDate,
                LastActivityDate = napkinLead.LastActivityDate
            };

            // Fails with InvalidOperationException if a napkin lead with the same ID is already
            // tracked by this context.
            var trackedNapkinLead = _context.NapkinLeads.Attach(curNapkinLead);
            NapkinLeads attachedNapkinLead = trackedNapkinLead.Entity;

            _context.Entry(attachedNapkinLead).Property(l => l.IsPending).IsModified = true;
            _context.Entry(attachedNapkinLead).Property(l => l.PendingUserId).IsModified = true;
            _context.Entry(attachedNapkinLead).Property(l => l.PendingDate).IsModified = true;
            _context.Entry(attachedNapkinLead).Property(l => l.PendingReason).IsModified = true;
            _context.Entry(attachedNapkinLead).Property(l => l.PendingReactivationDate).IsModified = true;
            _context.Entry(attachedNapkinLead).Property(l => l.LastActivityDate).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Soft-deletes a napkin lead by key, writing only the Deleted column; no reason, user or
        /// date is recorded, unlike DeleteLeadAsync.
        /// </summary>
        public async Task DeleteNapkinLeadAsync(int id)
        {
            var curNapkinLead = new NapkinLeads { NapkinLeadId = id };
            var trackedNapkinLead = _context.NapkinLeads.Attach(curNapkinLead);

            NapkinLeads attachedNapkinLead = trackedNapkinLead.Entity;
            // GetOpenNapkinLeadsAsync excludes rows with this flag set.
            attachedNapkinLead.Deleted = true;

            _context.Entry(attachedNapkinLead).Property(l => l.Deleted).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Marks a napkin lead as converted and links it to the sales lead ID, so the sales lead
        /// must already exist, e.g. created through Add, which returns that ID.
        /// </summary>
        public async Task ConvertNapkinLeadToSalesLeadAsync(int napkinLeadId, int leadId)
        {
            var curNapkinLead = new NapkinLeads
            {
                NapkinLeadId = napkinLeadId,

                ConvertedLeadId = leadId,
                ConvertedDate = DateTime.Now,
                ConvertedToLead = true,
            };

            var trackedNapkinLead = _context.NapkinLeads.Attach(curNapkinLead);
            NapkinLeads attachedNapkinLead = trackedNapkinLead.Entity;

            // Only these three columns are written; once ConvertedToLead is true the napkin lead
            // no longer appears in GetOpenNapkinLeadsAsync.
            _context.Entry(attachedNapkinLead).Property(l => l.ConvertedLeadId).IsModified = true;
            _context.Entry(attachedNapkinLead).Property(l => l.ConvertedDate).IsModified = true;
            _context.Entry(attachedNapkinLead).Property(l => l.ConvertedToLead).IsModified = true;

            await _context.SaveChangesAsync();
        }

        #endregion
    }
}
