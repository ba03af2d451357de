/*
 * Reads and writes action-item configuration through the EF Core context `_context`, completes
 * project milestones, and serves lookup queries for users, drop-down items, county councils and
 * prerequisites. GetActionItemConfigAsync loads configuration rows and then, through four private
 * loaders using the same id filter, loads role, material, prassle and location rows; it merges
 * them in memory into EMActionItemConfig objects and adds users per configuration. The add, update
 * and delete methods convert the business object with MapToActionItemsConfigEntity, set
 * TableAction and save at once. CompleteActionItemAsync calls InsertInternalComments first, marks
 * the milestone complete, counts the project's other open tasks and then calls
 * EvaluateMustCompleteConfig. The only shared state is `_context`, and every method here that
 * adds, updates or removes entities calls SaveChangesAsync itself.
 */
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using jalvoTec.BusinessObjects;
using System.Threading.Tasks;

namespace jalvoTec.Repositories

{
    public partial class EMActionItemRepository: IEMActionItemRepository, IEMObjectRepository<EMActionItem>
    {
        /// <summary>
        /// A null actionItemId makes each filter compare the column with itself, so all
        /// configuration rows are returned. The same null goes to the four loaders, so their rows
        /// then cover every action item. For example, an id of 7 limits both the configuration rows
        /// and the side lists to ActionItemId 7.
        /// </summary>
        public async Task<List<EMActionItemConfig>> GetActionItemConfigAsync(int? actionItemId)
        {

            var config = await _context.ActionItemsConfig.Where(c => c.ActionItemId ==
                                      (actionItemId ?? c.ActionItemId)).ToListAsync();

            List<EMActionItemConfig> lstConfig = new List<EMActionItemConfig>();
            // The side lists are loaded once, before the loop, and matched in memory by
            // ActionItemId instead of being queried once per configuration row. They are awaited
            // one after another because a single DbContext does not support concurrent operations.
            List<ConfigRequiredRole> requiredRoles = await GetActionItemConfigRequiredRoles(actionItemId);

            List<ConfigMaterial> material = await GetActionItemConfigMaterial(actionItemId);

            List<ConfigPrassle> prassle = await GetActionItemConfigPrassle(actionItemId);

            List<ConfigLocation> location = await GetActionItemConfigLocation(actionItemId);

            foreach (var item in config)
            {
                // For role, location, material and prassle, only the first row matching the action
                // item is used. Any other rows for the same item are ignored, in the order the
                // query returned them. When there is no match, the id works out to 0.
                int reqRoleid = ((from role in requiredRoles where role.ActionItemId == item.ActionItemId select role.UserRoleId)
                                    .FirstOrDefault() == null ? 0 : (from role in requiredRoles where role.ActionItemId == item.ActionItemId select role.UserRoleId).FirstOrDefault());
                // The role name falls back to "None" when no role row matches or the matched name
                // is null.
                string reqRole = ((from role in requiredRoles where role.ActionItemId == item.ActionItemId select role.UserRole)
                                    .FirstOrDefault() == null ? "None" : (from role in requiredRoles where role.ActionItemId == item.ActionItemId select role.UserRole).FirstOrDefault());

                // The location id becomes 0 and, on the next statement, the location name becomes
                // "None" when no location row matches.
                int locId = ((from loc in location where loc.ActionItemId == item.ActionItemId select loc.ProjectMilestoneLocationId).FirstOrDefault() == null ?
                    0 : (from loc in location where loc.ActionItemId == item.ActionItemId select loc.ProjectMilestoneLocationId).FirstOrDefault());
                string locName = ((from loc in location where loc.ActionItemId == item.ActionItemId select loc.Location).FirstOrDefault() == null ?
                    "None" : (from loc in location where loc.ActionItemId == item.ActionItemId select loc.Location).FirstOrDefault());

                // The material id becomes 0 when no material row matches this action item.
                int materid = ((from mat in material where mat.ActionItemId == item.ActionItemId select mat.ProjectMilestoneMaterialId)
                                .FirstOrDefault() == null ? 0 :
                                (from mat in material where mat.ActionItemId == item.ActionItemId select mat.ProjectMilestoneMaterialId).FirstOrDefault());
                // The material name stays null when there is no match. Unlike the location name,
                // it gets no "None" fallback.
                string materName = ((from mat in material where mat.ActionItemId == item.ActionItemId select mat.Material)
                                .FirstOrDefault() == null ? null :
                                (from mat in material where mat.ActionItemId == item.ActionItemId select mat.Material).FirstOrDefault());
                // The loader has already turned a missing pre-req id into 0, so the 0 here mainly
                // covers an action item with no material row.
                short materposId = ((from mat in material where mat.ActionItemId == item.ActionItemId select mat.ProjectMilestonePreReqId)
                                .FirstOrDefault() == null ? (short)0 :
                                (from mat in material where mat.ActionItemId == item.ActionItemId select mat.ProjectMilestonePreReqId).FirstOrDefault());
                // This is null only when no material row matches, because the loader maps missing
                // pre-req text to "None". The object initializer below also turns null into
                // "None".
                string materPrereq = ((from mat in material where mat.ActionItemId == item.ActionItemId select mat.PreReq)
                                .FirstOrDefault() == null ? null :
                                (from mat in material where mat.ActionItemId == item.ActionItemId select mat.PreReq).FirstOrDefault());

                // The prassle values follow the same pattern as the material values: the id and
                // pre-req id become 0, and the name stays null when nothing matches.
                int prassleid = ((from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.ProjectMilestonePrassleId)
                                .FirstOrDefault() == null ? 0 :
                                (from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.ProjectMilestonePrassleId).FirstOrDefault());
                string prassleName = ((from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.Prassle)
                                .FirstOrDefault() == null ? null :
                                (from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.Prassle).FirstOrDefault());
                short prposId = ((from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.ProjectMilestonePreReqId)
                                .FirstOrDefault() == null ? (short)0 :
                                (from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.ProjectMilestonePreReqId).FirstOrDefault());
                // A null prassle pre-req is replaced with "None" when ConfigPrassle is built
                // below.
                string prPrereq = ((from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.PreReq)
                                .FirstOrDefault() == null ? null :
                                (from pr in prassle where pr.ActionItemId == item.ActionItemId select pr.PreReq).FirstOrDefault());

                // The three stored flags are numbers, so any nonzero value becomes true and 0
                // becomes false. The pairings are ActionResponse to Sales, NotificationOnly to
                // Design and AttachDocumentOnComplete to NotificationEmail, which
                // MapToActionItemsConfigEntity reverses. Users are fetched with a separate awaited
                // query for each configuration row, so 10 rows cost 10 extra round trips.
                EMActionItemConfig configItem = new EMActionItemConfig()
                {
                    ConfigId = item.ActionItemConfigId,
                    ActionItemId = item.ActionItemId,
                    Sales = item.ActionResponse != 0 ? Convert.ToBoolean(item.ActionResponse) : false,
                    Design = item.NotificationOnly != 0 ? Convert.ToBoolean(item.NotificationOnly) : false,
                    NotificationEmail = item.AttachDocumentOnComplete != 0 ? Convert.ToBoolean(item.AttachDocumentOnComplete) : false,
                    DaysInAdvance = item.CompleteInAdvance,
                    ConfigRequiredRoles = new ConfigRequiredRoles() { UserRoleId = reqRoleid, Role = reqRole },
                    ConfigMaterial = new ConfigMaterial()
                    {
                        ProjectMilestoneMaterialId = materid,
                        Material = materName,
                        ProjectMilestonePreReqId = materposId,
                        PreReq = materPrereq != null ? materPrereq : "None"
                    },
                    ConfigPrassle = new ConfigPrassle()
                    {
                        ProjectMilestonePrassleId = prassleid,
                        Prassle = prassleName,
                        ProjectMilestonePreReqId = prposId,
                        PreReq = prPrereq != null ? prPrereq : "None"
                    },
                    ConfigLocation = new ConfigLocation()
                    {
                        ProjectMilestoneLocationId = locId,
                        Location = locName
                    },
                    Users = await GetActionItemConfigUsers(item.ActionItemConfigId)
                };
                lstConfig.Add(configItem);
            }

            // When no configuration row matches, this returns an empty list rather than null.
            return lstConfig;
        }
        /// <summary>
        /// Delete selected action item configuration
        /// </summary>
        /// <param name="configActionItem"></param>
        public async Task DeleteConfigActionItemAsync(EMActionItemConfig configActionItem)
        {
            // Builds a new entity from the business object instead of loading the stored row.
            // Remove then attaches it and deletes by its key, ActionItemConfigId, so ConfigId must
            // identify an existing row.
            ActionItemsConfig dbConfig = MapToActionItemsConfigEntity(configActionItem);

            // TableAction holds a status string. CheckIfConfigIsApllicable and GetEmailRecipients
            // skip configurations marked "Deleted".
            dbConfig.TableAction = "Deleted";

            _context.ActionItemsConfig.Remove(dbConfig);

            await _context.SaveChangesAsync();


        }

