/*
 * Edits a single follow-up. A follow-up is a note attached to a parent record, assigned to one or
 * more users, with a type, a due date, a high-priority flag and a checklist of tasks. Load clears
 * the screen and fills the user and type lists, while LoadExistingFollowUp fills it from the
 * database as seen by one recipient and keeps a snapshot of the tasks. Dropping a record on the
 * Attached To box resets _parentID and _type through LoadFromParentRecordChanged. Save builds a
 * fresh EMFollowUp from the controls, then either inserts it or updates the stored one and applies
 * a task diff. Grid handlers keep completion stamps, the progress bar and the assignee list in
 * step.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using mirevik.Updates;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
#endregion

namespace mirevik
{
    public partial class ctlFollowUp : ctlNewHistoryItem
    {
        /// <summary>
        /// When set, Save only raises the history-changed event and clears the screen, and skips
        /// every database write below.
        /// </summary>
        public Analysis? MultiFollowUp = null;
        /// <summary>
        /// A value above zero is copied to SalesLeadId on the follow-up that Save builds.
        /// </summary>
        public int SalesLeadID = 0;

        /// <summary>
        /// The creator's full name, trimmed, from the loaded follow-up. Save and
        /// LoadFromParentRecordChanged compare it with the logged-in user's full name to decide who
        /// may change the whole record.
        /// </summary>
        private string? AssignedBy = null;
        /// <summary>
        /// Recipient row ID passed to the overloads. LoadExistingFollowUp matches it against
        /// FollowUp.Recipients to pick ThisRecipient.
        /// </summary>
        private int? thisRecipientID = null;
        private EMFollowUp? FollowUp = null;
        private EMFollowUpRecipient? ThisRecipient = null;
        private List<EMUser>? _allUsers = null;
        private Dictionary<int, string> userLookup = new Dictionary<int, string>();
        /// <summary>
        /// Detached copies of the tasks as they were loaded. Save compares grid rows against them
        /// to find updated tasks.
        /// </summary>
        private List<EMFollowUpTask> originalTaskStates = new List<EMFollowUpTask>();
        /// <summary>
        /// IDs of stored tasks that the user removed with Delete in the grid. Save passes them to
        /// ApplyTaskChangesAsync.
        /// </summary>
        private HashSet<int> deletedTaskIds = new HashSet<int>();
        /// <summary>
        /// Counts behind the progress bar's custom text. HandleTaskProgress recomputes them.
        /// </summary>
        private int totalTasks = 0;
        private int tasksCompleted = 0;
        /// <summary>
        /// Optional lead window whose follow-up list is reloaded after a successful save.
        /// </summary>
        private ctlNewLead _newLeadWindow = null;
        /// <summary>
        /// Holds a type taken from a drag-drop only while LoadFromParentRecordChanged reads it, so
        /// the current _type survives if that method returns early.
        /// </summary>
        private HistoryType? _droppedType = null;

        /// <summary>
        /// Acknowledge and Complete start disabled and are only turned on by LoadExistingFollowUp.
        /// Delete and New From Existing need a stored follow-up, so an id of 0 leaves them off.
        /// </summary>
        public ctlFollowUp(HistoryType type, int id, int parentID) : base(type, id, parentID)
        {
            InitializeComponent();

            btnComplete.Enabled = false;
            btnAcknowledge.Enabled = false;
            btnDelete.Enabled = (id != 0);
            btnNewFromExisting.Enabled = (id != 0);
            // The status group stays hidden until a recipient's status has been loaded.
            statusRibbonPageGroup.Visible = false;
        }

        /// <summary>
        /// Chains to the base constructor above, then stores the recipient ID that
        /// LoadExistingFollowUp uses to find this user's assignment.
        /// </summary>
        public ctlFollowUp(HistoryType type, int id, int parentID, int? followUpRecipientId) : this(type, id, parentID)
        {
            thisRecipientID = followUpRecipientId;
            _parentID = parentID;
            _type = type;
            _id = id;
        }
        /// <summary>
        /// Same as the overload above, but also keeps the lead window that Save refreshes
        /// afterwards.
        /// </summary>
        public ctlFollowUp(HistoryType type, int id, int parentID, int? followUpRecipientId, ctlNewLead newLeadWindow) : this(type, id, parentID)
        {
            _newLeadWindow = newLeadWindow;
            thisRecipientID = followUpRecipientId;
            _parentID = parentID;
            _type = type;
            _id = id;
        }

        /// <summary>
        /// Async void because it is an event handler. The first load only resets the screen and
        /// fetches the user and type lists.
        /// </summary>
        private async void ctlFollowUp_Load(object sender, EventArgs e)
        {
            await LoadOrClearFollowUpScreen();
        }
        /// <summary>
        /// Loads follow-up _id and shows it from the point of view of the recipient whose row ID is
        /// followUpRecipientId. It locks the fields a recipient may not change and sets the ribbon
        /// state from that recipient's flags.
        /// </summary>
        private async Task LoadExistingFollowUp(int? followUpRecipientId)
        {
            using (EMDataContext context = new EMDataContext())
            {
                //need a recipientID if we are attempting to load from a Follow Up WIndow OR a History WIndow we are logged in as a recipient
                EMFollowUpRepository followUpRepo = new EMFollowUpRepository(context);
                FollowUp = await followUpRepo.GetFollowUpAsync(_id);

                // A missing follow-up is treated as an error, not as an empty screen.
                if (FollowUp == null)
                    throw new Exception(
                        string.Format("LoadExistingFollowUp - Could not find a Follow Up with ID {0}", _id));

                // Copies are built field by field so that later grid edits to FollowUp.Tasks do
                // not change the snapshot that TaskChanged compares against.
                originalTaskStates = FollowUp.Tasks.Select(t => new EMFollowUpTask
                {
                    ID = t.ID,
                    FollowUpID = t.FollowUpID,
                    TaskDescription = t.TaskDescription,
                    Complete = t.Complete,
                    SortOrder = t.SortOrder,
                    CreatedBy = t.CreatedBy,
                    CreatedDate = t.CreatedDate,
                    // Tasks-editor new fields
                    AssignedUserID = t.AssignedUserID,
                    CompletedDate = t.CompletedDate,
                    CompletedByUserID = t.CompletedByUserID
                }).ToList();

                // The BindingList wraps FollowUp.Tasks itself, so rows the user adds or edits in
                // the grid land in that list.
                gridFollowUpTasks.DataSource = new BindingList<EMFollowUpTask>(FollowUp.Tasks);
                // If no recipient row matches, everything after the using block is skipped and the
                // screen shows only the task grid.
                ThisRecipient =
                    FollowUp.Recipients.FirstOrDefault(r => r.ID == followUpRecipientId);
            }

            if (ThisRecipient != null)
            {
                AssignedBy = FollowUp.CreatedBy?.Trim();
                // BuildParentRecordText also sets _type from the stored follow-up type, which
                // OpenParentRecrd then relies on.
                txtAttachedTo.Text = await BuildParentRecordText((short)FollowUp.Type, FollowUp.JoinID);


                // Creator status is decided by comparing full names, not user IDs.
                bool IAmCreator = FollowUp.CreatedBy == em7User.CurrentUser.FullName;

                tknAssignTo.Properties.Enabled = false;
                cboType.Enabled = IAmCreator;
                chkHighPriority.Enabled = IAmCreator;
                btnDelete.Enabled = IAmCreator;

                cboType.EditValue = FollowUp.FollowUpType?.Trim();
                cboType.Enabled = false;
                
                txtRegarding.Text = FollowUp.Regarding;

                // The date uses the local short date format, for example "Created By: <name> on
                // 3/4/2024" under a US culture.
                txtCreatedBy.Caption =
                    $"Created By: {FollowUp.CreatedBy} on {FollowUp.CreateDate.ToShortDateString()}";
                statusRibbonPageGroup.Visible = true;
                // Status precedence goes from acknowledged reply, to reply awaiting
                // acknowledgement, to completed, to not completed. A recipient with both Reply and
                // Completed set therefore shows "Awaiting Acknowledgement".
                if (ThisRecipient.ReplyAcknowledged)
                {
                    txtStatus.Caption = "Completion Acknowledged";
                }
                else if (ThisRecipient.Reply)
                {
                    txtStatus.Caption = "Awaiting Acknowledgement";
                }
                else if (ThisRecipient.Completed)
                {
                    txtStatus.Caption = "Completed";
                }
                else
                {
                    txtStatus.Caption = "Not Completed";
                }

                // Only the creator can acknowledge, and only after a reply exists that has not yet
                // been acknowledged.
                btnAcknowledge.Enabled = ((IAmCreator) && (ThisRecipient.Reply) && !ThisRecipient.ReplyAcknowledged);
                // Complete is offered only to the recipient themself, matched by full name, and
                // only while they have neither completed nor replied.
                btnComplete.Enabled =
                 ((ThisRecipient.AssignedUser.FullName == Globals.LoggedInUser.FullName) &&
                 !ThisRecipient.Completed &&
                 !ThisRecipient.Reply);

                // Once this recipient has completed, both deleting and saving are turned off.
                btnDelete.Enabled = !ThisRecipient.Completed;
                btnSave.Enabled = !ThisRecipient.Completed;

                chkHighPriority.Checked = FollowUp.DeliverImmediately;
                dtDueBy.EditValue = ThisRecipient.FollowUpDate;
                txtRegarding.ReadOnly = true;

                // Tokens can only be set after the user list has been bound. Otherwise the
                // recipients are not shown.
                if (tknAssignTo.Properties.DataSource is List<EMUser> users)
                {
                    // The token values are boxed int IDs, not EMUser objects. The else branch of
                    // the Save loop reads them as ints for that reason.
                    object[] currentIds = FollowUp?.Recipients?
                    .Select(r => r.AssignedUser.ID)
                    .Where(id => id > 0)
                    .Distinct()
                    .Select(id => (object)id)
                    .ToArray() ?? Array.Empty<object>();

                    tknAssignTo.EditValue = currentIds;

                    // Limits the grid's Assigned To choices to the loaded recipients plus the
                    // current user.
                    RefreshTaskAssignToUsers();
                }
            }
        }
        /// <summary>
        /// Puts the editor back into blank new-follow-up state. It loads the user and type lists
        /// only on the first call, when the token editor has no List&lt;EMUser&gt; source yet.
        /// </summary>
        public async Task LoadOrClearFollowUpScreen()
        {
            if(tknAssignTo.Properties.DataSource is not List<EMUser> users)
            {
                await LoadAvailableUsersAndDropDown();
                users = tknAssignTo.Properties.DataSource as List<EMUser>;
            }

            // An existing task list is kept as it is. A new empty BindingList is created only when
            // none is bound.
            if (gridFollowUpTasks.DataSource is not IList<EMFollowUpTask> TasksDataSource)
            {
                gridFollowUpTasks.DataSource = new BindingList<EMFollowUpTask>();
            }

            // Clears the token collection and resets the other inputs. The due date defaults to
            // today, not to blank, so its validation rule passes by default.
            tknAssignTo.Properties.Tokens.Clear();
            cboType.EditValue = null;
            txtRegarding.Text = string.Empty;
            chkHighPriority.Checked = false;
            dtDueBy.EditValue = DateTime.Today;
            txtRegarding.ReadOnly = false;
            cboType.Enabled = true;
            tknAssignTo.Properties.Enabled = true;
            chkHighPriority.Enabled = true;
            // Focus goes to the type lookup, which is the first field the user fills in.
            cboType.Focus();
        }

        /// <summary>
        /// Fetches the active users and the Follow-Up Types values, then configures the token
        /// editor, the grid's Assigned To lookup and the type lookup.
        /// </summary>
        public async Task LoadAvailableUsersAndDropDown()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMUserRepository userRepo = new EMUserRepository(context);
                _allUsers = await userRepo.GetAllActiveUserTypesForDropDownAsync();
                // userLookup maps user ID to full name for the grid's display text. ToDictionary
                // throws if two users share an ID.
                userLookup = _allUsers.ToDictionary(u => u.ID, u => u.FullName);

                // users
                tknAssignTo.Properties.EditValueType = TokenEditValueType.List;
                // With a List value type and ID as the value member, the token editor works with
                // user IDs and shows FullName.
                tknAssignTo.Properties.DataSource = _allUsers;
                tknAssignTo.Properties.DisplayMember = "FullName";
                tknAssignTo.Properties.ValueMember = "ID";

                // The designer set only a comma separator. This call replaces it with both comma
                // and semicolon.
                tknAssignTo.Properties.Separators.Clear();
                tknAssignTo.Properties.Separators.AddRange(new[] { ",", ";" });

                string[] dropDownLookups = ["Follow-Up Types",];

                //tasks editors
                cboGridAssignedTo.Columns.Clear();
                DevExpress.XtraEditors.Controls.LookUpColumnInfo[] lookupCols = [new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName"),];

                // At first the only user the grid's Assigned To lookup offers is the logged-in
                // user. RefreshTaskAssignToUsers and tknAssignTo_SelectedItemsChanged widen the
                // list later.
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridAssignedTo,
                    new List<EMUser> { Globals.LoggedInUser },
                    lookupCols,
                    "ID", "FullName", 0);

                // The drop-down values are filtered by division: the user's default division if
                // one is set, otherwise the first corporate division, and 0 if that yields no ID.
                int districtId = (Globals.LoggedInUser.DefaultDivision == null
                        ? Globals.LoggedInUser.CorporateDivisions.First()?.ID
                        : Globals.LoggedInUser.DefaultDivision.ID) ?? 0;

                EMDropDownValues dropDownDataAccess = new EMDropDownValues(context);
                var dropDownValuesData =
                await dropDownDataAccess.GetActiveDropDownValuesCombinedAsync(dropDownLookups, districtId);

                // drop downs
                subs.ConfigureDevXDropDownFromDictionary(cboType, "Follow-Up Types", dropDownValuesData);
            }
        }

        /// <summary>
        /// Re-points the follow-up at RecordID after a drop. For a stored follow-up, only the
        /// creator may do this, and only after confirming. The new JoinID and type are written to
        /// the database at once, without waiting for Save.
        /// </summary>
        public async Task LoadFromParentRecordChanged(int RecordID)
        {
            //for when the Parent record is dragged and dropped over
            var assignedByCurrent = AssignedBy == Globals.LoggedInUser.FullName;

            // For a new follow-up (_id is 0) neither prompt appears and the drop goes straight
            // through.
            if (_id > 0 && assignedByCurrent)
            {
                //make sure the user wants to change the parent record
                var confirmation = XtraMessageBox.Show(
                    "This follow-up is attached to a different record.\n\nWould you like to change the record it is attached to, to the one you are dropping now?",
                    "Confirm Change Follow Up Record", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (confirmation != DialogResult.Yes)
                    return;
            }
            else if (_id > 0 && !assignedByCurrent)
            {
                //will not allow non-creator user to change the parent record
                XtraMessageBox.Show("Only the creator of a follow-up can change the record it is attached to");
                return;
            }

            // The dropped type is read here, before the first await. That is why
            // txtAttachedTo_DragDrop can clear _droppedType right after the call returns.
            _type = _droppedType ?? _type;

            txtAttachedTo.Text = string.Empty;

            //in this case we are creating a new follow up. we need to clear the screen.
            if (String.IsNullOrEmpty(cboType.Text) == true)
            {
                // A blank type is taken to mean a new follow-up is in progress. The user gets a
                // chance to save typed text before the screen is reset.
                CheckDirty();
                await LoadOrClearFollowUpScreen();
            }

            _parentID = RecordID;
            // Besides producing the text, BuildParentRecordText sets _type again for the types it
            // recognises.
            txtAttachedTo.Text = await BuildParentRecordText((short)_type, _parentID);

            if (_id > 0)
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMFollowUpRepository followUpRepo = new EMFollowUpRepository(context);
                    // Stored follow-ups are updated immediately, and FollowUp is reloaded so it
                    // matches the database.
                    await followUpRepo.UpdateJoinIDAndTypeAsync(_id, _parentID, (int)_type);
                    FollowUp = await followUpRepo.GetFollowUpAsync(_id);
                }
                
                RefreshCaller();
            }
        }

        /// <summary>
        /// Turns a numeric history type and record ID into display text for the Attached To box.
        /// Each matching case also sets _type. A type with no case, such as Lead, gives an empty
        /// string and leaves _type unchanged.
        /// </summary>
        private async Task<string> BuildParentRecordText(int type, int parentId)
        {
            switch (type)
            {
                case (int)HistoryType.Contact:
                    _type = HistoryType.Contact;
                    return subs.ContactAddress(parentId);

                case (int)HistoryType.Project:
                    _type = HistoryType.Project;
                    return subs.GetProjectText(parentId);

                case (int)HistoryType.Company:
                    _type = HistoryType.Company;
                    return await BuildCompanyText(parentId);

                case (int)HistoryType.ServiceAgreement:
                    _type = HistoryType.ServiceAgreement;
                    return subs.GetServiceAgreementText(parentId);

                case (int)HistoryType.ServiceableItem:
                    _type = HistoryType.ServiceableItem;
                    return subs.GetServiceableItemText(parentId);

                case (int)HistoryType.ServiceTicket:
                    _type = HistoryType.ServiceTicket;
                    return subs.GetServiceTicketText(parentId);

                case (int)HistoryType.Asset:
                    _type = HistoryType.Asset;
                    return subs.GetAssetText(parentId);
                case (int)HistoryType.HelpDesk:
                    _type = HistoryType.HelpDesk;
                    return subs.GetHelpDeskIncidentTitle(parentId);
            }

            return string.Empty;
        }

        /// <summary>
        /// Builds a multi-line label. It contains the name, plus a Location line if present, then
        /// the address with an optional second line, then "City, ST Zip", then the main phone
        /// number. For example, a company with no Location and no AddressLine2 gives four lines.
        /// </summary>
        private async Task<string> BuildCompanyText(int companyID)
        {
            string retVal = string.Empty;
            using (var context = new EMDataContext())
            {
                EMCompanyRepository cRepo = new EMCompanyRepository(context);
                var thisCompany = await cRepo.GetCompanyForAddressLabelAsync(companyID);

                // A missing company or missing zip code details returns an empty string, not a
                // partial label.
                if (thisCompany?.ZipCodeInfo != null)
                {
                    var Address = string.IsNullOrEmpty(thisCompany.AddressLine2) ? (thisCompany.Address ?? "") : thisCompany.Address + Environment.NewLine + thisCompany.AddressLine2;
                    var Location = !string.IsNullOrEmpty(thisCompany.Location) ? Environment.NewLine + thisCompany.Location : "";
                    retVal =
                        thisCompany.Name + Location + Environment.NewLine +
                        Address + Environment.NewLine +
                        thisCompany.ZipCodeInfo.City + ", " + thisCompany.ZipCodeInfo.State + " " +
                        thisCompany.ZipCodeInfo.ZipCode + Environment.NewLine +
                        thisCompany.MainPhoneNumber;
                }

            }

            return retVal;
        }

        /// <summary>
        /// Sets the grid's Assigned To choices from the loaded follow-up's recipients. Nothing
        /// changes until the user list has been loaded.
        /// </summary>
        private void RefreshTaskAssignToUsers()
        {
            if (_allUsers == null) return;

            // The Tasks grid dropdown offers the follow-up's recipients plus the logged-in user.
            if (tknAssignTo.Properties.DataSource is not List<EMUser>) return;

            // For example, recipients with IDs 3 and 8 and a logged-in user 5 give the set {3, 8,
            // 5}. Recipients without a positive ID are dropped.
            var assignedIds = new HashSet<int>(
                FollowUp?.Recipients?.Select(r => r.AssignedUser.ID)
                .Where(id => id > 0)
                .Distinct() ?? Enumerable.Empty<int>());

            if (!assignedIds.Contains(Globals.LoggedInUser.ID))
                assignedIds.Add(Globals.LoggedInUser.ID);

            // Only users in the loaded active-user list can appear, so a recipient who is no
            // longer active is left out.
            var available = _allUsers.Where(u => assignedIds.Contains(u.ID)).ToList();
            cboGridAssignedTo.DataSource = available;
        }

        /// <summary>
        /// Checks, in order, for recipients, the multi-follow-up shortcut, a parent record, the
        /// note length and the validation rules. It then writes the follow-up and its tasks, resets
        /// the screen and closes the host form. Any failed check returns with the form still open.
        /// </summary>
        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Each user ID becomes one recipient row on the saved follow-up.
            var assignedUserIds = new List<int>();
            var selected = tknAssignTo.EditValue as System.Collections.IEnumerable;
            if (selected != null)
            {
                // For a new follow-up the token values are EMUser objects. For a loaded one, and
                // after New From Existing, they are the int IDs set in LoadExistingFollowUp, so
                // the first loop accepts either type.
                if (_id == 0)
                {
                    foreach (object o in selected)
                    {
                        if (o is EMUser u) assignedUserIds.Add(u.ID);
                        else if (o is int uid) assignedUserIds.Add(uid);
                    }
                }
                else
                {
                    foreach (int id in selected)
                    {
                        assignedUserIds.Add(id);
                    }
                }
            }

            // Duplicates are removed, so picking the same user twice still creates one recipient.
            assignedUserIds = assignedUserIds.Distinct().ToList();

            if (!(assignedUserIds.Count > 0))
            {
                XtraMessageBox.Show("You must have at least one recipient for this follow-up.\n\nPlease try again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // In multi-follow-up mode this control only collects input. The change event hands it
            // to the caller, and the screen is cleared for the next entry.
            if(MultiFollowUp != null)
            {
                this.OnHistoryItemChanged();
                await LoadOrClearFollowUpScreen();
                return;
            }

            // A parent ID of 0 means nothing has been dropped onto Attached To yet.
            if(_parentID == 0)
            {
                XtraMessageBox.Show("Follow-ups must be attached to a record in the database.\n\nPlease drag and drop a record onto the 'Attached To:' label on this form and try saving again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The designer also sets MaxLength 400, so this check catches text set from code, for
            // example by the builder window.
            if ((txtRegarding.Text.Length > 400))
            {
                XtraMessageBox.Show("Regarding / Notes can be a max of 400 characters including spaces\nYou are currently at " + lblCharCount.Text + "\n\nPlease adjust and try saving again.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Runs the designer's not-blank rules for Regarding, Due By and Type. Saving goes
            // ahead only if every rule passes.
            dxValidationProvider1.Validate();

            if (!dxValidationProvider1.GetInvalidControls().Any())
            {
                // The loading panel is hidden again in finally, whether the write succeeds or
                // throws.
                viewFollowUpTasks.LoadingPanelVisible = true;
                try
                {
                    using (EMDataContext? context = new EMDataContext())
                    {
                        EMFollowUpRepository followUpRepo = new EMFollowUpRepository(context);

                        // A new object is built for both inserts and updates. Priority and
                        // PriorityOrder are always "Low" and 4 here, and the high-priority
                        // checkbox maps to DeliverImmediately.
                        var followUp = new EMFollowUp
                        {
                            JoinID = _parentID,
                            Type = (int)_type,
                            Regarding = txtRegarding.Text.Trim(),
                            FollowUpType = cboType.Text,
                            DeliverImmediately = chkHighPriority.Checked,
                            UserId = Globals.LoggedInUser.ID,
                            CreatedBy = Globals.LoggedInUser.FullName,
                            OriginalDate = dtDueBy.DateTime,
                            Priority = "Low",
                            PriorityOrder = 4,
                            CreateDate = DateTime.Now
                        };
                        // SalesLeadId is left unset unless a lead ID was supplied.
                        if(SalesLeadID > 0)
                            followUp.SalesLeadId = SalesLeadID;
                        // Every recipient gets the same follow-up date, taken from Due By.
                        foreach (int userId in assignedUserIds)
                        {
                            followUp.Recipients.Add(new EMFollowUpRecipient
                            {
                                UserId = userId,
                                FollowUpDate = dtDueBy.DateTime
                            });
                        }

                        IList<EMFollowUpTask> tasks = gridFollowUpTasks.DataSource as IList<EMFollowUpTask>;
                        if (tasks != null && tasks.Any())
                        {
                            // Completed tasks that lack a completer are stamped here as well, in
                            // case the grid's ValidateRow did not run for that row.
                            foreach (EMFollowUpTask task in tasks)
                            {
                                // Tasks-editor new fields
                                if (task.Complete && task.CompletedByUserID == null)
                                {
                                    task.CompletedByUserID = Globals.LoggedInUser.ID;
                                    task.CompletedDate = DateTime.UtcNow;
                                }

                                // The copies carry no ID, so a new follow-up, including one made
                                // with New From Existing, gets every grid row inserted as a new
                                // task.
                                followUp.Tasks.Add(new EMFollowUpTask
                                {
                                    CreatedBy = task.CreatedBy,
                                    CreatedDate = task.CreatedDate,
                                    Complete = task.Complete,
                                    CompletedDate = task.CompletedDate,
                                    CompletedByUserID = task.CompletedByUserID,
                                    AssignedUserID = task.AssignedUserID,
                                    SortOrder = task.SortOrder,
                                    TaskDescription = task.TaskDescription
                                });
                            }
                        }
                        // An _id of 0 means insert. Otherwise the stored follow-up is updated and
                        // the tasks are reconciled separately.
                        if (_id == 0)
                        {
                            await followUpRepo.AddNewFollowUpAsync(followUp);
                        }
                        else
                        {
                            followUp.ID = _id;
                            // The creator's update goes through UpdateMultipleFollowUpsAsync.
                            // Other users can only move the due date.
                            if (Globals.LoggedInUser.FullName == AssignedBy)
                            {
                                await followUpRepo.UpdateMultipleFollowUpsAsync(followUp);
                            }
                            else
                            {
                                await followUpRepo.UpdateFollowUpDateAsync(_id, dtDueBy.DateTime);
                            }
                            
                            // Makes sure rows added in the grid point at this follow-up before
                            // they are inserted.
                            foreach (EMFollowUpTask task in tasks)
                                task.FollowUpID = _id;

                            // Rows without an ID are inserted, changed existing rows are updated
                            // and rows removed in the editor are deleted.
                            var originalById = originalTaskStates
                                .Where(t => t.ID > 0)
                                .ToDictionary(t => t.ID);

                            // Example: the snapshot holds tasks 4, 5 and 6. The grid holds 4 with
                            // a changed description, 6 unchanged and one new row, and
                            // deletedTaskIds holds 5. The result is one insert, task 4 updated and
                            // task 5 deleted.
                            var toInsert = tasks.Where(t => t.ID == 0).ToList();

                            var existing = tasks.Where(t => t.ID > 0).ToList();
                            var toUpdate = new List<EMFollowUpTask>();

                            // Existing rows missing from the snapshot are neither inserted nor
                            // updated.
                            foreach (var cur in existing)
                            {
                                if (originalById.TryGetValue(cur.ID, out var orig) && TaskChanged(cur, orig))
                                    toUpdate.Add(cur);
                            }

                            var toDeleteIds = deletedTaskIds.Distinct().ToList();

                            // The repository is only called when at least one insert, update or
                            // delete is pending.
                            if (toInsert.Count > 0 || toUpdate.Count > 0 || toDeleteIds.Count > 0)
                                await followUpRepo.ApplyTaskChangesAsync(_id,
                                    toInsert, toUpdate, toDeleteIds);
                        }
                    }

                    // Runs only after a successful write, and resets the screen before the form
                    // closes.
                    await LoadOrClearFollowUpScreen();
                    
                    if (_newLeadWindow != null)
                    {
                        await _newLeadWindow.LoadFollowUps();
                    }
                }
                catch
                {
                    // Rethrows the exception unchanged. The finally block still hides the loading
                    // panel, and the form stays open.
                    throw;
                }
                finally
                {
                    viewFollowUpTasks.LoadingPanelVisible = false;
                }

                // Reached only when validation passed and no exception escaped. The host form then
                // closes.
                this.ParentForm.Close();
            }
        }

        /// <summary>
        /// Opens the results tool window for this follow-up, with the ID passed through Tag and the
        /// reply option enabled. This form closes only when that window raises OnComplete.
        /// </summary>
        private void btnComplete_ItemClick(object sender, ItemClickEventArgs e)
        {
            FollowUpResults results = new FollowUpResults();
            results.Tag = _id;
            results.txtResults.Focus();
            results.chkReply.Enabled = true;
            subs.AddDXToolWindow(results, "Follow-Up Results");
            results.OnComplete += (() => this.ParentForm.Close());
        }

        /// <summary>
        /// Marks the reply as acknowledged in the database, asks the explorer to check alerts again
        /// so the follow-up list updates, then closes the form.
        /// </summary>
        private async void btnAcknowledge_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var context = new EMDataContext()) 
            {
                EMFollowUpRepository fRepo = new EMFollowUpRepository(context);
                await fRepo.AcknowledgeFollowUpReplyAsync(_id);
            }

            mirevik.Functions.ShowExplorer.ForceCheckForAlerts(true);

            this.ParentForm.Close();
        }

        /// <summary>
        /// Deletes the stored follow-up with all of its recipient rows after confirmation. For an
        /// unsaved follow-up (_id 0) nothing happens.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_id > 0)
            {
                if (XtraMessageBox.Show("Delete selected Follow-Up?\nYou will be deleting all assignments of this follow-up to other users as well as your own history.",
                    "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    using (var context = new EMDataContext())
                    {
                        EMFollowUpRepository fUpRepo = new EMFollowUpRepository(context);
                        await fUpRepo.DeleteFollowUpAsync(_id);
                    }

                    // Both calls raise the history-changed event so callers reload.
                    RefreshCaller();
                    this.OnHistoryItemChanged();
                }
                else
                {
                    XtraMessageBox.Show("Delete Aborted!", "Canceled", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        /// <summary>
        /// Shares the opening logic with the Attached To header button and with double-clicking the
        /// Attached To box.
        /// </summary>
        private void btnOpenParentRecord_ItemClick(object sender, ItemClickEventArgs e)
        {
            OpenParentRecrd();
        }

        /// <summary>
        /// Makes the next save an insert that reuses the current parent record, recipients, type,
        /// due date and tasks. Only the Regarding text is cleared and the locked editors are
        /// unlocked.
        /// </summary>
        private async void btnNewFromExisting_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With _id at 0, Save takes the insert path and copies the grid tasks as new rows.
            _id = 0;
            txtRegarding.Text = "";
            txtRegarding.ReadOnly = false;
            cboType.Enabled = true;
            tknAssignTo.Properties.Enabled = true;
            chkHighPriority.Enabled = true;
            btnComplete.Enabled = false;
            btnAcknowledge.Enabled = false;
            btnDelete.Enabled = false;
            btnNewFromExisting.Enabled = false;
            // Reloads the user and type lists, which also resets the token editor's data source
            // and separators.
            await LoadAvailableUsersAndDropDown();
        }

        private void ribbonControl1_CommandLayoutChanged(object sender, DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventArgs e)
        {
            // Stores the chosen ribbon layout as a user preference under a fixed key.
            UserPreferences.Current.SetEnum("emanage.CtlFollowUp_ribbon_layout", ribbonControl1.CommandLayout);
        }

        private void layoutGroupAttachedTo_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            OpenParentRecrd();
        }

        private void txtAttachedTo_DoubleClick(object sender, EventArgs e)
        {
            OpenParentRecrd();
        }

        /// <summary>
        /// Shows the current length against the 400-character limit, for example "120 / 400". At
        /// 400 or more the count turns Firebrick red.
        /// </summary>
        private void txtRegarding_EditValueChanged(object sender, EventArgs e)
        {
            int CharCount = txtRegarding.Text.Length;
            lblCharCount.Text = string.Format("{0} / 400", CharCount);
            lblCharCount.ForeColor = (CharCount >= 400 ? Color.Firebrick : SystemColors.ControlText);
        }

        /// <summary>
        /// Opens the help page with shell execute, so the system's default browser handles it.
        /// </summary>
        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("https://docs.example/wiki/follow-ups") { UseShellExecute = true });
        }

        /// <summary>
        /// The Regarding group has a header button tagged btnBuilder. Clicking it opens a builder
        /// tool window bound to txtRegarding.
        /// </summary>
        private void layoutGroupRegarding_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            if (e.Button.Properties.Tag?.ToString() == "btnBuilder")
            {
                //open a builder window
                NewScopeBuilder builder = new NewScopeBuilder(txtRegarding, "", "FollowUp");
                subs.AddDXToolWindow(builder, "Follow Up Builder");
            }
        }

        /// <summary>
        /// Opens the parent record in its own window, based on _type. Types without a case, such as
        /// Lead, do nothing.
        /// </summary>
        private void OpenParentRecrd()
        {
            // With no parent attached, the user is told to drop a record first.
            if (_parentID == 0)
            {
                XtraMessageBox.Show(
                    "There is no Record assigned to this Follow Up. Please drag + drop one into the Attached To box and try agian.",
                    "No Record", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            switch (_type)
            {
                case HistoryType.Company:
                    subs.OpenCompanySubWindow(_parentID);
                    break;
                case HistoryType.Contact:
                    subs.OpenContactSubWindow(_parentID);
                    break;
                case HistoryType.Project:
                    subs.OpenProjectSubWindow(_parentID);
                    break;
                case HistoryType.ServiceAgreement:
                    subs.OpenSAGSubWindow(_parentID);
                    break;
                case HistoryType.ServiceTicket:
                    subs.OpenTicketSubWindow(_parentID);
                    break;
                case HistoryType.ServiceableItem:
                    subs.OpenItemSubWindow(_parentID);
                    break;
                case HistoryType.Asset:
                    subs.OpenAstSubWindow(_parentID);
                    break;
                case HistoryType.HelpDesk:
                    subs.OpenHDSubWindow(_parentID);
                    break;
            }
        }

        /// <summary>
        /// Offers to save when an unsaved new follow-up already has Regarding text. Yes runs
        /// btnSave_ItemClick, whose awaited work goes on after this method has returned.
        /// </summary>
        public void CheckDirty()
        {
            if (String.IsNullOrEmpty(txtRegarding.Text) == false && _id == 0)
            {
                var userResponse = XtraMessageBox.Show("It appears that you have started a new follow-up but did not save it yet.\n\nWould you like to save it now?", "Confirm Save Existing", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (userResponse == DialogResult.Yes)
                {
                    btnSave.PerformClick();
                }
            }
        }

        /// <summary>
        /// Tells listeners that the history item changed so they can reload.
        /// </summary>
        public void RefreshCaller()
        {
            OnHistoryItemChanged();
        }

        /// <summary>
        /// Accepts a drag only if its text ends in one of the known three-letter record suffixes,
        /// and shows it as a copy.
        /// </summary>
        private void txtAttachedTo_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                string initialData = e.Data.GetData(DataFormats.Text, true)?.ToString() ?? string.Empty;
                // Text shorter than three characters is compared as a whole, so it matches no
                // suffix.
                string histType = initialData.Length >= 3 ? initialData.Substring(initialData.Length - 3) : initialData; 

                switch (histType)
                {
                    case "cmp":
                    case "cnt":
                    case "prj":
                    case "svc":
                    case "sag":
                    case "eqp":
                    case "LDE":
                    case "hst":
                    case "ast":
                    case "hdi":
                        e.Effect = DragDropEffects.Copy;
                        break;
                }
            }
            else
            {
                // For text data with an unknown suffix the effect is left as it came in.
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Reads the dropped text as a leading number followed by a three-letter suffix. For
        /// example, "57cmp" becomes record 57 of type Company. It then passes the record to
        /// LoadFromParentRecordChanged with the type in _droppedType.
        /// </summary>
        private void txtAttachedTo_DragDrop(object sender, DragEventArgs e)
        {
            string initialData = e.Data.GetData(DataFormats.Text, true)?.ToString() ?? string.Empty;
            string histType = initialData.Length >= 3 ? initialData.Substring(initialData.Length - 3) : initialData;

            // Only leading digits, dots and minus signs are kept. "12.6prj" gives "12.6", which
            // rounds to 13, and text with no leading number gives 0.
            string addyID = new string(initialData.TakeWhile(c => char.IsDigit(c) || c == '.' || c == '-').ToArray());

            if (!double.TryParse(addyID, out double newID))
                newID = 0;

            // _type is saved and restored so that a drop cancelled in LoadFromParentRecordChanged
            // leaves the type unchanged.
            HistoryType previousType = _type;
            switch (histType)
            {
                case "cmp":
                    _type = HistoryType.Company;
                    break;
                case "cnt":
                    _type = HistoryType.Contact;
                    break;
                case "LDE":
                    _type = HistoryType.Lead;
                    break;
                case "prj":
                    _type = HistoryType.Project;
                    break;
                case "svc":
                    _type = HistoryType.ServiceTicket;
                    break;
                case "sag":
                    _type = HistoryType.ServiceAgreement;
                    break;
                case "eqp":
                    _type = HistoryType.ServiceableItem;
                    break;
                case "ast":
                    _type = HistoryType.Asset;
                    break;
                case "hdi":
                    _type = HistoryType.HelpDesk;
                    break;
                // A suffix not listed here, including hst which DragEnter accepts, ends the drop
                // without any change.
                default:
                    return;
            }
            _droppedType = _type;
            _type = previousType;
            // Not awaited. The dropped type is read before the method's first await, so clearing
            // _droppedType on the next line is safe.
            LoadFromParentRecordChanged((int)Math.Round(newID));
            _droppedType = null;

        }

        /// <summary>
        /// Double-clicking a recipient token opens that recipient's reply window for this
        /// follow-up.
        /// </summary>
        private void tknAssignTo_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (sender is not TokenEdit tokenEdit)
                return;

            // Clicks that land outside a token are ignored.
            TokenEditHitInfo hitInfo = tokenEdit.CalcHitInfo(e.Location);

            if (hitInfo == null || hitInfo.Token == null)
                return;

            TokenEditToken token = hitInfo.Token;
            // The token value is read as a user ID.
            int userId = Convert.ToInt32(token.Value);
            try
            {
                int replyFollowUpRecipsID = 0;
                using (var context = new EMDataContext())
                {
                    // The lookup skips change tracking. If no recipient row matches,
                    // FirstOrDefault gives 0, which is passed on to the reply window.
                    replyFollowUpRecipsID = context.FollowUpRecipients.AsNoTracking()
                        .Where(r => r.FollowUpId == _id && r.UserId == userId)
                        .Select(r => r.FollowUpRecipentId)
                        .FirstOrDefault();
                }
                    
                mirevik.Functions.ShowExplorer.OpenReplyWindow(replyFollowUpRecipsID, _id);
            }
            catch
            {
                // Any failure, whether in the query or in opening the window, is shown as a
                // message that no results are available.
                XtraMessageBox.Show("No Results are available", "No Results", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Removes already selected users from the token drop-down. For example, 10 active users
        /// with 2 selected leave 8 to pick from.
        /// </summary>
        private void RefreshTokenDataSource()
        {
            var assignedIds = new HashSet<int>();
            if (tknAssignTo.EditValue is System.Collections.IEnumerable ids)
            {
                foreach (var idObj in ids)
                {
                    // Only EMUser values count as selected. Int IDs set by LoadExistingFollowUp
                    // are not excluded.
                    if (idObj is EMUser user) 
                        assignedIds.Add(user.ID);
                }
            }
            var remaining = _allUsers.Where(u => !assignedIds.Contains(u.ID)).ToList();
            var currentDataSource = tknAssignTo.Properties.DataSource as IList<EMUser>;
            // The data source is replaced only when the count differs, which avoids rebinding on
            // every token event.
            if (currentDataSource == null || currentDataSource.Count != remaining.Count)
                tknAssignTo.Properties.DataSource = remaining;
        }

        private void tknAssignTo_Properties_TokenAdded(object sender, TokenEditTokenAddedEventArgs e)
        {
            RefreshTokenDataSource();
        }

        private void tknAssignTo_Properties_TokenRemoved(object sender, TokenEditTokenRemovedEventArgs e)
        {
            RefreshTokenDataSource();
        }

        /// <summary>
        /// Rejects a token for a user who already appears among the current EMUser values.
        /// </summary>
        private void tknAssignTo_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
        {
            if (tknAssignTo.EditValue is not System.Collections.IEnumerable currentIds)
                return;

            if (e.Value is not EMUser user)
                return;

            int id = user.ID;

            foreach (object idObj in currentIds)
            {
                if (idObj is EMUser u && u.ID == id)
                {
                    e.IsValid = false;
                    e.Description = "User is already assigned.";
                    return;
                }
            }
        }

        /// <summary>
        /// The choices follow the selected tokens and always include the logged-in user.
        /// </summary>
        private void tknAssignTo_SelectedItemsChanged(object sender, ListChangedEventArgs e)
        {
            // Keep the Tasks grid "Assigned To" list in step with the selected recipients.
            if (_allUsers == null) return;

            // As in RefreshTokenDataSource, only EMUser entries add IDs. With int tokens, only the
            // logged-in user remains.
            var assignedIds = new HashSet<int>();
            if (tknAssignTo.EditValue is System.Collections.IEnumerable ids)
            {
                foreach (var idObj in ids)
                {
                    if (idObj is EMUser user)
                        assignedIds.Add(user.ID);
                }
            }

            if (!assignedIds.Contains(Globals.LoggedInUser.ID))
                assignedIds.Add(Globals.LoggedInUser.ID);

            cboGridAssignedTo.DataSource = _allUsers.Where(u => assignedIds.Contains(u.ID)).ToList();
        }

        //keep grid row in sync
        private void viewFollowUpTasks_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            // Only the Assigned To column is handled here.
            if (e.Column.FieldName != "AssignedUserID")
                return;

            // If the lookup passes the whole user object, the cell is rewritten with that user's
            // ID so the bound field stays an int.
            if (e.Value is EMUser picked)
            {
                viewFollowUpTasks.SetRowCellValue(e.RowHandle, "AssignedUserID", picked.ID);
            }
        }

        /// <summary>
        /// Shows user names instead of IDs in the Assigned To, Completed By and Created By columns,
        /// using userLookup.
        /// </summary>
        private void viewFollowUpTasks_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.FieldName != "AssignedUserID" &&
                e.Column.FieldName != "CompletedByUserID" &&
                e.Column.FieldName != "CreatedBy")
            {
                return;
            }

            // For example, ID 7 appears in the cell as that user's full name if userLookup
            // contains 7.
            if (e.Value is int uid && userLookup.TryGetValue(uid, out string fullName))
            {
                e.DisplayText = fullName;
            }
            else
            {
                //placeholder for invalid/missing IDs
                if (e.Column.FieldName == "AssignedUserID")
                    e.DisplayText = "All Users";
                else
                    e.DisplayText = string.Empty;
            }
        }

        /// <summary>
        /// Decides whether a task row may be committed. It also stamps who completed a task and
        /// when, the first time the task is seen as complete.
        /// </summary>
        private void viewFollowUpTasks_ValidateRow(object sender, ValidateRowEventArgs e)
        {
            GridView view = (GridView)sender;
            var task = view.GetRow(e.RowHandle) as EMFollowUpTask;

            if (task == null)
                return;

            // Covers both the new-item row and rows added but not yet saved. An empty description
            // cancels such a row rather than showing an error.
            if ((view.IsNewItemRow(e.RowHandle) || task.ID == 0) &&
                string.IsNullOrWhiteSpace(task.TaskDescription))
            {
                // Treat empty typed new-row as valid, but defer mutation until edit completes
                e.Valid = true;
                e.ErrorText = null;

                GridControl grid = view.GridControl;
                // BeginInvoke runs the cancel and delete after this event has returned. The
                // new-item row is deleted only if it is still the new-item row at that point.
                grid.BeginInvoke(new Action(() =>
                {
                    view.CancelUpdateCurrentRow(); // exits edit mode
                    if (view.IsNewItemRow(e.RowHandle)) view.DeleteRow(e.RowHandle);
                }));
            }
            else
            {
                // Tasks-editor new fields
                if (task.Complete && task.CompletedByUserID == null)
                {
                    // Completion time is stored in UTC, the same as in CellValueChanged and Save.
                    task.CompletedByUserID = Globals.LoggedInUser.ID;
                    task.CompletedDate = DateTime.UtcNow;
                }
                
                // Errors from an earlier attempt are cleared first, so a fixed row no longer shows
                // them.
                view.ClearColumnErrors();
                // Stored rows cannot be committed with a blank description. The error is shown on
                // the row and on the Description column.
                if (string.IsNullOrWhiteSpace(task.TaskDescription))
                {
                    e.Valid = false;
                    e.ErrorText = "Task cannot be empty.";
                    var descCol = view.Columns["TaskDescription"];
                    if (descCol != null) view.SetColumnError(descCol, "Task cannot be empty.");
                }
            }
        }

        /// <summary>
        /// New rows start incomplete, created by the logged-in user's ID, stamped with the current
        /// UTC time, and placed after the existing rows.
        /// </summary>
        private void viewFollowUpTasks_InitNewRow(object sender, InitNewRowEventArgs e)
        {
            GridView view = sender as GridView;
            var rowCount = view.RowCount;

            view.SetRowCellValue(e.RowHandle, "Complete", false);
            view.SetRowCellValue(e.RowHandle, "CreatedBy",
                Globals.LoggedInUser.ID);
            view.SetRowCellValue(e.RowHandle, "CreatedDate", DateTime.UtcNow);
            // SortOrder is one more than the view's RowCount at that moment, so with three rows
            // the new task gets 4.
            view.SetRowCellValue(e.RowHandle, "SortOrder", rowCount + 1);
        }

        /// <summary>
        /// Delete asks for confirmation first, then removes the focused task only if it is not
        /// complete and was created by the logged-in user.
        /// </summary>
        private void viewFollowUpTasks_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                GridView view = sender as GridView;
                var task = view.GetFocusedRow() as EMFollowUpTask;

                if (task == null)
                    return;

                //get confirmation of delete
                var userResponse = XtraMessageBox.Show("Are you sure you'd like to delete the Task:\n" + task.TaskDescription + "?", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (userResponse != DialogResult.Yes)
                    return;

                // CreatedBy holds a user ID here, as set in InitNewRow, so it is compared with the
                // logged-in user's ID.
                if (task.Complete == true || task.CreatedBy != Globals.LoggedInUser.ID)
                {
                    XtraMessageBox.Show("You may not delete Tasks that are complete or were not created by you.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    if (_id > 0)
                        deletedTaskIds.Add(task.ID);          // capture DB id before the row vanishes
                    view.DeleteSelectedRows();
                }
            }
        }

        /// <summary>
        /// When Complete is ticked, the completion date (UTC) and the completer are recorded. When
        /// it is cleared, both are set to null. Either way the progress bar is updated.
        /// </summary>
        private void viewFollowUpTasks_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (e.Column.FieldName != "Complete")
                return;

            GridView view = sender as GridView;
            EMFollowUpTask task = view.GetRow(e.RowHandle) as EMFollowUpTask;

            if (task == null)
                return;

            DateTime? completedDate = ((bool)e.Value) ? DateTime.UtcNow : (DateTime?)null;
            int? completedByUserID = ((bool)e.Value) ? Globals.LoggedInUser.ID : (int?)null;
            view.SetRowCellValue(e.RowHandle, "CompletedDate", completedDate);
            view.SetRowCellValue(e.RowHandle, "CompletedByUserID", completedByUserID);
            // Progress is refreshed right away, since ticking a box does not change the row count.
            HandleTaskProgress();
        }
        /// <summary>
        /// Stops editing in every column except Complete on rows already marked complete. Unticking
        /// Complete makes the row editable again.
        /// </summary>
        private void viewFollowUpTasks_ShowingEditor(object sender, CancelEventArgs e)
        {

            GridView view = (GridView)sender;

            // Disable editing on all columns besides "completed" on rows that are already marked complete. Keeps user from accidentally
            // editing a task that is marked complete.
            if (view.FocusedRowHandle < 0)
                return;

            // The "Complete" column always stays editable
            if (view.FocusedColumn != null && view.FocusedColumn.FieldName == "Complete")
                return;

            // A null or DBNull value counts as not complete.
            object val = view.GetRowCellValue(view.FocusedRowHandle, "Complete");
            bool done = val != null && val != DBNull.Value && Convert.ToBoolean(val);
            if (done)
                e.Cancel = true; // block editor for disabled columns
        }

        /// <summary>
        /// Completed rows are drawn in gray. Handles below zero, such as the new-item row, are
        /// skipped.
        /// </summary>
        private void viewFollowUpTasks_RowStyle(object sender, RowStyleEventArgs e)
        {
            if (e.RowHandle < 0) return;

            GridView view = (GridView)sender;
            object val = view.GetRowCellValue(e.RowHandle, "Complete");
            if (val != null && val != DBNull.Value && Convert.ToBoolean(val))
                e.Appearance.ForeColor = Color.Gray;
        }

        /// <summary>
        /// Enter on the new-task row commits the typed task and keeps the cursor in the new row's
        /// Description cell, so tasks can be entered one after another. Shift+Enter and Enter on
        /// other rows keep the grid's default behaviour.
        /// </summary>
        private void gridFollowUpTasks_ProcessGridKey(object sender, KeyEventArgs e)
        {
            GridView view = this.gridFollowUpTasks.MainView as GridView;
            if (view == null)
                return;

            if (e.KeyCode != Keys.Return || e.Shift)
                return; // only handle Enter, ignore SHIFT+Enter

            // Check if focus is on the "new row" placeholder
            if (view.FocusedRowHandle != GridControl.NewItemRowHandle)
                return; // let default behavior happen

            // Posting the editor moves the typed text into the row before it is read.
            view.PostEditor();

            // Grab the description from the new row
            string desc = Convert.ToString(view.GetRowCellValue(GridControl.NewItemRowHandle, "TaskDescription"));

            // If blank, swallow Enter completely to keep focus where it is
            if (string.IsNullOrWhiteSpace(desc))
            {
                e.Handled = true;
                return;
            }

            // Otherwise, commit as usual
            view.UpdateCurrentRow();
            // Focus goes back to the new-item row after the commit, ready for the next task.
            view.FocusedRowHandle = GridControl.NewItemRowHandle;

            e.Handled = true; // suppress default Enter

            var descCol = view.Columns["TaskDescription"];
            if (descCol != null) view.FocusedColumn = descCol; // re-focus back in the Description column
        }

        /// <summary>
        /// Adding or deleting rows changes the total, so progress is recomputed.
        /// </summary>
        private void viewFollowUpTasks_RowCountChanged(object sender, EventArgs e)
        {
            HandleTaskProgress();
        }

        /// <summary>
        /// Replaces the percentage with a count, for example "2 of 5 Tasks Completed".
        /// </summary>
        private void progCheckList_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            e.DisplayText = $"{tasksCompleted} of {totalTasks} Tasks Completed";
        }

        /// <summary>
        /// Reports whether a stored task needs an update. It compares completion, assignee, sort
        /// order, completer and the trimmed description, so "Call " and "Call" count as equal.
        /// Dates are not compared.
        /// </summary>
        internal static bool TaskChanged(EMFollowUpTask cur, EMFollowUpTask orig)
        {
            return cur.Complete != orig.Complete ||
                   cur.AssignedUserID != orig.AssignedUserID ||
                   cur.SortOrder != orig.SortOrder ||
                   ((cur.TaskDescription ?? "").Trim() != (orig.TaskDescription ?? "").Trim()) ||
                   cur.CompletedByUserID != orig.CompletedByUserID;
        }

        /// <summary>
        /// Sets the progress bar from the bound tasks. Five tasks with two complete give Maximum 5
        /// and Position 2.
        /// </summary>
        private void HandleTaskProgress()
        {
            // With no list or an empty one, the bar shows 0 of a maximum of 1.
            if (gridFollowUpTasks.DataSource is not IList<EMFollowUpTask> TasksDataSource || TasksDataSource.Count == 0)
            {
                progCheckList.Properties.Maximum = 1;
                progCheckList.Position = 0;
                return;
            }

            tasksCompleted = TasksDataSource.Count(t => t.Complete);
            totalTasks = TasksDataSource.Count;
            progCheckList.Properties.Maximum = totalTasks;
            progCheckList.Properties.Step = 1;
            progCheckList.Position = tasksCompleted;
        }
    }
}
