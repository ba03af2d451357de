/*
 * Links documents to action items as ActionItemDocuments rows, keyed by ProjectMilestoneId, and
 * removes those links. It also creates and completes checklist task rows, counts surveys, resolves
 * salesperson e-mails, fills in document details, moves an action item to another order,
 * acknowledges alerts and reads an action item's status settings. Each method maps the EM business
 * objects onto entities of the shared _context and saves them there. After the save, the keys the
 * database generated are copied back onto the caller's objects. When files are added, the
 * ProjectDocuments rows must be saved first, because their new ids are what the link rows point
 * to.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;

namespace jalvoTec.Repositories
{
    public partial class EMActionItemRepository : IEMActionItemRepository, IEMObjectRepository<EMActionItem>
    {
        public async Task AddActionItemDocuments(int actionId, List<EMDocument> docs)
        {
            // A zero actionId or an empty list does nothing, so no query or save is made.
            if (docs.Count == 0 || actionId==0)
            {
                return;
            }

            List<ActionItemDocuments> newDocs;

            // Reads the document ids already linked to this action so they are not linked twice;
            // for example, with {3, 7} linked and docs {3, 5}, only a row for 5 is built.
            var curDocIds = new HashSet<int>(await _context.ActionItemDocuments.Where(a => a.ProjectMilestoneId == actionId)
                            .Select(a => a.DocumentId).ToListAsync());
            newDocs = docs.Where(doc => !curDocIds.Contains(doc.ID)).Select(doc => new ActionItemDocuments
                        {
                            ProjectMilestoneId = actionId,
                            DocumentId = doc.ID,
                            JoinTable = doc.JoinTable,
                            JoinColumn = doc.JoinColumn,
                            UserId = _context.CurrentUserID,
                            CreateDate = DateTime.Now
                        }).ToList();
            try
            {
                // Skips the save round trip when every document was already linked.
                if (newDocs.Count > 0)
                {
                    await _context.AddRangeAsync(newDocs);
                    await _context.SaveChangesAsync();
                }
            }
            catch (Exception e)
            {
                // Any failure from the insert or save comes out as an InvalidOperationException,
                // with the original exception as its inner exception.
                throw new InvalidOperationException("EMActionItemRepository - AddActionItemDocuments: Error adding action item documents", e);
            }
        }

        public async Task<List<EMActionItemDocument>> AddActionItemDocuments(List<EMActionItemDocument> docsToAdd)
        {
            if (docsToAdd == null || docsToAdd.Count == 0)
            {
                return [];
            }

            // Keeps only the first entry for each DocumentID, whatever its ActionItemID, so later
            // entries with the same DocumentID get no row.
            List<EMActionItemDocument> cleanDocs = docsToAdd.GroupBy(d => d.DocumentID).Select(g => g.First()).ToList();

            // Maps each DocumentID to that kept entry, so the generated keys can be written back
            // onto the same objects the caller holds.
            var docDict = cleanDocs.GroupBy(d => d.DocumentID).ToDictionary(d => d.Key, d => d.First());

            List<ActionItemDocuments> newDocs = new List<ActionItemDocuments>();
            foreach (EMActionItemDocument doc in cleanDocs)
            {
                ActionItemDocuments itemDoc = new()
                {
                    ProjectMilestoneId = doc.ActionItemID,
                    DocumentId = doc.DocumentID,
                    JoinTable = doc.JoinTable,
                    JoinColumn = doc.JoinColumn,
                    UserId = doc.UserID,
                    CreateDate = doc.CreateDate
                };
                newDocs.Add(itemDoc);
            }
            _context.ActionItemDocuments.AddRange(newDocs);
            // Once SaveChanges finishes, EF has filled ActionItemDocumentId on each new entity
            // with the key the database generated.
            await _context.SaveChangesAsync();

            foreach (var doc in newDocs)
            {
                // Copies each new key onto the matching business object, found by DocumentID.
                docDict[doc.DocumentId].ID = doc.ActionItemDocumentId;
            }

            // Returns the caller's own list, whose first entry per DocumentID now carries its new
            // ID; other entries keep whatever ID they had.
            return docsToAdd;
        }

        public async Task<List<EMActionItemDocument>> AddActionItemDocumentsWithFiles(List<EMActionItemDocument> docsToAdd)
        {
            if (docsToAdd == null || docsToAdd.Count == 0)
            {
                return [];
            }

            using IDbContextTransaction? tx = await _context.Database.BeginTransactionAsync();
            try
            {
                // Builds one ProjectDocuments row per input, in input order, which the index
                // pairing below relies on. The parent must be an EMObject, or the cast throws; new
                // rows are always public and current, and never customer-viewable.
                var projectDocs = docsToAdd.Select(d => new ProjectDocuments
                {
                    ProjectId = ((EMObject)d.Document.ParentObject).ID,
                    DocumentName = d.Document.Name,
                    FileExtension = d.Document.FileExtension,
                    OriginalFileName = d.Document.OriginalFileName,
                    DocumentType = d.Document.DocumentType,
                    SecurityLevel = d.Document.SecurityLevel,
                    Document = d.Document.Document,
                    Size = d.Document.FileSize,
                    UserId = d.Document.UserID,
                    CreateDate = d.Document.CreateDate,
                    CreatedBy = d.Document.CreatedBy?.FullName?.Trim(),
                    Pub = 1,
                    CurrentDocument = 1,
                    CustomerViewable = 0
                }).ToList();
                _context.ProjectDocuments.AddRange(projectDocs);
                // This first save gives each file its ProjectDocumentId, which the link rows below
                // need.
                await _context.SaveChangesAsync();

                var actionItemDocs = new List<ActionItemDocuments>();
                // Index i pairs docsToAdd[i] with the projectDocs[i] built from it.
                for (int i = 0; i < docsToAdd.Count; i++)
                {
                    var doc = docsToAdd[i];
                    var projectDoc = projectDocs[i];
                    actionItemDocs.Add(new ActionItemDocuments
                    {
                        ProjectMilestoneId = doc.ActionItemID,
                        DocumentId = projectDoc.ProjectDocumentId,
                        JoinTable = doc.JoinTable,
                        JoinColumn = doc.JoinColumn,
                        UserId = doc.UserID,
                        CreateDate = doc.CreateDate
                    });
                    // Writes the new file id back onto the caller's document.
                    doc.Document.ID = projectDoc.ProjectDocumentId;
                }
                _context.ActionItemDocuments.AddRange(actionItemDocs);
                // Both saves share the transaction, so a failure here also undoes the file
                // inserts.
                await _context.SaveChangesAsync();

                for (int i = 0; i < docsToAdd.Count; i++)
                {
                    docsToAdd[i].ID = actionItemDocs[i].ActionItemDocumentId;
                }

                // Commits only after both saves have succeeded; the loop above has already copied
                // the link ids onto the inputs.
                tx.Commit();
                return docsToAdd;
            }
            catch
            {
                // Rolls back both inserts and rethrows the original exception unchanged.
                tx.Rollback();
                throw;
            }
        }

        public async Task<int> GetActionItemSurveyCount(int projectId, string actionItem)
        {
            // A survey repository on the same context supplies the survey ids for the project's
            // type.
            EMSurveyRepository surverySvc = new (_context);
            List<int> surveyIds = await surverySvc.GetProjectTypeSurveyIdsAsync(projectId);
            // A null action item becomes an empty string, which matches only rows whose trimmed
            // item text is blank.
            string actionItemText = actionItem?.Trim() ?? string.Empty;
            // Counts join rows whose trimmed item text equals the trimmed argument and whose
            // survey is among the project's surveys; with ids {4, 9} and "Install ", rows for
            // "Install" under survey 4 or 9 are counted.
            int surveyCount = await _context.MilestoneSurveyJoin
                            .AsNoTracking()
                            .Where(s => s.ActionItem.DropDownListItemText.Trim() == actionItemText && surveyIds.Contains(s.SurveyId)).CountAsync();
            return surveyCount;
        }

        public async Task RemoveActionItemDocumentRange(List<EMDocument> docs, int actionId)
        {
            // An empty list returns at once, without a query or a save.
            if (docs.Count == 0)
            {
                return;
            }
            var itemDocs = new List<ActionItemDocuments>();
            foreach (EMDocument doc in docs)
            {
                // Runs one query per document and finds that document's link to this action; a
                // document with no link is skipped, not reported.
                ActionItemDocuments? itemDoc = await _context.ActionItemDocuments
                            .Where(a => a.DocumentId == doc.ID && a.ProjectMilestoneId == actionId).FirstOrDefaultAsync();
                if (itemDoc !=null)
                {
                    itemDocs.Add(itemDoc);
                }
            }
            // No save is made when none of the documents was linked.
            if (itemDocs.Count > 0)
            {
                _context.RemoveRange(itemDocs);
                await _context.SaveChangesAsync();
            }
        }

        public async Task RemoveActionItemDocumentRange(List<EMActionItemDocument> docs)
        {
            if (docs == null || docs.Count == 0)
            {
                return;
            }
            // Stub entities that carry only the key let EF delete by id without loading the rows.
            // A stub whose row no longer exists makes SaveChanges throw a concurrency exception,
            // because the delete affects zero rows.
            var itemDocs = docs.Select(d => new ActionItemDocuments { ActionItemDocumentId = d.ID }).ToList();
            _context.ActionItemDocuments.RemoveRange(itemDocs);
            await _context.SaveChangesAsync();
        }

        /// <summary>
        /// Creates one incomplete checklist row per completion task configured for the action
        /// item and project type, all tied to actionId, saves them and returns them with their ids.
        /// </summary>
        public async Task<List<EMCompletionTask>> InsertActionItemCompletionTasks(int actionId, string actionItem, string projectType)
        {
            // Action item and project type are compared with trailing spaces trimmed on both
            // sides. Each match becomes a new incomplete row for actionId, with the task text
            // fully trimmed.
            var compTasks = await _context.ActionItemCompletionTasks.AsNoTracking()
                .Where(a => a.ActionItemJoin.Milestone.TrimEnd() == actionItem.TrimEnd()
                         && a.ActionItemJoin.ProjectType.DropDownListItemText.TrimEnd() == projectType.TrimEnd())
                .Select(a => new ActionItemTasksCompleted
                {
                    ProjectMilestoneId = actionId,
                    CompTask = a.CompTask.DropDownListItemText.Trim(),
                    Complete = 0,
                    CreateDate = DateTime.Now
                }).ToListAsync();

            // With no configured tasks, nothing is saved and an empty list comes back.
            if (!compTasks.Any())
                return new List<EMCompletionTask>();

            _context.ActionItemTasksCompleted.AddRange(compTasks);
            await _context.SaveChangesAsync();

            // The ids read here were filled in by the save above.
            return compTasks.Select(t => new EMCompletionTask
            {
                ID = t.ActionItemTaskCompleteId,
                ProjectMilestoneId = t.ProjectMilestoneId,
                Task = t.CompTask,
                Complete = false,
                CreateDate = t.CreateDate
            }).ToList();
        }

        /// <summary>
        /// The e-mail addresses of the project's salespeople, as the project's division lists them
        /// on its Salespeople drop-down (blank addresses left out, each address once).
        /// </summary>
        public async Task<List<string>> GetSalespersonEmailAsync(int projectId)
        {
            // Is null when the project does not exist or has no division; the division test
            // further down is then dropped.
            int? divisionId = await _context.Projects.AsNoTracking().Where(p => p.ProjectId == projectId)
                .Select(p => p.CorporateDivisionId).FirstOrDefaultAsync();
            // Salesperson names are trimmed and kept once each, so they compare equal to the
            // trimmed item text below.
            var names = await _context.ProjectSalesPeople.AsNoTracking()
                .Where(s => s.ProjectId == projectId && s.Salesperson != null)
                .Select(s => s.Salesperson.Trim()).Distinct().ToListAsync();
            // A project without salespeople skips the drop-down query.
            if (names.Count == 0)
                return new List<string>();

            // Keeps only items that are not deleted, belong to an active division entry and have
            // an e-mail that is not blank. With no division found, a name listed under any
            // division can contribute its e-mail.
            return await _context.DropDownListItems.AsNoTracking()
                .Where(d => d.ParentList.DropDownListText == "Salespeople"
                         && d.Deleted == 0
                         && names.Contains(d.DropDownListItemText.Trim())
                         && d.CorporateDivisionDropDown.Active == 1
                         && (divisionId == null || d.CorporateDivisionDropDown.CorporateDivisionId == divisionId)
                         && d.CorporateDivisionDropDown.Email != null && d.CorporateDivisionDropDown.Email.Trim() != "")
                .Select(d => d.CorporateDivisionDropDown.Email.Trim())
                .Distinct().ToListAsync();
        }

        public async Task CompleteActionItemTaskAsync(EMCompletionTask task)
        {
            // Id 0 means no stored row exists, so there is nothing to update.
            if (task.ID == 0)
            {
                return;
            }

            var completedTask = new ActionItemTasksCompleted
            {
                ActionItemTaskCompleteId = task.ID
            };
            // Attaching a key-only stub and marking three properties as modified makes the UPDATE
            // set only Complete, CompleteDate and UserId, leaving all other columns as they are.
            _context.ActionItemTasksCompleted.Attach(completedTask);

            var entry = _context.Entry(completedTask);
            // The bool is stored as 1 or 0.
            entry.Property(x => x.Complete).CurrentValue = task.Complete? (short)1 : (short)0;
            entry.Property(x => x.Complete).IsModified = true;

            entry.Property(x => x.CompleteDate).CurrentValue = task.CompleteDate;
            entry.Property(x => x.CompleteDate).IsModified = true;


            entry.Property(x => x.UserId).CurrentValue = task.UserId;
            entry.Property(x => x.UserId).IsModified = true;

            await _context.SaveChangesAsync();
        }

        public async Task<List<EMActionItemDocument>> LoadActionItemDocDetailsAsync(List<EMActionItemDocument> docInfo)
        {
            if (docInfo == null || docInfo.Count == 0)
            {
                // A null list comes back as a new empty list, and an empty list comes back as
                // itself.
                return docInfo ?? [];
            }

            // Ids are split by trimmed JoinTable, because the two tables are queried separately;
            // any other JoinTable value finds no match and gets a null Document.
            var projDocIds = docInfo.Where(d=>d.JoinTable.Trim() == "ProjectDocuments").Select(d=>d.DocumentID).ToHashSet();
            var punchDocIds = docInfo.Where(d=>d.JoinTable.Trim() == "ProjectPunchListItemDocuments").Select(d=>d.DocumentID).ToHashSet();

            // key being tuple and value being EMDocument
            var docDict = new Dictionary<(string JoinTable, int ID), EMDocument>();

            if (projDocIds.Count > 0)
            {
                var projDocs = await _context.ProjectDocuments.AsNoTracking().Where(d => projDocIds.Contains(d.ProjectDocumentId))
                                .Select(d => new EMDocument
                                {
                                    ID = d.ProjectDocumentId,
                                    Name = d.DocumentName,
                                    FileExtension = d.FileExtension,
                                    DocumentType = d.DocumentType,
                                    Public = d.Pub == 1,
                                    Current = d.CurrentDocument == 1,
                                    OriginalFileName = d.OriginalFileName,
                                    CustomerViewable = d.CustomerViewable == 1,
                                    SecurityLevel = d.SecurityLevel
                                }).ToListAsync();

                foreach (var d in projDocs)
                {
                    docDict[("ProjectDocuments", d.ID)] = d;
                }
            }

            if (punchDocIds.Count > 0)
            {
                // Punch-list files have fewer columns, so the type, flags and security level are
                // filled with fixed values.
                var punchDocs = await _context.ProjectPunchListItemDocuments.AsNoTracking()
                                .Where(d => punchDocIds.Contains(d.ProjectPunchListItemDocumentId))
                                .Select(d => new EMDocument
                                {
                                    ID = d.ProjectPunchListItemDocumentId,
                                    Name = d.DocumentName,
                                    FileExtension = d.FileExtension,
                                    DocumentType = "Punchlist",
                                    Public = true,
                                    Current = true,
                                    OriginalFileName = d.OriginalFileName,
                                    CustomerViewable = false,
                                    SecurityLevel = "Low"
                                }).ToListAsync();

                foreach (var d in punchDocs)
                {
                    docDict[("ProjectPunchListItemDocuments", d.ID)] = d;
                }
            }

            foreach (var info in docInfo)
            {
                // Sets each entry's Document to the loaded match, or to null when its row was not
                // found, and changes the entries in place.
                if (docDict.TryGetValue((info.JoinTable.Trim(), info.DocumentID), out var matchingDoc))
                {
                    info.Document = matchingDoc;
                    continue;
                }
                info.Document = null;
            }

            return docInfo;
        }

        public async Task ChangeActionItemOrderAsync(int actionId, int orderId, int paymentDetailIdToDelete = 0)
        {
            var action = new ProjectMilestones
            {
                ProjectMilestoneId = actionId,
                ProjectOrderId = orderId
            };
            // The stub is attached, and only ProjectOrderId is marked as modified, so the UPDATE
            // changes no other column of the action item.
            _context.ProjectMilestones.Attach(action);

            var actionEntry = _context.Entry(action);

            actionEntry.Property(p => p.ProjectOrderId).IsModified = true;

            // A payment detail id above 0 also deletes that row by key, in the same SaveChanges as
            // the order change; 0, the default, skips the delete.
            if (paymentDetailIdToDelete > 0)
            {
                var paymentDetail = new ActionItemPaymentDetails
                {
                    ActionItemPaymentDetailId = paymentDetailIdToDelete
                };

                _context.ActionItemPaymentDetails.Remove(paymentDetail);
            }

            await _context.SaveChangesAsync();
        }

        public async Task AcknowledgeActionItemAlertAsync(int alertId)
        {
            // Id 0 is ignored and nothing is saved.
            if (alertId == 0)
            {
                return;
            }

            var alert = new ProjectMilestoneAlerts
            {
                ProjectMilestoneAlertId = alertId,
                Acknowledged = 1,
                AcknowledgedDate = DateTime.Now
            };
            _context.ProjectMilestoneAlerts.Attach(alert);

            var entry = _context.Entry(alert);

            // Only the two acknowledgement columns are written; the stub's other properties keep
            // their defaults and are not sent.
            entry.Property(a => a.Acknowledged).IsModified = true;
            entry.Property(a => a.AcknowledgedDate).IsModified = true;

            await _context.SaveChangesAsync();
        }

        public async Task<EMDropDownListItem?> GetStatusChangesAndEmailsForActionItemAsync(string actionItem)
        {
            // Takes the first item of drop-down list 5 whose trimmed text equals actionItem
            // exactly. The argument itself is not trimmed, so "Install " never matches.
            // StatusChange maps to ProjectStatus, and the 1/0 flags become bools.
            var ddlItem = await _context.DropDownListItems.AsNoTracking().Where(a => a.DropDownListId == 5 && a.DropDownListItemText.Trim() == actionItem)
                            .Select(a => new EMDropDownListItem
                                        { 
                                            ID = a.DropDownListItemId, 
                                            OrderStatus = a.OrderStatus, 
                                            ProjectStatus = a.StatusChange, 
                                            EmailUponCompletion = a.EmailUponCompletion == 1, 
                                            TriggerAlert = a.Alert == 1 
                                        }).FirstOrDefaultAsync();
            // Is null when no item matches.
            return ddlItem;
        }
    }
}