        /// <summary>
        /// Update existing configuration.
        /// </summary>
        /// <param name="configActionItem"></param>
        public async Task UpdateConfigActionItemAsync(EMActionItemConfig configActionItem)
        {
            // Update attaches the newly built entity and marks its properties as modified. Its
            // column values therefore come only from what MapToActionItemsConfigEntity and the
            // next line set.
            ActionItemsConfig dbConfig = MapToActionItemsConfigEntity(configActionItem);

            dbConfig.TableAction = "Updated";

            _context.ActionItemsConfig.Update(dbConfig);

            await _context.SaveChangesAsync();

        }

        /// <summary>
        /// Inserts new action item configuration
        /// </summary>
        /// <param name="configActionItem"></param>
        /// <returns></returns>
        public async Task AddConfigActionItemAsync(EMActionItemConfig configActionItem)
        {
            // Inserts the mapped row marked "Added". Its key comes from the business object's
            // ConfigId, as in the update and delete methods.
            ActionItemsConfig dbConfig = MapToActionItemsConfigEntity(configActionItem);

            dbConfig.TableAction = "Added";

            _context.ActionItemsConfig.Add(dbConfig);

            await _context.SaveChangesAsync();

        }

        /// <summary>
        /// Inserts one or more configuration users relating to the configuration record.
        /// </summary>
        /// <param name="configActionItem"></param>
        /// <returns></returns>
        public async Task AddConfigActionItemUsers(EMActionItemConfig configActionItem)
        {
            // Creates one link row per entry in Users, each tied to ConfigId. An empty list saves
            // nothing, and a null Users list throws when ForEach is called on it.
            List<ActionItemsConfigUsers> dbConfigUsers = new List<ActionItemsConfigUsers>();

            // The key is left at 0 so that, under EF Core's default key conventions, each row is
            // inserted as new and the database assigns its id.
            configActionItem.Users.ForEach(u => dbConfigUsers.Add(new ActionItemsConfigUsers()

            {
                ActionItemConfigUserId = 0,
                ActionItemConfigId = configActionItem.ConfigId,
                UserId = u.UserID
            }));

            // AddRange on the context picks each entity's set from its type, so no DbSet is named
            // here.
            _context.AddRange(dbConfigUsers);
            await _context.SaveChangesAsync ();

        }

