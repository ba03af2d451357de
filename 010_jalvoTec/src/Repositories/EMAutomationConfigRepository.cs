/*
 * Reads and writes automation configurations, sales-team memberships and commission plan goals
 * through one shared EF Core context, converting database rows to and from the business-object
 * types. Create and update methods copy fields onto a database row, call SaveChanges at once, and
 * then re-read the row by its key, so callers get a freshly converted object rather than the one
 * they passed in. Single-row reads by ID throw when nothing matches, while the workflow lookups
 * return null or empty results instead. Salesperson names are matched after trimming trailing
 * spaces on both sides in most queries, so padded stored values still compare equal.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Threading.Tasks;

namespace jalvoTec.Repositories
{
    public class EMAutomationConfigRepository : IEMAutomationConfigRepository
    {
        /// <summary>
        /// Injected context used by every method; since each write saves immediately, changes from
        /// one call are never left pending for the next.
        /// </summary>
        private EMDataContext _context;
        public EMAutomationConfigRepository(EMDataContext context) { _context = context; }
        #region Configuration Methods
        /// <summary>
        /// Add a new automation config
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EMAutomationConfig Add(EMAutomationConfig entity)
        {
            // A null entity is rejected before any database work, so nothing is added or saved.
            if (entity == null) { throw new Exception("EMAutomationConfigRepository - Save: Entity is null"); }
            // Only these ten fields are copied; the key is not set here and comes from the
            // database when the row is saved.
            var newConfig = new AutomationConfig
            {
                Active = entity.Active,
                AutoSendEmail = entity.AutoSendEmail,
                UseDefaultEmailSignature = entity.UseDefaultEmailSignature,
                ContactType = entity.ContactType,
                CorporateDivisionId = entity.CorporateDivisionId,
                EmailSubject = entity.EmailSubject,
                EmailTemplateId = entity.EmailTemplateId,
                AutomationType = entity.AutomationType,
                CCType = entity.CCType,
                BCCType = entity.BCCType
            };
            _context.AutomationConfig.Add(newConfig);
            _context.SaveChanges();
            // The key is read back from newConfig after SaveChanges, and Get re-queries it, so the
            // result reflects what the database stored, and Get's not-found exception would
            // surface if the row vanished.
            return Get(newConfig.AutomationConfigId);
        }
        /// <summary>
        /// Add a new automation config (async)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<EMAutomationConfig> AddAsync(EMAutomationConfig entity)
        {
            // Same null check and field copy as Add, with the insert, save and re-read all awaited
            // in that order so the key exists before GetAsync runs.
            if (entity == null) { throw new Exception("EMAutomationConfigRepository - Save: Entity is null"); }
            var newConfig = new AutomationConfig
            {
                Active = entity.Active,
                AutoSendEmail = entity.AutoSendEmail,
                UseDefaultEmailSignature = entity.UseDefaultEmailSignature,
                ContactType = entity.ContactType,
                CorporateDivisionId = entity.CorporateDivisionId,
                EmailSubject = entity.EmailSubject,
                EmailTemplateId = entity.EmailTemplateId,
                AutomationType = entity.AutomationType,
                CCType = entity.CCType,
                BCCType = entity.BCCType
            };
            await _context.AutomationConfig.AddAsync(newConfig);
            await _context.SaveChangesAsync();
            // GetAsync is awaited only after SaveChangesAsync completes, because the generated key
            // is needed for the lookup.
            return await GetAsync(newConfig.AutomationConfigId);
        }
        /// <summary>
        /// Delete an automation config
        /// </summary>
        /// <param name="entity"></param>
        public void Delete(EMAutomationConfig entity)
        {
            // Deleting a configuration is not offered; any call fails with NotSupportedException
            // and the database is left unchanged.
            throw new NotSupportedException();
        }
        /// <summary>
        /// Get an automation configuration by ID
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public EMAutomationConfig Get(int entityID)
        {
            // SingleOrDefault returns null for no match and throws InvalidOperationException if
            // more than one row has this ID, so the key is expected to be unique.
            var dbConfig = _context.AutomationConfig.Where(a => a.AutomationConfigId == entityID).SingleOrDefault();
            // An unknown ID raises an exception carrying the ID rather than returning null, which
            // the Add and Save methods rely on when re-reading.
            if (dbConfig == null) { throw new Exception($"EMAutomationConfigRepository - Get: There is no configuration with ID {entityID}"); }
            return EMAutomationConfig.ConvertBaseProperties(dbConfig);
        }
        /// <summary>
        /// Get an automation configuration by ID (async)
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public async Task<EMAutomationConfig> GetAsync(int entityID)
        {
            // Async twin of Get with the same single-match rule and the same exception on a
            // missing ID.
            var dbConfig = await _context.AutomationConfig.Where(a => a.AutomationConfigId == entityID).SingleOrDefaultAsync();
            if (dbConfig == null) { throw new Exception($"EMAutomationConfigRepository - Get: There is no configuration with ID {entityID}"); }
            return EMAutomationConfig.ConvertBaseProperties(dbConfig);
        }
        /// <summary>
        /// Save an automation configuration
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public EMAutomationConfig Save(EMAutomationConfig entity)
        {
            if (entity == null) { throw new Exception("EMAutomationConfigRepository - Save: Entity is null"); }
            // The row is found by the entity's ID; FirstOrDefault takes the first match without
            // the uniqueness check that Get applies.
            var dbConfig = _context.AutomationConfig.Where(a => a.AutomationConfigId == entity.ID).FirstOrDefault();
            // Save only updates existing rows; an ID with no row, such as a new object's default
            // ID, throws instead of inserting.
            if (dbConfig == null) { throw new Exception($"EMAutomationConfigRepository - Save: Entity with ID {entity.ID} could not be found"); }
            dbConfig.Active = entity.Active;
            dbConfig.AutoSendEmail = entity.AutoSendEmail;
            dbConfig.UseDefaultEmailSignature = entity.UseDefaultEmailSignature;
            dbConfig.ContactType = entity.ContactType;
            dbConfig.CorporateDivisionId = entity.CorporateDivisionId;
            dbConfig.EmailSubject = entity.EmailSubject;
            dbConfig.EmailTemplateId = entity.EmailTemplateId;
            dbConfig.AutomationType = entity.AutomationType;
            dbConfig.CCType = entity.CCType;
            dbConfig.BCCType = entity.BCCType;

            // The row is already tracked from the query above, so Update marks it modified and
            // SaveChanges writes all of its columns.
            _context.AutomationConfig.Update(dbConfig);
            _context.SaveChanges();
            // Re-reading through Get returns a new converted object built from the saved row.
            return Get(dbConfig.AutomationConfigId);
        }
        /// <summary>
        /// Save an automation configuration (async)
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public async Task<EMAutomationConfig> SaveAsync(EMAutomationConfig entity)
        {
            if (entity == null) { throw new Exception("EMAutomationConfigRepository - Save: Entity is null"); }
            // Same lookup and copy as Save; the caller's object is never attached, only its values
            // are copied onto the tracked row.
            var dbConfig = await _context.AutomationConfig.Where(a => a.AutomationConfigId == entity.ID).FirstOrDefaultAsync();
            if (dbConfig == null) { throw new Exception($"EMAutomationConfigRepository - Save: Entity with ID {entity.ID} could not be found"); }
            dbConfig.Active = entity.Active;
            dbConfig.AutoSendEmail = entity.AutoSendEmail;
            dbConfig.UseDefaultEmailSignature = entity.UseDefaultEmailSignature;
            dbConfig.ContactType = entity.ContactType;
            dbConfig.CorporateDivisionId = entity.CorporateDivisionId;
            dbConfig.EmailSubject = entity.EmailSubject;
            dbConfig.EmailTemplateId = entity.EmailTemplateId;
            dbConfig.AutomationType = entity.AutomationType;
            dbConfig.CCType = entity.CCType;
            dbConfig.BCCType = entity.BCCType;
            _context.AutomationConfig.Update(dbConfig);
            await _context.SaveChangesAsync();
            return await GetAsync(dbConfig.AutomationConfigId);
        }
        #endregion
        #region Workflow Automation
        /// <summary>
        /// Get an automation config for a type and contact type
        /// </summary>
        /// <param name="type"></param>
        /// <param name="contactType"></param>
        /// <returns></returns>
        public EMAutomationConfig GetByTypeAndContact(int corpDivId, string type, string contactType)
        {
            // Filters by division, automation type, contact type and Active, eager-loading the
            // email template with the config; if several active rows match, FirstOrDefault returns
            // one without a defined order.
            var dbConfig = _context.AutomationConfig.Include(a => a.EmailTemplate).Where(a => a.CorporateDivisionId == corpDivId && a.AutomationType == type && a.ContactType == contactType && a.Active == true).FirstOrDefault();
            if (dbConfig != null) { return EMAutomationConfig.ConvertBaseProperties(dbConfig); }
            // Unlike Get, a missing match is not an error here: callers receive null and must
            // check for it.
            return null;
        }
        /// <summary>
        /// Get a list of all automation configs for a type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public async Task<List<EMAutomationConfig>> GetByType(int corpDivId, string type)
        {
            // The projection fills only subject, signature flag, contact type and a template
            // holding just ID and name; other fields, including ID, keep their defaults, and a
            // config without a template gets a null EmailTemplate. Only active rows for the given
            // division and type are returned.
            return _context.AutomationConfig.AsNoTracking().Where(a => a.CorporateDivisionId == corpDivId && a.AutomationType == type && a.Active == true)
                .Select(a => new EMAutomationConfig
                {
                    EmailSubject = a.EmailSubject,
                    UseDefaultEmailSignature = a.UseDefaultEmailSignature,
                    ContactType = a.ContactType,
                    EmailTemplate = a.EmailTemplate == null ? null : new EMEmailTemplates { ID = a.EmailTemplate.emailTemplateID, Name = a.EmailTemplate.TemplateName }
                }).ToList();
        }
        /// <summary>
        /// Get count of how many automations have been configured by type
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public async Task<int> GetCountByType(int corpDivId, string type)
        {
            // Counts with the same division, type and Active filter as GetByType, so the count
            // matches that list's length for the same arguments.
            return await _context.AutomationConfig.AsNoTracking().Where(a => a.CorporateDivisionId == corpDivId && a.AutomationType == type && a.Active == true).CountAsync();
        }
        #endregion
        #region Miscellaneous
        /// <summary>
        /// Unlike the workflow lookups, this ignores division and the Active flag and returns each
        /// contact type at most once for the given automation type.
        /// </summary>
        public List<string> GetAllConfiguredTypes(string beingEdited)
        {
            return _context.AutomationConfig.Where(a => a.AutomationType == beingEdited).Select(a => a.ContactType).Distinct().ToList();
        }
        /// <summary>
        /// Get salesperson's sales team
        /// </summary>
        /// <param name="salesPerson"></param>
        /// <returns></returns>
        public async Task<List<int>> GetSalesTeams(string salesPerson)
        {
            // Both sides are trimmed at the end, so a stored name of "Smith   " matches an
            // argument of "Smith"; a null salesPerson throws when the expression is evaluated.
            var res = await _context.SalesTeams.AsNoTracking().Where(s => s.Salesperson.TrimEnd() == salesPerson.TrimEnd()).Select(s => s.UserId).ToListAsync();
            return res;
        }
        /// <summary>
        /// Update the sales team with provided member
        /// </summary>
        /// <param name="add"></param>
        /// <param name="sales"></param>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <returns></returns>
        public async Task UpdateSalesTeamMember(bool add, string sales, int userId, string userName)
        {
            // Null becomes an empty string and spaces are removed from both ends before matching,
            // so " Smith " is stored and searched as "Smith".
            sales = (sales ?? string.Empty).Trim();
            try
            {
                if (add)
                {
                    // Adding checks for an existing pair first, so a repeated add for the same
                    // salesperson and user writes nothing.
                    var exists = await _context.SalesTeams.AnyAsync(s => s.Salesperson == sales && s.UserId == userId);
                    if (exists) return; // idempotent
                    _context.SalesTeams.Add(new SalesTeams { Salesperson = sales, UserId = userId, TeamMemberName = userName });
                    await _context.SaveChangesAsync();
                }
                else
                {
                    // Removal deletes one matching row; if none exists the call returns without
                    // saving.
                    var existing = await _context.SalesTeams.FirstOrDefaultAsync(s => s.Salesperson == sales && s.UserId == userId);
                    if (existing == null) return; // nothing to remove
                    _context.SalesTeams.Remove(existing);
                    await _context.SaveChangesAsync();
                }
            }
            catch (DbUpdateException ex) when (ex.InnerException is SqlException sqlEx && (sqlEx.Number == 2601 || sqlEx.Number == 2627))
            {
                // Race: someone else inserted the same row/key between existence check and insert.
                // Treat as success (already applied).
            }

        }
        /// <summary>
        /// Get list of all Salespersons configured with sales teams
        /// </summary>
        /// <returns></returns>
        public List<string> GetConfiguredSalespersonForTeams()
        {
            // Names are trimmed before Distinct, so "Smith" and "Smith  " collapse to one entry.
            return _context.SalesTeams.Select(s => s.Salesperson.TrimEnd()).Distinct().ToList();
        }
        /// <summary>
        /// Get list of all Salespersons configured with commission plans
        /// </summary>
        /// <returns></returns>
        public List<string> GetConfiguredSalespersonForCommGoals()
        {
            // Same trim-then-distinct rule as for sales teams, applied to commission plan goals.
            return _context.CommissionPlanGoals.Select(s => s.Salesperson.TrimEnd()).Distinct().ToList();
        }
        /// <summary>
        /// Get sales commission goals for a salesperson
        /// </summary>
        /// <param name="sales"></param>
        /// <returns></returns>
        public async Task<List<EMCommissionPlanGoal>> GetCommGoalsForSalespersonAsync(string sales)
        {
            // Untracked read of the salesperson's goals, matched on trailing-trimmed names; each
            // row is converted one by one and an unmatched name yields an empty list.
            var reults = await _context.CommissionPlanGoals.AsNoTracking().Where(s => s.Salesperson.TrimEnd() == sales.TrimEnd()).ToListAsync();
            var retVal = new List<EMCommissionPlanGoal>();
            foreach (var res in reults)
            {
                var newComm = EMCommissionPlanGoal.ConvertBaseProperties(res);
                retVal.Add(newComm);
            }
            return retVal;
        }
        public async Task<List<EMCommissionPlanGoal>> GetCommGoalsForSalesperson(string sales)
        {
            // Same match as the async variant, but the commission plan is loaded with each goal
            // and the rows stay tracked by the context.
            var reults = await _context.CommissionPlanGoals.Include(c => c.CommissionPlan).Where(s => s.Salesperson.TrimEnd() == sales.TrimEnd()).ToListAsync();
            var retVal = new List<EMCommissionPlanGoal>();
            foreach (var res in reults)
            {
                var newComm = EMCommissionPlanGoal.ConvertBaseProperties(res);
                retVal.Add(newComm);
            }
            return retVal;
        }
        /// <summary>
        /// Get a commission plan goal
        /// </summary>
        /// <param name="commPlanId"></param>
        /// <returns></returns>
        public async Task<EMCommissionPlanGoal> GetCommGoalAsync(int commPlanId)
        {
            // FindAsync looks up by primary key and can return an entity already tracked by the
            // context without a new query.
            var dbGoal = await _context.CommissionPlanGoals.FindAsync(commPlanId);
            // A missing goal throws with the requested ID, so callers never receive null.
            if (dbGoal == null) { throw new Exception($"EMAutomationRepository - GetCommGoalAsync: Could not find a comm goal with ID {commPlanId}"); }
            return EMCommissionPlanGoal.ConvertBaseProperties(dbGoal);
        }
        /// <summary>
        /// Add a new goal
        /// </summary>
        /// <param name="goal"></param>
        /// <returns></returns>
        public async Task<EMCommissionPlanGoal> AddNewCommGoal(EMCommissionPlanGoal goal)
        {
            // The goal argument is not null-checked; reading its properties on a null goal throws
            // a NullReferenceException.
            var newGoal = new CommissionPlanGoals();
            // A null Salesperson stays null through the null-conditional call; otherwise only
            // trailing spaces are removed.
            newGoal.Salesperson = goal.Salesperson?.TrimEnd();
            newGoal.Amount = goal.Amount;
            newGoal.Type = goal.Type;
            newGoal.CommPlanId = goal.CommPlanId;
            await _context.CommissionPlanGoals.AddAsync(newGoal);
            await _context.SaveChangesAsync();
            // The generated key is read from newGoal after saving and reloaded, so the result is a
            // converted copy of the stored goal.
            return await GetCommGoalAsync(newGoal.GoalCommPlanId);
        }
        /// <summary>
        /// Save an updated goal
        /// </summary>
        /// <param name="goal"></param>
        /// <returns></returns>
        public async Task<EMCommissionPlanGoal> UpdateCommGoal(EMCommissionPlanGoal goal)
        {
            // The goal is found by its ID; an unknown ID throws before any field is changed.
            var dbGoal = await _context.CommissionPlanGoals.FindAsync(goal.ID);
            if (dbGoal == null) { throw new Exception($"EMAutomationRepository - UpdateCommGoal: Could not find a comm goal with ID {goal.ID}"); }
            // Unlike AddNewCommGoal, a null Salesperson here throws because TrimEnd is called
            // directly.
            dbGoal.Salesperson = goal.Salesperson.TrimEnd();
            dbGoal.Amount = goal.Amount;
            dbGoal.Type = goal.Type;
            dbGoal.CommPlanId = goal.CommPlanId;

            _context.CommissionPlanGoals.Update(dbGoal);
            await _context.SaveChangesAsync();
            // Reloads by the row's key after saving; FindAsync may return the same tracked
            // instance just updated.
            return await GetCommGoalAsync(dbGoal.GoalCommPlanId);
        }
        /// <summary>
        /// Update all of a salesperson's goals to new type
        /// </summary>
        /// <param name="sales"></param>
        /// <param name="newType"></param>
        /// <returns></returns>
        public async Task UpdateCommGoalTypeForSalesperson(string sales, string newType)
        {
            // Every goal whose trimmed salesperson matches is loaded and tracked so its type can
            // be changed in place.
            var goals = await _context.CommissionPlanGoals.Where(s => s.Salesperson.TrimEnd() == sales.TrimEnd()).ToListAsync();
            foreach (var goal in goals)
            {
                // The new type is trimmed at the end for every goal; a null newType throws here on
                // the first goal, but an empty match list never reaches this line.
                goal.Type = newType.TrimEnd();
                _context.CommissionPlanGoals.Update(goal);
            }
            // A single SaveChangesAsync writes every changed goal together; with no matching goals
            // nothing is written.
            await _context.SaveChangesAsync();
        }
        #endregion
    }
}
