/*
 * Moves action items between the business object EMActionItem and the ProjectMilestones entity
 * through one EF Core EMDataContext, which every method shares. Writes convert with
 * ConvertBaseProperties, save, and then copy the new keys back onto the caller's object. Reads
 * mostly project rows into business objects with AsNoTracking. The single-column updaters attach a
 * stub that holds only the key and mark one property as modified, so the row is never loaded.
 * Forwarding copies an item, its payment detail and its document links to a new row, and other
 * lookups serve orders, assignees, prerequisites and documents.
 */
using jalvoTec.BusinessObjects;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;

namespace jalvoTec.Repositories {
	public partial class EMActionItemRepository : IEMActionItemRepository {
        // Not supported through the object repository; like the other unsupported members here it throws.
        EMActionItem IEMObjectRepository<EMActionItem>.Add(EMActionItem entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        void IEMObjectRepository<EMActionItem>.Delete(EMActionItem entity)
        {
            throw new NotSupportedException();
        }

        // Not supported through the object repository; like the other unsupported members here it throws.
        EMActionItem IEMObjectRepository<EMActionItem>.Save(EMActionItem entity)
        {
            throw new NotSupportedException();
        }

		/// <summary>
		/// The context comes in through the constructor and is used by every method, so entities
		/// attached or added by one call stay tracked for later calls on the same instance.
		/// </summary>
		private EMDataContext _context;

		public EMActionItemRepository(EMDataContext context) {
			_context = context;
		}

		/// <summary>
		/// Returns the same instance it was given, now carrying the milestone ID and, if it has
		/// one, the payment detail's ID and ActionItemID as set by EF after the insert.
		/// </summary>
		public async Task<EMActionItem> AddAsync(EMActionItem entity) {
			if(entity == null) { throw new Exception("EMActionItemRepository - AddAsync: Action Item can not be null"); }
			// A null conversion result is rejected with the same message as a null argument.
			ProjectMilestones newActionItem = EMActionItem.ConvertBaseProperties(entity) ?? throw new Exception("EMActionItemRepository - AddAsync: Action Item can not be null");

			// The converted payment detail is hung on the navigation property, so the one
			// SaveChangesAsync inserts both rows and EF fills the detail's link to the milestone.
			if(entity.PaymentDetail != null) {
				newActionItem.PaymentDetail = EMActionItemPaymentDetail.ConvertBaseProperties(entity.PaymentDetail);
			}

			await _context.AddAsync(newActionItem);
			// The keys are read only after this save, because EF writes the keys it gets from the
			// database into newActionItem and its PaymentDetail when the insert completes.
			await _context.SaveChangesAsync();

			//changes id to added id
			entity.ID = newActionItem.ProjectMilestoneId;

			//set the added payment id
			if(newActionItem.PaymentDetail != null) { 
				// entity.PaymentDetail cannot be null here, because newActionItem.PaymentDetail is
				// set only when it was present.
				entity.PaymentDetail.ID = newActionItem.PaymentDetail.ActionItemPaymentDetailId;
				entity.PaymentDetail.ActionItemID = newActionItem.ProjectMilestoneId;
			}

			return entity;
		}

		/// <summary>
		/// Synchronous lookup that throws for ID 0 and for a missing row, unlike GetAsync, which
		/// returns null. AssignedToUser is included so the converted object can carry the assignee.
		/// </summary>
		public EMActionItem Get(int entityID) {
			if(entityID == 0) {
				throw new Exception($"Action Item with ID {entityID} could not be found.");
			}
			ProjectMilestones entity = _context.ProjectMilestones.Include(a => a.AssignedToUser).DefaultIfEmpty().Where(a => a.ProjectMilestoneId == entityID).FirstOrDefault();
			if(entity == null) {
				throw new Exception($"Action Item with ID {entityID} could not be found.");
			}

			return EMActionItem.ConvertBaseProperties(entity);
		}

		/// <summary>
		/// Update marks the whole converted milestone as modified, so every mapped column is
		/// overwritten with the caller's values, not just the ones that changed.
		/// </summary>
		public async Task<EMActionItem> SaveAsync(EMActionItem entity) {
			if(entity == null) { throw new Exception("EMActionItemRepository - SaveAsync: Action Item can not be null"); }

			ProjectMilestones existing = EMActionItem.ConvertBaseProperties(entity);
			if(existing == null) { throw new Exception("EMActionItemRepository - SaveAsync: Action Item can not be null"); }

			//save the change to project milestone
			_context.ProjectMilestones.Update(existing);

			ActionItemPaymentDetails paymentDetail = null;
			if(entity.PaymentDetail != null) {
				// This runs before the conversion so the payment row points at this milestone. A
				// detail with ID 0 is inserted and any other ID is updated, and both changes go
				// out in the single save below.
				entity.PaymentDetail.ActionItemID = entity.ID;

				paymentDetail = EMActionItemPaymentDetail.ConvertBaseProperties(entity.PaymentDetail);

				if(paymentDetail.ActionItemPaymentDetailId == 0) {
					await _context.ActionItemPaymentDetails.AddAsync(paymentDetail);
				} else { 
					_context.ActionItemPaymentDetails.Update(paymentDetail);
				}
			}

			// One SaveChangesAsync commits the milestone update and the payment insert or update
			// together.
			await _context.SaveChangesAsync();

			if(paymentDetail != null) {
				// For an inserted detail this copies back the ID assigned on save; for example a
				// detail sent with ID 0 comes back with its new key.
				entity.PaymentDetail.ID = paymentDetail.ActionItemPaymentDetailId;
			}

			return entity;
		}

		/// <summary>
		/// Builds the result inside the query instead of converting an entity. It returns null when
		/// no milestone has the ID, and PaymentDetail stays null when there is no payment row.
		/// </summary>
		public async Task<EMActionItem> GetAsync(int entityID) {
			EMActionItem foundItem = await _context.ProjectMilestones
				.AsNoTracking()
				.Where(a => a.ProjectMilestoneId == entityID)
				.Select(a =>
					new EMActionItem {
						ID = a.ProjectMilestoneId,
						ActionItem = a.ProjectMilestone.Trim(),
						Notes = a.Notes,
						NoteHTML = a.NoteHTML,
						RequiredDate = a.RequiredDate,
						RequestAlerts = a.RequestAlerts,
						RecurrenceCreator = a.RecurrenceCreator,
						EstimatedHours = a.EstimatedHours,
						ProjectOrderId = a.ProjectOrderId,
						Order = new EMOrder {
							ID = a.Order.ProjectOrderId,
							Name = a.Order.Name
						},
						AssignedToUser = new EMUser {
							ID = a.AssignedToUser.UserId,
							FullName = a.AssignedToUser.FullName.Trim()
						},
						PaymentDetail = a.PaymentDetail == null ? null : new EMActionItemPaymentDetail {
							ID = a.PaymentDetail.ActionItemPaymentDetailId,
							ActionItemID = a.PaymentDetail.ActionItemId,
							PaymentType = (EMActionItemPaymentType)a.PaymentDetail.PaymentType,
							VendorID = a.PaymentDetail.VendorId,
							POID = a.PaymentDetail.Poid,
							AckID = a.PaymentDetail.AckId,
							AmountPaid = a.PaymentDetail.AmountPaid,
							CreditCardType = a.PaymentDetail.CreditCardType,
							CreditCardDigits = a.PaymentDetail.CreditCardDigits,
							ReceiptUploaded = a.PaymentDetail.ReceiptUploaded,
							DatePaid = a.PaymentDetail.DatePaid
						}
					}
						).FirstOrDefaultAsync();
			return foundItem;
		}

		/// <summary>
		/// Fuller read than GetAsync: it adds dates, status, creator, project, completion tasks and
		/// attached documents. A null PercentComplete or CorporateDivisionId becomes 0, and a task
		/// counts as complete only when its Complete value is exactly 1.
		/// </summary>
		public async Task<EMActionItem> GetOpenActionAsync(int actionId) {
			EMActionItem foundItem = await _context.ProjectMilestones
				.AsNoTracking()
				.Where(a => a.ProjectMilestoneId == actionId)
				.Select(a =>
					new EMActionItem {
						ID = a.ProjectMilestoneId,
						ActionItem = a.ProjectMilestone.Trim(),
						Notes = a.Notes,
						NoteHTML = a.NoteHTML,
						RequiredDate = a.RequiredDate,
						RequestAlerts = a.RequestAlerts,
						CheckOutDate = a.CheckOutDate,
						CompletedDate = a.CompletedDate,
						SubmittedDate = a.SubmittedDate,
						CompletedBy = a.CompletedBy,
						ExpectedComplete = a.ExpectedComplete,
						PercentComplete = a.PercentComplete ?? 0,
						Reply = a.Reply,
						SubmittedBy = a.SubmittedBy,
						Status = a.Status,
						EstimatedHours = a.EstimatedHours,
						ProjectOrderId = a.ProjectOrderId,
						CreatedBy = new EMUser {
							ID = a.CreatedBy.UserId,
							FullName = a.CreatedBy.FullName
						},
						Project = new EMProject {
							ID = a.Project.ProjectId,
							ProjectName = a.Project.ProjectName.Trim(),
							ProjectType = a.Project.ProjectType.Trim(),
							ProjectStatus = a.Project.ProjectStatus.Trim(),
							CorporateDivisionID = a.Project.CorporateDivisionId ?? 0
						},
						Order = new EMOrder {
							ID = a.Order.ProjectOrderId,
							Name = a.Order.Name
						},
						AssignedToUser = new EMUser {
							ID = a.AssignedToUser.UserId,
							FullName = a.AssignedToUser.FullName.Trim()
						},
						PaymentDetail = a.PaymentDetail == null ? null : new EMActionItemPaymentDetail {
							ID = a.PaymentDetail.ActionItemPaymentDetailId,
							ActionItemID = a.PaymentDetail.ActionItemId,
							PaymentType = (EMActionItemPaymentType)a.PaymentDetail.PaymentType,
							VendorID = a.PaymentDetail.VendorId,
							POID = a.PaymentDetail.Poid,
							AckID = a.PaymentDetail.AckId,
							AmountPaid = a.PaymentDetail.AmountPaid,
							CreditCardType = a.PaymentDetail.CreditCardType,
							CreditCardDigits = a.PaymentDetail.CreditCardDigits,
							ReceiptUploaded = a.PaymentDetail.ReceiptUploaded,
							DatePaid = a.PaymentDetail.DatePaid
						},
						CompletionTasks = a.CompletionTasks.Select(t => new EMCompletionTask {
																	ID = t.ActionItemTaskCompleteId,
																	Task = t.CompTask.Trim(),
																	Complete = t.Complete == 1,
																	CompleteDate = t.CompleteDate,
																	CompletedBy = t.CompletedBy == null ? null : new EMUser {
																		ID = t.CompletedBy.UserId,
																		FullName = t.CompletedBy.FullName.Trim()
																	}
																}).ToList(),
						ActionItemDocuments = a.ActionItemDocs.Select(d => new EMActionItemDocument {
																	ID = d.ActionItemDocumentId,
																	DocumentID = d.DocumentId,
																	CreateDate = d.CreateDate,
																	JoinColumn = d.JoinColumn,
																	JoinTable = d.JoinTable,
																	CreatedBy = new EMUser {
																		ID = d.UserId,
																		FullName = d.CreatedBy.FullName.Trim()
																	}
																}).ToList()
					}
						).FirstOrDefaultAsync();
			// Null when no milestone matches actionId.
			return foundItem;
		}

		/// <summary>
		/// Collects items that are not Completed and belong to a project with a non-null
		/// ProjectAdmin, and whose alert span fits within daysInAdvance. The returned objects carry
		/// only the milestone ID and the project's ID and ProjectAdmin.
		/// </summary>
		public async Task<List<EMActionItem>> GetActionsToPerformAsync(int userId, int daysInAdvance) {
			var assignedActionItem = await _context.ProjectMilestones
				.Include(a => a.Project)
				.Where(a => a.AssignedTo == userId && a.Status != "Completed" && a.Project.ProjectAdmin != null)
				.ToListAsync();

			var notAssignedActionItem = await _context.ProjectMilestones
				.Include(a => a.Project)
				.Where(a => a.AssignedTo == null && a.Status != "Completed" && a.Project.ProjectAdmin != null) //checking the project admin because the view vPipeline is hard coded to one user for action items without an assigned to, the project admin should not become null after the quote is done anyway
				.ToListAsync();

			List<EMActionItem> actionsToPerform = new List<EMActionItem>();

			// The span is PaymentDueDate minus PaymentAlertDate in whole days, rounded by
			// Convert.ToInt32. For example, due on the 10th with the alert on the 7th gives 3, so
			// daysInAdvance 5 includes it and 2 excludes it. If either date is null, HasValue is
			// false and the item is skipped.
			foreach(var ai in assignedActionItem) {
				//add the action to the list of action items to perform if the days in advance is greater or equal to the difference between the payment due dates
				//and the paymentalert date bases on the UserPipelineExt view in the database
				if((ai.PaymentDueDate - ai.PaymentAlertDate).HasValue && daysInAdvance >= Convert.ToInt32((ai.PaymentDueDate - ai.PaymentAlertDate).Value.TotalDays)) {
					EMProject p = new EMProject() { ID = ai.ProjectId, ProjectAdmin = ai.Project.ProjectAdmin };
					actionsToPerform.Add(new EMActionItem { ID = ai.ProjectMilestoneId, Project = p });
				}
			}

			//in the view user_ondemand in sql the users full name is trimed only on the separate columns but not on the final concatenated full name
			EMUser user = await _context.Users.Where(u => u.UserId == userId).Select(u => new EMUser { FullName = u.FullName.Trim(), ID = u.UserId }).FirstOrDefaultAsync();

			//do the same for not assigned to guys but only use the projects they're admins of
			foreach(var ai in notAssignedActionItem) {
				//add the action to the list of action items to perform if the days in advance is greater or equal to the difference between the payment due dates
				//and the paymentalert date bases on the UserPipelineExt view in the database
				if(ai.Project.ProjectAdmin.Contains(user.FullName) && (ai.PaymentDueDate - ai.PaymentAlertDate).HasValue && daysInAdvance >= Convert.ToInt32((ai.PaymentDueDate - ai.PaymentAlertDate).Value.TotalDays)) {
					EMProject p = new EMProject() { ID = ai.ProjectId, ProjectAdmin = ai.Project.ProjectAdmin };
					actionsToPerform.Add(new EMActionItem { ID = ai.ProjectMilestoneId, Project = p });
				}
			}

			return actionsToPerform;
		}

		/// <summary>
		/// ID 0 is ignored silently. The stub holds only the key and is attached unchanged; marking
		/// PercentComplete as modified makes the UPDATE set just that column, and EF reports an
		/// error if no row has the key.
		/// </summary>
		public void UpdateAIPercent(double percentComp, int actionId) {
			if(actionId == 0) { return; }

			ProjectMilestones pm = new ProjectMilestones { ProjectMilestoneId = actionId };
			_context.ProjectMilestones.Attach(pm);
			_context.Entry(pm).Property(x => x.PercentComplete).CurrentValue = percentComp;
			_context.Entry(pm).Property(x => x.PercentComplete).IsModified = true;

			_context.SaveChanges();
		}
		/// <summary>
		/// Same stub pattern as UpdateAIPercent; a null expComp writes null to ExpectedComplete.
		/// </summary>
		public void UpdateAIExpectedComplete(DateTime? expComp, int actionId) {
			if(actionId == 0) { return; }

			ProjectMilestones pm = new ProjectMilestones { ProjectMilestoneId = actionId };
			_context.ProjectMilestones.Attach(pm);
			_context.Entry(pm).Property(x => x.ExpectedComplete).CurrentValue = expComp;
			_context.Entry(pm).Property(x => x.ExpectedComplete).IsModified = true;

			_context.SaveChanges();
		}
		/// <summary>
		/// Same stub pattern, writing Reply only.
		/// </summary>
		public void UpdateAIReply(string reply, int actionId) {
			if(actionId == 0) { return; }

			ProjectMilestones pm = new ProjectMilestones { ProjectMilestoneId = actionId };
			_context.ProjectMilestones.Attach(pm);
			_context.Entry(pm).Property(x => x.Reply).CurrentValue = reply;
			_context.Entry(pm).Property(x => x.Reply).IsModified = true;

			_context.SaveChanges();
		}

		/// <summary>
		/// Resolves the name to a user ID by comparing FullName with trailing spaces trimmed on
		/// both sides, among users whose Disabled is exactly 0. When none match, FirstOrDefault
		/// yields 0 and 0 is written to AssignedTo.
		/// </summary>
		public void UpdateAssignedTo(string user, int actionId) {
			if(actionId == 0) { return; }

			int usrId = _context.Users.AsNoTracking().Where(u => u.FullName.TrimEnd() == user.TrimEnd() && u.Disabled == 0).Select(u => u.UserId).FirstOrDefault();

			ProjectMilestones pm = new ProjectMilestones { ProjectMilestoneId = actionId };
			_context.ProjectMilestones.Attach(pm);
			_context.Entry(pm).Property(x => x.AssignedTo).CurrentValue = usrId;
			_context.Entry(pm).Property(x => x.AssignedTo).IsModified = true;

			_context.SaveChanges();
		}
		/// <summary>
		/// Same stub pattern, writing Urgent only.
		/// </summary>
		public void UpdateUrgent(short urgent, int actionId) {
			if(actionId == 0) { return; }

			ProjectMilestones pm = new ProjectMilestones { ProjectMilestoneId = actionId };
			_context.ProjectMilestones.Attach(pm);
			_context.Entry(pm).Property(x => x.Urgent).CurrentValue = urgent;
			_context.Entry(pm).Property(x => x.Urgent).IsModified = true;

			_context.SaveChanges();
		}
		/// <summary>
		/// Same stub pattern, writing EstimatedHours only.
		/// </summary>
		public void UpdateEstimatedHours(decimal estimatedHours, int actionId) {
			if(actionId == 0) { return; }

			ProjectMilestones pm = new ProjectMilestones { ProjectMilestoneId = actionId };
			_context.ProjectMilestones.Attach(pm);
			_context.Entry(pm).Property(x => x.EstimatedHours).CurrentValue = estimatedHours;
			_context.Entry(pm).Property(x => x.EstimatedHours).IsModified = true;

			_context.SaveChanges();
		}

		/// <summary>
		/// Creates a new Active milestone assigned to forwardTo, copying selected fields from the
		/// old one, and leaves the old row as it is. It throws when actionId matches nothing.
		/// </summary>
		public async Task<EMActionItem> ForwardActionItem(int actionId, int forwardTo, string curNotes, string forwardedBy) {
			//the new ai is being set when saving from the client
			ProjectMilestones newAi = new ProjectMilestones();

			// Read untracked because it is only a source of values; SingleOrDefaultAsync would
			// also throw if more than one row matched.
			ProjectMilestones oldAi = await _context.ProjectMilestones.AsNoTracking().Where(a => a.ProjectMilestoneId == actionId).SingleOrDefaultAsync();

			if(oldAi != null) {
				newAi.ProjectMilestone = oldAi.ProjectMilestone;
				newAi.ProjectId = oldAi.ProjectId;
				// Notes gets plain text with apostrophes in forwardedBy doubled. NoteHTML gets the
				// same note with forwardedBy and curNotes HTML-encoded and joined with br tags.
				newAi.Notes = oldAi.Notes + Environment.NewLine + "Action Item Was Fowarded By: " + forwardedBy.Replace("'", "''") + " Addtional notes: " + curNotes;
				newAi.NoteHTML = oldAi.NoteHTML + " <br>Action Item Was Fowarded By: " + WebUtility.HtmlEncode(forwardedBy.Replace("'", "''")) + " <br>Addtional notes: " + WebUtility.HtmlEncode(curNotes) + "<br>";
				newAi.UserId = oldAi.UserId;
				newAi.SubmittedBy = oldAi.SubmittedBy;
				// SubmittedDate is set to the forwarding time, not copied from the old item.
				newAi.SubmittedDate = DateTime.Now;
				newAi.RequiredDate = oldAi.RequiredDate;
				newAi.RequestAlerts = oldAi.RequestAlerts;
				newAi.Status = "Active";
				newAi.ProjectOrderId = oldAi.ProjectOrderId;
				newAi.AssignedTo = forwardTo;

				await _context.ProjectMilestones.AddAsync(newAi);
				// Saved first so newAi has its ID before the payment detail and documents are
				// linked to it.
				await _context.SaveChangesAsync();

				EMActionItem addedAi = EMActionItem.ConvertBaseProperties(newAi);

				List<ActionItemDocuments> actionDocs = await _context.ActionItemDocuments.Where(d => d.ProjectMilestoneId == actionId).ToListAsync();

				// Read untracked so the object can be reused as a new row.
				ActionItemPaymentDetails paymentDetail = await _context.ActionItemPaymentDetails.AsNoTracking().Where(p => p.ActionItemId == actionId).SingleOrDefaultAsync();

				if(paymentDetail != null) {
					// The old key is reset to 0 and the row is pointed at the new milestone, so
					// AddAsync inserts a copy instead of touching the original detail.
					paymentDetail.ActionItemPaymentDetailId = 0;
					paymentDetail.ActionItemId = addedAi.ID;

					await _context.ActionItemPaymentDetails.AddAsync(paymentDetail);
				}

				// The second save runs only when there is a payment copy or at least one document
				// link to write.
				if(actionDocs.Count > 0 || paymentDetail != null) {
					foreach(ActionItemDocuments doc in actionDocs) {
						//update the model primary key to ensure a new row is added with the correct keys
						ActionItemDocuments newAiDoc = new ActionItemDocuments();

						newAiDoc.ProjectMilestoneId = addedAi.ID;
						newAiDoc.CreateDate = DateTime.Now;
						newAiDoc.UserId = doc.UserId;
						newAiDoc.JoinColumn = doc.JoinColumn;
						newAiDoc.JoinTable = doc.JoinTable;
						newAiDoc.DocumentId = doc.DocumentId;

						await _context.AddAsync(newAiDoc);
					}

					await _context.SaveChangesAsync();
				}
				return addedAi;
			} else {
				throw new Exception($"EMActionItemRepository - ForwardActionItem: Failed to forward the action item with ID of {actionId}.");
			}
		}

		/// <summary>
		/// Orders for the project as ID and name pairs.
		/// </summary>
		public async Task<List<EMOrder>> GetActionItemOrders(int projectId) {
			List<EMOrder> orders = await _context.ProjectOrderEntry.AsNoTracking()
									.Where(p => p.ProjectId == projectId)
									.Select(p => new EMOrder {
										ID = p.ProjectOrderId,
										Name = p.Name
									})
									.ToListAsync();

			// An empty list is never returned: EMOrderRepository is built on the same context, and
			// the order its CreateBaseOrder returns becomes the only entry.
			if(orders.Count == 0) {
				//create a maint order so that the user can at least create an action item on a record without any orders
				EMOrder newOrder = await new EMOrderRepository(_context).CreateBaseOrder(projectId);
				orders.Add(newOrder);
			}
			return orders;
		}

		/// <summary>
		/// Chooses candidate assignees and then rewrites OnDemandEnabled as a 1 or 0 highlight flag
		/// that depends on the action item name.
		/// </summary>
		public async Task<List<EMUser>> GetAssignedToAsync(string aiName, List<string> salespeople) {
			List<EMUser> users;

			//query differently if in development version vs production version
			if(AppUtilities.TestVersion) {
				//don't quite know what this salespeople query was for but it seems as though it is just bringing the whole list in test so don't do it
				users = await _context.Users.AsNoTracking().Where(u => u.UserId != 0)
					.Select(u => new EMUser {
						FullName = u.FullName.TrimEnd(),
						ID = u.UserId,
						OnDemandEnabled = u.OndemandEnabled
					})
					.OrderBy(u => u.FullName)
					.ToListAsync();
			} else {
				// Keeps users whose notification row has both ActionItem and EnotesAi equal to 1,
				// whose Disabled is null or 0, and whose trimmed FullName appears exactly in
				// salespeople. No ordering is applied.
				users = await _context.Users.AsNoTracking()
								.Join(_context.UserNotificationNames.AsNoTracking(),
									u => u.UserId,
									n => n.UserId,
									(Users, UserNotificationNames) => new { Users, UserNotificationNames })
								.Where(c => c.UserNotificationNames.ActionItem == 1 && c.UserNotificationNames.EnotesAi == 1 && (c.Users.Disabled == null || c.Users.Disabled == 0))
								.Where(u => salespeople.Contains(u.Users.FullName.TrimEnd()))
								.Select(u => new EMUser {
									FullName = u.Users.FullName.TrimEnd(),
									ID = u.Users.UserId,
									OnDemandEnabled = u.Users.OndemandEnabled
								}).ToListAsync();
			}

			//the ondemand enabled is to act as a boolean field and determine which users to return like highlight the ondemand enabled users.
			switch(aiName) {
				// The lowercased full name is compared with a fixed list of lowercase names.
				// Matches get 1 and every other user gets 0, so the database value is replaced for
				// all users.
				case "Client Notification":
					users.ForEach(u => {
						//find the salespeople with this attribute and highlighted them
						if(u.FullName.ToLower() == "mara holt" || u.FullName.ToLower() == "nora wells" || u.FullName.ToLower() == "ferris"
							|| u.FullName.ToLower() == "owen pike" || u.FullName.ToLower() == "ivy marsh" || u.FullName.ToLower() == "carla dunn"
							|| u.FullName.ToLower() == "peter vance" || u.FullName.ToLower() == "helen brook" || u.FullName.ToLower() == "rita cole-ames"
							|| u.FullName.ToLower() == "sam ridley" || u.FullName.ToLower() == "paula frost" || u.FullName.ToLower() == "june hart") {
							u.OnDemandEnabled = (short)1;
						} else {
							u.OnDemandEnabled = (short)0;
						}
					});
					break;
				// Same rewrite with a two-name list.
				case "Check Quote":
					users.ForEach(u => {
						//find the salespeople with this attribute and highlighted them
						if(u.FullName.ToLower() == "nora wells" || u.FullName.ToLower() == "gina lowe") {
							u.OnDemandEnabled = (short)1;
						} else {
							u.OnDemandEnabled = (short)0;
						}
					});
					break;
				// Both labels share one two-name list.
				case "Check Plot and Orders":
				case "Check Plot":
					users.ForEach(u => {
						//find the salespeople with this attribute and highlighted them
						if(u.FullName.ToLower() == "nora wells" || u.FullName.ToLower() == "beth ramsey") {
							u.OnDemandEnabled = (short)1;
						} else {
							u.OnDemandEnabled = (short)0;
						}
					});
					break;
				// All of these labels share a rule that highlights a single name and clears
				// everyone else.
				case "Check Buyout":
				case "Verify Buyout":
				case "Check Order":
				case "On-Hold":
				case "Check Job Capture":
				case "Resolve the issues":
				case "Check the CRM":
				case "Clear":
				case "Full Non Standard Check-Out":
				case "Proof Sharepoint renderings for plot":
					users.ForEach(u => {
						//find the salespeople with this attribute and highlighted them
						if(u.FullName.ToLower() == "nora wells") {
							u.OnDemandEnabled = (short)1;
						} else {
							u.OnDemandEnabled = (short)0;
						}
					});
					break;
				// Any other name leaves OnDemandEnabled as read from the OndemandEnabled column.
				default:
					break;
			}

			return users;
		}

		public async Task<List<ProjectMilestoneJoin>> GetActionItemListAsync(int projectType) {
			// Rows from ProjectMilestoneJoin for the given project type, unordered.
			List<ProjectMilestoneJoin> actions = await _context.ProjectMilestoneJoin.AsNoTracking().Where(p => p.ProjectTypeId == projectType).ToListAsync();
			return actions;
		}

		public async Task<List<ActionItemPreReq>> GetActionItemPreReqsAsync(string projectType, string actionItem) {
			// Matches prerequisites for the given project type and also those whose Pktype is
			// "ALL"; Milestone must equal actionItem exactly.
			List<ActionItemPreReq> prereqs = await _context.ActionItemPreReq.AsNoTracking().Where(p => (p.Pktype == projectType || p.Pktype == "ALL") && p.Milestone == actionItem).ToListAsync();
			return prereqs;
		}

		public async Task<bool> RequireOrderOnActionItemsAsync(string actionItem) {
			// True when any ActionItemOrderList entry equals actionItem once trailing spaces are
			// trimmed on both sides.
			bool reqOrder = await _context.ActionItemOrderList.AsNoTracking().Where(p => p.ActionItem.TrimEnd() == actionItem.TrimEnd()).AnyAsync();
			return reqOrder;
		}

		public async Task<List<EMDocument>> GetActionItemDocsAsync(int actionId) {
			// The ID returned is the ActionItemDocumentId of the link row, not the DocumentId, and
			// the path is taken from the linked Document.
			List<EMDocument> docs = await _context.ActionItemDocuments.AsNoTracking()
									.Where(p => p.ProjectMilestoneId == actionId)
									.Select(d => new EMDocument {
										ID = d.ActionItemDocumentId,
										DocumentPath = d.Document.Path
									})
									.ToListAsync();
			return docs;
		}

		/// <summary>
		/// Writes one history row per prerequisite, stamped with the context's CurrentUserID and
		/// the current time, and saves them all at once. An empty list adds nothing, but
		/// SaveChangesAsync is still called.
		/// </summary>
		public async Task AddPreReqHistory(int actionId, List<string> preReqs) {
			List<ProjectActionItemPreReqHistory> preReqHistories = preReqs.Select(preReq => {
				return new ProjectActionItemPreReqHistory {
								ProjectMilestoneId = actionId,
								PreRequisite = preReq.TrimEnd(),
								UserId = _context.CurrentUserID,
								CreateDate = DateTime.Now,
							};
			}).ToList();
			await _context.AddRangeAsync(preReqHistories);
			await _context.SaveChangesAsync();
		}
	}