        /// <summary>
        /// Deletes one or more configuration users relating to the configuration record.
        /// </summary>
        /// <param name="configActionItem"></param>
        /// <returns></returns>
        public async Task DeleteConfigActionItemUsers(EMActionItemConfig configActionItem)
        {
            // Deletion works by primary key, but the incoming users carry only UserID, so their
            // stored keys are looked up first.
            List<ActionItemsConfigUsers> dbConfigUsers = new List<ActionItemsConfigUsers>();

            // The rows to delete take their keys from the stored rows for this configuration.
            var storedUsers = await _context.ActionItemsConfigUsers.AsNoTracking().Where(a => a.ActionItemConfigId == configActionItem.ConfigId).ToListAsync();
            // Each user's key is taken from the stored row with the same UserId. For example, with
            // stored rows (41, user 5) and (42, user 9) and Users holding user 9, row 42 is
            // removed. A user without a stored row gets key 0. The stored rows are read with
            // AsNoTracking, so the stub entities built here can be attached without clashing with
            // tracked instances that have the same keys.
            configActionItem.Users.ForEach(u => dbConfigUsers.Add(new ActionItemsConfigUsers()

            {                
                ActionItemConfigUserId = storedUsers.Where(s => s.UserId == u.UserID).Select(s => s.ActionItemConfigUserId).FirstOrDefault(),
                ActionItemConfigId = configActionItem.ConfigId,
                UserId = u.UserID
            }));

            // RemoveRange marks the stubs as deleted, and SaveChangesAsync issues one delete per
            // key.
            _context.RemoveRange(dbConfigUsers);
            await _context.SaveChangesAsync();

        }
        /// <summary>
        /// get the pre-requisites of an action item for a project type
        /// </summary>
        /// <param name="actionItem"></param>
        /// <param name="projectType"></param>
        /// <returns></returns>
        public async Task<List<ActionItemPreReq>> GetPreRequisites(string actionItem, string projectType)
        {
            // Both sides are right-trimmed, so trailing spaces in the stored or passed text do not
            // block a match, but leading spaces still count. The navigations become joins in SQL,
            // and only the pre-req id plus the drop-down list id and text are projected.
            return await _context.ActionItemPreReq.AsNoTracking().Where(a => a.ActionItemJoin.Milestone.TrimEnd() == actionItem.TrimEnd() 
                                                                        && a.ActionItemJoin.ProjectType.DropDownListItemText.TrimEnd() == projectType.TrimEnd()).
                                               Select(a => new ActionItemPreReq()

                {
                    AIPreReqId = a.AIPreReqId,
                    PreReq = new DropDownListItems()
                    {
                        DropDownListId = a.PreReq.DropDownListId,
                        DropDownListItemText = a.PreReq.DropDownListItemText
                    }
                }).ToListAsync();
        }
        /// <summary>
        /// The user's type and salespeople list are fetched first and used as parameters inside the
        /// task query.
        /// </summary>
        public async Task<List<EMActionItem>> GetActionItemsAsync(int userId, int daysInAdvance)
        {
           int userType = await GetUserType(userId);
            List<string> salespeople = new List<string>();
           salespeople = await GetSalespeopleAsync(userId);
           // A row is kept when its delivery date, and its schedule date if it has one, falls on
           // or before now plus daysInAdvance. With 3, a run at noon reaches rows up to noon three
           // days later. For user type 3, only region list id 2 passes; other types compare the
           // column with itself. For type 3 with salespeople, a row needs an account manager or
           // estimator value that appears as text inside some salespeople entry. Otherwise that
           // condition is true.
           List<OpenTasksByUser> items = await _context.OpenTasksByUser.AsNoTracking().Where(e => e.DeliveryDate <= DateTime.Now.AddDays(daysInAdvance) &&
                                                                          (e.ScheduleDate == null || e.ScheduleDate <= DateTime.Now.AddDays(daysInAdvance))
                                            && e.SSSoldToRegion.DropDownListId == (userType == 3 ? 2 : e.SSSoldToRegion.DropDownListId)
                                            && (userType == 3 && salespeople.Count > 0 ? salespeople.Any(p => p.Contains(e.AccountManager.ToString())) || salespeople.Any(p => p.Contains(e.Estimator.ToString())) : true)
                                                                          ).ToListAsync();

           List<EMActionItem> itemList = new List<EMActionItem>();

           // Each view row is converted by its own MapToEntity.
           items.ForEach(i => itemList.Add(i.MapToEntity()));

           return itemList.ToList();

        }

