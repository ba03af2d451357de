/*
 * Reads and writes follow-up records, their per-user recipient rows and their checklist tasks
 * through a shared EMDataContext, mapping between the database entity classes and the EM business
 * objects. The query methods project rows straight into business objects without change tracking.
 * The write methods either load tracked entities or attach key-only stubs and flag just the
 * columns to change, so each save sends narrow UPDATE or DELETE statements. Creating a follow-up
 * and applying task edits run inside explicit transactions that roll back on any exception. The
 * active-follow-up query ends by adding a display name for each follow-up's parent record, fetched
 * per parent type in parallel.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using jalvoTec;
using jalvoTec.BusinessObjects;

namespace jalvoTec.Repositories
{
    public class EMFollowUpRepository
    {
        /// <summary>
        /// Shared by every method: reads use it, writes accumulate in its change tracker, and
        /// CurrentUserID comes from it. The stub-attach methods need no other entity with the same
        /// key already tracked here, or Attach throws.
        /// </summary>
        private EMDataContext _context;

        public EMFollowUpRepository(EMDataContext context)
        {
            _context = context;
        }

        // ========================================
        // Public repository methods
        // ========================================

        public async Task<List<EMFollowUpRecipient>> GetContactFollowUpsAsync(EMContact contact)
        {
            // Type 0 with JoinField equal to the contact's ID selects follow-ups hung on a
            // contact; the parent-name loader labels type 0 as "Contact:". Each recipient row
            // becomes its own result, so a follow-up with three recipients appears three times.
            // The flags use Convert.ToBoolean, so any nonzero stored value reads as true and a
            // null Reply, ReplyAcknowledged or Viewed reads as false.
            return await _context.FollowUpRecipients
                .AsNoTracking()
                .Where(f => f.FollowUp.JoinField == contact.ID && f.FollowUp.Type == 0)
                .Select(f => new EMFollowUpRecipient
                {
                    ID = f.FollowUpRecipentId,
                    FollowUpDate = f.FollowUpDate,
                    Results = f.Results,
                    Completed = Convert.ToBoolean(f.Completed),
                    Reply = Convert.ToBoolean(f.Reply ?? 0),
                    ReplyAcknowledged = Convert.ToBoolean(f.ReplyAcknowledged ?? 0),
                    Viewed = Convert.ToBoolean(f.Viewed ?? 0),
                    ViewedDate = f.ViewedDate,
                    CompletedDate = f.CompletedDate,
                    FollowUp = new EMFollowUp
                    {
                        ID = f.FollowUpId,
                        OriginalDate = f.FollowUp.OriginalDate,
                        FollowUpType = f.FollowUp.FollowUpType.Trim(),
                        CreatedBy = f.FollowUp.CreatedBy.Trim(),
                        CreateDate = f.FollowUp.CreateDate,
                        Priority = f.FollowUp.Priority,
                        Regarding = f.FollowUp.Regarding.TrimEnd()
                    },
                    AssignedUser = new EMUser
                    {
                        ID = f.UserId,
                        FullName = f.AssignedUser.FullName.TrimEnd()
                    }
                })
                .ToListAsync();
        }

        /// <summary>
        /// Returns null when no follow-up has this ID, because the query ends in
        /// FirstOrDefaultAsync.
        /// </summary>
        public async Task<EMFollowUp> GetFollowUpAsync(int followUpId)
        {
            // Copied into a local so the task filter below uses it as a query parameter rather
            // than reading the context property inside the expression tree.
            int userId = _context.CurrentUserID;

            // The flags here compare with 1, so only a stored 1 is true; 0, 2 or null all map to
            // false. The task list holds tasks the current user created, tasks with no assignee
            // and tasks assigned to the current user. OrderByDescending on Complete puts completed
            // tasks first (true sorts above false), then by SortOrder, then oldest first.
            return await _context.FollowUps
                .AsNoTracking()
                .Where(f => f.FollowUpId == followUpId)
                .Select(f => new EMFollowUp
                {
                    ID = f.FollowUpId,
                    OriginalDate = f.OriginalDate,
                    FollowUpType = f.FollowUpType.Trim(),
                    CreatedBy = f.CreatedBy.Trim(),
                    CreateDate = f.CreateDate,
                    Priority = f.Priority,
                    Regarding = f.Regarding.TrimEnd(),
                    Type = f.Type,
                    DeliverImmediately = f.DeliverImmediately == 1,
                    SalesLeadId = f.SalesLeadId,
                    UserId = f.UserId,
                    JoinID = f.JoinField,

                    Recipients = f.Recipients
                        .Select(r => new EMFollowUpRecipient
                        {
                            ID = r.FollowUpRecipentId,
                            FollowUpDate = r.FollowUpDate,
                            Results = r.Results,
                            Completed = r.Completed == 1,
                            Reply = r.Reply == 1,
                            ReplyAcknowledged = r.ReplyAcknowledged == 1,
                            Viewed = r.Viewed == 1,
                            ViewedDate = r.ViewedDate,
                            CompletedDate = r.CompletedDate,
                            FollowUpId = r.FollowUpId,  
                            AssignedUser = new EMUser
                            {
                                ID = r.UserId,
                                FullName = r.AssignedUser.FullName.TrimEnd()
                            }
                        })
                        .ToList(),

                    Tasks = f.Tasks
                        .Where(t => t.CreatedBy == userId || t.AssignedUserId == null || t.AssignedUserId == userId)
                        .OrderByDescending(t => t.Complete)
                        .ThenBy(t => t.SortOrder)
                        .ThenBy(t => t.CreatedDate)
                        .Select(t => new EMFollowUpTask
                        {
                            ID = t.FollowUpTaskId,
                            FollowUpID = t.FollowUpId,
                            TaskDescription = t.TaskDescription,
                            Complete = t.Complete,
                            SortOrder = t.SortOrder,
                            CreatedBy = t.CreatedBy,
                            CreatedDate = t.CreatedDate,
                            AssignedUserID = t.AssignedUserId,
                            CompletedByUserID = t.CompletedByUserId
                        })
                        .ToList()
                })
                .FirstOrDefaultAsync();
        }

        /// <summary>
        /// Requires a non-empty Recipients list and throws before opening a transaction otherwise.
        /// For a type 0 follow-up it also copies the next-follow-up type, date and subject onto the
        /// matching sales lead. Everything is written in one SaveChangesAsync inside one
        /// transaction, so the sales lead update and the new follow-up with its recipients and
        /// tasks commit or roll back together. Returns the same object passed in, with ID set to
        /// the new key.
        /// </summary>
        public async Task<EMFollowUp> AddNewFollowUpAsync(EMFollowUp followUp)
        {
            if (followUp.Recipients == null || followUp.Recipients.Count == 0)
                throw new InvalidOperationException("Follow-up must have at least one recipient.");

            // The transaction is opened on the context's database connection, so SaveChangesAsync
            // below enlists in it rather than starting its own.
            using (IDbContextTransaction transaction = await _context.Database.BeginTransactionAsync())
            {
                try
                {
                    // Update Sales Lead if necessary
                    if (followUp.Type == 0)
                    {
                        // A null SalesLeadId becomes 0, which sends control into the lookup below.
                        int salesLeadId = followUp.SalesLeadId ?? 0;

                        if (salesLeadId == 0)
                        {
                            // FirstOrDefaultAsync on an int column yields 0 when nothing matches,
                            // so the sales lead update is skipped.
                            salesLeadId = await _context.SalesLeads
                                .AsNoTracking()
                                .Where(c => c.ContactId == followUp.JoinID
                                         && c.ProjectId == followUp.SalesLeadId
                                         && c.Deleted == 0)
                                .Select(c => c.SalesLeadId)
                                .FirstOrDefaultAsync();
                        }

                        if (salesLeadId > 0)
                        {
                            // Key-only stub carrying just the new values; no read of the sales
                            // lead is needed.
                            var salesLead = new SalesLeads
                            {
                                SalesLeadId = salesLeadId,
                                LastActivityDate = DateTime.Now,
                                NextFollowUpType = followUp.FollowUpType,
                                NextFollowUpDate = followUp.OriginalDate,
                                NextFollowUpRegarding = followUp.Regarding
                            };
                            // Attach puts the stub in the Unchanged state. Marking exactly four
                            // properties modified makes the save an UPDATE of only those four
                            // columns; without the flags nothing would be written.
                            _context.SalesLeads.Attach(salesLead);
                            _context.Entry(salesLead).Property(x => x.LastActivityDate).IsModified = true;
                            _context.Entry(salesLead).Property(x => x.NextFollowUpDate).IsModified = true;
                            _context.Entry(salesLead).Property(x => x.NextFollowUpRegarding).IsModified = true;
                            _context.Entry(salesLead).Property(x => x.NextFollowUpType).IsModified = true;
                        }
                    }

                    // Build recipients list
                    var recipients = followUp.Recipients
                        .GroupBy(r => r.UserId)
                        .Select(g => g.First())
                        .Select(recipient => new FollowUpRecipients
                        {
                            UserId = recipient.UserId,
                            FollowUpDate = recipient.FollowUpDate,
                            Completed = (short)(recipient.Completed ? 1 : 0),
                            Results = recipient.Results
                        })
                        .ToList();

                    // Build tasks list
                    var tasks = followUp.Tasks
                        .Select(t => new FollowUpTasks
                        {
                            TaskDescription = t.TaskDescription,
                            Complete = t.Complete,
                            SortOrder = t.SortOrder,
                            CreatedBy = t.CreatedBy,
                            CreatedDate = t.CreatedDate,
                            AssignedUserId = t.AssignedUserID,
                            CompletedByUserId = t.CompletedByUserID
                        })
                        .ToList();

                    // Create the follow-up
                    var dbFollowUp = new FollowUps
                    {
                        JoinField = followUp.JoinID,
                        OriginalDate = followUp.OriginalDate,
                        DeliverImmediately = (short)(followUp.DeliverImmediately ? 1 : 0),
                        Regarding = followUp.Regarding,
                        FollowUpType = followUp.FollowUpType,
                        Type = followUp.Type,
                        CreatedBy = followUp.CreatedBy,
                        CreateDate = followUp.CreateDate,
                        Priority = followUp.Priority,
                        UserId = followUp.UserId,
                        SalesLeadId = followUp.SalesLeadId,
                        Recipients = recipients,
                        Tasks = tasks
                    };

                    _context.FollowUps.Add(dbFollowUp);
                    await _context.SaveChangesAsync();

                    await transaction.CommitAsync();
                    // Read back from the saved entity, where EF has filled in the key the database
                    // generated on insert.
                    followUp.ID = dbFollowUp.FollowUpId;
                    return followUp;
                }
                catch
                {
                    // Undoes the sales lead update and any inserts already sent; the exception is
                    // then rethrown unchanged to the caller.
                    transaction.Rollback();
                    throw;
                }
            }
        }
        /// <summary>
        /// Changes the date on only the current user's recipient row for follow-up id; other
        /// recipients keep their own dates. If several rows matched, only the first found would
        /// change.
        /// </summary>
        public async Task UpdateFollowUpDateAsync(int id, DateTime newDate)
        { 
            // Loaded with tracking, so setting the property below is enough for SaveChangesAsync
            // to write it.
            var recipient = await _context.FollowUpRecipients
                .FirstOrDefaultAsync(f => f.FollowUpId == id && f.UserId == _context.CurrentUserID);
               

            if (recipient == null)
            {
                throw new InvalidOperationException("Follow-up recipient not found for the current user.");
            }
            else
            {
                recipient.FollowUpDate = newDate;
                await _context.SaveChangesAsync();
            }
        }


        /// <summary>
        /// Looks the follow-up up by f.ID and throws if it is absent. Copies FollowUpType and the
        /// deliver-immediately flag onto it, and gives every one of its recipient rows
        /// f.OriginalDate as the follow-up date.
        /// </summary>
        public async Task UpdateMultipleFollowUpsAsync(EMFollowUp f)
        {
            // FindAsync returns an already-tracked instance if the context holds one, otherwise it
            // queries; either way the result is tracked.
            var followUp = await _context.FollowUps.FindAsync(f.ID);
            if (followUp == null)
                throw new InvalidOperationException($"Follow-up with ID {f.ID} not found.");

            var recipients = await _context.FollowUpRecipients
                .Where(r => r.FollowUpId == f.ID)
                .ToListAsync();

            // Update follow-up fields
            followUp.FollowUpType = f.FollowUpType;
            // The flag is stored as a short: true becomes 1, false becomes 0.
            followUp.DeliverImmediately = (short)(f.DeliverImmediately ? 1 : 0);

            // Update each recipient’s follow-up date
            foreach (var recipient in recipients)
            {
                recipient.FollowUpDate = f.OriginalDate;
            }

            // Save once — Entity Framework will track changes automatically
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Throws when the ID does not exist. The Include calls load the tasks and recipients so
        /// they can be marked for deletion alongside the parent, and a single save removes them
        /// all. EF orders the DELETE statements so that dependent rows go before the follow-up row.
        /// </summary>
        public async Task DeleteFollowUpAsync(int id)
        {
            var followUp = await _context.FollowUps
                .Include(f => f.Recipients)
                .Include(f => f.Tasks)
                .FirstOrDefaultAsync(f => f.FollowUpId == id);

            if (followUp == null)
                throw new InvalidOperationException($"Follow-up with ID {id} not found.");

            // RemoveRange on an empty collection marks nothing, so this guard only skips a no-op
            // call.
            if (followUp.Tasks.Count > 0)
                _context.FollowUpTasks.RemoveRange(followUp.Tasks);

            _context.FollowUpRecipients.RemoveRange(followUp.Recipients);

            _context.FollowUps.Remove(followUp);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Re-points a follow-up at a different parent record by writing just JoinField and Type,
        /// without loading the row. If no row has this ID, the UPDATE affects zero rows and EF
        /// raises a concurrency exception on save. joinType follows the same codes the parent-name
        /// loader reads: 0 contact, 1 project, 2 company, and so on.
        /// </summary>
        public async Task UpdateJoinIDAndTypeAsync(int id, int newJoinId, int joinType)
        {
            var followUp = new FollowUps
            {
                FollowUpId = id,
                JoinField = newJoinId,
                Type = joinType
            };

            // Only the two flagged columns go into the UPDATE; the other properties of the stub
            // hold defaults and are not written.
            _context.FollowUps.Attach(followUp);
            _context.Entry(followUp).Property(x => x.JoinField).IsModified = true;
            _context.Entry(followUp).Property(x => x.Type).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Updates all follow-up recipients for a given follow-up to mark the reply acknowledged with a timestamp.
        /// Uses EF DbContext + change tracking.
        /// </summary>
        /// <param name="id">Follow-up ID</param>
        public async Task AcknowledgeFollowUpReplyAsync(int id)
        {
            // 1) Get recipient IDs for this follow-up (no tracking needed while reading)
            var recipientIds = await _context.FollowUpRecipients
                .AsNoTracking()
                .Where(f => f.FollowUpId == id)
                .Select(f => f.FollowUpRecipentId)
                .ToListAsync();

            if (recipientIds.Count == 0)
                return;

            var now = DateTime.Now;

            // 2) Attach each recipient stub and mark only the fields we want to update
            foreach (var recipientId in recipientIds)
            {
                // Key-only stub; the UPDATE touches only ReplyAckDate and ReplyAcknowledged.
                var entity = new FollowUpRecipients { FollowUpRecipentId = recipientId };

                _context.FollowUpRecipients.Attach(entity);

                var entry = _context.Entry(entity);
                entry.Property(x => x.ReplyAckDate).CurrentValue = now;
                entry.Property(x => x.ReplyAckDate).IsModified = true;

                entry.Property(x => x.ReplyAcknowledged).CurrentValue = (short)1;
                entry.Property(x => x.ReplyAcknowledged).IsModified = true;
            }

            // 3) Single save
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Apply task changes in one shot.
        /// Uses EF DbContext + attach/update/delete.
        /// </summary>
        /// <param name="insert">List of tasks to insert.</param>
        /// <param name="update">List of tasks to update.</param>
        /// <param name="deleteIds">List of task IDs to delete.</param>
        public async Task ApplyTaskChangesAsync(
            int followUpId,
            List<EMFollowUpTask> insert,
            List<EMFollowUpTask> update,
            List<int> deleteIds)
        {
            // Lets callers pass null for any list they have nothing to send.
            insert ??= new List<EMFollowUpTask>();
            update ??= new List<EMFollowUpTask>();
            deleteIds ??= new List<int>();

            // normalize each task so new/updated tasks always belong to this follow-up + defaults
            Action<EMFollowUpTask> normalize = t =>
            {
                t.FollowUpID = followUpId;

                if (!t.Complete)
                {
                    t.CompletedDate = null;
                    t.CompletedByUserID = null;
                }

                if (t.CreatedDate == default)
                    t.CreatedDate = DateTime.UtcNow;

                if (t.TaskDescription != null)
                    t.TaskDescription = t.TaskDescription.TrimEnd();
            };

            foreach (var t in insert)
                normalize(t);

            foreach (var t in update)
                normalize(t);

            using IDbContextTransaction tx = await _context.Database.BeginTransactionAsync();
            try
            {
                // ---------
                // 1) DELETE
                // ---------
                foreach (var id in deleteIds.Where(id => id > 0).Distinct().ToList())
                {
                    _context.FollowUpTasks.Remove(new FollowUpTasks { FollowUpTaskId = id });
                }

                // ---------
                // 2) INSERT
                // ---------
                if (insert.Count > 0)
                {
                    // The new entities copy the normalised values, including the follow-up key set
                    // by normalize. Their own task IDs are left for the database to generate.
                    var insertEntities = insert.Select(t => new FollowUpTasks
                    {
                        FollowUpId = t.FollowUpID,
                        TaskDescription = t.TaskDescription,
                        Complete = t.Complete,
                        SortOrder = t.SortOrder,
                        CreatedDate = t.CreatedDate,
                        CreatedBy = t.CreatedBy,
                        AssignedUserId = t.AssignedUserID,
                        CompletedDate = t.CompletedDate,
                        CompletedByUserId = t.CompletedByUserID
                    }).ToList();

                    _context.FollowUpTasks.AddRange(insertEntities);
                }

                // ---------
                // 3) UPDATE
                // ---------
                foreach (var t in update)
                {
                    // An ID of zero or below has no existing row to update, so that entry is
                    // skipped rather than attached.
                    if (t.ID <= 0)
                        continue;

                    // Six columns are written. FollowUpId, CreatedBy and CreatedDate are not
                    // flagged, so an update cannot move a task to another follow-up or change who
                    // created it or when.
                    var entity = new FollowUpTasks
                    {
                        FollowUpTaskId = t.ID
                    };

                    _context.FollowUpTasks.Attach(entity);

                    var entry = _context.Entry(entity);

                    entry.Property(x => x.TaskDescription).CurrentValue = t.TaskDescription;
                    entry.Property(x => x.TaskDescription).IsModified = true;

                    entry.Property(x => x.Complete).CurrentValue = t.Complete;
                    entry.Property(x => x.Complete).IsModified = true;

                    entry.Property(x => x.SortOrder).CurrentValue = t.SortOrder;
                    entry.Property(x => x.SortOrder).IsModified = true;

                    entry.Property(x => x.AssignedUserId).CurrentValue = t.AssignedUserID;
                    entry.Property(x => x.AssignedUserId).IsModified = true;

                    entry.Property(x => x.CompletedDate).CurrentValue = t.CompletedDate;
                    entry.Property(x => x.CompletedDate).IsModified = true;

                    entry.Property(x => x.CompletedByUserId).CurrentValue = t.CompletedByUserID;
                    entry.Property(x => x.CompletedByUserId).IsModified = true;
                }

                // Single save
                await _context.SaveChangesAsync();
                // Commits only after the one SaveChangesAsync has succeeded; the catch rolls back
                // and rethrows.
                await tx.CommitAsync();
            }
            catch
            {
                await tx.RollbackAsync();
                throw;
            }
        }

        /// <summary>
        /// Builds the follow-up list for one user. It returns recipient rows assigned to the user
        /// that are not completed, plus rows on follow-ups the user owns where a reply came in and
        /// has not been acknowledged. Either kind must have an original date no later than now plus
        /// daysInAdvance. With daysInAdvance = 3, a follow-up originally dated two days ahead is
        /// included, one dated five days ahead is not. Each result then gets its parent record's
        /// display name.
        /// </summary>
        public async Task<List<EMFollowUpRecipient>> GetActiveFollowUpsForUserAsync(int userId, int daysInAdvance)
        {
            var followUps = await _context.FollowUpRecipients
                .AsNoTracking()
                .Where(f =>
                     ((f.UserId == userId && f.Completed == 0) ||
                      (f.FollowUp.UserId == userId && f.Reply == 1 && (f.ReplyAcknowledged ?? 0) == 0))
                    && f.FollowUp.OriginalDate <= DateTime.Now.AddDays(daysInAdvance)
                )
                .OrderByDescending(f => f.FollowUp.DeliverImmediately)
                .ThenBy(f => f.FollowUpDate)
                .ThenBy(f => f.FollowUp.OriginalDate)
                .Select(f => new EMFollowUpRecipient
                {
                    ID = f.FollowUpRecipentId,
                    FollowUpDate = f.FollowUpDate,
                    Results = f.Results,
                    Completed = f.Completed == 1,
                    Reply = f.Reply == 1,
                    ReplyAcknowledged = f.ReplyAcknowledged == 1,
                    Viewed = f.Viewed == 1,
                    ViewedDate = f.ViewedDate,
                    CompletedDate = f.CompletedDate,
                    UserId = f.UserId,
                    FollowUp = new EMFollowUp
                    {
                        ID = f.FollowUpId,
                        OriginalDate = f.FollowUp.OriginalDate,
                        FollowUpType = f.FollowUp.FollowUpType.Trim(),
                        Type = f.FollowUp.Type,
                        CreatedBy = f.FollowUp.CreatedBy.Trim(),
                        CreateDate = f.FollowUp.CreateDate,
                        Priority = f.FollowUp.Priority,
                        Regarding = f.FollowUp.Regarding.TrimEnd(),
                        DeliverImmediately = (f.FollowUp.DeliverImmediately == 1),
                        JoinID = f.FollowUp.JoinField,
                        SalesLeadId = f.FollowUp.SalesLeadId,

                        Recipients = f.FollowUp.Recipients.Select(r =>
                             new EMFollowUpRecipient
                             {
                                 ID = r.FollowUpRecipentId,
                                 FollowUpDate = r.FollowUpDate,
                                 Results = r.Results,
                                 Completed = r.Completed == 1,
                                 Reply = r.Reply == 1,
                                 ReplyAcknowledged = r.ReplyAcknowledged == 1,
                                 Viewed = r.Viewed == 1,
                                 ViewedDate = r.ViewedDate,
                                 CompletedDate = r.CompletedDate,
                                 FollowUpId = r.FollowUpId,
                                 AssignedUser = new EMUser
                                 {
                                     ID = r.UserId,
                                     FullName = r.AssignedUser.FullName.TrimEnd()
                                 }
                             })
                            .ToList(),
                            Tasks = f.FollowUp.Tasks
                                .Where(t => t.CreatedBy == userId || t.AssignedUserId == null || t.AssignedUserId == userId)
                                .OrderBy(t => t.Complete)
                                .ThenBy(t => t.SortOrder)
                                .ThenBy(t => t.CreatedDate)
                                .Select(t => new EMFollowUpTask
                                {
                                    ID = t.FollowUpTaskId,
                                    FollowUpID = t.FollowUpId,
                                    TaskDescription = t.TaskDescription,
                                    Complete = t.Complete,
                                    SortOrder = t.SortOrder,
                                    CreatedBy = t.CreatedBy,
                                    CreatedDate = t.CreatedDate,
                                    AssignedUserID = t.AssignedUserId,
                                    CompletedByUserID = t.CompletedByUserId
                                })
                                .ToList()
                        },
                        AssignedUser = new EMUser
                        {
                            ID = f.UserId,
                            FullName = f.AssignedUser.FullName.TrimEnd()
                        }
                    })
                .ToListAsync();

            // Load parent names EF-style
            var parentKeys = followUps
                .Select(f => (f.FollowUp.Type, f.FollowUp.JoinID))
                .ToList();

            // Returns one name per (Type, JoinID) pair that was found. Types without a loader and
            // IDs with no matching row have no entry.
            var parentNameDict = await LoadFollowUpParentNamesAsync(parentKeys);

            foreach (var fu in followUps)
            {
                // A miss leaves ParentName unset. The null-conditional Trim handles names that
                // come back null, such as a null equipment type.
                if (parentNameDict.TryGetValue((fu.FollowUp.Type, fu.FollowUp.JoinID), out var name))
                    fu.FollowUp.ParentName = name?.Trim();
            }

            return followUps;
        }
        /// <summary>
        /// Updates Viewed and ViewedDate on a follow-up recipient.
        /// Uses EF DbContext + object tracking.
        /// </summary>
        public async Task UpdateReadStatusAsync(int id)
        {
            if (id == 0)
                return;

            // id is the FollowUpRecipentId
            var entity = new FollowUpRecipients
            {
                FollowUpRecipentId = id
            };

            // Key-only stub; the current values are set first, then both columns are flagged so
            // the UPDATE writes just these two.
            _context.FollowUpRecipients.Attach(entity);

            _context.Entry(entity).Property(f => f.Viewed).CurrentValue = (short)1;
            _context.Entry(entity).Property(f => f.ViewedDate).CurrentValue = DateTime.Now;

            _context.Entry(entity).Property(f => f.Viewed).IsModified = true;
            _context.Entry(entity).Property(f => f.ViewedDate).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Updates Complete and CompletedDate on a follow-up task.
        /// Uses EF DbContext + object tracking.
        /// </summary>
        public async Task UpdateCompletionForFollowUpTaskAsync(int id, bool complete)
        {
            if (id == 0)
                return;

            var entity = new FollowUpTasks
            {
                FollowUpTaskId = id
            };

            // The stub attaches with only its key, so the three flagged columns below are the
            // whole UPDATE.
            _context.FollowUpTasks.Attach(entity);

            _context.Entry(entity).Property(f => f.Complete).CurrentValue = complete;
            _context.Entry(entity).Property(f => f.CompletedDate).CurrentValue =
                complete ? DateTime.UtcNow : (DateTime?)null;
            _context.Entry(entity).Property(f => f.CompletedByUserId).CurrentValue =
                complete ? _context.CurrentUserID : (int?)null;

            _context.Entry(entity).Property(f => f.Complete).IsModified = true;
            _context.Entry(entity).Property(f => f.CompletedDate).IsModified = true;
            _context.Entry(entity).Property(f => f.CompletedByUserId).IsModified = true;

            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Loads the parent record names of follow-ups.
        /// Returns a dictionary keyed by (Type, JoinID) => ParentName.
        /// </summary>
        private async Task<Dictionary<(int Type, int JoinID), string>> LoadFollowUpParentNamesAsync(
            IEnumerable<(int Type, int JoinID)> keys)
        {
            // Group by type so we can do bulk queries per type
            var grouped = keys
                .Distinct()
                .GroupBy(k => k.Type)
                .ToDictionary(g => g.Key, g => g.Select(x => x.JoinID).ToList());

            // Each entry is one type's query. They are started as they are added and awaited
            // together below, so the lookups run in parallel.
            var tasks = new List<Task<Dictionary<(int Type, int JoinID), string>>>();

            // Contacts
            if (grouped.TryGetValue(0, out var contactIds))
            {
                tasks.Add(GetContactNamesAsync());
                // A local function declared after its call site is legal in C#. It captures
                // contactIds from the enclosing if block. Like every loader here, it opens its own
                // EMDataContext, because one DbContext cannot run several queries at the same
                // time.
                async Task<Dictionary<(int, int), string>> GetContactNamesAsync()
                {
                    using var context = new EMDataContext();
                    var list = await context.Contacts
                        .AsNoTracking()
                        .Where(c => contactIds.Contains(c.ContactId))
                        .Select(c => new { c.ContactId, Name = c.FirstName + " " + c.LastName })
                        .ToListAsync();

                    // The label joins first and last name with a space and trims the ends. A
                    // contact whose last name is empty still gets a trailing space, which Trim
                    // then removes.
                    return list.ToDictionary(
                        c => (0, c.ContactId),
                        c => "Contact: " + c.Name.Trim());
                }
            }

            // Projects
            if (grouped.TryGetValue(1, out var projectIds))
            {
                tasks.Add(GetProjectNamesAsync());
                async Task<Dictionary<(int, int), string>> GetProjectNamesAsync()
                {
                    using var context = new EMDataContext();
                    var list = await context.Projects
                        .AsNoTracking()
                        .Where(p => projectIds.Contains(p.ProjectId))
                        .Select(p => new { p.ProjectId, Name = p.ProjectName })
                        .ToListAsync();

                    // Includes the project ID ahead of the trimmed name. For example, project 42
                    // named "North " becomes "Project: 42 - North".
                    return list.ToDictionary(
                        p => (1, p.ProjectId),
                        p => $"Project: {p.ProjectId} - {p.Name.Trim()}");
                }
            }

            // Companies (include LocationName for "-" part)
            if (grouped.TryGetValue(2, out var companyIds))
            {
                tasks.Add(GetCompanyNamesAsync());
                async Task<Dictionary<(int, int), string>> GetCompanyNamesAsync()
                {
                    using var context = new EMDataContext();
                    var list = await context.Companies
                        .AsNoTracking()
                        .Where(c => companyIds.Contains(c.CompanyId))
                        .Select(c => new
                        {
                            c.CompanyId,
                            Name = c.CompanyName,
                            Location = c.LocationName
                        })
                        .ToListAsync();

                    // The location part is optional: a null location concatenates as empty, so
                    // company "Main" with no location becomes "Company: Main-".
                    return list.ToDictionary(
                        c => (2, c.CompanyId),
                        c => "Company: " + c.Name.Trim() + "-" + c.Location?.Trim());
                }
            }

            // Service agreements (type 3)
            if (grouped.TryGetValue(3, out var saIds))
            {
                tasks.Add(GetServiceAgreementNamesAsync());
                async Task<Dictionary<(int, int), string>> GetServiceAgreementNamesAsync()
                {
                    using var context = new EMDataContext();
                    var ids = await context.ServiceAgreements
                        .AsNoTracking()
                        .Where(sa => saIds.Contains(sa.ServiceAgreementId))
                        .Select(sa => sa.ServiceAgreementId)
                        .ToListAsync();

                    // Only the ID is selected, so the label is just the number. IDs not found in
                    // the table get no entry.
                    return ids.ToDictionary(
                        id => (3, id),
                        id => $"Service Agreement: {id}");
                }
            }

            // Equipment / Items (type 4)
            if (grouped.TryGetValue(4, out var itemIds))
            {
                tasks.Add(GetEquipmentNamesAsync());
                async Task<Dictionary<(int, int), string>> GetEquipmentNamesAsync()
                {
                    using var context = new EMDataContext();
                    var list = await context.Equipment
                        .AsNoTracking()
                        .Where(i => itemIds.Contains(i.EquipmentId))
                        .Select(i => new { i.EquipmentId, i.EquipmentType })
                        .ToListAsync();

                    // The equipment type is used as the whole label, with no prefix and untrimmed.
                    return list.ToDictionary(
                        i => (4, i.EquipmentId),
                        i => i.EquipmentType);
                }
            }

            // Service tickets (type 5)
            if (grouped.TryGetValue(5, out var ticketIds))
            {
                tasks.Add(GetServiceTicketNamesAsync());
                async Task<Dictionary<(int, int), string>> GetServiceTicketNamesAsync()
                {
                    using var context = new EMDataContext();
                    var ids = await context.ServiceTickets
                        .AsNoTracking()
                        .Where(t => ticketIds.Contains(t.ServiceTicketId))
                        .Select(t => t.ServiceTicketId)
                        .ToListAsync();

                    return ids.ToDictionary(
                        id => (5, id),
                        id => $"Service Ticket: {id}");
                }
            }

            // Company assets (type 6)
            if (grouped.TryGetValue(6, out var assetIds))
            {
                tasks.Add(GetCompanyAssetNamesAsync());
                async Task<Dictionary<(int, int), string>> GetCompanyAssetNamesAsync()
                {
                    using var context = new EMDataContext();
                    var list = await context.CompanyAssets
                        .AsNoTracking()
                        .Where(a => assetIds.Contains(a.CompanyAssetId))
                        .Select(a => new { a.CompanyAssetId, Name = a.AssetName })
                        .ToListAsync();

                    // Asset names are not trimmed here; the caller's Trim handles trailing spaces.
                    return list.ToDictionary(
                        a => (6, a.CompanyAssetId),
                        a => "Asset: " + a.Name);
                }
            }

            // Help Desk Incidents (type 12)
            if (grouped.TryGetValue(12, out var helpdeskIds))
            {
                tasks.Add(GetHelpDeskNamesAsync());
                async Task<Dictionary<(int, int), string>> GetHelpDeskNamesAsync()
                {
                    using var context = new EMDataContext();
                    var ids = await context.HelpDeskIncidents
                        .AsNoTracking()
                        .Where(h => helpdeskIds.Contains(h.HelpDeskIncidentId))
                        .Select(h => h.HelpDeskIncidentId)
                        .ToListAsync();

                    // Type 12 is the last code handled; any other type code gets no name at all.
                    return ids.ToDictionary(
                        id => (12, id),
                        id => $"Help Desk Incident: {id}");
                }
            }

            // With no keys, the list is empty and WhenAll returns an empty array, so the result is
            // an empty dictionary. If any single query throws, the await rethrows and no names are
            // returned.
            var results = await Task.WhenAll(tasks);

            // The per-type dictionaries are merged into one. Their keys cannot clash because every
            // key carries its own type code as the first element.
            return results
                .SelectMany(r => r)
                .ToDictionary(r => r.Key, r => r.Value);
        }
    }
}
