/*
 * Builds a mail merge from three inputs: a tree of template folders and templates, a grid of
 * recipient contacts, and option controls for e-mail, leads, groups and follow-ups. Tick state is
 * kept on the bound TemplateNode objects, and recipients are kept in one BindingList shown by the
 * grid, with a side map of lead ids. A merge click validates the choices and then runs each ticked
 * template through MailMergeEngine, either opening a review document or e-mailing each recipient.
 * It then writes history, leads and group membership for each successful recipient, adds
 * follow-ups, and reports any problems. Database access goes through small Execute, Scalar and
 * Query helpers; each opens its own EMDataContext and turns {n} placeholders into named
 * parameters.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraSpellChecker;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.MailMerge
{
    /// <summary>
    /// Holds the screen's state in the two bound lists, the lead map and the scope ids, and works
    /// on that state only from UI event handlers.
    /// </summary>
    public class ctlMailMerge : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The node that the template header buttons act on; null when nothing is focused, which
        /// each button handler checks for itself.
        /// </summary>
        TreeListNode ActiveNode => treeTemplates.FocusedNode;

        /// <summary>
        /// Set by AddContact when its type is "project". BuildRecipients copies it onto every
        /// recipient, not only the contact that set it, and a later call overwrites it.
        /// </summary>
        private int _scopeProjectId;
        /// <summary>
        /// Set the same way for the "serviceagreement" type, and also copied onto every recipient
        /// by BuildRecipients.
        /// </summary>
        private int _scopeServiceAgreementId;

        /// <summary>
        /// Reads the tick state from the model rather than from the tree, and skips ticked folders,
        /// so only real templates reach the merge loop.
        /// </summary>
        private IReadOnlyList<TemplateNode> SelectedTemplates() =>
            _templateNodes.Where(n => !n.IsFolder && n.IsSelected).ToList();

        public IEnumerable MultiDrag2;

        /// <summary>The merge recipients, bound directly to the grid.</summary>
        private readonly BindingList<EMContact> _recipients = new BindingList<EMContact>();

        /// <summary>
        /// Maps a contact ID to the lead it was added from. AddRecipient only stores entries with a
        /// positive lead id; RemoveRecipient and ClearRecipients keep the map in step, and
        /// BuildRecipients uses 0 for any contact with no entry.
        /// </summary>
        private readonly Dictionary<int, int> _recipientLeadIds = new Dictionary<int, int>();

        /// <summary>
        /// The template tree is bound to this list, which is what allows folders and templates to share
        /// one tree while each keeps its own key.
        /// </summary>
        private readonly BindingList<TemplateNode> _templateNodes = new BindingList<TemplateNode>();

        /// <summary>
        /// The tree must be configured and bound before LoadTemplates fills the list at Load time.
        /// Authors are loaded here, before Load runs.
        /// </summary>
        public ctlMailMerge()
        {
            InitializeComponent();

            // The grid is bound to the recipient list, so drag, delete and merge all read the same collection
            // and there is no second copy of the recipients to keep in sync.
            gridMailMergeRecipients.DataSource = _recipients;
            // Every add, remove or clear on the list passes through here, so the e-mail check box
            // tracks the recipient count even when a caller forgets to update it.
            _recipients.ListChanged += (s, e) => UpdateEmailAvailability();

            // The assign-to row stays hidden until a follow-up date is entered.
            // PerformMergeInProcessAsync treats cboAssignTo.Visible as the sign that a follow-up
            // user is required.
            layoutItemAssignTo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            cboAssignTo.Visible = false;

            ConfigureTemplateTree();

            LoadAuthors();
        }

        /// <summary>
        /// Loads the template tree synchronously first, then fills the four drop-downs at the same
        /// time.
        /// </summary>
        private async void ctlMailMerge_Load(object sender, EventArgs e)
        {
            LoadTemplates();

            // The four loads run concurrently. Each one opens its own EMDataContext, so no context
            // is shared between tasks, and each sets its drop-down after its await returns.
            await Task.WhenAll(
                LoadContactGroups(),
                LoadSalespeople(),
                LoadAssignToUsers(),
                LoadMarketingCampaigns());
        }

        /// <summary>
        /// Also runs as the close callback of the GroupManager window, so groups created there show
        /// up without reopening the screen.
        /// </summary>
        private async Task LoadContactGroups()
        {
            using (var context = new EMDataContext())
            {
                var groups = await new EMContactRepository(context).GetContactGroupsAsync();

                // The group id becomes the edit value; RecordMergeHistory later passes it into the
                // group-membership insert.
                subs.LoadDevExpressDropDown(
                    cboGroup,
                    groups,
                    new[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GroupName") },
                    "ID",
                    "GroupName");
            }
        }

        private async Task LoadSalespeople()
        {
            using (var context = new EMDataContext())
            {
                // The list is bound directly without LoadDevExpressDropDown, so the lookup uses
                // the editor's default columns and members.
                var salespeople = await new EMDropDownValues(context).GetActiveDropDownValuesNoCorp("Salespeople");

                cboSalesperson.Properties.DataSource = salespeople;
                // AutoSuggest with a StartsWith filter narrows the list to entries that begin with
                // the typed text.
                cboSalesperson.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
                cboSalesperson.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            }
        }

        /// <summary>
        /// Also runs as the close callback of the CampaignManager window, to pick up new campaigns.
        /// </summary>
        private async Task LoadMarketingCampaigns()
        {
            using (var context = new EMDataContext())
            {
                var campaigns = await new EMMarketingCampaignRepository(context).GetAllActiveAsync();

                subs.LoadDevExpressDropDown(
                    cboCampaign,
                    campaigns,
                    new[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name") },
                    "ID",
                    "Name");
            }
        }

        /// <summary>
        /// Fills the follow-up assignee list. RecordFollowUps reads its edit value through Number,
        /// so no selection becomes 0.
        /// </summary>
        private async Task LoadAssignToUsers()
        {
            using (var context = new EMDataContext())
            {
                var users = await new EMUserRepository(context).GetPublicScheduleUsersAsync();

                subs.LoadDevExpressDropDown(
                    cboAssignTo,
                    users,
                    new[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("FullName") },
                    "ID",
                    "FullName");
            }
        }

        /// <summary>
        /// Author list is read straight off the context's connection.
        /// </summary>
        public async void LoadAuthors()
        {
            // The "New" entry with value 0 is a placeholder. btnMerge_Click rejects an author id
            // of 0 or less, and cboAuthor_EditValueChanged checks the "New" text to enable the
            // edit button.
            var authors = new List<LookupItem> { new LookupItem(0, "New") };

            // The query is synchronous even though the method is async void, so the constructor
            // waits for the author names.
            foreach (var row in Query("LoadAuthorNames"))
            {
                // Joins first and last name and trims the result, so "Ann" with an empty last name
                // shows as "Ann" rather than "Ann ".
                authors.Add(new LookupItem(row["AuthorID"], $"{Text(row, "FirstName")} {Text(row, "LastName")}".Trim()));
            }

            cboAuthor.Properties.DataSource = authors;
            cboAuthor.Properties.ValueMember = "Value";
            cboAuthor.Properties.DisplayMember = "Display";
            // Selecting value 0 picks the "New" placeholder as the default author.
            cboAuthor.EditValue = 0;
        }

        #region Templates

        /// <summary>
        /// Rebuilds the whole tree from the database: a fixed root, then each folder returned for
        /// the logged-in user, then a separate template query for each folder. Tick state carries
        /// over by template id.
        /// </summary>
        public void LoadTemplates()
        {
            // Capture which templates are currently ticked before the tree is rebuilt, then restore them,
            // because the tree no longer holds the checked state itself.
            var selected = new HashSet<int>(_templateNodes.Where(n => n.IsSelected && !n.IsFolder).Select(n => n.TemplateId));

            // With list events off, the bound tree does not rebuild on every Add; the single
            // ResetBindings below replaces all those updates.
            _templateNodes.RaiseListChangedEvents = false;
            _templateNodes.Clear();

            // The root uses FolderId 0. DeleteTemplate refuses to delete it, and AddTemplate
            // refuses it as a parent.
            _templateNodes.Add(new TemplateNode
            {
                Id = TemplateNode.FolderKey(0),
                ParentId = null,
                Text = "Document Templates",
                IsFolder = true,
                FolderId = 0
            });

            // The folder query takes the logged-in user's id as its only parameter.
            foreach (var folder in Query("LoadTemplateFolders {0}", Globals.LoggedInUser.ID))
            {
                int folderId = Number(folder["TemplateFolderID"]);

                // A folder whose Parent is 0 gets the root's key as its parent, so top-level
                // folders hang under "Document Templates". A folder is public when its type is
                // anything other than 0.
                _templateNodes.Add(new TemplateNode
                {
                    Id = TemplateNode.FolderKey(folderId),
                    ParentId = TemplateNode.FolderKey(Number(folder["Parent"])),
                    Text = Text(folder, "FolderName"),
                    IsFolder = true,
                    FolderId = folderId,
                    IsPublic = Number(folder["type"]) != 0
                });

                // Runs one template query per folder, keyed by the same folder id that was read
                // into folderId.
                foreach (var template in Query("LoadWordTemplates {0}, {1}", Globals.LoggedInUser.ID, Number(folder["TemplateFolderID"])))
                {
                    int templateId = Number(template["TemplateID"]);

                    // A template is public only when Pub is exactly 1. It comes back ticked if its
                    // id was in the set captured before the rebuild.
                    _templateNodes.Add(new TemplateNode
                    {
                        Id = TemplateNode.TemplateKey(templateId),
                        ParentId = TemplateNode.FolderKey(folderId),
                        Text = Text(template, "TemplateName"),
                        IsFolder = false,
                        TemplateId = templateId,
                        IsPublic = Number(template["Pub"]) == 1,
                        CreatedByUserId = Number(template["UserID"]),
                        IsSelected = selected.Contains(templateId)
                    });
                }
            }

            // Turns events back on, sends one reset so the tree rebuilds its nodes, then copies
            // IsSelected onto the new nodes, which start out unchecked.
            _templateNodes.RaiseListChangedEvents = true;
            _templateNodes.ResetBindings();
            RestoreCheckStates();

            // Expand the first layer of folders (the tree's single root node already represents the
            // "Document Templates" row, hence level 0).
            treeTemplates.ExpandToLevel(0);
        }

        /// <summary>
        /// The key and parent field names must be set before DataSource is assigned, so the tree
        /// builds its hierarchy from the TemplateNode keys.
        /// </summary>
        private void ConfigureTemplateTree()
        {
            treeTemplates.KeyFieldName = "Id";
            treeTemplates.ParentFieldName = "ParentId";

            // Replaces the designer's "Template" field name so that the column shows
            // TemplateNode.Text.
            colTemplateName.FieldName = "Text";

            treeTemplates.OptionsView.ShowCheckBoxes = true;
            // With recursive checking on, ticking a folder ticks everything below it and updates
            // its parents; AfterCheckNode then copies the new states into the model.
            treeTemplates.OptionsBehavior.AllowRecursiveNodeChecking = true;
            treeTemplates.OptionsBehavior.AllowIndeterminateCheckState = true;

            treeTemplates.AfterCheckNode += treeTemplates_AfterCheckNode;
            treeTemplates.GetSelectImage += treeTemplates_GetSelectImage;

            treeTemplates.DataSource = _templateNodes;
        }

        /// <summary>
        /// Public folders use image 1 and private folders use image 0. Templates get -1, which
        /// shows no image.
        /// </summary>
        private void treeTemplates_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            TemplateNode node = NodeOf(e.Node);
            e.NodeImageIndex = node != null && node.IsFolder ? (node.IsPublic ? 1 : 0) : -1;
        }

        private void treeTemplates_AfterCheckNode(object sender, NodeEventArgs e)
        {
            // RestoreCheckStates sets this flag, so check changes it makes do not copy
            // half-restored states back into the model.
            if (_restoringCheckStates) return;

            SyncCheckStatesToModel();
        }

        /// <summary>
        /// Walks every node rather than just the one that changed, because recursive checking can
        /// also change its descendants and ancestors.
        /// </summary>
        private void SyncCheckStatesToModel()
        {
            foreach (TreeListNode node in AllNodes(treeTemplates.Nodes))
            {
                TemplateNode model = NodeOf(node);
                if (model != null) model.IsSelected = node.Checked;
            }
        }

        /// <summary>
        /// The reverse of SyncCheckStatesToModel: it pushes IsSelected onto the nodes. The finally
        /// block clears the flag even if setting a node throws.
        /// </summary>
        private void RestoreCheckStates()
        {
            _restoringCheckStates = true;
            try
            {
                foreach (TreeListNode node in AllNodes(treeTemplates.Nodes))
                {
                    TemplateNode model = NodeOf(node);
                    if (model != null) node.Checked = model.IsSelected;
                }
            }
            finally
            {
                _restoringCheckStates = false;
            }
        }

        /// <summary>
        /// True only while RestoreCheckStates runs.
        /// </summary>
        private bool _restoringCheckStates;

        /// <summary>
        /// A lazy depth-first walk that returns each parent before its children, so every node
        /// below the given collection is visited once.
        /// </summary>
        private static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes)
        {
            foreach (TreeListNode node in nodes)
            {
                yield return node;
                foreach (TreeListNode child in AllNodes(node.Nodes)) yield return child;
            }
        }

        /// <summary>
        /// Maps a tree node to its bound TemplateNode. Returns null for a null node or for a record
        /// that is not a TemplateNode.
        /// </summary>
        private TemplateNode NodeOf(TreeListNode node) => node == null ? null : treeTemplates.GetDataRecordByNode(node) as TemplateNode;

        /// <summary>
        /// Returns the model only for folder rows; template rows and null give null.
        /// </summary>
        private TemplateNode AsFolder(TreeListNode node)
        {
            TemplateNode model = NodeOf(node);
            return model != null && model.IsFolder ? model : null;
        }

        /// <summary>
        /// Returns the model only for template rows; folders and null give null.
        /// </summary>
        private TemplateNode AsTemplate(TreeListNode node)
        {
            TemplateNode model = NodeOf(node);
            return model != null && !model.IsFolder ? model : null;
        }
        #endregion

        #region Recipients

        /// <summary>
        /// Accepts any drag as a copy; the drop handler decides whether the data is usable.
        /// </summary>
        private void listRecipients_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        private async void listRecipients_DragDrop(object sender, DragEventArgs e)
        {
            // The drop is used only when the payload format name matches the type of
            // Functions.RecordArray. The records themselves are read from Functions.RecordArray,
            // not from e.Data.
            if (Functions.RecordArray != null && e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()))
            {
                await AddDraggedRecords();
            }
        }

        /// <summary>
        /// Shared by drag-and-drop and the analysis integration. Closed vocabulary: anything outside the sets
        /// below is ignored rather than guessed at.
        /// </summary>
        private async Task AddDraggedRecords()
        {
            // Any other drag type returns before RecordArray is touched.
            if (Functions.PublicDragType != DragRecordType.Contact
                && Functions.PublicDragType != DragRecordType.Lead
                && Functions.PublicDragType != DragRecordType.ContactGroups)
                return;

            // Only the dictionary keys are used, as ids; the values are ignored.
            IDictionaryEnumerator records = Functions.RecordArray.GetEnumerator();

            var conIds = new HashSet<int>();
            var conGroupIds = new HashSet<int>();

            // The drag type covers the whole batch, so every key is either a group id or a contact
            // id. The HashSets drop repeated keys.
            while (records.MoveNext())
            {
                if (Functions.PublicDragType == DragRecordType.ContactGroups)
                    conGroupIds.Add(Number(records.Key));
                else
                    conIds.Add(Number(records.Key));
            }

            // Nothing is queried and nothing is prompted for when the drag carried no keys.
            if (conIds.Count == 0 && conGroupIds.Count == 0) return;

            using (var context = new EMDataContext())
            {
                var conRepo = new EMContactRepository(context);
                var contacts = new List<EMContact>();

                if (conGroupIds.Count > 0)
                {
                    // The prompt appears only when groups were dragged. Yes asks the repository
                    // for mailing-list contacts only.
                    bool mailingListOnly = DevExpress.XtraEditors.XtraMessageBox.Show(
                            "Would you like to remove contacts that have chosen not to be on the mailing list?",
                            "Remove Non-Mailing List Contacts?",
                            MessageBoxButtons.YesNo) == DialogResult.Yes;

                    contacts.AddRange(await conRepo.GetContactsInGroupsAsync(conGroupIds, mailingListOnly));
                }

                if (conIds.Count > 0)
                {
                    // Contacts from groups and from direct ids are gathered into one list before
                    // any are added.
                    contacts.AddRange(await conRepo.GetContactsFromIdsAsync(conIds));
                }

                // AddRecipient checks the grid list, so a contact that arrives both in a group and
                // as a direct id is added only once: its second copy finds the first already
                // listed.
                foreach (EMContact contact in contacts) AddRecipient(contact);
            }
        }

        /// <summary>
        /// Wired to the grid's EditorKeyDown in InitializeComponent; only the Delete key does
        /// anything.
        /// </summary>
        private void listRecipients_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete) return;

            // SelectedRecipients builds a list first, so removing rows does not change the handles
            // being read.
            foreach (EMContact contact in SelectedRecipients()) RemoveRecipient(contact);

            UpdateEmailAvailability();
        }

        /// <summary>
        /// The lead mapping is dropped as well, so a contact added again later does not carry the
        /// old lead id.
        /// </summary>
        private void RemoveRecipient(EMContact contact)
        {
            _recipientLeadIds.Remove(contact.ID);
            _recipients.Remove(contact);
        }

        /// <summary>
        /// Clears the lead map together with the list; ListChanged then updates the e-mail options.
        /// </summary>
        private void ClearRecipients()
        {
            _recipientLeadIds.Clear();
            _recipients.Clear();
        }

        /// <summary>
        /// Turns the selected row handles into contacts and drops any handle that does not resolve
        /// to an EMContact.
        /// </summary>
        private IReadOnlyList<EMContact> SelectedRecipients() =>
            viewMMRecipients.GetSelectedRows()
                .Select(handle => viewMMRecipients.GetRow(handle) as EMContact)
                .Where(row => row != null)
                .ToList();

        /// <summary>
        /// E-mail cannot go out without at least one recipient, and attachment/HTML are meaningless without
        /// the e-mail option.
        /// </summary>
        private void UpdateEmailAvailability()
        {
            // Once the list is empty, Send as Email is unchecked. Its CheckedChanged handler runs
            // this method again, which then disables both sub-options.
            chkSendAsEmail.Enabled = _recipients.Count >= 1;
            if (_recipients.Count == 0) chkSendAsEmail.Checked = false;

            // Disabling the sub-options does not change their checked state; RecordMergeHistory
            // still reads both values.
            chkMailAsAttachment.Enabled = chkSendAsEmail.Checked;
            chkSendAsHtml.Enabled = chkSendAsEmail.Checked;
        }

        /// <summary>
        /// Replaces the current recipients with the records in Functions.RecordArray, using the
        /// same path as a drop.
        /// </summary>
        public async void AddFromAnalysis()
        {
            ClearRecipients();
            await AddDraggedRecords();
        }

        /// <summary>
        /// Adds one contact by id. The type decides what parentId means: a project or service
        /// agreement that applies to the whole merge, or a lead for this contact alone.
        /// </summary>
        public async void AddContact(int contactId, int parentId, string type)
        {
            // Checked before the database fetch to avoid a pointless query. AddRecipient checks
            // again after the await.
            if (AlreadyListed(contactId)) return;

            EMContact contact;
            using (var context = new EMDataContext())
            {
                contact = await new EMContactRepository(context).GetContactForMailMergeAsync(contactId);
            }

            if (contact == null) return;

            int leadId = 0;

            // Matching ignores case and surrounding spaces, and null counts as empty. For example,
            // " Project " becomes "project" and sets _scopeProjectId. An unknown type changes
            // neither scope and leaves leadId at 0.
            switch ((type ?? string.Empty).Trim().ToLowerInvariant())
            {
                case "project":
                    _scopeProjectId = parentId;
                    break;
                case "serviceagreement":
                    _scopeServiceAgreementId = parentId;
                    break;
                case "lead":
                    leadId = parentId;
                    break;
            }

            AddRecipient(contact, leadId);
        }

        /// <summary>
        /// Null contacts and ids already in the list are ignored. Only a positive lead id is
        /// recorded.
        /// </summary>
        private void AddRecipient(EMContact contact, int leadId = 0)
        {
            if (contact == null || AlreadyListed(contact.ID)) return;

            if (leadId > 0) _recipientLeadIds[contact.ID] = leadId;
            _recipients.Add(contact);

            UpdateEmailAvailability();
        }

        #endregion

        #region Options

        private void chkSendAsEmail_CheckedChanged(object sender, EventArgs e)
        {
            UpdateEmailAvailability();
        }

        /// <summary>
        /// Attachment and HTML exclude each other. Clearing the other box fires its handler, which
        /// does nothing because that box is now unchecked.
        /// </summary>
        private void chkMailAsAttachment_CheckedChanged(object sender, EventArgs e)
        {
            if (chkMailAsAttachment.Checked) chkSendAsHtml.Checked = false;
        }

        private void chkSendAsHtml_CheckedChanged(object sender, EventArgs e)
        {
            if (chkSendAsHtml.Checked) chkMailAsAttachment.Checked = false;
        }

        /// <summary>
        /// The lead fields stay disabled until a campaign is chosen.
        /// </summary>
        private void cboCampaign_EditValueChanged(object sender, EventArgs e)
        {
            // Lead inputs are enabled only when a campaign key is chosen, not when the value is
            // null.
            bool campaignSelected = cboCampaign.EditValue != null && !(cboCampaign.EditValue is DBNull);
            txtInterestedIn.Enabled = campaignSelected;
            cboSalesperson.Enabled = campaignSelected;
        }

        private void dtFollowUpDate_EditValueChanged(object sender, EventArgs e)
        {
            // Any value that parses as a date counts, because the value is turned into a string
            // and then parsed.
            bool hasDate = dtFollowUpDate.EditValue != null
                           && DateTime.TryParse(Convert.ToString(dtFollowUpDate.EditValue), out _);

            layoutItemAssignTo.Visibility = hasDate
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            cboAssignTo.Visible = hasDate;

            // Clearing the assignee when the row hides means a stale user is never used, and the
            // visible-and-null check in PerformMergeInProcessAsync stays accurate.
            if (!hasDate) cboAssignTo.EditValue = null;
        }

        /// <summary>
        /// Buttons[0] is the "Edit Author" glyph. It is enabled for the "New" placeholder, for
        /// authors owned by the current user, and for users with the "Manage Users" right.
        /// </summary>
        private void cboAuthor_EditValueChanged(object sender, EventArgs e)
        {
            if (cboAuthor.Text == "New")
            {
                cboAuthor.Properties.Buttons[0].Enabled = true;
                return;
            }

            // A missing author row gives a null scalar, which Number turns into 0, so only the
            // right can enable the button.
            int authorUser = Number(
                Scalar(
                    "Select UserID from templateauthor where authorid = {0}",
                    Number(cboAuthor.EditValue)));

            cboAuthor.Properties.Buttons[0].Enabled =
                authorUser == Globals.LoggedInUser.ID
                || Globals.LoggedInUser.CheckRight("Manage Users");
        }

        #endregion

        #region Data access

        /// <summary>
        /// Each call opens and disposes its own context. ExecuteSqlRaw turns {n} placeholders into
        /// database parameters.
        /// </summary>
        private static void Execute(string sql, params object[] parameters)
        {
            using (var context = new EMDataContext())
            {
                context.Database.ExecuteSqlRaw(sql, parameters);
            }
        }

        /// <summary>
        /// Returns the first column of the first row, or null when there are no rows. The
        /// connection is opened by hand because the command runs on the context's raw connection,
        /// and it is closed in the finally block.
        /// </summary>
        private static object Scalar(string sql, params object[] parameters)
        {
            using (var context = new EMDataContext())
            using (DbCommand command = CreateCommand(context, sql, parameters))
            {
                context.Database.OpenConnection();
                try
                {
                    return command.ExecuteScalar();
                }
                finally
                {
                    context.Database.CloseConnection();
                }
            }
        }

        /// <summary>
        /// Reads all rows into dictionaries before the connection closes, so callers get plain
        /// data. Keys ignore case, which lets "template" and "Template" find the same column.
        /// DBNull becomes null, and a repeated column name keeps the last value.
        /// </summary>
        private static IReadOnlyList<IDictionary<string, object>> Query(string sql, params object[] parameters)
        {
            var rows = new List<IDictionary<string, object>>();

            using (var context = new EMDataContext())
            using (DbCommand command = CreateCommand(context, sql, parameters))
            {
                context.Database.OpenConnection();
                try
                {
                    using (DbDataReader reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            var row = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

                            for (int i = 0; i < reader.FieldCount; i++)
                                row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);

                            rows.Add(row);
                        }
                    }
                }
                finally
                {
                    context.Database.CloseConnection();
                }
            }

            return rows;
        }

        private static DbCommand CreateCommand(EMDataContext context, string sql, object[] parameters)
        {
            DbCommand command = context.Database.GetDbConnection().CreateCommand();

            var names = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = "@p" + i;
                // A null argument is sent as a database NULL.
                p.Value = parameters[i] ?? DBNull.Value;
                command.Parameters.Add(p);
                names[i] = p.ParameterName;
            }

            // The {0}-style placeholders (as used with ExecuteSqlRaw) are replaced by the named parameters.
            command.CommandText = parameters.Length == 0 ? sql : string.Format(sql, names);
            return command;
        }

        /// <summary>
        /// A missing, null or DBNull column gives an empty string. Otherwise trailing spaces are
        /// trimmed, so "Smith   " becomes "Smith".
        /// </summary>
        private static string Text(IDictionary<string, object> row, string column) =>
            row.TryGetValue(column, out object value) && value != null && !(value is DBNull)
                ? Convert.ToString(value).TrimEnd()
                : string.Empty;

        /// <summary>
        /// Never throws. Null and DBNull give 0, an int is returned as is, and anything else is
        /// parsed from its string form: a short 7 gives 7, and "abc" gives 0.
        /// </summary>
        private static int Number(object value)
        {
            if (value == null || value is DBNull) return 0;
            return value is int i ? i : (int.TryParse(Convert.ToString(value), out int parsed) ? parsed : 0);
        }

        /// <summary>
        /// Recipients count as duplicates by contact ID, found with a linear scan of the bound
        /// list.
        /// </summary>
        private bool AlreadyListed(int contactId) => _recipients.Any(r => r.ID == contactId);

        #endregion

        #region Recipient controls

        /// <summary>
        /// Header buttons are told apart by their Tag strings, which are set in
        /// InitializeComponent.
        /// </summary>
        private void layoutGroupRecipients_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnClear":
                    ClearRecipients();
                    UpdateEmailAvailability();
                    break;
                case "btnDelete":
                    foreach (EMContact contact in SelectedRecipients()) RemoveRecipient(contact);
                    UpdateEmailAvailability();
                    break;
            }
        }
        #endregion

        #region Template controls

        /// <summary>
        /// The switch uses the header button's Tag. Delete and Edit quietly do nothing without a
        /// suitable focused node, while New Folder shows a message.
        /// </summary>
        private void layoutGroupTemplates_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnNewFolder":
                    if (ActiveNode == null)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("You must select a folder to add a new one");
                        return;
                    }
                    AddFolderNode();
                    break;
                case "btnAdd":
                    AddTemplate();
                    break;
                case "btnDelete":
                    if (ActiveNode != null) DeleteTemplate(ActiveNode);
                    break;
                case "btnEdit":
                    TemplateNode template = AsTemplate(ActiveNode);
                    if (template != null) EditTemplate(template);
                    break;
            }
        }

        /// <summary>
        /// Copies the stored template to the desktop. The file name comes from the node text plus
        /// an extension chosen by the stored type, and an existing file with that name is
        /// overwritten.
        /// </summary>
        private void EditTemplate(TemplateNode node)
        {
            IDictionary<string, object> row = Query(
                "Select Template, Type from Templates where templateID = {0}", node.TemplateId).FirstOrDefault();

            // A missing row or an empty blob returns without a message.
            if (row == null || row["Template"] == null) return;

            string fileName = TemplateFileNames.BaseName(node.Text, "Template") + TemplateFileNames.ExtensionFor((MergeTemplateType)Number(row["Type"]));
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory), fileName);

            System.IO.File.WriteAllBytes(path, (byte[])row["Template"]);

            DevExpress.XtraEditors.XtraMessageBox.Show("Template Saved To Your Desktop");
        }

        /// <summary>
        /// Templates and folders take separate paths. Each removes its model from the bound list
        /// after the database call, so the tree updates without a reload.
        /// </summary>
        private void DeleteTemplate(TreeListNode node)
        {
            TemplateNode template = AsTemplate(node);

            if (template != null)
            {
                // Public templates can only be deleted with the enterprise-wide right.
                if (template.IsPublic && !Globals.LoggedInUser.CheckRight("Edit Enterprise-Wide Templates"))
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("You do not have sufficient rights to perform this operation");
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        "You are about to delete a merge template, it cannot be recovered once deleted.  Are you sure?",
                        "Confirm Template Deletion",
                        MessageBoxButtons.YesNo) != DialogResult.Yes)
                    return;

                Execute("DeleteWordTemplate {0}", template.TemplateId);
                _templateNodes.Remove(template);
                return;
            }

            TemplateNode folder = AsFolder(node);
            // The root folder has FolderId 0 and is never deleted.
            if (folder == null || folder.FolderId == 0) return;

            // Children are found in the model by ParentId, which holds for both subfolders and
            // templates.
            if (_templateNodes.Any(n => n.ParentId == folder.Id))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You may not delete folders while child items exist.");
                return;
            }

            // Folders below the top tree level need the enterprise-wide right to be deleted.
            if (node.Level > 0 && !Globals.LoggedInUser.CheckRight("Edit Enterprise-Wide Templates"))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You do not have sufficient rights to perform this operation");
                return;
            }

            if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    "You are about to delete a template folder, it cannot be recovered once deleted.  Are you sure?",
                    "Confirm Folder Deletion",
                    MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            Execute("DeleteTemplateFolder {0}", folder.FolderId);
            _templateNodes.Remove(folder);
        }

        /// <summary>
        /// Adds a subfolder under the focused folder and then focuses the new node.
        /// </summary>
        private void AddFolderNode()
        {
            TemplateNode parent = AsFolder(ActiveNode);
            if (parent == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Templates may only be added to Folders.  Please select a folder to add a template");
                return;
            }

            // The && short-circuits, so only users with the right are asked about an
            // enterprise-wide folder.
            bool enterprise = Globals.LoggedInUser.CheckRight("Add Enterprise-Wide Folders & Templates for Word Merge") &&
                              DevExpress.XtraEditors.XtraMessageBox.Show("Will this folder be an enterprise-wide folder for all to use?", "Enterprise-Wide Folder", MessageBoxButtons.YesNo) == DialogResult.Yes;

            string name = DevExpress.XtraEditors.XtraInputBox.Show("Please Enter a Name for this new folder", "New Folder Name", "New Folder");
            if (string.IsNullOrWhiteSpace(name))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You Must Supply A Name for This New Folder", "New Folder Creation Aborted", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // The stored procedure returns the new folder id. Both the parent's id and its display
            // text are passed to it.
            int newId = Number(Scalar(
                    "InsertTemplatesFolder2 {0}, {1}, {2}, {3}, {4}",
                    name.Trim(), Globals.LoggedInUser.ID, parent.FolderId, parent.Text, enterprise ? 1 : 0));

            var folder = new TemplateNode
            {
                Id = TemplateNode.FolderKey(newId),
                ParentId = parent.Id,
                Text = name.Trim(),
                IsFolder = true,
                FolderId = newId,
                IsPublic = enterprise
            };

            _templateNodes.Add(folder);

            // The node only exists after the Add has reached the bound tree, and it is found by
            // the same string key.
            TreeListNode node = treeTemplates.FindNodeByKeyID(folder.Id);
            if (node != null)
            {
                treeTemplates.FocusedNode = node;
                treeTemplates.MakeNodeVisible(node);
            }
        }

        /// <summary>
        /// Templates can only go into a real subfolder, never into the root.
        /// </summary>
        private void AddTemplate()
        {
            TemplateNode parent = AsFolder(ActiveNode);
            if (parent == null || parent.FolderId <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Templates may only be added to sub-folders.  Please choose a subfolder to add a template to.");
                return;
            }

            // The new-template window gets this control and the target folder id.
            var addTemplate = new NewDocTemplate(this) { Dock = DockStyle.Fill, FID = parent.FolderId };
            subs.AddDXToolWindow(addTemplate, "Add Mail Merge Template");

            // Its CheckBox1 is enabled only when the parent folder is public and the user has the
            // enterprise-wide right.
            addTemplate.CheckBox1.Enabled =
                parent.IsPublic && Globals.LoggedInUser.CheckRight("Add Enterprise-Wide Folders & Templates for Word Merge");
        }
        #endregion

        #region Author / campaign controls

        /// <summary>
        /// Only the "Edit Author" button opens the editor. It receives the current author id, which
        /// is 0 for "New".
        /// </summary>
        private void cboAuthor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Caption == "Edit Author")
            {
                var authorInfo = new AuthorInfo(this, Number(cboAuthor.EditValue));
                subs.AddDXToolWindow(authorInfo, "Define / Edit Author Information");
            }
        }

        private void cboGroup_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Tag?.ToString() != "btnNew") return;

            // The two controls are hidden after the window is shown. The close callback reloads
            // the group drop-down.
            var groupManager = new GroupManager();
            subs.AddDXToolWindow(
                groupManager,
                "Create / Edit and Share Groups",
                async (_, __) => await LoadContactGroups());
            groupManager.btnAddToGroup.Visible = false;
            groupManager.chkSelectedOnly.Visible = false;
        }

        private async void cboCampaign_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (Convert.ToString(e.Button.Tag) == "btnNew")
                subs.AddDXToolWindow(
                    new CampaignManager(),
                    "Create / Edit Marketing Campaigns",
                    async (_, __) => await LoadMarketingCampaigns());
        }
        #endregion

        #region Merge

        /// <summary>
        /// The three checks run in order and each stops at its own message. The merge itself is
        /// started without being awaited; PerformMergeAsync catches its own exceptions.
        /// </summary>
        private void btnMerge_Click(object sender, EventArgs e)
        {
            // The author is defaulted to "New" (id 0) on load, so a non-zero AuthorID is the only reliable
            // signal that one has actually been chosen.
            if (SelectedTemplates().Count == 0 || _recipients.Count == 0 || Number(cboAuthor.EditValue) <= 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must tick at least one template, have at least one recipient, and have an author chosen to perform this operation.",
                                "Missing Selection",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            // Checking Send as Email is not enough; one delivery method must also be ticked.
            if (chkSendAsEmail.Checked && !chkSendAsHtml.Checked && !chkMailAsAttachment.Checked)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Send as Email is checked, but the method to send is not selected. Please check either Send as Attachment or Send as HTML.",
                                "Invalid Selection",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            if (cboCampaign.EditValue != null && (cboSalesperson.EditValue == null || string.IsNullOrEmpty(txtInterestedIn.Text)))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("A Marketing Campaign has been selected, so both Salesperson and Interested In are required to create new Leads.",
                                "Invalid Selection",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return;
            }

            PerformMergeAsync();
        }

        /// <summary>
        /// Wraps the merge so that any exception becomes a message box instead of escaping the
        /// click handler.
        /// </summary>
        public async Task PerformMergeAsync()
        {
            try
            {
                await PerformMergeInProcessAsync();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"The merge could not be completed.{Environment.NewLine}{Environment.NewLine}{ex.Message}",
                                "Mail Merge",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Prompts for the subject and the follow-up regarding, loads the author, then merges each
        /// ticked template in turn. Follow-ups are added once at the end.
        /// </summary>
        private async Task PerformMergeInProcessAsync()
        {
            // A visible assignee row means a follow-up date was entered, so a user must be picked.
            if (cboAssignTo.Visible && cboAssignTo.EditValue == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("You must supply a user to follow-up on this merge.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            bool sendingEmail = chkSendAsEmail.Checked;
            // The subject is asked for only when e-mailing; an empty answer is accepted.
            string subject = sendingEmail
                ? DevExpress.XtraEditors.XtraInputBox.Show("Please Enter a Subject Line for The Bulk E-Mail Message", "Mail Merge", string.Empty)
                : null;

            bool wantsFollowUp = TryGetFollowUpDate(out DateTime followUpDate);
            string followUpRegarding = wantsFollowUp
                ? DevExpress.XtraEditors.XtraInputBox.Show("Please supply a regarding for this Follow-Up", "Regarding", string.Empty)
                : null;

            MergeAuthor author = LoadMergeAuthor(Number(cboAuthor.EditValue));
            if (author == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("The chosen author could not be loaded.", "Invalid Author", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Built once and shared by every template, so all templates go to the same recipients
            // and scope ids.
            IReadOnlyList<MergeRecipient> recipients = BuildRecipients();

            string fromAddress = AppSettings.Get<string>(s => s.Email.DefaultEmail);

            // The from-address is only required for e-mail; a review merge ignores it.
            if (sendingEmail && string.IsNullOrWhiteSpace(fromAddress))
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(
                    "No default e-mail account is configured. Select one in User Settings, then run the merge again.",
                    "No Email Configured",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return;
            }

            var engine = new MailMergeEngine(Globals.ConnectionString);
            var problems = new List<string>();
            int succeeded = 0;

            // The wait cursor is restored when the block ends, even if an exception escapes.
            using (new WaitCursorScope(this))
            {
                // Each template is handled on its own: a load failure or fatal result is noted and
                // the loop moves on to the next template.
                foreach (TemplateNode template in SelectedTemplates())
                {
                    StoredTemplate? stored = LoadTemplate(template.TemplateId);
                    if (!stored.HasValue)
                    {
                        problems.Add($"Template '{template.Text}' could not be loaded.");
                        continue;
                    }

                    var request = new MergeRequest
                    {
                        TemplateBlob = stored.Value.Blob,
                        TemplateType = stored.Value.Type,
                        TemplateName = template.Text,
                        Recipients = recipients,
                        Author = author,
                        Destination = sendingEmail ? MergeDestination.Email : MergeDestination.ReviewInWord,
                        Subject = subject,
                        SendAsAttachment = chkMailAsAttachment.Checked,
                        FromAddress = fromAddress
                    };

                    // E-mail merges one document per recipient and sends them; review produces one
                    // output file and opens it.
                    MergeResult result = sendingEmail
                        ? await SendMergeAsync(engine, request)
                        : MergeAndOpen(engine, request);

                    if (result.IsFatal)
                    {
                        problems.Add($"Template '{template.Text}': {result.FatalError}");
                        continue;
                    }

                    RecordMergeHistory(template.Text, result);
                    // Successes add up over all templates: two templates that each reach three
                    // recipients give 6.
                    succeeded += result.Recipients.Count(r => r.Success);

                    foreach (MergeRecipientResult failure in result.Recipients.Where(r => !r.Success))
                        problems.Add($"Template '{template.Text}': {failure.Error}");
                }

                // Follow-ups are added once per recipient after all templates, whatever the merge
                // results were.
                if (wantsFollowUp) RecordFollowUps(followUpDate, followUpRegarding);
            }

            ReportOutcome(sendingEmail, succeeded, problems);
        }

        /// <summary>
        /// UseShellExecute makes the operating system open the output file with its associated
        /// program.
        /// </summary>
        private static MergeResult MergeAndOpen(MailMergeEngine engine, MergeRequest request)
        {
            MergeResult result = engine.MergeForReview(request);

            if (!result.IsFatal && result.OutputPath != null)
            {
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(result.OutputPath) { UseShellExecute = true });
            }

            return result;
        }

        /// <summary>
        /// A failure while merging becomes a fatal result. Sent results are listed first, followed
        /// by recipients the engine skipped.
        /// </summary>
        private async Task<MergeResult> SendMergeAsync(MailMergeEngine engine, MergeRequest request)
        {
            IReadOnlyList<MergedDocument> documents;
            IReadOnlyList<MergeRecipientResult> skipped;

            try
            {
                documents = engine.MergePerRecipient(request, out skipped);
            }
            catch (Exception ex)
            {
                return new MergeResult { FatalError = ex.Message };
            }

            try
            {
                // Passes the control's window handle to the composer.
                IReadOnlyList<MergeRecipientResult> sent = await MergeEmailComposer.SendAsync(documents, request, Handle);
                return new MergeResult { Recipients = sent.Concat(skipped).ToList() };
            }
            finally
            {
                // The merged documents are disposed even when sending throws; the exception then
                // reaches PerformMergeAsync.
                foreach (MergedDocument document in documents) document.Dispose();
            }
        }

        /// <summary>
        /// Every recipient shares the two scope ids; the lead id comes from the map, or 0 when
        /// there is none.
        /// </summary>
        private IReadOnlyList<MergeRecipient> BuildRecipients() => _recipients.Select(contact =>
        {
            int leadId;
            return new MergeRecipient
            {
                ContactId = contact.ID,
                ProjectId = _scopeProjectId,
                ServiceAgreementId = _scopeServiceAgreementId,
                LeadId = _recipientLeadIds.TryGetValue(contact.ID, out leadId) ? leadId : 0
            };
        }).ToList();

        /// <summary>The edit value is normally a date, but a string value is parsed as well.</summary>
        private bool TryGetFollowUpDate(out DateTime date)
        {
            // Set first because an out parameter must be assigned on every return path, including
            // the false ones.
            date = default;

            object value = dtFollowUpDate.EditValue;
            if (value == null || value is DBNull) return false;

            if (value is DateTime parsed)
            {
                date = parsed;
                return true;
            }

            return DateTime.TryParse(Convert.ToString(value), out date);
        }

        /// <summary>
        /// Returns null rather than throwing when the row or its blob is missing, so the merge loop
        /// can note the problem and continue.
        /// </summary>
        private static StoredTemplate? LoadTemplate(int templateId)
        {
            IDictionary<string, object> row = Query(
                "select template, Type from templates where templateID = {0}", templateId).FirstOrDefault();

            if (row == null || row["template"] == null) return null;

            return new StoredTemplate
            {
                Blob = (byte[])row["template"],
                Type = (MergeTemplateType)Number(row["Type"])
            };
        }

        /// <summary>
        /// The digital signature is only used when the author belongs to the current user.
        /// </summary>
        private static MergeAuthor LoadMergeAuthor(int authorId)
        {
            IDictionary<string, object> row = Query("LoadExistingAuthor {0}", authorId).FirstOrDefault();
            if (row == null) return null;

            var signature = row["digitalSignature"] as byte[];
            // Both ids go through Number, so a null user id on either side becomes 0.
            bool ownSignature = signature != null && Number(row["UserID"]) == Number(Functions.UserID);

            return new MergeAuthor
            {
                FirstName = Text(row, "FirstName"),
                LastName = Text(row, "LastName"),
                Title = Text(row, "Title"),
                Department = Text(row, "Department"),
                MainPhone = Text(row, "Phone"),
                FaxPhone = Text(row, "Fax"),
                Extension = Text(row, "ext"),
                PreferredClosing = Text(row, "Closing"),
                Email = Text(row, "email"),
                Signature = ownSignature ? signature : null
            };
        }

        /// <summary>
        /// Writes one history row for each successful recipient, plus a lead and group membership
        /// when those are chosen.
        /// </summary>
        private void RecordMergeHistory(string templateName, MergeResult result)
        {
            // A single recipient with no e-mail selects the first stored procedure and merge type
            // 1; every other case uses the second procedure and type 0.
            bool singleHtml = _recipients.Count == 1 && !chkSendAsEmail.Checked;
            string sql = singleHtml ? "InsertMailMergeHistory1" : "InsertMailMergeHistory2";
            int mergeType = singleHtml ? 1 : 0;
            object campaign = cboCampaign.EditValue;
            bool hasCampaign = campaign != null && !(campaign is DBNull);
            object group = cboGroup.EditValue;
            bool hasGroup = group != null && !(group is DBNull);

            foreach (MergeRecipientResult success in result.Recipients.Where(r => r.Success))
            {
                Execute(
                    sql + " {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}",
                    success.Recipient.ContactId,
                    templateName ?? string.Empty,
                    chkSendAsEmail.Checked ? 1 : 0,
                    chkMailAsAttachment.Checked ? 1 : 0,
                    chkSendAsHtml.Checked ? 1 : 0,
                    Globals.LoggedInUser.ID,
                    cboAuthor.Text ?? string.Empty,
                    mergeType);

                // A lead is created for each successful recipient of each template.
                if (hasCampaign)
                {
                    // The final lead argument is 0 for the single-recipient case and 1 otherwise.
                    Execute(
                        "InsertNewLead4 '', {0}, {1}, 'Mail Merge', 'Mail Merge', {2}, {3}, {4}, {5}",
                        success.Recipient.ContactId,
                        Convert.ToString(cboSalesperson.EditValue) ?? string.Empty,
                        Globals.LoggedInUser.ID,
                        txtInterestedIn.Text ?? string.Empty,
                        campaign,
                        singleHtml ? 0 : 1);
                }

                // With several ticked templates this runs once per template, but a contact that
                // is already in the group is not inserted again.
                if (hasGroup)
                {
                    Execute(
                        "if not exists (select 1 from ContactGroupMembers where ContactGroupID = {0} and ContactID = {1}) insert ContactGroupMembers(ContactGroupID, ContactID) values({0}, {1})",
                        group, success.Recipient.ContactId);
                }
            }
        }

        /// <summary>
        /// Adds a follow-up and its recipient row for each contact. The same timestamp string is
        /// passed to both the insert and the id lookup, because GetNewFollowUpID finds the new row
        /// by user and that string.
        /// </summary>
        private void RecordFollowUps(DateTime followUpDate, string regarding)
        {
            string now = DateTime.Now.ToString();
            string user = Globals.LoggedInUser.FullName ?? string.Empty;

            string message = ("Mail Merge on " + now + Environment.NewLine + (regarding ?? string.Empty));
            // The message is cut to 400 characters, which can drop the end of the regarding text.
            if (message.Length > 400) message = message.Substring(0, 400);

            // Works on a copy of the list, so it reads a fixed set of recipients.
            foreach (EMContact contact in _recipients.ToList())
            {
                Execute(
                    "InsertFollowUp {0}, {1}, {2}, {3}, 'Low', 4, 0, {4}, 'Mail Merge', 0",
                    contact.ID, followUpDate, message, user, now);

                // The id returned here links the assignee row to the follow-up that was just
                // inserted.
                int followUpId = Number(Scalar("GetNewFollowUpID {0}, {1}", user, now));

                Execute(
                    "InsertFollowUpRecipient {0}, {1}, {2}",
                    followUpId,
                    Number(cboAssignTo.EditValue),
                    followUpDate);
            }
        }

        /// <summary>
        /// A clean review merge shows nothing, because the document is already open. A clean e-mail
        /// merge reports the count. Problems are listed up to 20: with 23 problems, 20 lines are
        /// shown followed by "... and 3 more."
        /// </summary>
        private static void ReportOutcome(bool sendingEmail, int succeeded, IReadOnlyList<string> problems)
        {
            string noun = succeeded == 1 ? "letter" : "letters";

            if (problems.Count == 0)
            {
                if (!sendingEmail) return;

                DevExpress.XtraEditors.XtraMessageBox.Show($"{succeeded} {noun} sent successfully.", "Mail Merge", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var sb = new StringBuilder();
            sb.AppendLine(sendingEmail
                ? $"{succeeded} {noun} sent. The following were not completed:"
                : "The merge finished, but some recipients were not completed:");
            sb.AppendLine();

            foreach (string line in problems.Take(20)) sb.AppendLine("  " + line);
            if (problems.Count > 20) sb.AppendLine($"  ... and {problems.Count - 20} more.");

            DevExpress.XtraEditors.XtraMessageBox.Show(sb.ToString(), "Mail Merge", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Switches the cursor to a wait cursor and then restores whatever it was.</summary>
        private sealed class WaitCursorScope : IDisposable
        {
            private readonly Control _control;
            private readonly Cursor _previous;

            public WaitCursorScope(Control control)
            {
                _control = control;
                _previous = control.Cursor;
                control.Cursor = Cursors.WaitCursor;
            }

            public void Dispose() => _control.Cursor = _previous;
        }

        /// <summary>
        /// The template blob and type from LoadTemplate; the merge loop receives it as a nullable
        /// value.
        /// </summary>
        private struct StoredTemplate
        {
            public byte[] Blob;
            public MergeTemplateType Type;
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTreeList.TreeList treeTemplates;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTemplateName;
        private DevExpress.XtraGrid.GridControl gridMailMergeRecipients;
        private DevExpress.XtraGrid.Views.Grid.GridView viewMMRecipients;
        private DevExpress.XtraEditors.SimpleButton btnMerge;
        private DevExpress.XtraEditors.CheckEdit chkSendAsEmail;
        private DevExpress.XtraEditors.CheckEdit chkMailAsAttachment;
        private DevExpress.XtraEditors.CheckEdit chkSendAsHtml;
        private DevExpress.XtraEditors.LookUpEdit cboAuthor;
        private DevExpress.XtraEditors.LookUpEdit cboAssignTo;
        private DevExpress.XtraEditors.LookUpEdit cboSalesperson;
        private DevExpress.XtraEditors.LookUpEdit cboCampaign;
        private DevExpress.XtraEditors.LookUpEdit cboGroup;
        private DevExpress.XtraEditors.DateEdit dtFollowUpDate;
        private DevExpress.XtraEditors.MemoEdit txtInterestedIn;
        private DevExpress.XtraEditors.LabelControl lblAvailableTemplates;
        private DevExpress.XtraEditors.LabelControl lblTemplatesToUse;
        private DevExpress.XtraEditors.LabelControl lblRecipients;
        private DevExpress.XtraEditors.LabelControl lblAssignTo;
        private DevExpress.XtraEditors.LabelControl lblFollowUpDate;
        private DevExpress.XtraEditors.LabelControl lblAuthor;
        private DevExpress.XtraEditors.LabelControl lblCampaign;
        private DevExpress.XtraEditors.LabelControl lblSalesperson;
        private DevExpress.XtraEditors.LabelControl lblInterestedIn;
        private DevExpress.XtraEditors.LabelControl lblGroup;
        private System.Windows.Forms.ImageList imgTemplates;
        private DevExpress.XtraLayout.LayoutControl layoutControlMailMerge;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTemplates;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactGroups;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMarketingCampaign;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendAsHTML;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendAsAttachment;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSendAsEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAuthor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPerformMerge;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInterestedIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFollowUpDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRecipients;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTemplates;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateRecipients;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRecipients;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientsID;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientsFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientsLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientsWorkEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientsPhoneNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRecipientsSalutation;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInterestedIn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEmailOptions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupFollowUpInfo;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem3;

        /// <summary>
        /// Disposes the designer's component container along with the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the layout and wires the handlers: grid drag and delete, the check-box rules,
        /// the combo buttons and edit values, the merge click and Load.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMailMerge));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions11 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions12 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            treeTemplates = new DevExpress.XtraTreeList.TreeList();
            colTemplateName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            imgTemplates = new System.Windows.Forms.ImageList(components);
            gridMailMergeRecipients = new DevExpress.XtraGrid.GridControl();
            viewMMRecipients = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRecipientsID = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecipientsFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecipientsLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecipientsWorkEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecipientsPhoneNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colRecipientsSalutation = new DevExpress.XtraGrid.Columns.GridColumn();
            layoutControlMailMerge = new DevExpress.XtraLayout.LayoutControl();
            gridTemplateRecipients = new mirevik.Grid_Template.GridTemplateControl();
            cboGroup = new DevExpress.XtraEditors.LookUpEdit();
            cboCampaign = new DevExpress.XtraEditors.LookUpEdit();
            txtInterestedIn = new DevExpress.XtraEditors.MemoEdit();
            cboSalesperson = new DevExpress.XtraEditors.LookUpEdit();
            dtFollowUpDate = new DevExpress.XtraEditors.DateEdit();
            cboAssignTo = new DevExpress.XtraEditors.LookUpEdit();
            cboAuthor = new DevExpress.XtraEditors.LookUpEdit();
            chkSendAsEmail = new DevExpress.XtraEditors.CheckEdit();
            chkMailAsAttachment = new DevExpress.XtraEditors.CheckEdit();
            chkSendAsHtml = new DevExpress.XtraEditors.CheckEdit();
            btnMerge = new DevExpress.XtraEditors.SimpleButton();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemPerformMerge = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupRecipients = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemRecipients = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupTemplates = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTemplates = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupInterestedIn = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemInterestedIn = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupEmailOptions = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSendAsEmail = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSendAsHTML = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSendAsAttachment = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupFollowUpInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemAuthor = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemContactGroups = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemMarketingCampaign = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemFollowUpDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAssignTo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            lblAvailableTemplates = new DevExpress.XtraEditors.LabelControl();
            lblTemplatesToUse = new DevExpress.XtraEditors.LabelControl();
            lblRecipients = new DevExpress.XtraEditors.LabelControl();
            lblAssignTo = new DevExpress.XtraEditors.LabelControl();
            lblFollowUpDate = new DevExpress.XtraEditors.LabelControl();
            lblAuthor = new DevExpress.XtraEditors.LabelControl();
            lblCampaign = new DevExpress.XtraEditors.LabelControl();
            lblSalesperson = new DevExpress.XtraEditors.LabelControl();
            lblInterestedIn = new DevExpress.XtraEditors.LabelControl();
            lblGroup = new DevExpress.XtraEditors.LabelControl();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            splitterItem3 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)treeTemplates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridMailMergeRecipients).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewMMRecipients).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMailMerge).BeginInit();
            layoutControlMailMerge.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRecipients.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRecipients.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRecipients.SplitContainer.Panel2).BeginInit();
            gridTemplateRecipients.SplitContainer.Panel2.SuspendLayout();
            gridTemplateRecipients.SplitContainer.SuspendLayout();
            gridTemplateRecipients.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboGroup.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCampaign.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInterestedIn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFollowUpDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtFollowUpDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboAssignTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboAuthor.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSendAsEmail.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMailAsAttachment.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSendAsHtml.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPerformMerge).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupRecipients).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRecipients).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTemplates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTemplates).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInterestedIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInterestedIn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupEmailOptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendAsEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendAsHTML).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendAsAttachment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupFollowUpInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAuthor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactGroups).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarketingCampaign).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFollowUpDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAssignTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).BeginInit();
            SuspendLayout();
            //
            // treeTemplates
            //
            treeTemplates.AllowDrop = true;
            treeTemplates.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] { colTemplateName });
            treeTemplates.Location = new Point(17, 54);
            treeTemplates.Name = "treeTemplates";
            treeTemplates.OptionsBehavior.AllowExpandOnDblClick = false;
            treeTemplates.OptionsBehavior.Editable = false;
            treeTemplates.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
            treeTemplates.OptionsSelection.MultiSelect = true;
            treeTemplates.OptionsView.ShowColumns = false;
            treeTemplates.OptionsView.ShowHorzLines = false;
            treeTemplates.OptionsView.ShowIndicator = false;
            treeTemplates.OptionsView.ShowRoot = false;
            treeTemplates.OptionsView.ShowVertLines = false;
            treeTemplates.SelectImageList = imgTemplates;
            treeTemplates.Size = new Size(864, 489);
            treeTemplates.TabIndex = 348;
            //
            // colTemplateName
            //
            colTemplateName.Caption = "Template";
            colTemplateName.FieldName = "Template";
            colTemplateName.Name = "colTemplateName";
            colTemplateName.Visible = true;
            colTemplateName.VisibleIndex = 0;
            //
            // imgTemplates
            //
            imgTemplates.ImageStream = (ImageListStreamer)resources.GetObject("imgTemplates.ImageStream");
            imgTemplates.TransparentColor = Color.Transparent;
            imgTemplates.Images.SetKeyName(0, "FolderNew.png");
            imgTemplates.Images.SetKeyName(1, "FolderClosed.png");
            imgTemplates.Images.SetKeyName(2, "WordMerge.png");
            //
            // gridMailMergeRecipients
            //
            gridMailMergeRecipients.AllowDrop = true;
            gridMailMergeRecipients.Dock = DockStyle.Fill;
            gridMailMergeRecipients.Location = new Point(0, 0);
            gridMailMergeRecipients.MainView = viewMMRecipients;
            gridMailMergeRecipients.Name = "gridMailMergeRecipients";
            gridMailMergeRecipients.Size = new Size(832, 489);
            gridMailMergeRecipients.TabIndex = 371;
            gridMailMergeRecipients.TabStop = false;
            gridMailMergeRecipients.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewMMRecipients });
            gridMailMergeRecipients.EditorKeyDown += listRecipients_KeyDown;
            gridMailMergeRecipients.DragDrop += listRecipients_DragDrop;
            gridMailMergeRecipients.DragEnter += listRecipients_DragEnter;
            //
            // viewMMRecipients
            //
            viewMMRecipients.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRecipientsID, colRecipientsFirstName, colRecipientsLastName, colRecipientsWorkEmail, colRecipientsPhoneNumber, colRecipientsSalutation });
            viewMMRecipients.GridControl = gridMailMergeRecipients;
            viewMMRecipients.Name = "viewMMRecipients";
            viewMMRecipients.OptionsBehavior.Editable = false;
            viewMMRecipients.OptionsSelection.MultiSelect = true;
            viewMMRecipients.OptionsView.ShowGroupPanel = false;
            viewMMRecipients.OptionsView.ShowIndicator = false;
            //
            // colRecipientsID
            //
            colRecipientsID.Caption = "ID";
            colRecipientsID.FieldName = "ID";
            colRecipientsID.MinWidth = 30;
            colRecipientsID.Name = "colRecipientsID";
            colRecipientsID.OptionsColumn.AllowEdit = false;
            colRecipientsID.Width = 112;
            //
            // colRecipientsFirstName
            //
            colRecipientsFirstName.Caption = "First Name";
            colRecipientsFirstName.FieldName = "FirstName";
            colRecipientsFirstName.MinWidth = 30;
            colRecipientsFirstName.Name = "colRecipientsFirstName";
            colRecipientsFirstName.OptionsColumn.AllowEdit = false;
            colRecipientsFirstName.Visible = true;
            colRecipientsFirstName.VisibleIndex = 1;
            colRecipientsFirstName.Width = 112;
            //
            // colRecipientsLastName
            //
            colRecipientsLastName.Caption = "Last Name";
            colRecipientsLastName.FieldName = "LastName";
            colRecipientsLastName.MinWidth = 30;
            colRecipientsLastName.Name = "colRecipientsLastName";
            colRecipientsLastName.OptionsColumn.AllowEdit = false;
            colRecipientsLastName.Visible = true;
            colRecipientsLastName.VisibleIndex = 2;
            colRecipientsLastName.Width = 112;
            //
            // colRecipientsWorkEmail
            //
            colRecipientsWorkEmail.Caption = "Email";
            colRecipientsWorkEmail.FieldName = "WorkEmail";
            colRecipientsWorkEmail.MinWidth = 30;
            colRecipientsWorkEmail.Name = "colRecipientsWorkEmail";
            colRecipientsWorkEmail.OptionsColumn.AllowEdit = false;
            colRecipientsWorkEmail.Visible = true;
            colRecipientsWorkEmail.VisibleIndex = 3;
            colRecipientsWorkEmail.Width = 112;
            //
            // colRecipientsPhoneNumber
            //
            colRecipientsPhoneNumber.Caption = "Phone Number";
            colRecipientsPhoneNumber.FieldName = "PhoneNumber";
            colRecipientsPhoneNumber.MinWidth = 30;
            colRecipientsPhoneNumber.Name = "colRecipientsPhoneNumber";
            colRecipientsPhoneNumber.OptionsColumn.AllowEdit = false;
            colRecipientsPhoneNumber.Visible = true;
            colRecipientsPhoneNumber.VisibleIndex = 4;
            colRecipientsPhoneNumber.Width = 112;
            //
            // colRecipientsSalutation
            //
            colRecipientsSalutation.Caption = "Salutation";
            colRecipientsSalutation.FieldName = "Salutation";
            colRecipientsSalutation.MinWidth = 30;
            colRecipientsSalutation.Name = "colRecipientsSalutation";
            colRecipientsSalutation.OptionsColumn.AllowEdit = false;
            colRecipientsSalutation.Visible = true;
            colRecipientsSalutation.VisibleIndex = 0;
            colRecipientsSalutation.Width = 112;
            //
            // layoutControlMailMerge
            //
            layoutControlMailMerge.Controls.Add(gridTemplateRecipients);
            layoutControlMailMerge.Controls.Add(cboGroup);
            layoutControlMailMerge.Controls.Add(cboCampaign);
            layoutControlMailMerge.Controls.Add(txtInterestedIn);
            layoutControlMailMerge.Controls.Add(cboSalesperson);
            layoutControlMailMerge.Controls.Add(dtFollowUpDate);
            layoutControlMailMerge.Controls.Add(treeTemplates);
            layoutControlMailMerge.Controls.Add(cboAssignTo);
            layoutControlMailMerge.Controls.Add(cboAuthor);
            layoutControlMailMerge.Controls.Add(chkSendAsEmail);
            layoutControlMailMerge.Controls.Add(chkMailAsAttachment);
            layoutControlMailMerge.Controls.Add(chkSendAsHtml);
            layoutControlMailMerge.Controls.Add(btnMerge);
            layoutControlMailMerge.Dock = DockStyle.Fill;
            layoutControlMailMerge.Location = new Point(0, 0);
            layoutControlMailMerge.Name = "layoutControlMailMerge";
            layoutControlMailMerge.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1961, 797, 975, 600);
            layoutControlMailMerge.Root = Root;
            layoutControlMailMerge.Size = new Size(1774, 996);
            layoutControlMailMerge.TabIndex = 391;
            layoutControlMailMerge.Text = "layoutControl1";
            //
            // gridTemplateRecipients
            //
            gridTemplateRecipients.Location = new Point(907, 54);
            gridTemplateRecipients.Margin = new Padding(4, 4, 4, 4);
            gridTemplateRecipients.Name = "gridTemplateRecipients";
            gridTemplateRecipients.Size = new Size(850, 489);
            gridTemplateRecipients.SplitContainer.Collapsed = true;
            gridTemplateRecipients.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateRecipients.SplitContainer.Dock = DockStyle.Fill;
            gridTemplateRecipients.SplitContainer.Location = new Point(0, 0);
            gridTemplateRecipients.SplitContainer.Margin = new Padding(4, 4, 4, 4);
            gridTemplateRecipients.SplitContainer.Name = "SplitContainer";
            gridTemplateRecipients.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateRecipients.SplitContainer.Panel1.Text = "Panel1";
            gridTemplateRecipients.SplitContainer.Panel2.Controls.Add(gridMailMergeRecipients);
            gridTemplateRecipients.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateRecipients.SplitContainer.Size = new Size(850, 489);
            gridTemplateRecipients.SplitContainer.SplitterPosition = 378;
            gridTemplateRecipients.SplitContainer.TabIndex = 1;
            gridTemplateRecipients.TabIndex = 386;
            //
            // cboGroup
            //
            cboGroup.Location = new Point(1054, 549);
            cboGroup.Name = "cboGroup";
            cboGroup.Properties.ActionButtonIndex = 1;
            editorButtonImageOptions4.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions4.SvgImage");
            editorButtonImageOptions4.SvgImageSize = new Size(16, 16);
            cboGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnNew", null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGroup.Properties.NullText = "";
            cboGroup.Size = new Size(703, 32);
            cboGroup.StyleController = layoutControlMailMerge;
            cboGroup.TabIndex = 0;
            cboGroup.ButtonClick += cboGroup_ButtonClick;
            //
            // cboCampaign
            //
            cboCampaign.Location = new Point(171, 650);
            cboCampaign.Name = "cboCampaign";
            cboCampaign.Properties.ActionButtonIndex = 1;
            editorButtonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editorButtonImageOptions1.SvgImage");
            editorButtonImageOptions1.SvgImageSize = new Size(16, 16);
            cboCampaign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "btnNew", null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCampaign.Properties.NullText = "";
            cboCampaign.Properties.ButtonClick += cboCampaign_ButtonClick;
            cboCampaign.Size = new Size(703, 32);
            cboCampaign.StyleController = layoutControlMailMerge;
            cboCampaign.TabIndex = 2;
            cboCampaign.EditValueChanged += cboCampaign_EditValueChanged;
            //
            // txtInterestedIn
            //
            txtInterestedIn.Enabled = false;
            txtInterestedIn.Location = new Point(24, 753);
            txtInterestedIn.Name = "txtInterestedIn";
            txtInterestedIn.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            txtInterestedIn.Size = new Size(850, 177);
            txtInterestedIn.StyleController = layoutControlMailMerge;
            txtInterestedIn.TabIndex = 8;
            //
            // cboSalesperson
            //
            cboSalesperson.Enabled = false;
            cboSalesperson.Location = new Point(171, 688);
            cboSalesperson.Name = "cboSalesperson";
            cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSalesperson.Properties.NullText = "";
            cboSalesperson.Size = new Size(703, 32);
            cboSalesperson.StyleController = layoutControlMailMerge;
            cboSalesperson.TabIndex = 9;
            //
            // dtFollowUpDate
            //
            dtFollowUpDate.EditValue = null;
            dtFollowUpDate.Location = new Point(1061, 650);
            dtFollowUpDate.Name = "dtFollowUpDate";
            dtFollowUpDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFollowUpDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtFollowUpDate.Size = new Size(689, 32);
            dtFollowUpDate.StyleController = layoutControlMailMerge;
            dtFollowUpDate.TabIndex = 1;
            dtFollowUpDate.EditValueChanged += dtFollowUpDate_EditValueChanged;
            //
            // cboAssignTo
            //
            cboAssignTo.Location = new Point(1061, 688);
            cboAssignTo.Name = "cboAssignTo";
            cboAssignTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboAssignTo.Properties.NullText = "";
            cboAssignTo.Size = new Size(689, 32);
            cboAssignTo.StyleController = layoutControlMailMerge;
            cboAssignTo.TabIndex = 377;
            //
            // cboAuthor
            //
            cboAuthor.Location = new Point(164, 549);
            cboAuthor.Name = "cboAuthor";
            cboAuthor.Properties.ActionButtonIndex = 1;
            cboAuthor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Edit Author", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboAuthor.Properties.NullText = "";
            cboAuthor.Size = new Size(717, 32);
            cboAuthor.StyleController = layoutControlMailMerge;
            cboAuthor.TabIndex = 376;
            cboAuthor.ButtonClick += cboAuthor_ButtonClick;
            cboAuthor.EditValueChanged += cboAuthor_EditValueChanged;
            //
            // chkSendAsEmail
            //
            chkSendAsEmail.Location = new Point(914, 834);
            chkSendAsEmail.Name = "chkSendAsEmail";
            chkSendAsEmail.Properties.Caption = "Send as Email";
            chkSendAsEmail.Size = new Size(836, 28);
            chkSendAsEmail.StyleController = layoutControlMailMerge;
            chkSendAsEmail.TabIndex = 374;
            chkSendAsEmail.CheckedChanged += chkSendAsEmail_CheckedChanged;
            //
            // chkMailAsAttachment
            //
            chkMailAsAttachment.Enabled = false;
            chkMailAsAttachment.Location = new Point(914, 868);
            chkMailAsAttachment.Name = "chkMailAsAttachment";
            chkMailAsAttachment.Properties.Caption = "Send As Email Attachment";
            chkMailAsAttachment.Size = new Size(836, 28);
            chkMailAsAttachment.StyleController = layoutControlMailMerge;
            chkMailAsAttachment.TabIndex = 373;
            chkMailAsAttachment.ToolTip = "Attach the merged Word Document to an email. \r\n\r\nThe body will be set to:\r\n\"Please see the attached {document name}";
            chkMailAsAttachment.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            chkMailAsAttachment.ToolTipTitle = "Send as Email Attachment";
            chkMailAsAttachment.CheckedChanged += chkMailAsAttachment_CheckedChanged;
            //
            // chkSendAsHtml
            //
            chkSendAsHtml.Enabled = false;
            chkSendAsHtml.Location = new Point(914, 902);
            chkSendAsHtml.Name = "chkSendAsHtml";
            chkSendAsHtml.Properties.Caption = "Send as HTML Email";
            chkSendAsHtml.Size = new Size(836, 28);
            chkSendAsHtml.StyleController = layoutControlMailMerge;
            chkSendAsHtml.TabIndex = 372;
            chkSendAsHtml.ToolTip = "Set the email body to be the contents of the merged document.\r\n\r\nThis will not attach a document, and will just fill out the email as\r\nper the template instead.";
            chkSendAsHtml.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            chkSendAsHtml.ToolTipTitle = "Send as HTML Email";
            chkSendAsHtml.CheckedChanged += chkSendAsHtml_CheckedChanged;
            //
            // btnMerge
            //
            btnMerge.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btnMerge.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnMerge.ImageOptions.SvgImage");
            btnMerge.ImageOptions.SvgImageSize = new Size(20, 20);
            btnMerge.Location = new Point(1415, 944);
            btnMerge.Name = "btnMerge";
            btnMerge.Size = new Size(343, 36);
            btnMerge.StyleController = layoutControlMailMerge;
            btnMerge.TabIndex = 385;
            btnMerge.Text = "Perform Merge";
            btnMerge.Click += btnMerge_Click;
            //
            // Root
            //
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemPerformMerge, layoutGroupRecipients, layoutGroupTemplates, layoutGroupEmailOptions, emptySpaceItem4, layoutGroupInterestedIn, layoutGroupFollowUpInfo, emptySpaceItem1, splitterItem2, splitterItem1, splitterItem3 });
            Root.Name = "Root";
            Root.Size = new Size(1774, 996);
            Root.TextVisible = false;
            //
            // layoutItemPerformMerge
            //
            layoutItemPerformMerge.Control = btnMerge;
            layoutItemPerformMerge.Location = new Point(1399, 928);
            layoutItemPerformMerge.Name = "layoutItemPerformMerge";
            layoutItemPerformMerge.Size = new Size(349, 42);
            layoutItemPerformMerge.TextVisible = false;
            //
            // layoutGroupRecipients
            //
            layoutGroupRecipients.AllowHtmlStringInCaption = true;
            layoutGroupRecipients.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupRecipients.CaptionImageOptions.SvgImage");
            layoutGroupRecipients.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            buttonImageOptions7.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions7.SvgImage");
            buttonImageOptions7.SvgImageSize = new Size(20, 20);
            buttonImageOptions8.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions8.SvgImage");
            buttonImageOptions8.SvgImageSize = new Size(20, 20);
            layoutGroupRecipients.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnDelete", -1),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnClear", -1) });
            layoutGroupRecipients.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupRecipients.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemRecipients, layoutItemContactGroups });
            layoutGroupRecipients.Location = new Point(890, 0);
            layoutGroupRecipients.Name = "layoutGroupRecipients";
            layoutGroupRecipients.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupRecipients.Size = new Size(858, 572);
            layoutGroupRecipients.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupRecipients.Text = "Recipients <color=red>*</color>";
            layoutGroupRecipients.CustomButtonClick += layoutGroupRecipients_CustomButtonClick;
            //
            // layoutItemRecipients
            //
            layoutItemRecipients.Control = gridTemplateRecipients;
            layoutItemRecipients.Location = new Point(0, 0);
            layoutItemRecipients.Name = "layoutItemRecipients";
            layoutItemRecipients.Size = new Size(856, 495);
            layoutItemRecipients.TextVisible = false;
            //
            // splitterItem2
            //
            splitterItem2.Location = new Point(0, 572);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new Size(1748, 18);
            //
            // layoutGroupTemplates
            //
            layoutGroupTemplates.AllowHtmlStringInCaption = true;
            layoutGroupTemplates.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupTemplates.CaptionImageOptions.SvgImage");
            layoutGroupTemplates.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            buttonImageOptions9.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions9.SvgImage");
            buttonImageOptions9.SvgImageSize = new Size(20, 20);
            buttonImageOptions10.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions10.SvgImage");
            buttonImageOptions10.SvgImageSize = new Size(20, 20);
            buttonImageOptions11.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions11.SvgImage");
            buttonImageOptions11.SvgImageSize = new Size(20, 20);
            buttonImageOptions12.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions12.SvgImage");
            buttonImageOptions12.SvgImageSize = new Size(20, 20);
            layoutGroupTemplates.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add", true, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnAdd", -1),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Edit", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnEdit", -1),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("New Folder", true, buttonImageOptions11, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnNewFolder", -1),
                new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions12, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnDelete", -1) });
            layoutGroupTemplates.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupTemplates.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemTemplates, layoutItemAuthor });
            layoutGroupTemplates.Location = new Point(0, 0);
            layoutGroupTemplates.Name = "layoutGroupTemplates";
            layoutGroupTemplates.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupTemplates.Size = new Size(872, 572);
            layoutGroupTemplates.Spacing = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupTemplates.Text = "Templates <color=red>*</color>";
            layoutGroupTemplates.CustomButtonClick += layoutGroupTemplates_CustomButtonClick;
            //
            // layoutItemTemplates
            //
            layoutItemTemplates.Control = treeTemplates;
            layoutItemTemplates.Location = new Point(0, 0);
            layoutItemTemplates.Name = "layoutItemTemplates";
            layoutItemTemplates.Size = new Size(870, 495);
            layoutItemTemplates.TextVisible = false;
            //
            // layoutGroupInterestedIn
            //
            layoutGroupInterestedIn.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInterestedIn.CaptionImageOptions.SvgImage");
            layoutGroupInterestedIn.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            layoutGroupInterestedIn.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemInterestedIn, layoutItemSalesperson, layoutItemMarketingCampaign });
            layoutGroupInterestedIn.Location = new Point(0, 590);
            layoutGroupInterestedIn.Name = "layoutGroupInterestedIn";
            layoutGroupInterestedIn.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupInterestedIn.Size = new Size(872, 338);
            layoutGroupInterestedIn.Text = "Create a Lead per recipient";
            //
            // layoutItemInterestedIn
            //
            layoutItemInterestedIn.Control = txtInterestedIn;
            layoutItemInterestedIn.Location = new Point(0, 76);
            layoutItemInterestedIn.Name = "layoutItemInterestedIn";
            layoutItemInterestedIn.Size = new Size(856, 210);
            layoutItemInterestedIn.Text = "Interested In";
            layoutItemInterestedIn.TextLocation = DevExpress.Utils.Locations.Top;
            layoutItemInterestedIn.TextSize = new Size(129, 19);
            //
            // layoutGroupEmailOptions
            //
            layoutGroupEmailOptions.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupEmailOptions.CaptionImageOptions.SvgImage");
            layoutGroupEmailOptions.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            layoutGroupEmailOptions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSendAsEmail, layoutItemSendAsHTML, layoutItemSendAsAttachment });
            layoutGroupEmailOptions.Location = new Point(890, 774);
            layoutGroupEmailOptions.Name = "layoutGroupEmailOptions";
            layoutGroupEmailOptions.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupEmailOptions.Size = new Size(858, 154);
            layoutGroupEmailOptions.Text = "Email Options";
            //
            // layoutItemSendAsEmail
            //
            layoutItemSendAsEmail.Control = chkSendAsEmail;
            layoutItemSendAsEmail.Location = new Point(0, 0);
            layoutItemSendAsEmail.Name = "layoutItemSendAsEmail";
            layoutItemSendAsEmail.Size = new Size(842, 34);
            layoutItemSendAsEmail.TextVisible = false;
            //
            // layoutItemSendAsHTML
            //
            layoutItemSendAsHTML.Control = chkSendAsHtml;
            layoutItemSendAsHTML.Location = new Point(0, 68);
            layoutItemSendAsHTML.Name = "layoutItemSendAsHTML";
            layoutItemSendAsHTML.Size = new Size(842, 34);
            layoutItemSendAsHTML.TextVisible = false;
            //
            // layoutItemSendAsAttachment
            //
            layoutItemSendAsAttachment.Control = chkMailAsAttachment;
            layoutItemSendAsAttachment.Location = new Point(0, 34);
            layoutItemSendAsAttachment.Name = "layoutItemSendAsAttachment";
            layoutItemSendAsAttachment.Size = new Size(842, 34);
            layoutItemSendAsAttachment.TextVisible = false;
            //
            // layoutGroupFollowUpInfo
            //
            layoutGroupFollowUpInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInfo.CaptionImageOptions.SvgImage");
            layoutGroupFollowUpInfo.CaptionImageOptions.SvgImageSize = new Size(20, 20);
            layoutGroupFollowUpInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemFollowUpDate, layoutItemAssignTo });
            layoutGroupFollowUpInfo.Location = new Point(890, 590);
            layoutGroupFollowUpInfo.Name = "layoutGroupFollowUpInfo";
            layoutGroupFollowUpInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupFollowUpInfo.Size = new Size(858, 128);
            layoutGroupFollowUpInfo.Text = "Create a Follow-Up per recipient";
            //
            // layoutItemAuthor
            //
            layoutItemAuthor.AllowHtmlStringInCaption = true;
            layoutItemAuthor.Control = cboAuthor;
            layoutItemAuthor.Location = new Point(0, 495);
            layoutItemAuthor.Name = "layoutItemAuthor";
            layoutItemAuthor.Size = new Size(870, 38);
            layoutItemAuthor.Text = "Author <color=red>*</color>";
            layoutItemAuthor.TextSize = new Size(129, 19);
            //
            // layoutItemContactGroups
            //
            layoutItemContactGroups.Control = cboGroup;
            layoutItemContactGroups.CustomizationFormText = "Contact Groups";
            layoutItemContactGroups.Location = new Point(0, 495);
            layoutItemContactGroups.Name = "layoutItemContactGroups";
            layoutItemContactGroups.Size = new Size(856, 38);
            layoutItemContactGroups.Text = "Add To Group";
            layoutItemContactGroups.TextSize = new Size(129, 19);
            //
            // layoutItemMarketingCampaign
            //
            layoutItemMarketingCampaign.Control = cboCampaign;
            layoutItemMarketingCampaign.Location = new Point(0, 0);
            layoutItemMarketingCampaign.Name = "layoutItemMarketingCampaign";
            layoutItemMarketingCampaign.Size = new Size(856, 38);
            layoutItemMarketingCampaign.Text = "Add To Campaign";
            layoutItemMarketingCampaign.TextSize = new Size(129, 19);
            //
            // layoutItemFollowUpDate
            //
            layoutItemFollowUpDate.Control = dtFollowUpDate;
            layoutItemFollowUpDate.Location = new Point(0, 0);
            layoutItemFollowUpDate.Name = "layoutItemFollowUpDate";
            layoutItemFollowUpDate.Size = new Size(842, 38);
            layoutItemFollowUpDate.Text = "Follow Up Date";
            layoutItemFollowUpDate.TextSize = new Size(129, 19);
            //
            // layoutItemAssignTo
            //
            layoutItemAssignTo.Control = cboAssignTo;
            layoutItemAssignTo.Location = new Point(0, 38);
            layoutItemAssignTo.Name = "layoutItemAssignTo";
            layoutItemAssignTo.Size = new Size(842, 38);
            layoutItemAssignTo.Text = "Assign To";
            layoutItemAssignTo.TextSize = new Size(129, 19);
            //
            // layoutItemSalesperson
            //
            layoutItemSalesperson.Control = cboSalesperson;
            layoutItemSalesperson.Location = new Point(0, 38);
            layoutItemSalesperson.Name = "layoutItemSalesperson";
            layoutItemSalesperson.Size = new Size(856, 38);
            layoutItemSalesperson.Text = "Salesperson";
            layoutItemSalesperson.TextSize = new Size(129, 19);
            //
            // emptySpaceItem4
            //
            emptySpaceItem4.Location = new Point(0, 928);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new Size(1399, 42);
            //
            // lblAvailableTemplates
            //
            lblAvailableTemplates.Location = new Point(0, 0);
            lblAvailableTemplates.Name = "lblAvailableTemplates";
            lblAvailableTemplates.Size = new Size(0, 19);
            lblAvailableTemplates.TabIndex = 384;
            //
            // lblTemplatesToUse
            //
            lblTemplatesToUse.Location = new Point(0, 0);
            lblTemplatesToUse.Name = "lblTemplatesToUse";
            lblTemplatesToUse.Size = new Size(0, 19);
            lblTemplatesToUse.TabIndex = 383;
            //
            // lblRecipients
            //
            lblRecipients.Location = new Point(0, 0);
            lblRecipients.Name = "lblRecipients";
            lblRecipients.Size = new Size(0, 19);
            lblRecipients.TabIndex = 382;
            //
            // lblAssignTo
            //
            lblAssignTo.Location = new Point(0, 0);
            lblAssignTo.Name = "lblAssignTo";
            lblAssignTo.Size = new Size(0, 19);
            lblAssignTo.TabIndex = 378;
            //
            // lblFollowUpDate
            //
            lblFollowUpDate.Location = new Point(0, 0);
            lblFollowUpDate.Name = "lblFollowUpDate";
            lblFollowUpDate.Size = new Size(0, 19);
            lblFollowUpDate.TabIndex = 380;
            //
            // lblAuthor
            //
            lblAuthor.Location = new Point(0, 0);
            lblAuthor.Name = "lblAuthor";
            lblAuthor.Size = new Size(0, 19);
            lblAuthor.TabIndex = 379;
            //
            // lblCampaign
            //
            lblCampaign.Location = new Point(0, 0);
            lblCampaign.Name = "lblCampaign";
            lblCampaign.Size = new Size(0, 19);
            lblCampaign.TabIndex = 11;
            //
            // lblSalesperson
            //
            lblSalesperson.Location = new Point(0, 0);
            lblSalesperson.Name = "lblSalesperson";
            lblSalesperson.Size = new Size(0, 19);
            lblSalesperson.TabIndex = 10;
            //
            // lblInterestedIn
            //
            lblInterestedIn.Location = new Point(0, 0);
            lblInterestedIn.Name = "lblInterestedIn";
            lblInterestedIn.Size = new Size(0, 19);
            lblInterestedIn.TabIndex = 3;
            //
            // lblGroup
            //
            lblGroup.Location = new Point(0, 0);
            lblGroup.Name = "lblGroup";
            lblGroup.Size = new Size(0, 19);
            lblGroup.TabIndex = 1;
            //
            // emptySpaceItem1
            //
            emptySpaceItem1.Location = new Point(890, 718);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(858, 56);
            //
            // splitterItem1
            //
            splitterItem1.Location = new Point(872, 590);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new Size(18, 338);
            //
            // splitterItem3
            //
            splitterItem3.Location = new Point(872, 0);
            splitterItem3.Name = "splitterItem3";
            splitterItem3.Size = new Size(18, 572);
            //
            // ctlMailMerge
            //
            Appearance.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new SizeF(144F, 144F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(layoutControlMailMerge);
            Controls.Add(lblGroup);
            Controls.Add(lblInterestedIn);
            Controls.Add(lblSalesperson);
            Controls.Add(lblCampaign);
            Controls.Add(lblAssignTo);
            Controls.Add(lblAuthor);
            Controls.Add(lblFollowUpDate);
            Controls.Add(lblRecipients);
            Controls.Add(lblTemplatesToUse);
            Controls.Add(lblAvailableTemplates);
            Name = "ctlMailMerge";
            Size = new Size(1774, 996);
            Load += ctlMailMerge_Load;
            ((System.ComponentModel.ISupportInitialize)treeTemplates).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridMailMergeRecipients).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewMMRecipients).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMailMerge).EndInit();
            layoutControlMailMerge.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateRecipients.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateRecipients.SplitContainer.Panel2).EndInit();
            gridTemplateRecipients.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateRecipients.SplitContainer).EndInit();
            gridTemplateRecipients.SplitContainer.ResumeLayout(false);
            gridTemplateRecipients.ResumeLayout(false);
            gridTemplateRecipients.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)cboGroup.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCampaign.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInterestedIn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesperson.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFollowUpDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtFollowUpDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboAssignTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboAuthor.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSendAsEmail.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMailAsAttachment.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSendAsHtml.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPerformMerge).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupRecipients).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemRecipients).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTemplates).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTemplates).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInterestedIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInterestedIn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupEmailOptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendAsEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendAsHTML).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendAsAttachment).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupFollowUpInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAuthor).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactGroups).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMarketingCampaign).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemFollowUpDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAssignTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem3).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