		/// <summary>
		/// Returns the number of the project's other open-task rows, or -1 when any step throws.
		/// That includes a milestone not found for the project, since projModel is then null, and
		/// totalHours that is not a number. The comment is saved inside InsertInternalComments
		/// before the milestone update, so a later failure leaves the comment row in place.
		/// </summary>
		public async Task<int> CompleteActionItemAsync(int userId, int projectId, int projectMilestoneId, string totalHours, string materials, string prassle, string comments)
		{
			try
			{
                // The milestone must belong to projectId. It is read with tracking and changed
                // below.
                var projModel = await (from pm in _context.ProjectMilestones
                                       where pm.ProjectId == projectId
                                       && pm.ProjectMilestoneId == projectMilestoneId
                                       select pm).FirstOrDefaultAsync();

				// The returned text starts with "COMPLETED action item." and is what
				// EvaluateMustCompleteConfig later receives as comments.
				comments = await InsertInternalComments(comments, "COMPLETED", projectMilestoneId);

                if(!string.IsNullOrWhiteSpace(totalHours))
                {
					// Convert.ToSingle parses with the current culture, so "7.5" gives 7.5 only
					// where the decimal separator is a dot.
					float totalHrs = Convert.ToSingle(totalHours);
					projModel.TotalHours = totalHrs;
                }

                // Blank or whitespace values leave the existing materials and prassle columns
                // unchanged.
                if (!string.IsNullOrWhiteSpace(materials))
                    projModel.IfMaterialsNecessary = materials;

                if (!string.IsNullOrWhiteSpace(prassle))
                    projModel.IfPerFrameIsNecessary = prassle;

                // Complete is stored as a number, and 1 marks the milestone done.
                projModel.Complete = 1;

                _context.ProjectMilestones.Update(projModel);

                // The milestone is saved before counting. The count also excludes this milestone
                // by id, so it reports only the project's other open rows.
                await _context.SaveChangesAsync();

				//get the number of remaining action items for the project
				int remainingActionItemCount = await (from r in _context.OpenTasksByUser
													  where r.ProjectId == projectId
													  && r.ProjectMilestoneId != projectMilestoneId
													  select r).CountAsync();

                // Runs after the save and the count, and its result is not used. If it throws, the
                // method returns -1 even though the milestone is already saved as complete.
                await EvaluateMustCompleteConfig(projectMilestoneId, userId, comments);

                //return the number of action items that are left
                return remainingActionItemCount;

			}
			catch (Exception ex)
			{
				// The -1 sentinel replaces the exception, so callers must treat a negative result
				// as failure.
				return -1;
			}
		}

		/// <summary>
		/// Besides reading, each call inserts one ActionItemTasksCompleted row per completion task
		/// configured for the action item and project type, linked to milestone actionId. Calling
		/// it twice inserts a second set.
		/// </summary>
		public async Task<List<EMCompletionTask>> GetCompletionTasksAsync(string actionItem, string projType, int actionId)
        {
            // Each task text is trimmed on both sides, and every new row starts with Complete 0.
            var compTasks = await _context.ActionItemCompletionTasks.AsNoTracking().Where(a => a.ActionItemJoin.Milestone.TrimEnd() == actionItem.TrimEnd()
                                                                        && a.ActionItemJoin.ProjectType.DropDownListItemText.TrimEnd() == projType.TrimEnd()).
                                               Select(a => new ActionItemTasksCompleted()

                                               {
                                                   ProjectMilestoneId = actionId, 
                                                   CompTask = a.CompTask.DropDownListItemText.Trim(), 
                                                   Complete = 0, 
                                                   CreateDate = DateTime.Now
                                               }).ToListAsync();

            // When nothing is configured, the method returns an empty list and saves nothing.
            if (compTasks.Any())
            {
                _context.ActionItemTasksCompleted.AddRange(compTasks);
                await _context.SaveChangesAsync();

				// ActionItemTaskCompleteId is read after SaveChangesAsync, by which time EF has
				// filled in the keys the store generated.
				return compTasks.Select(t =>
				{
					var task = new jalvoTec.BusinessObjects.EMCompletionTask
					{
						ID = t.ActionItemTaskCompleteId,
						ProjectMilestoneId = t.ProjectMilestoneId,
						Task = t.CompTask,
						Complete = false,
						CreateDate = t.CreateDate
					};
					return task;
				}).ToList();
			}
			else
				return new List<jalvoTec.BusinessObjects.EMCompletionTask>();

            
        }

