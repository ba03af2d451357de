/*
 * Edits help desk groups (name, incident level and user membership) and incident types (assigned
 * groups, surveys and keywords) on two ribbon pages, each paired with a tab of the layout.
 * LoadAsync reads every list through one repository, binds them to the grids, focuses a requested
 * or first group and type, then loads the focused group and type. Pending changes are found by
 * comparing the edited state (_group, _memberIds, _assigned) with saved copies (_savedGroup,
 * _savedMemberIds, _savedAssigned). That comparison drives the save prompt, the captions and which
 * ribbon commands are enabled. The _loading and _saving flags let the page-change and row-leave
 * handlers skip their checks or veto the move.
 */
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using evneNix.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace evneNix.HelpDesk
{
    public partial class HelpDeskConfiguration : XtraUserControl, IConfirmLeave
    {
        private const string Caption = "Help Desk Configuration";
        /// <summary>
        /// These lists are replaced wholesale by LoadAsync, and only after every fetch has
        /// succeeded.
        /// </summary>
        private List<EMHelpDeskGroup> _groups = new List<EMHelpDeskGroup>();
        private List<EMUser> _users = new List<EMUser>();
        /// <summary>
        /// IDs of the users currently ticked as members of _group; as a set, a repeated ID counts
        /// once. AddedUserIds and RemovedUserIds are set differences against _savedMemberIds.
        /// </summary>
        private HashSet<int> _memberIds = new HashSet<int>();
        private HashSet<int> _savedMemberIds = new HashSet<int>();
        private List<string> _levels = new List<string>();
        private List<EMHelpDeskIncidentType> _types = new List<EMHelpDeskIncidentType>();
        private List<EMSurvey> _surveys = new List<EMSurvey>();
        private List<EMDropDownListItem> _keywords = new List<EMDropDownListItem>();
        /// <summary>
        /// The edited assignments of _type, compared with _savedAssigned through SetEquals for
        /// pending state and Except for the prompt counts.
        /// </summary>
        private EMHelpDeskAssignments _assigned = new EMHelpDeskAssignments();
        private EMHelpDeskAssignments _savedAssigned = new EMHelpDeskAssignments();
        private EMHelpDeskGroup _group;                    // the selected group (the one being edited)
        private EMHelpDeskGroup _savedGroup;               // the saved group entity; compared to _group to track pending changes
        private EMHelpDeskIncidentType _type;              // the selected incident type (the one being edited)
        private int _groupLoadVersion;
        private int _typeLoadVersion;
        /// <summary>
        /// True while LoadAsync or FocusGroup moves focus, so the page-change and row-leave
        /// handlers let the move through without their checks.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// While true, page changes and group row changes are vetoed, and New, Refresh, Delete,
        /// Save and Cancel are disabled.
        /// </summary>
        private bool _saving;
        private Guide[] _guideSteps;
        private int _currentGuideStep;
        private Dictionary<Guide, (string Title, string Description)> _guideText;
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        private RibbonControl ribbonHelpDesk;
        private BarButtonItem btnNewGroup;
        private BarButtonItem btnDeleteGroup;
        private BarButtonItem btnSave;
        private BarButtonItem btnCancelChanges;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnOpenUser;
        private BarCheckItem chkShowMembersOnly;
        private BarCheckItem chkShowAssignedOnly;
        private BarButtonItem btnDropDownLists;
        private BarButtonItem btnWalkthrough;
        private BarButtonItem btnHelpGuide;
        private RibbonPage rbnPageGroups;
        private RibbonPageGroup rbnGroupGroup;
        private RibbonPageGroup rbnGroupGroupChanges;
        private RibbonPageGroup rbnGroupUsers;
        private RibbonPageGroup rbnGroupGroupView;
        private RibbonPageGroup rbnGroupGroupLists;
        private RibbonPageGroup rbnGroupGroupHelp;
        private RibbonPage rbnPageIncidentTypes;
        private RibbonPageGroup rbnGroupTypeChanges;
        private RibbonPageGroup rbnGroupTypeView;
        private RibbonPageGroup rbnGroupTypeLists;
        private RibbonPageGroup rbnGroupTypeHelp;
        private LayoutControl layoutControlHelpDesk;
        private LayoutControlGroup Root;
        private TabbedControlGroup tabbedGroupPages;
        private LayoutControlGroup layoutGroupGroupsPage;
        private GridControl gridGroups;
        private GridView viewGroups;
        private GridColumn colGroupName;
        private RepositoryItemTextEdit repositoryItemTextEditGroupName;
        private GridColumn colGroupLevel;
        private RepositoryItemComboBox repositoryItemComboBoxLevel;
        private GridColumn colGroupMemberCount;
        private GridColumn colGroupIncidentTypeCount;
        private GridTemplateControl gridTemplateUsers;
        private GridControl gridGroupMembers;
        private GridView viewUsers;
        private GridColumn colMember;
        private RepositoryItemCheckEdit repositoryItemCheckEditMember;
        private GridColumn colUserFullName;
        private GridColumn colUserName;
        private GridColumn colUserEmail;
        private LayoutControlGroup layoutGroupGroups;
        private LayoutControlItem layoutItemGroups;
        private SplitterItem splitterItemGroups;
        private LayoutControlGroup layoutGroupUsers;
        private LayoutControlItem layoutItemUsers;
        private LayoutControlGroup layoutGroupIncidentTypesPage;
        private GridControl gridTypes;
        private GridView viewTypes;
        private GridColumn colTypeName;
        private GridColumn colTypeGroupCount;
        private GridColumn colTypeSurveyCount;
        private GridColumn colTypeKeywordCount;
        private GridColumn colTypeLevels;
        private LayoutControlGroup layoutGroupTypes;
        private LayoutControlItem layoutItemTypes;
        private SplitterItem splitterItemTypes;
        private TabbedControlGroup tabbedGroupAssignments;
        private LayoutControlGroup layoutGroupTypeGroups;
        private LayoutControlItem layoutItemTypeGroups;
        private GridControl gridTypeGroups;
        private GridView viewTypeGroups;
        private GridColumn colTypeGroupAssigned;
        private RepositoryItemCheckEdit repositoryItemCheckEditTypeGroupAssigned;
        private GridColumn colTypeGroupName;
        private GridColumn colTypeGroupLevel;
        private LayoutControlGroup layoutGroupTypeSurveys;
        private LayoutControlItem layoutItemSurveys;
        private GridControl gridSurveys;
        private GridView viewSurveys;
        private GridColumn colSurveyAssigned;
        private RepositoryItemCheckEdit repositoryItemCheckEditSurveyAssigned;
        private GridColumn colSurveyName;
        private GridColumn colSurveyDescription;
        private LayoutControlGroup layoutGroupTypeKeywords;
        private LayoutControlItem layoutItemKeywords;
        private GridControl gridKeywords;
        private GridView viewKeywords;
        private GridColumn colKeywordAssigned;
        private RepositoryItemCheckEdit repositoryItemCheckEditKeywordAssigned;
        private GridColumn colKeywordName;
        private FlyoutPanel flyoutNewGroup;
        private FlyoutPanelControl flyoutNewGroupControl;
        private LayoutControl layoutControlNewGroup;
        private LayoutControlGroup layoutGroupNewGroup;
        private TextEdit txtNewGroupName;
        private ComboBoxEdit cboNewGroupLevel;
        private SimpleButton btnApplyNewGroup;
        private SimpleButton btnCancelNewGroup;
        private LayoutControlItem layoutItemNewGroupName;
        private LayoutControlItem layoutItemNewGroupLevel;
        private EmptySpaceItem emptySpaceNewGroupButtons;
        private LayoutControlItem layoutItemApplyNewGroup;
        private LayoutControlItem layoutItemCancelNewGroup;
        private FlyoutPanel saveFlyoutPanel;
        private FlyoutPanelControl saveFlyoutPanelControl;
        private LayoutControl layoutControlSave;
        private LabelControl lblSaved;
        private LayoutControlGroup layoutGroupSave;
        private LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
        private DXValidationProvider dxValidationProvider;
        private AdornerUIManager adornerUIManagerGuides;
        private Guide guideGroups;
        private Guide guideGroupActions;
        private Guide guideChanges;
        private Guide guideUsers;
        private Guide guideTypes;
        private Guide guideAssignments;
        private Guide guideTypeChanges;
        private IContainer components = null;

        public HelpDeskConfiguration()
        {
            // Must run first, because the next line passes controls that it creates.
            InitializeComponent();
            subs.SetRequired(layoutControlNewGroup, new BaseEdit[] { txtNewGroupName, cboNewGroupLevel }, true);
        }

        /// <summary>
        /// The async void form fits the event signature; Load returns at the first awaited fetch,
        /// so the grids stay empty until the data arrives.
        /// </summary>
        private async void HelpDeskConfiguration_Load(object sender, EventArgs e) => await LoadAsync();

        // ------------------------------------------------------------------
        // State, filtering, and saving
        // ------------------------------------------------------------------

        // The ribbon tab rendering the active workspace.
        private bool OnGroupsPage => ribbonHelpDesk.SelectedPage == rbnPageGroups;

        // True while the group grid is editing a value that has not been committed yet
        // (one that disappears when pressing Escape or clicking elsewhere). Only meaningful
        // if an editable grid column is ever added.
        private bool IsEditingGroup => viewGroups.IsEditorFocused && viewGroups.EditingValueModified && viewGroups.IsDataRow(viewGroups.FocusedRowHandle) && viewGroups.GetFocusedRow() == _group;

        // Whether the selected group has changes that have not been written to the
        // database: a name or level still being edited, or a membership change.
        private bool GroupHasPendingChanges =>
            _group != null && (IsEditingGroup || _group.Name != _savedGroup.Name || _group.IncidentLevel != _savedGroup.IncidentLevel || !_memberIds.SetEquals(_savedMemberIds));

        // Whether the selected incident type has changed assignments that have not been
        // written to the database.
        private bool TypeHasPendingChanges =>
            _type != null && !_assigned.SetEquals(_savedAssigned);

        // Whether the selected group or incident type has unsaved changes.
        private bool HasPendingChanges => GroupHasPendingChanges || TypeHasPendingChanges;

        // The users newly made members of the group, to add.
        private List<int> AddedUserIds => _memberIds.Except(_savedMemberIds).ToList();

        // The saved members no longer in the group, to remove.
        private List<int> RemovedUserIds => _savedMemberIds.Except(_memberIds).ToList();

        // The prompt used before saving the changed group or incident type.
        private string SavePrompt()
        {
            // Group changes take precedence: when both the group and the type have changes, only
            // the group is described. The saved name is shown even if the group is being renamed.
            // For example, 2 added and 1 removed gives "2 members added, 1 removed", while a
            // change of only name or level gives the short prompt.
            if (GroupHasPendingChanges)
            {
                int added = AddedUserIds.Count;
                int removed = RemovedUserIds.Count;
                return added + removed == 0 ? $"Save changes to {_savedGroup.Name}?" : $"Save changes to {_savedGroup.Name}?\n\n{added} member{Plural(added)} added, {removed} removed.";
            }

            EMHelpDeskAssignments added2 = _assigned.Except(_savedAssigned);
            EMHelpDeskAssignments removed2 = _savedAssigned.Except(_assigned);
            // Sums all three assignment kinds: for example, 1 group and 2 surveys newly ticked
            // gives "3 assignments added".
            int addedCount = added2.GroupIDs.Count + added2.SurveyIDs.Count + added2.KeywordIDs.Count;
            int removedCount = removed2.GroupIDs.Count + removed2.SurveyIDs.Count + removed2.KeywordIDs.Count;
            return $"Save changes to {_type.Name}?\n\n{addedCount} assignment{Plural(addedCount)} added, {removedCount} removed.";
        }

        /// <summary>
        /// Returns "s" for 0 and for 2 or more, and "" only for exactly 1.
        /// </summary>
        private static string Plural(int count) => count == 1 ? "" : "s";

        // Commit any in-progress cell edit so the selected item and its changes agree.
        private void CloseEditors()
        {
            // UpdateCurrentRow follows CloseEditor so the committed group cell value reaches the
            // row object; the other views need only the editor closed to post their check values.
            viewGroups.CloseEditor();
            viewGroups.UpdateCurrentRow();
            viewUsers.CloseEditor();
            viewTypeGroups.CloseEditor();
            viewSurveys.CloseEditor();
            viewKeywords.CloseEditor();
        }

        private void RefreshPendingState()
        {
            // Forces each view to redraw against the current sets; captions and command states are
            // then recomputed from the same state.
            viewGroups.LayoutChanged();
            viewUsers.LayoutChanged();
            viewTypeGroups.LayoutChanged();
            viewSurveys.LayoutChanged();
            viewKeywords.LayoutChanged();
            UpdateCaptions();
            SetEnabledState();
        }

        // Enables or disables the ribbon commands and the member panel to match the
        // current state.
        private void SetEnabledState()
        {
            // The grid panels depend only on whether a group or type is selected, not on _saving;
            // Save and Cancel need both an idle state and pending changes.
            bool active = !_saving;
            gridTemplateUsers.Enabled = _group != null;
            gridTypeGroups.Enabled = gridSurveys.Enabled = gridKeywords.Enabled = _type != null;
            btnNewGroup.Enabled = btnRefresh.Enabled = btnDropDownLists.Enabled = active;
            btnDeleteGroup.Enabled = _group != null && active;
            btnSave.Enabled = active && HasPendingChanges;
            btnCancelChanges.Enabled = active && HasPendingChanges;
            // False both when there is no focused row and when the focused row is not a user.
            btnOpenUser.Enabled = viewUsers.GetFocusedRow() is EMUser;
        }

        private void UpdateCaptions()
        {
            // Counts only member IDs that are present in _users, so a member ID with no matching
            // user adds nothing. For example, members {3,7,9} with users 3 and 7 gives "Users (2
            // members of 2)".
            int memberCount = _users.Count(u => _memberIds.Contains(u.ID));
            layoutGroupUsers.Text = _group == null ? "Users" : $"Users ({memberCount} member{Plural(memberCount)} of {_users.Count})";
            // Computed even when _type is null, in which case the counts come from whatever
            // _assigned holds.
            layoutGroupTypeGroups.Text = $"Groups ({_groups.Count(g => _assigned.GroupIDs.Contains(g.ID))} of {_groups.Count})";
            layoutGroupTypeSurveys.Text = $"Surveys ({_surveys.Count(s => _assigned.SurveyIDs.Contains(s.ID))} of {_surveys.Count})";
            layoutGroupTypeKeywords.Text = $"Keywords ({_keywords.Count(k => _assigned.KeywordIDs.Contains(k.ID))} of {_keywords.Count})";
        }

        private void ShowWarning(Exception ex)
        {
            // Only the exception message is shown, under the control's fixed caption.
            XtraMessageBox.Show(ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
    
        // ------------------------------------------------------------------
        // Flyouts
        // ------------------------------------------------------------------

        // Positions a flyout under a ribbon button, falling back to centering it on the
        // control when there is no link on the ribbon.
        private void ShowFlyoutBelow(FlyoutPanel flyout, BarItem button)
        {
            var clientSize = ClientSize;
            // Takes the first ribbon link of the button that has non-empty screen bounds; a button
            // with no visible link leaves X empty.
            var X = button.Links.Cast<BarItemLink>().Select(l => l.ScreenBounds).FirstOrDefault(b => !b.IsEmpty);
            // The screen point 2 pixels below the link is converted to client coordinates; without
            // a link, the flyout is centred instead.
            var point = X.IsEmpty ? new Point((clientSize.Width - flyout.Width) / 2, (clientSize.Height - flyout.Height) / 2) : PointToClient(new Point(X.Left, X.Bottom + 2));
            // Clamps the flyout inside the client area. For example, with an 800-pixel width and a
            // 300-pixel flyout, a left edge of 700 becomes 500, and a negative position becomes 0.
            // A flyout wider than the client is pinned at 0.
            flyout.Options.Location = new Point(Math.Max(0, Math.Min(point.X, clientSize.Width - flyout.Width)), Math.Max(0, Math.Min(point.Y, clientSize.Height - flyout.Height)));
            flyout.ShowPopup();
        }

        // ------------------------------------------------------------------
        // Loading
        // ------------------------------------------------------------------

        private async Task LoadAsync(int? groupId = null, int? typeId = null)
        {
            // Keeps SelectedPageChanging and BeforeLeaveRow from running their checks while the
            // grids are rebound and refocused.
            _loading = true;
            try
            {
                List<EMHelpDeskGroup> groups;
                List<EMUser> users;
                List<string> levels;
                List<EMHelpDeskIncidentType> types;
                List<EMSurvey> surveys;
                List<EMDropDownListItem> keywords;
                // All six queries run one after another on a single context, which is disposed
                // before any binding happens.
                using (EMDataContext context = new EMDataContext())
                {
                    var helpDeskRepository = new EMHelpDeskRepository(context);
                    groups = await helpDeskRepository.GetGroupsAsync();
                    users = await helpDeskRepository.GetActiveUsersAsync();
                    levels = await helpDeskRepository.GetIncidentLevelsAsync();
                    types = await helpDeskRepository.GetIncidentTypesAsync();
                    surveys = await helpDeskRepository.GetSurveysAsync();
                    keywords = await helpDeskRepository.GetKeywordsAsync();
                }

                // Fields are assigned only after all fetches succeed, so a failed fetch keeps the
                // previous lists and grids.
                _groups = groups;
                _users = users;
                _levels = levels;
                _types = types;
                _surveys = surveys;
                _keywords = keywords;

                // Clearing first stops levels from piling up on each reload.
                repositoryItemComboBoxLevel.Items.Clear();
                repositoryItemComboBoxLevel.Items.AddRange(_levels);
                gridGroups.DataSource = _groups;
                gridTypes.DataSource = _types;
                // ToList gives the type-groups grid its own list instance, while the group row
                // objects stay shared with gridGroups.
                gridTypeGroups.DataSource = _groups.ToList();
                gridSurveys.DataSource = _surveys;
                gridKeywords.DataSource = _keywords;

                // A null id selects the first item; an id that is not found gives null, and so no
                // focused row.
                var group = groupId == null ? _groups.FirstOrDefault() : _groups.FirstOrDefault(g => g.ID == groupId);
                // The list index is mapped to a row handle because, once the grid is sorted or
                // filtered, a handle need not equal the index.
                viewGroups.FocusedRowHandle = group == null ? GridControl.InvalidRowHandle : viewGroups.GetRowHandle(_groups.IndexOf(group));

                var type = typeId == null ? _types.FirstOrDefault() : _types.FirstOrDefault(t => t.ID == typeId);
                viewTypes.FocusedRowHandle = type == null ? GridControl.InvalidRowHandle : viewTypes.GetRowHandle(_types.IndexOf(type));
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
            }
            finally
            {
                // Cleared even after a failure, and the group and type below are then loaded from
                // whatever row is focused, which may be null.
                _loading = false;
            }

            // The group is loaded before the type, both after _loading is cleared.
            await LoadGroupAsync(viewGroups.GetFocusedRow() as EMHelpDeskGroup);
            await LoadTypeAsync(viewTypes.GetFocusedRow() as EMHelpDeskIncidentType);
        }

        /// <summary>
        /// Copies the scalar fields into a new object, so edits to _group leave the saved copy
        /// untouched; GroupHasPendingChanges compares Name and IncidentLevel against this copy.
        /// </summary>
        private static EMHelpDeskGroup Snapshot(EMHelpDeskGroup group) => new EMHelpDeskGroup
        {
            ID = group.ID, Name = group.Name,
            IncidentLevel = group.IncidentLevel, MemberCount = group.MemberCount,
            IncidentTypeCount = group.IncidentTypeCount
        };
        // ------------------------------------------------------------------
        // Events
        // ------------------------------------------------------------------

        // Switching tabs commits any in-progress edit; with pending changes it first
        // asks how to resolve them.
        private async void ribbonHelpDesk_SelectedPageChanging(object sender, RibbonPageChangingEventArgs e)
        {
            // A page change made during a load goes through unchecked.
            if (_loading)
                return;
            if (_saving)
            {
                e.Cancel = true;
                return;
            }

            // Editors are closed first so HasPendingChanges sees the last cell edit.
            CloseEditors();
            if (!HasPendingChanges)
                return;

            // The change is cancelled now because the handler returns at the await before the user
            // answers. Setting the target page later raises this handler again, and the change
            // then passes only if HasPendingChanges has become false.
            e.Cancel = true;
            var target = e.Page;
            if (await ResolvePendingChangesAsync())
                ribbonHelpDesk.SelectedPage = target;
        }

        // Shows the layout page that matches the selected ribbon tab.
        private void ribbonHelpDesk_SelectedPageChanged(object sender, EventArgs e)
        {
            // Keeps the layout tab in step with the ribbon page, since the two are selected
            // separately.
            tabbedGroupPages.SelectedTabPage = OnGroupsPage ? layoutGroupGroupsPage : layoutGroupIncidentTypesPage;
            SetEnabledState();
        }

        // Vetoes a row change while a save is in progress, and otherwise commits the
        // open editors.
        private void viewGroups_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Row changes made by LoadAsync or FocusGroup pass through without closing editors.
            if (_loading)
                return;
            if (_saving)
                e.Allow = false;
            else
                CloseEditors();
        }

        // Moves focus to the given group's row.
        private void FocusGroup(EMHelpDeskGroup group)
        {
            // The flag makes BeforeLeaveRow skip CloseEditors while focus is moved from code.
            _loading = true;
            viewGroups.FocusedRowHandle = viewGroups.GetRowHandle(_groups.IndexOf(group));
            _loading = false;
        }
    }
}