	/// <summary>
	/// The base interface's synchronous Add, Delete and Save are implemented explicitly and throw
	/// NotSupportedException, so they can be reached only through an interface reference.
	/// </summary>
	public interface IEMActionItemRepository : IEMObjectRepository<EMActionItem> {
		Task<EMActionItem> GetOpenActionAsync(int actionId);
		Task<List<EMActionItem>> GetActionsToPerformAsync(int userId, int daysInAdvance);
		void UpdateAIPercent(double percentComp, int actionId);
		void UpdateAIExpectedComplete(DateTime? expComp, int actionId);
		void UpdateAIReply(string reply, int actionId);
		void UpdateAssignedTo(string user, int actionId);
		void UpdateUrgent(short urgent, int actionId);
		void UpdateEstimatedHours(decimal estimatedHours, int actionId);
		Task<EMActionItem> ForwardActionItem(int actionId, int forwardTo, string curNotes, string forwardedBy);
		Task<List<EMOrder>> GetActionItemOrders(int projectId);
		Task<List<EMUser>> GetAssignedToAsync(string aiName, List<string> salespeople);
		Task<List<ProjectMilestoneJoin>> GetActionItemListAsync(int projectType);
		Task<List<ActionItemPreReq>> GetActionItemPreReqsAsync(string projectType, string actionItem);
		Task<bool> RequireOrderOnActionItemsAsync(string actionItem);
		Task<List<EMDocument>> GetActionItemDocsAsync(int actionId);
		Task AddPreReqHistory(int actionId, List<string> preReqs);
	}
}