        /// <summary>
        /// Looks up the action item in drop-down list 5 by right-trimmed text, and a null
        /// RequireOrderChoice counts as 0. No matching item also gives 0 and so false, while more
        /// than one match makes SingleOrDefaultAsync throw. Any nonzero value gives true.
        /// </summary>
        public async Task<bool> CheckSalesSubmitConfig(string actionItem)
        {
            //get result from the dropdownlist items table
             var salesSubmitConfig = await _context.DropDownListItems.Where(d => d.DropDownListId == 5)
                                          .Where(d => d.DropDownListItemText.TrimEnd() == actionItem.TrimEnd())
                                          .Select(d => d.RequireOrderChoice ?? (short)0)
                                          .SingleOrDefaultAsync();

            return Convert.ToBoolean(salesSubmitConfig);
        }

        /// <summary>
        /// The argument is compared with ActionItemConfigId, and callers pass a configuration id.
        /// Null returns users of all configurations. Each result's ActionItemConfigUserId is filled
        /// from the row's ActionItemConfigId.
        /// </summary>
        private async Task<List<ConfigurationUser>> GetActionItemConfigUsers(int? actionItemId)
        {
            return await _context.ActionItemsConfigUsers.AsNoTracking().
                           Where(a => a.ActionItemConfigId == (actionItemId ?? a.ActionItemConfigId))
                                                        .Select(a => new ConfigurationUser()

                                                        {
                                                            ActionItemConfigUserId = a.ActionItemConfigId,
                                                            UserID = a.UserId

                                                        }).ToListAsync();

        }

      


    /// <summary>
    /// Returns the query task without awaiting it; the caller awaits it. ConfigLocationId and
    /// ProjectMilestoneLocationId both take the same column, and the name comes through the
    /// location navigation.
    /// </summary>
    private Task<List<ConfigLocation>> GetActionItemConfigLocation(int? actionItemId)
    {
        return  _context.ActionItemsConfigLocation.AsNoTracking().
                           Where(a => a.ActionItemId == (actionItemId ?? a.ActionItemId))
                                                        .Select(a => new ConfigLocation()

                                                        {
                                                            ActionItemId = a.ActionItemId,
                                                            ProjectMilestoneLocationId = a.ProjectMilestoneLocationId,
                                                            ConfigLocationId = a.ProjectMilestoneLocationId,
                                                            Location = a.ProjectMilestoneLocation.LocationName

                                                        }).ToListAsync();

    }

    /// <summary>
    /// A missing pre-req id becomes 0 in ProjectMilestonePreReqId, while DropDownListId keeps the
    /// raw nullable value. Missing pre-req text becomes "None".
    /// </summary>
    private Task<List<ConfigPrassle>> GetActionItemConfigPrassle(int? actionItemId)
    {
        return _context.ActionItemsConfigPrassle.AsNoTracking().
                           Where(a => a.ActionItemId == (actionItemId ?? a.ActionItemId))
                                                        .Select(a => new ConfigPrassle()

                                                        {
                                                            ActionItemId = a.ActionItemId,
                                                            ProjectMilestonePrassleId = a.ProjectMilestonePrassleId,
                                                            ProjectMilestonePreReqId = a.ProjectMilestonePreReqId ?? 0,
                                                            ActionItemPrassleId = a.ActionItemPrassleId,
                                                            PreReq = a.PreReq.DropDownListItemText ?? "None",
                                                            DropDownListId = a.ProjectMilestonePreReqId,
                                                            Prassle = a.ProjectMilestonePrassle.DropDownListItemText

                                                        }).ToListAsync();

    }

    /// <summary>
    /// Uses the same projection rules as the prassle loader: a null pre-req id becomes 0,
    /// DropDownListId keeps the raw value and missing pre-req text becomes "None".
    /// </summary>
    private Task<List<ConfigMaterial>> GetActionItemConfigMaterial(int? actionItemId)
    {
        return _context.ActionItemsConfigMaterial.AsNoTracking().
                                           Where(a => a.ActionItemId == (actionItemId ?? a.ActionItemId))
                                                        .Select(a => new ConfigMaterial()

                                                        {
                                                            ActionItemId = a.ActionItemId,
                                                            ActionItemMaterialId = a.ActionItemMaterialId,
                                                            ProjectMilestoneMaterialId = a.ProjectMilestoneMaterialId,
                                                            ProjectMilestonePreReqId = a.ProjectMilestonePreReqId ?? 0,
                                                            DropDownListId = a.ProjectMilestonePreReqId,
                                                            PreReq = a.PreReq.DropDownListItemText ?? "None",
                                                            Material = a.ProjectMilestoneMaterial.DropDownListItemText

                                                        }).ToListAsync();
    }

    /// <summary>
    /// RoleName and Role are both filled from the same user-role text.
    /// </summary>
    private Task<List<ConfigRequiredRole>> GetActionItemConfigRequiredRoles(int? actionItemId)
    {
        return _context.ActionItemsConfigRequiredRole.AsNoTracking().
                                               Where(a => a.ActionItemId == (actionItemId ?? a.ActionItemId))
                                                        .Select(a => new ConfigRequiredRole()

                                                        {
                                                            ActionItemId = a.ActionItemId,
                                                            UserRoleId = a.UserRoleId,
                                                            ActionItemRequiredRoleId = a.ActionItemRequiredRoleId,
                                                            RoleName = a.UserRole.UserRole,
                                                            Role = a.UserRole.UserRole

                                                        }).ToListAsync();
    }

   

