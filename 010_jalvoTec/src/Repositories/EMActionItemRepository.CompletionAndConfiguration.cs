/*
 * Reads and writes action item data through the EF Core context `_context`: completing, rejecting
 * and updating project milestones, queuing completion alerts, and loading or saving action item
 * configurations. Status writes attach small key-only entities and flag just the changed columns,
 * so other columns stay as they are in the database. Configurations are read with raw SQL over a
 * DbConnection, then filled in with status, project status, order status and user lists from LINQ
 * queries. Saving a configuration runs name validation, writes the list row, then calls
 * StageAssignmentsAsync to sync the join rows and the user roster. Renames go through one
 * interpolated SQL batch inside a transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using System.Data.Common;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using A = jalvoTec.BusinessObjects.Globals;

namespace jalvoTec.Repositories
{
    public partial class EMActionItemRepository : IEMActionItemRepository, IEMObjectRepository<EMActionItem>
    {
        /// <summary>
        /// Marks an action item as complete and saves it to the database.
        /// </summary>
        /// <param name="action">The action item to be updated.</param>
        public async Task CompleteActionItemAsync(EMActionItem action, string projectStatus, string orderStatus)
        {
            // Both guards run before anything is attached, so invalid input leaves the context's
            // change tracker untouched.
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            // The milestone is identified only by this ID, so zero or a negative value could never
            // match a stored row and is rejected up front.
            if (action.ID <= 0)
            {
                throw new ArgumentException("Action item ID is required.", nameof(action));
            }

            var milestone = new ProjectMilestones
            {
                ProjectMilestoneId = action.ID,
                CompletedBy = action.CompletedBy,
                CompletedDate = action.CompletedDate,
                Reply = action.Reply,
                Status = action.Status,
                PercentComplete = action.PercentComplete
            };

            // Attach tracks the entity as Unchanged, so no column would be written until the flags
            // below mark the five completion columns as modified.
            this._context.ProjectMilestones.Attach(milestone);

            // Only the flagged columns go into the UPDATE; any other milestone column (for example
            // ExpectedComplete) keeps its stored value.
            this._context.Entry(milestone).Property(a => a.CompletedBy).IsModified = true;
            this._context.Entry(milestone).Property(a => a.CompletedDate).IsModified = true;
            this._context.Entry(milestone).Property(a => a.Reply).IsModified = true;
            this._context.Entry(milestone).Property(a => a.Status).IsModified = true;
            this._context.Entry(milestone).Property(a => a.PercentComplete).IsModified = true;

            // A project status change is recorded only when a status is given and the action
            // carries a project with a positive ID; otherwise the project is left alone.
            if (!string.IsNullOrEmpty(projectStatus) && action.Project != null && action.Project.ID > 0)
            {
                // The history row takes its old status from the in-memory action.Project, not from
                // a fresh read, and the user comes from the context's CurrentUserID.
                var statusChange = new ProjectStatusChanges()
                {
                    ProjectId = action.Project.ID,
                    OldStatus = action.Project.ProjectStatus,
                    NewStatus = projectStatus?.Trim(),
                    UserId = this._context.CurrentUserID,
                    ChangeDate = DateTime.Now,
                    ActionItemInformation = "Status Changed by Completion of Action Item: " + action.ActionItem
                };

                this._context.ProjectStatusChanges.Add(statusChange);

                var project = new Projects
                {
                    ProjectId = action.Project.ID,
                    ProjectStatus = projectStatus?.Trim()
                };

                // If an entity with this project ID is already tracked by the context, Attach
                // throws, so callers must not have loaded that project into the same context.
                this._context.Projects.Attach(project);
                this._context.Entry(project).Property(o => o.ProjectStatus).IsModified = true;
            }

            // The order status follows the same rule as the project status: a non-empty value plus
            // an order with a positive ID.
            if (!string.IsNullOrEmpty(orderStatus) && action.Order != null && action.Order.ID > 0)
            {
                var projectOrderEntry = new ProjectOrderEntry
                {
                    ProjectOrderId = action.Order.ID,
                    OrderStatus = orderStatus?.Trim()
                };

                this._context.ProjectOrderEntry.Attach(projectOrderEntry);
                this._context.Entry(projectOrderEntry).Property(o => o.OrderStatus).IsModified = true;
            }

            // One SaveChangesAsync writes the milestone, the status history, the project and the
            // order together; nothing is saved before this point.
            await this._context.SaveChangesAsync();
        }

        /// <summary>
        /// Marks an action item as rejected and saves it to the database.
        /// </summary>
        /// <param name="action">The action item to be updated.</param>
        public async Task RejectActionItem(EMActionItem action)
        {
            // Same guards as CompleteActionItemAsync, for the same reasons.
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            if (action.ID <= 0)
            {
                throw new ArgumentException("Action item ID is required.", nameof(action));
            }

            // Unlike completion, PercentComplete is neither copied nor marked, so a rejection
            // keeps the stored percentage, and no project or order status is touched.
            var milestone = new ProjectMilestones
            {
                ProjectMilestoneId = action.ID,
                CompletedBy = action.CompletedBy,
                CompletedDate = action.CompletedDate,
                Reply = action.Reply,
                Status = action.Status
            };

            this._context.ProjectMilestones.Attach(milestone);

            this._context.Entry(milestone).Property(a => a.CompletedBy).IsModified = true;
            this._context.Entry(milestone).Property(a => a.CompletedDate).IsModified = true;
            this._context.Entry(milestone).Property(a => a.Reply).IsModified = true;
            this._context.Entry(milestone).Property(a => a.Status).IsModified = true;

            // A single save writes the four flagged columns.
            await this._context.SaveChangesAsync();
        }

        /// <summary>
        /// Based on the completing action item and project, determines other users to alert.
        /// </summary>
        /// <param name="actionId"></param>
        /// <param name="projectId"></param>
        public async Task AlertSalesOnCompletionAsync(int actionId, int projectId)
        {
            // Collects up to five distinct, positive user IDs; the Contains checks keep a user
            // listed once even when they fill several roles.
            var alertIds = new List<int>();
            // SingleOrDefaultAsync returns null when the project is missing and throws if more
            // than one row has this ProjectId.
            var project = await (from p in this._context.Projects
                                 where p.ProjectId == projectId
                                 select p).SingleOrDefaultAsync();

            // A missing project ends the method before any alert is added or any save is made.
            if (project == null)
            {
                return;
            }

            // A null role becomes 0, which the `> 0` test below skips. For example, SalesUserID 7,
            // DesignerUserID 7 and CoordinatorUserID 9 give alertIds [7, 9].
            int userId = (project.SalesUserID.HasValue) ? project.SalesUserID.Value : 0;

            if (userId > 0 && !alertIds.Contains(userId))
            {
                alertIds.Add(userId);
            }

            userId = project.RoomDesignUserID.HasValue ? project.RoomDesignUserID.Value : 0;

            if (userId > 0 && !alertIds.Contains(userId))
            {
                alertIds.Add(userId);
            }

            userId = project.DesignerUserID.HasValue ? project.DesignerUserID.Value : 0;

            if (userId > 0 && !alertIds.Contains(userId))
            {
                alertIds.Add(userId);
            }

            userId = project.CoordinatorUserID.HasValue ? project.CoordinatorUserID.Value : 0;

            if (userId > 0 && !alertIds.Contains(userId))
            {
                alertIds.Add(userId);
            }

            // Only the primary-contact sales link counts; more than one primary contact for the
            // project makes SingleOrDefaultAsync throw.
            var salesLink = await (from sl in this._context.SalesLinks
                                   where sl.ProjectId == projectId && sl.IsPrimaryContact
                                   select sl).SingleOrDefaultAsync();

            // A project without a primary-contact link just adds no fifth ID.
            if (salesLink != null)
            {
                userId = salesLink.UserId.HasValue ? salesLink.UserId.Value : 0;

                if (userId > 0 && !alertIds.Contains(userId))
                {
                    alertIds.Add(userId);
                }
            }

            // Each collected user gets one alert row tied to the milestone ID passed in as
            // actionId.
            foreach (int i in alertIds)
            {
                ProjectMilestoneAlerts alert = new ProjectMilestoneAlerts()
                {
                    ProjectMilestoneId = actionId,
                    UserId = i
                };

                this._context.ProjectMilestoneAlerts.Add(alert);

                // A.ActionItemAlertIDs is a shared list outside this context; each ID is appended
                // at most once and stays there after the method returns, whatever the save does.
                if (!A.ActionItemAlertIDs.Contains(i))
                {
                    A.ActionItemAlertIDs.Add(i);
                }
            }

            // All alert rows are inserted in one save; with an empty alertIds the save has nothing
            // to write.
            await this._context.SaveChangesAsync();
        }

        /// <summary>
        /// Alerts a user of a particular action item's complettion.  
        /// </summary>
        /// <param name="actionId"></param>
        /// <param name="userId"></param>
        public async Task AlertUserOnCompletionAsync(int actionId, int userId)
        {
            // A zero ID on either side makes the call a no-op with no save; negative values are
            // not caught here.
            if (actionId == 0 || userId == 0)
            {
                return;
            }

            // Exactly one alert row is inserted per call; calling it twice for the same pair adds
            // two rows.
            ProjectMilestoneAlerts alert = new ProjectMilestoneAlerts()
            {
                ProjectMilestoneId = actionId,
                UserId = userId
            };

            this._context.ProjectMilestoneAlerts.Add(alert);
            await this._context.SaveChangesAsync();
        }

        /// <summary>
        /// Updates an action items percent complete, expected complete date, reply, and status.
        /// </summary>
        /// <param name="action"></param>
        public async Task UpdateOpenActionItemAsync(EMActionItem action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            if (action.ID <= 0)
            {
                throw new ArgumentException("Action item ID is required.", nameof(action));
            }

            var milestone = new ProjectMilestones
            {
                ProjectMilestoneId = action.ID,
                PercentComplete = action.PercentComplete,
                ExpectedComplete = action.ExpectedComplete,
                Reply = action.Reply,
                Status = action.Status
            };

            this._context.ProjectMilestones.Attach(milestone);

            // Without these flags the attached Unchanged entity would save nothing.
            this._context.Entry(milestone).Property(a => a.PercentComplete).IsModified = true;
            this._context.Entry(milestone).Property(a => a.ExpectedComplete).IsModified = true;
            this._context.Entry(milestone).Property(a => a.Reply).IsModified = true;
            this._context.Entry(milestone).Property(a => a.Status).IsModified = true;

            await this._context.SaveChangesAsync();
        }

        // Every action item on the action item list with its configuration.
        public Task<List<EMActionItemConfig>> GetActionItemConfigsAsync()
        {
            // A null ID means LoadActionItemConfigsAsync adds no ID filter and returns every
            // visible row.
            return LoadActionItemConfigsAsync(null);
        }

        // One action item by its DropDownListItemID, or an exception when
        // the action item is not on the list.
        public async Task<EMActionItemConfig> GetActionItemConfigAsync(int actionItemId)
        {
            // With the ID filter the loader returns zero or one row here; an empty result turns
            // into a plain Exception naming the ID, and more than one row would make
            // SingleOrDefault throw.
            return (await LoadActionItemConfigsAsync(actionItemId)).SingleOrDefault()
                ?? throw new Exception(string.Format("EMActionItemRepository - GetActionItemConfigAsync: Action item {0} could not be found.", actionItemId));
        }

        private IQueryable<DropDownListItems> ActiveListItems(string listName)
        {
            // Returns an uncomposed query, so no SQL runs until a caller enumerates it. Callers
            // add their own filters and ordering. The parent list's name is trimmed before
            // comparing, so stored padding does not stop a match.
            return from d in this._context.DropDownListItems
                   where d.Deleted == 0 && d.InUse == 1 && d.ParentList.DropDownListText.Trim() == listName
                   select d;
        }

        // The action item list rows are read with raw SQL; an id narrows
        // them to that one action item.
        private async Task<List<EMActionItemConfig>> LoadActionItemConfigsAsync(int? actionItemId)
        {
            // The list fills from the raw SQL reader. If it stays empty, none of the lookup
            // queries run.
            var items = new List<EMActionItemConfig>();
            // A user without a corporate office gets -1, so @p0 always carries a number rather
            // than NULL.
            var co = this._context.CurrentUser.CorporateOfficeId;
            co = co.HasValue ? co : -1;

            // The fragment and the @p7 parameter are added together and only when an ID is given.
            // The ID travels as a parameter, not as text.
            string idFilter = actionItemId.HasValue
                ? " AND [DropDownListItems].[DropDownListItemID] = @p7"
                : string.Empty;

            // The reader below reads columns by ordinal, so this SELECT order is a contract. For
            // example, ordinal 11 is ParentStatusName from the self-join; inserting a column
            // before it would shift every later read. The self-join supplies a status name only
            // when that status row passes its own visibility test; otherwise ordinal 11 is NULL.
            string sql = @"SELECT [DropDownListItems].[DropDownListItemID],
       [DropDownListItems].[DropDownListItemText], [DropDownListItems].[Description],
       [DropDownListItems].[Priority], [DropDownListItems].[InUse], [DropDownListItems].[AllUsers],
       [DropDownListItems].[Multiple], [DropDownListItems].[Window],
       [DropDownListItems].[WindowsToCreate], [DropDownListItems].[Milestone],
       [DropDownListItems].[Status],
       [DropDownListItems_AllStatus].[DropDownListItemText] AS [ParentStatusName],
       [DropDownListItems].[ProjectCheckoutStatus], [DropDownListItems].[OrderCheckOutStatus],
       [DropDownListItems].[RequireOrderChoice], [DropDownListItems].[OrderStatus], [DropDownListItems].[Alert],
       [DropDownListItems].[EmailUponCompletion], [DropDownListItems].[Commissionable],
       [DropDownListItems].[CommissionThreshold], [DropDownListItems].[ShowVendorPaymentDetails],
       [DropDownListItems].[DoNotAllowIfCreditHold]
FROM [DropDownListItems]
LEFT OUTER JOIN [DropDownListItems] AS [DropDownListItems_AllStatus]
     ON ([DropDownListItems].[Status] = [DropDownListItems_AllStatus].[DropDownListItemID])
   AND ([DropDownListItems_AllStatus].[AllUsers] = 1
      OR [DropDownListItems_AllStatus].[DropDownListItemID] IN
           (SELECT [DropDownListItemID] FROM [VisibleDropDownListItems_CorporateOfficeSplits]
            WHERE [DropDownListID] = 21 AND [CorporateOfficeID] = @p0 AND [Visible] = 1))
WHERE [DropDownListItems].[DropDownListID] = 5
  AND ([DropDownListItems].[AllUsers] = 1
    OR [DropDownListItems].[UserID] = @p1
    OR 3 & [DropDownListItems].[AllUsers] = 0
    OR [DropDownListItems].[DropDownListItemID] IN
         (SELECT [DropDownListItemID] FROM [VisibleDropDownListItems_CorporateOfficeSplits]
          WHERE [DropDownListID] = 5 AND [CorporateOfficeID] = @p0 AND [Visible] = 1))" + idFilter;

            // The command runs on the context's own DbConnection, opened here by hand rather than
            // by EF.
            var conn = this._context.Database.GetDbConnection();
            await conn.OpenAsync();

            using (var cmd = conn.CreateCommand())
            {
                cmd.CommandText = sql;
                // @p0 is used twice in the SQL, in both office-visibility subqueries; one
                // parameter serves both.
                cmd.Parameters.Add(new SqlParameter("@p0", co));
                cmd.Parameters.Add(new SqlParameter("@p1", this._context.CurrentUser.UserId));

                if (actionItemId.HasValue)
                {
                    cmd.Parameters.Add(new SqlParameter("@p7", actionItemId.Value));
                }

                // Rows are read one by one and copied; no entities are tracked for them.
                using (var reader = await cmd.ExecuteReaderAsync())
                {
                    while (await reader.ReadAsync())
                    {
                        // NULL-safe readers turn NULL text into "" so the Trim calls cannot throw,
                        // and `SafeInt(...) == 1` turns NULL or 0 into false. Priority is read
                        // with GetDouble, so that column must come back as a float.
                        items.Add(new EMActionItemConfig()
                        {
                            ID = reader.GetInt32(0),
                            Name = SafeString(reader, 1),
                            Description = SafeString(reader, 2),
                            Priority = reader.IsDBNull(3) ? 0 : reader.GetDouble(3),
                            InUse = SafeInt(reader, 4) == 1,
                            AllUsers = SafeInt(reader, 5) == 1,
                            IsMultiple = SafeInt(reader, 6) == 1,
                            Window = SafeString(reader, 7).Trim(),
                            NumberWindowsToCreate = SafeInt(reader, 8) ?? 0,
                            IsMilestone = SafeInt(reader, 9) == 1,
                            StatusId = SafeInt(reader, 10) ?? 0,
                            StatusName = SafeString(reader, 11).Trim(),
                            ProjectCheckOutStatus = SafeString(reader, 12).Trim(),
                            OrderCheckOutStatus = SafeString(reader, 13).Trim(),
                            RequireOrderChoice = SafeInt(reader, 14) == 1,
                            OrderStatus = SafeString(reader, 15).Trim(),
                            Alert = SafeInt(reader, 16) == 1,
                            EmailUponCompletion = SafeInt(reader, 17) == 1,
                            Commissionable = SafeInt(reader, 18) == 1,
                            CommissionThreshold = SafeInt(reader, 19),
                            ShowVendorPaymentDetails = SafeInt(reader, 20) == 1,
                            DoNotAllowIfCreditHold = SafeInt(reader, 21) == 1
                        });
                    }
                }
            }

            // Without this early return the status and user queries below would still run, though
            // there would be no items to fill.
            if (items.Count == 0)
            {
                return items;
            }

            // Statuses: open statuses available to all users, tied to an
            // action item or visible to the corporate office.
            var splits = await (from s in this._context.VisibleDropDownListItemsCorporateOfficeSplits
                                where s.DropDownListId == 25 && s.Visible && s.CorporateOfficeId == co
                                select s.DropDownListItemId).ToListAsync();
            // Every action item's status join rows count here, not just those of the loaded items.
            var statusParents = await (from j in this._context.EMActionItemStatuses
                                       select j.DropDownListItemId).ToListAsync();
            // A status is kept when it is open for all users, appears in any status join row, or
            // is made visible to office co. It is sorted by priority, then text.
            var statuses = await (from d in ActiveListItems("OpenStatus")
                                  where d.AllUsers == (short)1 || statusParents.Contains(d.DropDownListItemId)
                                        || splits.Contains(d.DropDownListItemId)
                                  orderby d.Priority, d.DropDownListItemText
                                  select new StatusOption(d.DropDownListItemId, d.DropDownListItemText.Trim()))
                                  .ToListAsync();

            // Project statuses: when any are recorded only those apply,
            // otherwise the full in-use list.
            List<StatusOption> projectStatuses;
            // Only the count is used; a single join row for any action item switches the whole
            // lookup to the restricted form.
            var projectStatusParents = await (from j in this._context.EMActionItemProjectStatuses
                                              select j.DropDownListItemId).ToListAsync();

            // Restricted form: the list holds one entry per join row, tagged with that row's
            // action item ID, sorted by action item ID, then priority and text.
            if (projectStatusParents.Count > 0)
            {
                // The three-argument StatusOption carries the action item ID, so the same list can
                // serve every item and each entry still shows which item it belongs to.
                projectStatuses = await (from j in this._context.EMActionItemProjectStatuses
                                         from d in ActiveListItems("ProjectStatus")
                                         where d.DropDownListItemId == j.ProjectStatusId
                                         orderby j.DropDownListItemId, d.Priority, d.DropDownListItemText
                                         select new { ActionItemId = j.DropDownListItemId, StatusId = d.DropDownListItemId, d.DropDownListItemText })
                                         .ToListAsync()
                                         .ContinueWith(t => t.Result.Select(x => new StatusOption(x.ActionItemId, x.StatusId, x.DropDownListItemText.Trim())).ToList());
            }
            else
            {
                // Unrestricted form: every active project status, sorted by priority and text.
                projectStatuses = (await (from d in ActiveListItems("ProjectStatus")
                                          orderby d.Priority, d.DropDownListItemText
                                          select new StatusOption(d.DropDownListItemId, d.DropDownListItemText.Trim()))
                                          .ToListAsync())
                                          .ToList() ?? new List<StatusOption>();

                // Null rather than empty signals that there are no project statuses at all.
                if (projectStatuses.Count == 0)
                {
                    projectStatuses = null;
                }
            }

            // Stays null when no order status join rows exist at all.
            List<StatusOption> orderStatuses = null;
            var orderStatusIds = await (from j in this._context.EMActionItemOrderStatuses
                                        select j.OrderStatusId).ToListAsync();

            // Only the active order statuses named in some join row are listed.
            if (orderStatusIds.Count > 0)
            {
                orderStatuses = (await (from d in ActiveListItems("OrderStatus")
                                        where orderStatusIds.Contains(d.DropDownListItemId)
                                        orderby d.Priority, d.DropDownListItemText
                                        select new StatusOption(d.DropDownListItemId, d.DropDownListItemText.Trim()))
                                        .ToListAsync())
                                        .ToList();

                // Join rows exist but none match an active status; this still yields null, not an
                // empty list.
                if (orderStatuses.Count == 0)
                {
                    orderStatuses = null;
                }
            }

            // Users: enabled, visible users for the current corporate
            // office with their full name and company name; the per-action
            // user list rule decides whose records are included. Team
            // members are never admins (CommissionWizard false).
            var rules = await (from r in this._context.EMActionItemUserListRules
                               select new { r.DropDownListItemId, r.ListId }).ToListAsync().ContinueWith(
                                   t => t.Result.ToDictionary(r => r.DropDownListItemId, r => r.ListId));

            // The office name is looked up by using co as a list item ID. With co = -1 no row
            // matches and officeName is null.
            var officeName = await this._context.DropDownListItems.Where(d => d.DropDownListItemId == co)
                                   .Select(d => d.DropDownListItemText.Trim()).FirstOrDefaultAsync();
            // Users are paired with every active "Users" list item that has a visible split row
            // for office co, so one user can appear once per list item; the per-item filter below
            // picks that item's rows.
            var users = await (from u in this._context.Users
                               where u.Enabled == true && u.Hidden == (short)0
                                     && u.IsCommissionWizardAdministrator == false
                                     && u.SecurityLevel > (short)-1 && u.ActiveDirectory == (short)1 && u.Email != null
                               from d in ActiveListItems("Users")
                               join s in this._context.VisibleDropDownListItemsCorporateOfficeSplits
                                    on d.DropDownListItemId equals s.DropDownListItemId
                               join o in this._context.DropDownListItems
                                    on u.CorporateOfficeId equals (int?)o.DropDownListItemId into officeJoin
                               from o in officeJoin.DefaultIfEmpty()
                               join ui in this._context.UserBasicInformation
                                    on u.UserId equals ui.UserId into infoJoin
                               from ui in infoJoin.DefaultIfEmpty()
                               where s.DropDownListId == 6 && s.Visible && s.CorporateOfficeId == co
                               select new
                               {
                                   // The two left joins may yield no office or info row;
                                   // FirstAndLast can then be null. CompanyName falls back from
                                   // officeName to the user's own office text, then to "XXX" when
                                   // there is no office row.
                                   UserId = u.UserId,
                                   DropDownListItemId = d.DropDownListItemId,
                                   LastName = u.LastName,
                                   FirstName = u.FirstName,
                                   FirstAndLast = ui.FirstAndLast,
                                   ManagedBy = u.ManagedBy,
                                   CompanyName = officeName != null
                                       ? officeName
                                       : (o != null ? (o.DropDownListItemText.Trim() ?? string.Empty) : "XXX")
                               }).ToListAsync();

            // The loop is in memory over rows already loaded, apart from UserManageRecord, which
            // queries per user.
            foreach (var item in items)
            {
                // The same list instances go to every item. Changing one item's Statuses,
                // ProjectStatuses or OrderStatuses changes them for all the items.
                item.Statuses = statuses;
                item.ProjectStatuses = projectStatuses;
                item.OrderStatuses = orderStatuses;

                // Items with no user list rule get -1, which below keeps every matching user.
                int listId = rules.TryGetValue(item.ID, out var rule) ? rule : -1;

                // Worked cases: listId 1 drops users the current user manages; listId 2 drops
                // users they do not manage; any other value drops no one. The current user is
                // always kept. Grouping by UserId turns duplicate rows into one RosterUser, taking
                // the first row's names.
                item.Users = (from u in users
                              where u.DropDownListItemId == item.ID
                              group new { u.LastName, u.FirstName, u.FirstAndLast, u.ManagedBy, u.CompanyName, u.UserId } by u.UserId into grp
                              let currentUserId = this._context.CurrentUserID
                              let doNotGetRecord = listId == 1
                                  ? this.UserManageRecord(grp.Key)
                                  : listId != 2
                                        ? false
                                        : grp.Key != currentUserId && !this.UserManageRecord(grp.Key)
                              where grp.Key == currentUserId || !doNotGetRecord
                              let r = grp.First()
                              orderby r.LastName, r.FirstName
                              select new RosterUser(grp.Key, r.FirstName, r.LastName, r.FirstAndLast,
                                  r.ManagedBy, r.CompanyName, false)).ToList();
            }

            // Items come back in the raw SQL's row order; the SELECT has no ORDER BY.
            return items;
        }

        /// <summary>
        /// Creates an action item: a DropDownListItems row on the Action
        /// Items list (Priority after every other item) plus the
        /// configuration rows, in one transaction unless the database is
        /// in memory.
        /// </summary>
        public async Task<EMActionItemConfig> AddActionItemConfigAsync(EMActionItemConfig config)
        {
            // Both the name and the priority rely on config, so a null is rejected before any
            // query.
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            // Trimmed before validation, so "  Site Visit " is checked and stored as "Site Visit".
            config.Name = config.Name?.Trim();
            // ID 0 means no existing row is excluded from the duplicate check, so any existing
            // name clash fails.
            await ValidateActionItemNameAsync(config.Name, 0);

            // The new item goes after the current highest priority on list 5. For example, a
            // maximum of 12.5 gives 13.5. An empty list gives a null maximum, so 0 + 1 = 1.
            config.Priority = (await (from d in this._context.DropDownListItems
                                      where d.DropDownListId == 5
                                      select (double?)d.Priority).MaxAsync() ?? 0) + 1;

            // The key is reset to 0 so the database assigns one. The creating user and time are
            // stamped here.
            var item = EMActionItemConfig.ConvertBaseProperties(config);
            item.DropDownListItemId = 0;
            item.UserId = this._context.CurrentUserID;
            item.CreateDate = DateTime.Now;

            // The in-memory provider has no transactions, so the variable is null there and the
            // `?.` below skips Commit. Otherwise both saves share one transaction, and an
            // exception before Commit rolls them back when the transaction is disposed.
            using (var transaction = this._context.Database.IsInMemory() ? null : await this._context.Database.BeginTransactionAsync())
            {
                this._context.DropDownListItems.Add(item);
                await this._context.SaveChangesAsync();

                // The first save fills the generated key. config.ID must hold it before
                // StageAssignmentsAsync, which keys every join row on config.ID.
                config.ID = item.DropDownListItemId;
                // These flags are set on the tracked entity after the insert; the second save
                // writes them along with the join rows.
                item.AllUsers = (short)(config.AllUsers ? 1 : 0);
                item.InUse = (short)(config.InUse ? 1 : 0);

                // The freshly validated name is passed, so the staging step works with the name
                // just stored.
                await StageAssignmentsAsync(config, config.Name);
                await this._context.SaveChangesAsync();

                // The commit comes only after both saves succeed, so a failure in staging leaves
                // no half-created item.
                transaction?.Commit();
            }

            return config;
        }

        /// <summary>
        /// Updates an action item's configuration columns on its list row
        /// and the related statuses, project statuses, order statuses and
        /// user roster.
        /// </summary>
        public async Task UpdateActionItemConfigAsync(EMActionItemConfig config)
        {
            if (config == null)
            {
                throw new ArgumentNullException(nameof(config));
            }

            if (config.ID <= 0)
            {
                throw new ArgumentException("Action item ID is required.", nameof(config));
            }

            // The stored name is read first. An unknown ID, or one not on list 5, throws before
            // anything is attached.
            string currentName = await (from d in this._context.DropDownListItems.AsNoTracking()
                                        where d.DropDownListId == 5 && d.DropDownListItemId == config.ID
                                        select d.DropDownListItemText.Trim()).SingleOrDefaultAsync()
                ?? throw new Exception(string.Format("EMActionItemRepository - UpdateActionItemConfigAsync: Action item {0} could not be found.", config.ID));

            // The name is not changed here; only the configuration columns
            // are written.
            var item = AttachActionItem(EMActionItemConfig.ConvertBaseProperties(config));

            // Columns are marked by string name, so a name that is not a mapped property of
            // DropDownListItems makes EF throw. DropDownListItemText is not in the list, so the
            // placeholder text from AttachActionItem is never written.
            foreach (string property in new[] { "Priority", "InUse", "AllUsers", "Window", "ProjectCheckoutStatus", "OrderCheckOutStatus", "RequireOrderChoice", "DoNotAllowIfCreditHold", "StatusChange", "OrderStatus", "Alert", "EmailUponCompletion", "Commissionable", "CommissionThreshold", "ShowVendorPaymentDetails" })
            {
                // Each named column is written from the values ConvertBaseProperties copied from
                // config.
                item.Property(property).IsModified = true;
            }

            // The stored name is used, not config.Name, since this method does not rename.
            await StageAssignmentsAsync(config, currentName);
            await this._context.SaveChangesAsync();
        }

        // Attaches a list row for a partial update. The text is only a
        // placeholder; callers mark the columns they change as modified.
        private Microsoft.EntityFrameworkCore.ChangeTracking.EntityEntry<DropDownListItems> AttachActionItem(DropDownListItems item)
        {
            // For ID 42 the text becomes "stub:42". It is written only if a caller marks
            // DropDownListItemText as modified, and none here do.
            item.DropDownListItemText = string.Format("stub:{0}", item.DropDownListItemId);
            return this._context.DropDownListItems.Attach(item);
        }

        // Action item names must not be blank, must be at most 85
        // characters, must not contain apostrophes and must be unique on
        // the list (ignoring case and the item itself).
        private async Task ValidateActionItemNameAsync(string name, int actionItemId)
        {
            // Checked in order: blank, then length, then apostrophe, then uniqueness. The first
            // rule broken throws.
            if (string.IsNullOrWhiteSpace(name))
            {
                throw new ArgumentException("An action item name is required.");
            }

            // Measured after any trimming the caller did, so exactly 85 characters passes and 86
            // fails.
            if (name.Length > 85)
            {
                throw new ArgumentException("Action item names can be at most 85 characters.");
            }

            // Any apostrophe anywhere in the name fails, for example "Owner's Sign-off".
            if (name.Contains("'"))
            {
                throw new ArgumentException("Apostrophes are not allowed in action item names.");
            }

            // Both sides are lower-cased, and the stored text is trimmed, so "Site Visit" clashes
            // with a stored "site visit  ".
            var lowerName = name.ToLower();
            // actionItemId excludes the item being renamed, so keeping its own name, or changing
            // only its case, is not a clash.
            var duplicate = await (from d in this._context.DropDownListItems
                                   where d.DropDownListId == 5 && d.DropDownListItemId != actionItemId
                                      && d.DropDownListItemText.Trim().ToLower() == lowerName
                                   select d).AnyAsync();

            if (duplicate)
            {
                throw new InvalidOperationException(string.Format("An action item named \"{0}\" already exists.", name));
            }
        }

        // Saves the status, project status, order status and team roster
        // join rows: resolves the selected values to IDs, deletes the rows
        // no longer wanted, adds the missing ones and marks the kept ones
        // modified.
        private async Task StageAssignmentsAsync(EMActionItemConfig config, string actionItemName)
        {
            // Each section below reads the current join rows, diffs them against the wanted IDs,
            // and saves its own changes before the next section.
            var ctx = this._context;

            // Statuses: the open status list, with no corporate office
            // restriction on the lookup read.
            var statusIds = await (from d in this.ActiveListItems("OpenStatus")
                                   where config.Statuses.Select(s => s.Name).Contains(d.DropDownListItemText.Trim())
                                   select d.DropDownListItemId).ToListAsync();

            // Status names from config are matched to IDs by trimmed text, so config.Statuses must
            // be non-null; a name with no active match is silently dropped.
            var existingStatuses = await (from j in ctx.EMActionItemStatuses
                                          where j.ActionItemId == config.ID
                                          select new { j.DropDownListItemId, j.StatusId }).ToListAsync();

            var obsoleteStatuses = existingStatuses.Where(s => !statusIds.Contains(s.StatusId)).ToList();
            if (obsoleteStatuses.Count > 0)
            {
                ctx.EMActionItemStatuses.RemoveRange(obsoleteStatuses.Select(s =>
                    new EMActionItemStatuses() { DropDownListItemId = s.DropDownListItemId, ActionItemId = config.ID, StatusId = s.StatusId }));
            }

            // With AllUsers set, or no matching status names, obsolete rows are still removed but
            // nothing is added or kept.
            if (config.AllUsers || statusIds.Count == 0)
            {
                // "Allow all users" records no statuses - the join rows
                // only matter when an action item is restricted.
                if (obsoleteStatuses.Count > 0)
                {
                    await ctx.SaveChangesAsync();
                }
            }
            else
            {
                // Only statuses with no existing row are added. For example, wanted {3, 5} and
                // existing {5, 8} add 3, keep 5 and remove 8.
                foreach (int statusId in statusIds.Except(existingStatuses.Select(s => s.StatusId)))
                {
                    var statusRow = new EMActionItemStatuses() { ActionItemId = config.ID, StatusId = statusId };
                    ctx.EMActionItemStatuses.Add(statusRow);

                    // When requested, each newly added status also rewrites the item's notes entry
                    // that has NoteSortOrderId 3.
                    if (config.AddStatusToListItems)
                    {
                        // The text lists every active open status, not just the ones chosen for
                        // this item.
                        var openStatuses = await this.ActiveListItems("OpenStatus").ToListAsync();
                        StringBuilder updatedStatuses = new StringBuilder();

                        // Each status becomes "text|priority|AllUsers|id|False|Y*", with a leading
                        // zero for priorities under 10. For example, "Pending" with priority 3,
                        // AllUsers 1 and ID 44 gives "Pending|03|1|44|False|Y*".
                        foreach (DropDownListItems openStatus in openStatuses)
                        {
                            StringBuilder stringBuilder = new StringBuilder();
                            stringBuilder.Append(openStatus.DropDownListItemText.Trim());
                            stringBuilder.Append("|");
                            stringBuilder.Append((openStatus.Priority < 10.0) ? "0" : "");
                            stringBuilder.Append(openStatus.Priority);
                            stringBuilder.Append("|");
                            stringBuilder.Append(openStatus.AllUsers);
                            stringBuilder.Append("|");
                            stringBuilder.Append(openStatus.DropDownListItemId);
                            stringBuilder.Append("|");
                            stringBuilder.Append("False");
                            stringBuilder.Append("|");
                            stringBuilder.Append("Y");
                            stringBuilder.Append("*");
                            updatedStatuses.Append(stringBuilder);
                        }

                        // Notes are looked up by using config.ID as the ProjectMilestoneId.
                        // SingleOrDefault below throws if two notes have sort order 3.
                        var notesList = await (from n in ctx.ActionItemNotesList
                                               where n.ProjectMilestoneId == config.ID
                                               select n).ToListAsync();
                        var currentUser = ctx.CurrentUser;
                        int noteUserId = ((currentUser != null) ? currentUser.UserId : 0);

                        // The existing sort-order-3 note is overwritten in place; if there is
                        // none, a new one is added with the current user, or 0 when there is no
                        // current user.
                        ActionItemNotesList row = notesList.SingleOrDefault(i => i.NoteSortOrderId == 3);
                        if (row == null)
                        {
                            row = new ActionItemNotesList()
                            {
                                ItemText = updatedStatuses.ToString(),
                                ProjectMilestoneId = config.ID,
                                NoteSortOrderId = 3,
                                UserId = noteUserId,
                                ModifiedDate = DateTime.Now
                            };
                            ctx.ActionItemNotesList.Add(row);
                        }
                        else
                        {
                            row.ItemText = updatedStatuses.ToString();
                            row.UserId = noteUserId;
                            row.ModifiedDate = DateTime.Now;
                        }
                    }
                }

                foreach (int keptStatusId in statusIds.Intersect(existingStatuses.Select(t => t.StatusId)))
                {
                    var statusRow = new EMActionItemStatuses() { DropDownListItemId = existingStatuses.First(t => t.StatusId == keptStatusId).DropDownListItemId };
                    ctx.Entry(statusRow).Property(t => t.ActionItemId).IsModified = true;
                    ctx.Entry(statusRow).Property(t => t.StatusId).IsModified = true;
                }

                // One save covers the removals, additions, note changes and kept rows of the
                // status section.
                await ctx.SaveChangesAsync();
            }

            // Project statuses: only when the project checkout option is
            // enabled.
            if (config.CheckoutProjectStatusId != null)
            {
                // This section runs only when CheckoutProjectStatusId is set, and then
                // config.ProjectStatuses must be non-null.
                var projectStatusIds = await (from d in this.ActiveListItems("ProjectStatus")
                                              where config.ProjectStatuses.Select(s => s.Name).Contains(d.DropDownListItemText.Trim())
                                              select d.DropDownListItemId).ToListAsync();

                var existingProjectStatuses = await (from j in ctx.EMActionItemProjectStatuses
                                                     where j.ActionItemId == config.ID
                                                     select new { j.DropDownListItemId, j.ProjectStatusId }).ToListAsync();

                // The same diff as for statuses: remove unwanted rows, add missing ones, flag kept
                // ones. Removals and additions go through the EMActionItemProjectStatusesFull set.
                var obsoleteProjectStatuses = existingProjectStatuses.Where(s => !projectStatusIds.Contains(s.ProjectStatusId)).ToList();
                if (obsoleteProjectStatuses.Count > 0)
                {
                    ctx.EMActionItemProjectStatusesFull.RemoveRange(obsoleteProjectStatuses.Select(s =>
                        new EMActionItemProjectStatusesFull() { DropDownListItemId = s.DropDownListItemId }));
                }

                // Each project status ID with no existing row gets one new row for this item.
                foreach (int projectStatusId in projectStatusIds.Except(existingProjectStatuses.Select(s => s.ProjectStatusId)))
                {
                    ctx.EMActionItemProjectStatusesFull.Add(new EMActionItemProjectStatusesFull()
                    {
                        ActionItemId = config.ID,
                        ProjectStatusId = projectStatusId
                    });
                }

                // Kept rows are matched by their existing key from the earlier read.
                foreach (int projectStatusId in projectStatusIds.Intersect(existingProjectStatuses.Select(t => t.ProjectStatusId)))
                {
                    var statusRow = new EMActionItemProjectStatuses() { DropDownListItemId = existingProjectStatuses.First(t => t.ProjectStatusId == projectStatusId).DropDownListItemId };
                    ctx.Entry(statusRow).Property(t => t.ActionItemId).IsModified = true;
                    ctx.Entry(statusRow).Property(t => t.ProjectStatusId).IsModified = true;
                }

                await ctx.SaveChangesAsync();
            }

            // Order statuses.
            if (config.RequireOrderChoice)
            {
                // Runs only when RequireOrderChoice is true, and then config.OrderStatuses must be
                // non-null. When it is false, existing order status rows are left as they are.
                var orderStatusIds = await (from d in this.ActiveListItems("OrderStatus")
                                            where config.OrderStatuses.Select(s => s.Name).Contains(d.DropDownListItemText.Trim())
                                            select d.DropDownListItemId).ToListAsync();

                var existingOrderStatuses = await (from j in ctx.EMActionItemOrderStatuses
                                                   where j.ActionItemId == config.ID
                                                   select new { j.DropDownListItemId, j.OrderStatusId }).ToListAsync();

                // Order status rows not in the wanted set are removed by key.
                var obsoleteOrderStatuses = existingOrderStatuses.Where(s => !orderStatusIds.Contains(s.OrderStatusId)).ToList();
                if (obsoleteOrderStatuses.Count > 0)
                {
                    ctx.EMActionItemOrderStatuses.RemoveRange(obsoleteOrderStatuses.Select(s =>
                        new EMActionItemOrderStatuses() { DropDownListItemId = s.DropDownListItemId }));
                }

                foreach (int orderStatusId in orderStatusIds.Except(existingOrderStatuses.Select(s => s.OrderStatusId)))
                {
                    ctx.EMActionItemOrderStatuses.Add(new EMActionItemOrderStatuses()
                    {
                        ActionItemId = config.ID,
                        OrderStatusId = orderStatusId
                    });
                }

                foreach (int orderStatusId in orderStatusIds.Intersect(existingOrderStatuses.Select(t => t.OrderStatusId)))
                {
                    var statusRow = new EMActionItemOrderStatuses() { DropDownListItemId = existingOrderStatuses.First(t => t.OrderStatusId == orderStatusId).DropDownListItemId };
                    ctx.Entry(statusRow).Property(t => t.ActionItemId).IsModified = true;
                    ctx.Entry(statusRow).Property(t => t.OrderStatusId).IsModified = true;
                }

                await ctx.SaveChangesAsync();
            }

            // Team roster: the selected user list decides which users are
            // added and removed.
            int listId = GetUserListId(config.SelectedUser);
            // The item's user list rule is upserted: created when missing, else its ListId and
            // AddUsersUponCreation are overwritten. SingleOrDefaultAsync throws on two rules for
            // one item.
            var rules = await (from r in ctx.EMActionItemUserListRules
                               where r.DropDownListItemId == config.ID
                               select r).SingleOrDefaultAsync();

            // A new rule row is only staged here and is written by the final save.
            if (rules == null)
            {
                ctx.EMActionItemUserListRules.Add(new EMActionItemUserListRules()
                {
                    ActionItemId = config.ID,
                    ListId = listId,
                    AddUsersUponCreation = Convert.ToInt16(config.AddUsersUponCreation)
                });
            }
            else
            {
                rules.ListId = listId;
                rules.AddUsersUponCreation = Convert.ToInt16(config.AddUsersUponCreation);
            }

            // This is a synchronous query. With no matching user it returns 0, which then matches
            // no split row in the queries that use ssoId.
            int ssoId = this._context.Users.Where(u => u.UserId == this._context.CurrentUserID).Select(u => u.CorporateOfficeId.Value).Distinct().SingleOrDefault();

            // Wanted roster: enabled, visible, non-admin users with an email whose office has a
            // visible list-6 split row for this item in office ssoId.
            var userIds = await (from u in ctx.Users
                                 where u.Enabled == true && u.Hidden == (short)0
                                       && u.IsCommissionWizardAdministrator == false
                                       && u.SecurityLevel > (short)-1 && u.ActiveDirectory == (short)1 && u.Email != null
                                 join s in ctx.VisibleDropDownListItemsCorporateOfficeSplits
                                      on u.CorporateOfficeId equals s.CorporateOfficeId into split
                                 from s in split.DefaultIfEmpty()
                                 where s != null && s.Visible && s.DropDownListId == 6 && s.DropDownListItemId == config.ID && s.CorporateOfficeId == ssoId
                                 select u.UserId).ToListAsync();

            // Current roster user IDs for the item, used for the add, remove and keep diff below.
            var existingUserIds = await (from j in ctx.EMActionItemUserRoster
                                         where j.ActionItemId == config.ID
                                         select j.UserId).ToListAsync();

            // The roster changes only for list 1, list 2, or list 0 coming from the exact text
            // "All Users". A SelectedUser of "0" also parses to 0 but fails the Equals test, so
            // the roster is left alone. A null SelectedUser gives -1 and short-circuits before
            // Equals.
            if (listId == 1 || listId == 2 || (listId == 0 && config.SelectedUser.Equals("All Users")))
            {
                var obsoleteUserIds = new List<int>();

                // For list 2, when the current user's ManagedBy is not "-1", removals are limited
                // to users they manage records for, and never include the current user.
                if (listId == 2 && this._context.CurrentUser.ManagedBy != "-1")
                {
                    // A power user may only remove entries for users they
                    // manage.
                    var recordsForUsers = (from u in this._context.UserManagesRecordForUsers
                                           join es in ctx.VisibleDropDownListItemsCorporateOfficeSplits
                                                on u.ManagedByUserId equals es.DropDownListItemId into split
                                           from es in split.DefaultIfEmpty()
                                           where es != null && es.Visible && es.DropDownListId == 6 && es.DropDownListItemId == u.Userid
                                                 && es.CorporateOfficeId == ssoId && u.Userid != this._context.CurrentUser.UserId
                                           select new { Id = u.Userid }).ToList();

                    // Only users who would leave the roster are checked against the managed set;
                    // everyone else on it stays.
                    foreach (int userId in existingUserIds.Except(userIds))
                    {
                        if (recordsForUsers.FirstOrDefault(u => u.Id == userId) != null)
                        {
                            obsoleteUserIds.Add(userId);
                        }
                    }
                }
                else
                {
                    // Otherwise every roster user who is not wanted is removed.
                    obsoleteUserIds = existingUserIds.Except(userIds).ToList();
                }

                if (obsoleteUserIds.Count > 0)
                {
                    ctx.ActionUserRoster.RemoveRange(obsoleteUserIds.Select(u =>
                        new ActionUserRoster() { ActionItemId = config.ID, UserId = u }));
                }

                // Wanted users not yet on the roster are added with the current local time as
                // AssignmentDate.
                foreach (int userId in userIds.Except(existingUserIds))
                {
                    ctx.ActionUserRoster.Add(new ActionUserRoster()
                    {
                        ActionItemId = config.ID,
                        UserId = userId,
                        AssignmentDate = DateTime.Now
                    });
                }

                foreach (int userId in userIds.Intersect(existingUserIds))
                {
                    var rosterRow = new ActionUserRoster() { ActionItemId = config.ID, UserId = userId };
                    ctx.Entry(rosterRow).Property(u => u.ActionItemId).IsModified = true;
                    ctx.Entry(rosterRow).Property(u => u.UserId).IsModified = true;
                }
            }

            // This save always runs, so the user list rule upsert is written even when the roster
            // branch is skipped.
            await ctx.SaveChangesAsync();
        }

        // Splits existing (key, wanted-id) join rows into the keys of the
        // surplus rows (not wanted, or duplicates of a wanted id) and the
        // wanted ids that have no row yet.
        private static (List<int> AwaitingModification, List<int> AwaitingCreation) DiffJoinRows(
            IEnumerable<(int Key, int WantedId)> existing, IEnumerable<int> wanted)
        {
            // Both inputs are enumerated once, so lazy sequences are not run twice.
            var existingRows = existing.ToList();
            var wantedSet = wanted.ToHashSet();

            // Example: existing (10,5), (11,5), (12,7) with wanted {5, 8}. Group 5 is wanted, so
            // its lowest key 10 is kept and 11 is surplus; group 7 is not wanted, so 12 is
            // surplus. The result is [11, 12].
            var awaitingModification = existingRows
                .GroupBy(r => r.WantedId)
                .SelectMany(g => wantedSet.Contains(g.Key)
                    ? g.OrderBy(r => r.Key).Skip(1)
                    : g)
                .Select(r => r.Key)
                .ToList();

            // In the same example only 8 has no row, so AwaitingCreation is [8]. Duplicate wanted
            // IDs collapse in the set.
            var awaitingCreation = wantedSet
                .Except(existingRows.Select(r => r.WantedId))
                .ToList();

            return (awaitingModification, awaitingCreation);
        }

        /// <summary>
        /// Saves just the list-backed configuration fields - priority and
        /// in use - for the action item list editor's drag-sort and
        /// toggle controls.
        /// </summary>
        public async Task UpdateActionItemListFieldsAsync(EMActionItemConfig config)
        {
            var item = AttachActionItem(new DropDownListItems()
            {
                DropDownListItemId = config.ID,
                Priority = config.Priority,
                InUse = (short)(config.InUse ? 1 : 0)
            });

            // Both columns are written even if only one changed on screen.
            item.Property(d => d.Priority).IsModified = true;
            item.Property(d => d.InUse).IsModified = true;

            await this._context.SaveChangesAsync();
        }

        /// <summary>
        /// Saves the priorities of the given action items after a
        /// drag-sort.
        /// </summary>
        public async Task SaveActionItemSortAsync(IEnumerable<EMActionItemConfig> configs)
        {
            // Every row is attached before one shared save. Each ID may appear only once, since
            // attaching a second entity with the same key throws.
            foreach (var config in configs)
            {
                var item = AttachActionItem(new DropDownListItems()
                {
                    DropDownListItemId = config.ID,
                    Priority = config.Priority
                });

                item.Property(d => d.Priority).IsModified = true;
            }

            // One save writes all the new priorities, so a failure leaves none of them applied.
            await this._context.SaveChangesAsync();
        }

        /// <summary>
        /// Renames an action item: its list row, the milestone joins, the
        /// unfinished project milestones that carry its name and the
        /// corporate division work order approval setting. All or nothing.
        /// </summary>
        public async Task RenameActionItemAsync(int actionItemId, string newName)
        {
            // A null newName stays null and fails validation as blank.
            string name = newName?.Trim();
            // The item's own ID is excluded from the clash check, so changing only the case of the
            // name is allowed.
            await ValidateActionItemNameAsync(name, actionItemId);

            // The old name drives the WHERE clauses below, so it is read before any update. The ID
            // must be on list 5 or the method throws.
            string oldName = await (from d in this._context.DropDownListItems.AsNoTracking()
                                    where d.DropDownListItemId == actionItemId && d.DropDownListId == 5
                                    select d.DropDownListItemText.Trim()).SingleOrDefaultAsync()
                ?? throw new Exception(string.Format("EMActionItemRepository - RenameActionItemAsync: Action item {0} could not be found.", actionItemId));

            // This method always opens a transaction, unlike AddActionItemConfigAsync, which skips
            // it for the in-memory provider.
            using (var transaction = await this._context.Database.BeginTransactionAsync())
            {
                // Each interpolated value is sent as a SQL parameter. Milestone rows are matched
                // by the old name, and completed milestones (CompletedDate set) keep the old name.
                await this._context.Database.ExecuteSqlInterpolatedAsync(
                    $@"
UPDATE ProjectMilestoneJoin SET Milestone = {name} WHERE Milestone = {oldName};
UPDATE ProjectMilestones SET ProjectMilestone = {name} WHERE ProjectMilestone = {oldName} AND CompletedDate IS NULL;
UPDATE CorporateDivision SET WorkOrderApprovalActionItem = {name} WHERE WorkOrderApprovalActionItem = {oldName};
UPDATE DropDownListItems SET DropDownListItemText = {name} WHERE DropDownListItemID = {actionItemId};");

                // Commit comes after all four UPDATEs; if any fails, disposing the uncommitted
                // transaction rolls every one back.
                transaction.Commit();
            }
        }

        // Null-safe column readers.
        // Whether the signed-in user manages records for the given user.
        private bool UserManageRecord(int userId)
        {
            // Each call is its own database query; LoadActionItemConfigsAsync calls it once per
            // user group for lists 1 and 2.
            return this._context.UserManagesRecordForUsers.Any(u => u.ManagedByUserId == this._context.CurrentUserID && u.Userid == userId);
        }

        // The user list a selection names: 0 for "All Users", a list id given as its number, and
        // -1 (no list, every user kept) for anything else.
        private static int GetUserListId(string selectedUser)
        {
            // Exact, case-sensitive match: "all users" is not 0.
            if (selectedUser == "All Users")
                return 0;
            // Examples: "2" gives 2, "Managers" gives -1, and null gives -1, because TryParse
            // fails on null.
            return int.TryParse(selectedUser, out int listId) ? listId : -1;
        }

        /// <summary>
        /// NULL becomes "" so callers can Trim without a null check; a non-text column makes
        /// GetString throw.
        /// </summary>
        private static string SafeString(IDataRecord r, int ord) => r.IsDBNull(ord) ? string.Empty : r.GetString(ord);

        /// <summary>
        /// SafeInt takes any whole-number or bit column (the flags are smallint); the others read
        /// the column with its exact type, and a column of another type throws.
        /// </summary>
        private static int? SafeInt(IDataRecord r, int ord) => r.IsDBNull(ord) ? (int?)null : Convert.ToInt32(r.GetValue(ord));

        private static decimal? SafeDecimal(IDataRecord r, int ord) => r.IsDBNull(ord) ? (decimal?)null : r.GetDecimal(ord);

        private static DateTime? SafeDate(IDataRecord r, int ord) => r.IsDBNull(ord) ? (DateTime?)null : r.GetDateTime(ord);

    }
}