    public async Task ActionItemComplete(string actionItemName, bool ifComplete)
    {
        await _context.ActionItems.AsNoTracking().Where(a => a.ActionItemName == actionItemName).
                                                         Select(a => new ActionItem()
                                                         {
                                                             IfComplete = ifComplete

                                                         }).ToListAsync();



    }



    /// <summary>
    /// Returns only id and name, with no ordering, so the order is whatever the database returns.
    /// </summary>
    public Task<List<ActionItem>> GetAllActionItemsAsync()
    {
        return _context.ActionItems.AsNoTracking().Select(a => new ActionItem()

        {
            ActionItemId = a.ActionItemId,
            ActionItemName = a.ActionItemName
        }).ToListAsync();
    }


    /// <summary>
    /// Loads items from drop-down lists 3 and 4 together with their list name.
    /// </summary>
    public async Task<List<DropDownListItem>> GetActionItemsPreReqAsync()
    {
        var ddgen = await _context.DropDownListItems.AsNoTracking().Where(d => d.DropDownListId == 3 || d.DropDownListId == 4).Select(d => new DropDownListItem()

        {
            DropDownListId = d.DropDownListId,
            DropDownListName = d.DropDownListTypes.DropDownListName,
            DropDownListItemId = d.DropDownListItemId,
            DropDownListItemText = d.DropDownListItemText

        }).OrderByDescending(d => d.DropDownListId).ToListAsync();

        // LINQ's OrderBy is stable, so list 3 items come before list 4 and the query's order is
        // kept within each list.
        return ddgen.OrderBy(d => d.DropDownListId).ToList();

    }




    /// <summary>
    /// Returns the highest configuration id, or 0 when the table is empty.
    /// </summary>
    private async Task<int> GetActionItemConfigurationId()
    {
        var email = await _context.ActionItemsConfig.AsNoTracking().OrderByDescending(a => a.ActionItemConfigId).Select(c => new EMActionItemConfig()

        {

            ConfigId = c.ActionItemConfigId
        }).FirstOrDefaultAsync();

        return email != null ? (int)email.ConfigId : 0;

    }

    /// <summary>
    /// Returns all county councils, sorted by name in the query.
    /// </summary>
    public async Task<List<EMCountyCouncil>> CountyCouncilAsync()
    {
        var cCnames = await _context.CountyCouncils.AsNoTracking().Select(c => new EMCountyCouncil()

        {
            CountyCouncilId = c.CountyCouncilId,
            CountyCouncilName = c.CountyCouncilName

        }).OrderBy(c => c.CountyCouncilName).ToListAsync();

        return cCnames;
    }
    /// <summary>
    /// Returns one pair per link between a council and any milestone of the project, so a council
    /// linked to two milestones appears twice.
    /// </summary>
    public async Task<List<KeyValuePair<int, string>>> GetCountyCouncilByProjectId(int projectId)
    {
        return await _context.ProjectMilestoneCountyCouncils
                             .AsNoTracking()
                             .Include(c => c.CountyCouncil)
                             .Where(c => c.ProjectMilestone.ProjectId == projectId)
                             .Select(l => new KeyValuePair<int, string>(l.CountyCouncil.CountyCouncilId, l.CountyCouncil.CountyCouncilName)).ToListAsync();
    }

    /// <summary>
    /// Called on completetion of an action item
    /// </summary>
    /// <returns></returns>
    public async Task<int> CheckIfPrereqActionItem(int projectMilestoneId, int userId, string comments)
    {
        // The must-complete evaluation runs first. The count then works as in
        // CheckIfMustCompleteConfig: for an unknown milestone, FirstOrDefaultAsync yields the
        // default project id, and rows with that value are counted.
        await EvaluateMustCompleteConfig(projectMilestoneId, userId, comments);

        // Filters ProjectId against the project of the given milestone, and returns the count of
        // rows that match.
        var projectId = await _context.ProjectMilestones.AsNoTracking().Where(pm => pm.ProjectMilestoneId == projectMilestoneId).Select(pm => pm.ProjectId).FirstOrDefaultAsync();
        // The Select has no effect on CountAsync, which counts matching rows, including any with a
        // null ActionItemsConfigId.
        return await _context.ProjectMilestonePreReq.AsNoTracking().Where(p => p.ProjectId == projectId).
                                                        Select(p => p.ActionItemsConfigId).CountAsync();

    }


    
    #region "Helper functions"


    /// <summary>
    /// Returns the prefix characters of rows whose Active value is not "No". Under EF Core's
    /// default null semantics, rows with a null Active are kept too.
    /// </summary>
    public async Task<List<System.Char>> GetSetIndentificationPrefix()
    {
        List<System.Char> prefixes = new List<char>();

        var setPrefix = await _context.ActionItemsLinkedSetIdentificationPrefix
                                .AsNoTracking()
                                .Where(p => p.Active != "No")
                                .Select(p => new jalvoTec.BusinessObjects.EMActionItemPrefixLink
                                {
                                    Prefix = p.Prefix
                                }).ToListAsync();

         setPrefix.ForEach(p => prefixes.Add(p.Prefix));                        

        return prefixes;
    }

    /// <summary>
    /// get the next milestone that is not complete.
    /// </summary>
    /// <param name="projectId"></param>
    /// <returns></returns>
    public async Task<EMActionItem> GetNextMilestone(int projectId)
    {

        // Takes a row for the project from the NextMilestoneIncomplete view without an explicit
        // order. It returns null when the project has none.
        return await _context.NextMilestoneIncomplete.AsNoTracking().Where(n => n.ProjectId == projectId).Select(e => new EMActionItem()

        {
            ProjectMilestoneId = e.ProjectMilestoneId,
            ProjectId = e.ProjectId,
            ProjectNo = e.ProjectNo,
            MilestoneActionItem = e.Milestone

        }).FirstOrDefaultAsync();


    }

    /// <summary>
    /// This evaluates configuration of "must-do", ie. a project-milestone 
    /// that requires the completion of another project-milestone.
    /// </summary>
    /// <param name="projectMilestoneId"></param>
    /// <returns></returns>
    public async Task<int> CheckIfMustCompleteConfig(int projectMilestoneId)
    {

        // Finds the milestone's project, then counts that project's pre-req rows. An unknown
        // milestone falls back to the default project id.
        var projectId = await _context.ProjectMilestones.AsNoTracking().Where(pm => pm.ProjectMilestoneId == projectMilestoneId).Select(pm => pm.ProjectId).FirstOrDefaultAsync();
        return await _context.ProjectMilestonePreReq.AsNoTracking().Where(p => p.ProjectId == projectId).
                                                        Select(p => p.ActionItemsConfigId).CountAsync();


    }

    /// <summary>
    /// Maps single entity to EMActionItemsCOnfig database entity
    /// </summary>
    /// <param name="actionItem"></param>
    /// <returns>ActionItemsConfig database entity</returns>
    private ActionItemsConfig MapToActionItemsConfigEntity(EMActionItemConfig actionItem)
    {
        // Reverses the mapping used when reading configuration: a true flag is stored as 1, and
        // false or null as 0. TableAction and other columns not set here keep their defaults until
        // the caller sets them.
        ActionItemsConfig item = new ActionItemsConfig()
        {
            ActionItemId = actionItem.ActionItemId,
            ActionItemConfigId = actionItem.ConfigId,
            CompleteInAdvance = actionItem.DaysInAdvance,
            ActionResponse = actionItem.Sales == true ? 1 : 0,
            NotificationOnly = actionItem.Design == true ? 1 : 0,
            AttachDocumentOnComplete = actionItem.NotificationEmail == true ? 1 : 0
        };
        return item;
    }

    #endregion


   /// <summary>
   /// Returns true when userId is linked to a configuration not marked "Deleted" whose action item
   /// text matches after right-trimming. With no such link, FirstOrDefaultAsync yields false.
   /// </summary>
   public Task<bool> CheckIfConfigIsApllicable(int userId, string visaConfigName)
        {
            return _context.ActionItemsConfigUsers.AsNoTracking().Where(a => a.ActionItemConfig.TableAction != "Deleted"
                                                                    && a.ActionItemConfig.ActionItem.DropDownListItemText.TrimEnd() == visaConfigName.TrimEnd()
                                                                    && a.UserId == userId).Select(a => true).FirstOrDefaultAsync();

        }
         /// <summary>
         /// Returns 0 when no user has the id. It throws if more than one row shares the id.
         /// </summary>
         public async Task<int> GetUserType(int userId)
        {
            int response = await _context.Users.AsNoTracking().Where(d => d.UserID == userId).Select(d => (int)d.UserType)
                                                 .SingleOrDefaultAsync();
            return response;
        }

        /// <summary>
        /// A missing user or a null role id makes the cast to int throw.
        /// </summary>
        public async Task<int> GetUserRole(int userId)
        {
            short? response = await _context.Users.AsNoTracking().Where(d => d.UserID == userId).Select(d => d.UserRoleId)
                                                 .SingleOrDefaultAsync();
            return (int)response;
        }

        /// <summary>
        /// Collects emails of users linked to a "NotificationEmails" configuration for the named
        /// action item, excluding configurations whose TableAction contains "Deleted". The link
        /// also requires the configuration's ActionItemConfigUserId to equal the user's id.
        /// </summary>
        public async Task<List<EMUser>> GetEmailRecipients(string aiName, List<string> salespeople)
        {

            int userRoleId = 0;

            var lstUser = await _context.Users.AsNoTracking().Where(u => u.ActionItemsConfigUsers.Any(a => !a.ActionItemConfig.TableAction.Contains("Deleted")
                                                                               && a.ActionItemConfig.Configuration.DropDownListItemText.TrimEnd() == "NotificationEmails"
                                                                               && a.ActionItemConfig.ActionItem.DropDownListItemText.TrimEnd() == aiName.TrimEnd()
                                                                               && a.ActionItemConfig.ActionItemConfigUserId == u.UserID)).Select(u => new EMUser() { Email = u.Email }).ToListAsync();

            // Only when salespeople is non-empty are users in the first role containing
            // "Estimator" added. Each must appear in some entry as "id-first-last", such as user
            // 12 Ann Lee as "12-Ann-Lee". Emails found by both queries appear twice.
            if (salespeople.Count > 0)
            {
                userRoleId = await _context.UserRoles.AsNoTracking().Where(u => u.UserRole.Contains("Estimator")).Select(u => u.UserRoleId).FirstOrDefaultAsync();
                var additionalUser = await _context.Users.AsNoTracking().Where(u => u.UserRoleId == userRoleId
                                                                             && salespeople.Any(s => s.Contains(u.UserID.ToString() + "-" + u.FirstName + "-" + u.LastName)))
                                                                             .Select(u => new EMUser() { Email = u.Email }).ToListAsync();

                lstUser.AddRange(additionalUser);

            }

            return lstUser;
        }

        /// <summary>
        /// Get the email names depending if the job is express or not.
        /// </summary>
        /// <param name="jobExpress"></param>
        /// <param name="aiName"></param>
        /// <returns></returns>
        public async Task<string> GetMustDoEmails(string jobExpress, string aiName)
        {
            // Each kind stays "None" unless a row of that kind is found below.
            var notificationNames = "None";
            var mustDoNames = "None";

            // Grouping reduces the rows to distinct combinations of method, action item and user
            // name.
            var info = await _context.ActionItemInfo.AsNoTracking().Where(i => i.CalledByMgmtMethod.Contains("GetUserEmailSet1")
                                                                            && i.ActionItem.Contains(aiName.TrimEnd()))
                                                    .GroupBy(i => new { i.CalledByMgmtMethod, i.ActionItem, i.UserName })
                                                    .Select(g => new { g.Key.CalledByMgmtMethod, g.Key.ActionItem, g.Key.UserName }).ToListAsync();

            // The prefix lengths 13 and 7 equal the lengths of "Notification:" and "MustDo:". Every
            // grouped row is checked, so both kinds can be set.
            foreach (var row in info)
            {
                // Each matching row overwrites the earlier value, so the last row in query order
                // wins.
                if (row.UserName.StartsWith("Notification:"))
                    notificationNames = row.UserName.Substring(13).Trim().TrimEnd();

                if (row.UserName.StartsWith("MustDo:"))
                    mustDoNames = row.UserName.Substring(7).Trim().TrimEnd();
            }
            

            // A jobExpress of "true" (in any case) or "-1" returns must-do names first, as in
            // "A,B" for must-do "A" and notification "B". Other values return only the
            // notification names, and a null jobExpress throws.
            if (jobExpress.ToLower() == "true" || jobExpress == "-1")
                return mustDoNames +","+ notificationNames;
            else
                return notificationNames;
        }


       /// <summary>
       /// Insert comments for project when action item is completed.
       /// </summary>
       /// <param name="projectMilestoneId"></param>
       /// <returns></returns>
       async Task<string> InsertInternalComments(string comments, string actionSTatus, int projectMilestoneId)
        {
            //get user id from logged in user
            var userId = await (from u in _context.Users
                                where u.Loggedin == 1
                                select u.UserID).FirstOrDefaultAsync();

            //get user name from logged in user
            var fullUserName = await (from u in _context.Users
                                      where u.Loggedin == 1
                                      select u.FirstName + " " + u.LastName).FirstOrDefaultAsync();

            //get project id from selected project
            var projectId = await (from pm in _context.ProjectMilestones
                                   where pm.ProjectMilestoneId == projectMilestoneId
                                   select pm.ProjectId).FirstOrDefaultAsync();

            //concatenate seperator and comments
            if (!string.IsNullOrWhiteSpace(comments))
                comments = " _____ " + comments;

            //set up new project comments record
            ProjectComment addComment = new ProjectComment()
            {
                ProjectId = projectId, CommentText = comments, UserID = userId, CreatedBy = fullUserName,
                CreatedDate = DateTime.Now, Internal = 1, AccessLevel = 1, JobComment = 1,
                EMActionItem = actionSTatus + " action item.", ActionItemCommentType = 100
            };

            // The stored row keeps the status in EMActionItem and the separator-prefixed text in
            // CommentText, but the caller gets both joined. For example, "COMPLETED" with "done"
            // stores " _____ done" and returns "COMPLETED action item. _____ done".
            comments = actionSTatus + " action item." + comments;

            //add project comments record and save changes
            _context.ProjectComments.Add(addComment);

            // The comment is saved here, before the caller saves any changes of its own.
            await _context.SaveChangesAsync();

            return comments;
        }

       /// <summary>
       /// Returns distinct ids of users whose delivery team is one of the two named items in
       /// drop-down list 12. The names are compared in lower case, so case in the stored text does
       /// not matter.
       /// </summary>
       public  Task<List<int>> GetAuxTeamUserIds()
        {

            return _context.DropDownListItems
                            .AsNoTracking()
                            .Where(d => d.DropDownListId == 12 
                                        && (d.DropDownListItemText.ToLower() == "coastal partners" 
                                        || d.DropDownListItemText.ToLower() == "harbor and field"))
                             .SelectMany(d => _context.Users
                                              .AsNoTracking()
                                              .Where(u => u.DropDownListDeliveryTeamId ==  d.DropDownListItemId)
                                              .Select(u => u.UserID))
                               .Select (u => u)
                               .Distinct()
                               .ToListAsync();
              
        }

    }
}
