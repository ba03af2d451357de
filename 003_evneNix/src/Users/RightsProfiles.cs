/*
 * Edits rights profiles: a list of profiles, the granted state of each application right for the
 * open profile, and the users who belong to it. Loading fetches the profile list, then one
 * profile's rights and users, and records the loaded name and grants as the saved baseline. Every
 * edit is compared against that baseline to drive bold highlighting, the Save and Cancel buttons,
 * and the prompts shown before the selection moves. Saving writes the rename, the changed grants
 * and any queued user moves, then reloads everything, which resets the baseline. The _loading,
 * _saving and _loadVersion flags keep grid events and overlapping loads from acting on
 * half-populated state.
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
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using jalvoTec;
using jalvoTec.BusinessObjects;
using mirevikSecurity;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace evneNix.Users
{
    /// <summary>
    /// Rights and membership of the rights profiles: every profile carries an entry for
    /// each application right (granted or not), and lists the users that belong to it.
    ///
    /// Edits — renames, grant checkboxes and membership moves — are held in the model and
    /// only written when saved, together.
    ///
    /// Grouping, sorting and filtering are purely visual over whatever is currently loaded,
    /// so they are never treated as pending changes.
    /// </summary>
    public partial class RightsProfiles : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        private const string Caption = "Rights Profiles";

        // The profile currently displayed in the editor; null until one is opened.
        private EMRightProfile _profile;
        // The name as last saved or loaded, for detecting a pending rename.
        private string _savedName;
        // Guards against a slower, older load applying over a newer one.
        private int _loadVersion;
        // True while the editor is being populated from a profile, so the edit events
        // raised in the middle of that are ignored.
        private bool _loading;
        // True while a save is in flight.
        private bool _saving;
        // Set when moving to another profile should save the current one first.
        private bool _saveOnLeave;
        // True when the open New Profile editor is duplicating an existing profile.
        private bool _duplicating;
        private Guide[] _guideSteps;
        private int _currentGuideStep;
        private Dictionary<Guide, (string Title, string Description)> _guideText;
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        private RibbonControl ribbonRightsProfiles;
        private BarButtonItem btnNew;
        private BarButtonItem btnDuplicate;
        private BarButtonItem btnDelete;
        private BarButtonItem btnSave;
        private BarButtonItem btnCancelChanges;
        private BarButtonItem btnCopyRights;
        private BarButtonItem btnAddUsers;
        private BarButtonItem btnMoveUsers;
        private BarButtonItem btnOpenUser;
        private BarCheckItem chkShowGrantedOnly;
        private BarCheckItem chkShowDisabledUsers;
        private BarButtonItem btnRefresh;
        private BarButtonItem btnWalkthrough;
        private BarButtonItem btnHelpGuide;
        private RibbonPage rbnPageRightsProfiles;
        private RibbonPageGroup rbnGroupProfile;
        private RibbonPageGroup rbnGroupChanges;
        private RibbonPageGroup rbnGroupUsers;
        private RibbonPageGroup rbnGroupView;
        private RibbonPageGroup rbnGroupHelp;
        private LayoutControl layoutControlRightsProfiles;
        private LayoutControlGroup Root;
        private GridControl gridRightsProfiles;
        private GridView viewProfiles;
        private GridColumn colProfileName;
        private GridColumn colProfileUserCount;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateRights;
        private GridControl gridProfileConfigurationRights;
        private GridView viewRights;
        private GridColumn colCategory;
        private GridColumn colRightName;
        private GridColumn colRightDescription;
        private GridColumn colGranted;
        private RepositoryItemCheckEdit repositoryItemCheckEditGranted;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateUsers;
        private GridControl gridProfileConfigurationUsers;
        private GridView viewUsers;
        private GridColumn colUserFullName;
        private GridColumn colUserName;
        private GridColumn colUserEmail;
        private GridColumn colUserEnabled;
        private LayoutControlItem layoutItemProfiles;
        private SplitterItem splitterItemProfiles;
        private LayoutControlGroup layoutGroupProfiles;
        private LayoutControlGroup layoutGroupRights;
        private SplitterItem splitterItemUsers;
        private LayoutControlGroup layoutGroupUsers;
        private LayoutControlItem layoutItemRights;
        private LayoutControlItem layoutItemUsers;
        private FlyoutPanel flyoutCopyRights;
        private FlyoutPanelControl flyoutCopyRightsControl;
        private LayoutControl layoutControlCopyRights;
        private LayoutControlGroup layoutGroupCopyRights;
        private RadioGroup radioCopySource;
        private LookUpEdit cboCopyFrom;
        private SimpleButton btnApplyCopy;
        private SimpleButton btnCancelCopy;
        private LayoutControlItem layoutItemCopySource;
        private LayoutControlItem layoutItemCopyFrom;
        private EmptySpaceItem emptySpaceCopyRightsButtons;
        private LayoutControlItem layoutItemApplyCopy;
        private LayoutControlItem layoutItemCancelCopy;
        private FlyoutPanel flyoutAddUsers;
        private FlyoutPanelControl flyoutAddUsersControl;
        private LayoutControl layoutControlAddUsers;
        private LayoutControlGroup layoutGroupAddUsers;
        private LabelControl lblAddUsers;
        private GridControl gridAddUsers;
        private GridView viewAddUsers;
        private GridColumn colAddUserFullName;
        private GridColumn colAddUserProfile;
        private SimpleButton btnApplyAddUsers;
        private SimpleButton btnCancelAddUsers;
        private LayoutControlItem layoutItemAddUsersLabel;
        private LayoutControlItem layoutItemAddUsersGrid;
        private EmptySpaceItem emptySpaceAddUsersButtons;
        private LayoutControlItem layoutItemApplyAddUsers;
        private LayoutControlItem layoutItemCancelAddUsers;
        private FlyoutPanel flyoutMoveUsers;
        private FlyoutPanelControl flyoutMoveUsersControl;
        private LayoutControl layoutControlMoveUsers;
        private LayoutControlGroup layoutGroupMoveUsers;
        private LabelControl lblMoveUsers;
        private LookUpEdit cboMoveToProfile;
        private SimpleButton btnApplyMoveUsers;
        private SimpleButton btnCancelMoveUsers;
        private LayoutControlItem layoutItemMoveUsersLabel;
        private LayoutControlItem layoutItemMoveToProfile;
        private EmptySpaceItem emptySpaceMoveUsersButtons;
        private LayoutControlItem layoutItemApplyMoveUsers;
        private LayoutControlItem layoutItemCancelMoveUsers;
        private FlyoutPanel flyoutNewProfile;
        private FlyoutPanelControl flyoutNewProfileControl;
        private LayoutControl layoutControlNewProfile;
        private LayoutControlGroup layoutGroupNewProfile;
        private TextEdit txtProfileName;
        private LookUpEdit cboDuplicateFrom;
        private SimpleButton btnApplyNewProfile;
        private SimpleButton btnCancelNewProfile;
        private LayoutControlItem layoutItemProfileName;
        private LayoutControlItem layoutItemDuplicateFrom;
        private EmptySpaceItem emptySpaceNewProfileButtons;
        private LayoutControlItem layoutItemApplyNewProfile;
        private LayoutControlItem layoutItemCancelNewProfile;
        private FlyoutPanel saveFlyoutPanel;
        private FlyoutPanelControl saveFlyoutPanelControl;
        private LayoutControl layoutControlSave;
        private LabelControl lblSaved;
        private LayoutControlGroup layoutGroupSave;
        private LayoutControlItem layoutItemSaved;
        private System.Windows.Forms.Timer saveTimer;
        private DXValidationProvider dxValidationProvider;
        private AdornerUIManager adornerUIManagerGuides;
        private Guide guideProfiles;
        private Guide guideProfileActions;
        private Guide guideRights;
        private Guide guideChanges;
        private Guide guideUsers;
        private Guide guideUserActions;

        /// <summary>
        /// Bound directly as the profiles grid's data source, so an in-grid rename edits these
        /// objects in place.
        /// </summary>
        private List<EMRightProfile> _profiles = new List<EMRightProfile>();
        /// <summary>
        /// Bound to the rights grid; checkbox edits change Granted on these items, and that is
        /// compared against _savedGranted.
        /// </summary>
        private List<EMRightsProfileItem> _rights = new List<EMRightsProfileItem>();
        // Granted state as loaded or saved, keyed by right ID — the grid never sees this,
        // so any mismatch with it is a pending change.
        private Dictionary<int, bool> _savedGranted = new Dictionary<int, bool>();
        // Users in the loaded rights profile. When the "include disabled users" toggle is
        // on this matches the grid; otherwise the grid filters it down to enabled accounts.
        private List<EMUser> _users = new List<EMUser>();
        // Users picked in a move flyout, waiting to be moved on Save.
        private List<int> _moveUserIds = new List<int>();

        public RightsProfiles()
        {
            InitializeComponent();
        }

        private async void RightsProfiles_Load(object sender, EventArgs e)
        {
            // async void is needed here because this is an event handler; it loads the list and
            // then the first profile.
            await LoadProfilesAsync();
        }

        private bool IsRightChanged(EMRightsProfileItem item)
        {
            // A right that is missing from the baseline counts as unchanged. For example, if right
            // 7 was saved as false and its checkbox is now ticked, it is reported as changed.
            return _savedGranted.TryGetValue(item.ApplicationRight.ID, out var saved) && saved != item.Granted;
        }

        private List<EMRightsProfileItem> ChangedRights => _rights.Where(IsRightChanged).ToList();

        private bool IsRenamed => _profile != null && _profile.Name != _savedName;

        private bool HasPendingChanges => _profile != null && (IsRenamed || _rights.Any(IsRightChanged));

        /// <summary>
        /// Gives the plural suffix: 1 gives "", while 0 or 2 give "s".
        /// </summary>
        private static string Plural(int count) => count == 1 ? "" : "s";

        private string SavePrompt()
        {
            // For example, 3 changed rights on a profile with 1 user produce "3 rights will be
            // updated for the 1 user on this profile." With only a rename pending, the short
            // question is used.
            int changed = ChangedRights.Count;
            return changed == 0
                ? $"Save changes to {_savedName}?"
                : $"Save changes to {_savedName}?\n\n" +
                  $"{changed} right{Plural(changed)} will be updated for the {_users.Count} user{Plural(_users.Count)} on this profile.";
        }

        private void CloseEditors()
        {
            // Posts the focused row's editor text back into the profile
            viewProfiles.CloseEditor();
            // Commits the edited row into the bound profile, so IsRenamed sees a rename that is
            // still being typed.
            viewProfiles.UpdateCurrentRow();
            // Posts a grant checkbox that is still in edit mode, so its value is counted as
            // pending.
            viewRights.CloseEditor();
        }

        private void RefreshPendingState()
        {
            // Forces a repaint so the RowCellStyle handlers reapply bold to the rows that now
            // differ from the baseline.
            viewProfiles.LayoutChanged();
            viewRights.LayoutChanged();
            SetEnabledState();
        }

        private void SetEnabledState()
        {
            bool hasProfile = _profile != null;
            bool idle = !_saving;
            gridProfileConfigurationRights.Enabled = gridProfileConfigurationUsers.Enabled = hasProfile;
            btnNew.Enabled = btnRefresh.Enabled = idle;
            btnDelete.Enabled = btnDuplicate.Enabled = btnCopyRights.Enabled = btnAddUsers.Enabled = hasProfile && idle;
            // Save and Cancel need both an idle control and something that differs from the
            // baseline.
            btnSave.Enabled = btnCancelChanges.Enabled = idle && HasPendingChanges;
            // Moving users also needs at least one selected user row; ApplyUsersFilter clears the
            // selection whenever the filter changes.
            btnMoveUsers.Enabled = hasProfile && idle && viewUsers.SelectedRowsCount > 0;
            // This depends only on a user row being focused, not on the save state.
            btnOpenUser.Enabled = viewUsers.GetFocusedRow() is EMUser;
        }

        private void ShowWarning(Exception ex)
        {
            XtraMessageBox.Show(ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            throw ex;
        }

        private void ShowFlyoutBelow(FlyoutPanel flyout, BarItem button)
        {
            var size = ClientSize;

            // Anchor the flyout just below the button's first visible link; centre it
            // when the button has none.
            var anchor = button.Links
                .Cast<BarItemLink>()
                .Select(l => l.ScreenBounds)
                .FirstOrDefault(b => !b.IsEmpty);

            var location = anchor.IsEmpty
                ? new Point((size.Width - flyout.Width) / 2, (size.Height - flyout.Height) / 2)
                : PointToClient(new Point(anchor.Left, anchor.Bottom + 2));

            // Clamps the flyout inside the client area. For example, with a width of 800, a flyout
            // of 300 and an anchor X of 650, Min(650, 500) gives 500, so the flyout's right edge
            // meets the control's edge.
            flyout.Options.Location = new Point(
                Math.Max(0, Math.Min(location.X, size.Width - flyout.Width)),
                Math.Max(0, Math.Min(location.Y, size.Height - flyout.Height)));
            flyout.ShowPopup();
        }

        private async Task LoadProfilesAsync(int? selectId = null)
        {
            var profiles = await ApplicationSecurityData.GetRightsProfilesAsync<EMRightProfile>();

            // Rebinding can raise row-change events; _loading makes BeforeLeaveRow ignore them, so
            // no save prompt appears during a reload.
            _loading = true;
            _profiles = profiles;
            gridRightsProfiles.DataSource = _profiles;
            viewProfiles.RefreshData();
            _loading = false;

            // When selectId is null or no longer present, for example after a deletion, this falls
            // back to the first profile. An empty list gives null, which clears the editor.
            var target = _profiles.FirstOrDefault(p => p.ID == selectId) ?? _profiles.FirstOrDefault();
            if (target != null)
            {
                // The list index is mapped to a row handle because sorting or grouping in the view
                // can reorder the rows.
                viewProfiles.FocusedRowHandle = viewProfiles.GetRowHandle(_profiles.IndexOf(target));
            }
            // The profile's own rights and users are always reloaded, even when the focus did not
            // move.
            await LoadProfileAsync(target);
        }

        // Loads a profile's rights and users into the grids and records them as the saved state.
        private async Task LoadProfileAsync(EMRightProfile profile)
        {
            // Each call takes a new version number. If load A takes 1 and load B takes 2 before
            // A's fetch returns, A sees 1 != 2 and drops its results, so the older data cannot
            // overwrite the newer.
            int version = ++_loadVersion;

            var rights = profile == null
                ? new List<EMRightsProfileItem>()
                : await ApplicationSecurityData.GetRightsProfileItemsAsync<EMRightsProfileItem>(profile);

            var users = profile == null
                ? new List<EMUser>()
                : await ApplicationSecurityData.GetRightsProfileChildrenAsync<EMUser>(profile);

            // A newer load has taken over.
            if (version != _loadVersion) return;

            _loading = true;
            _profile = profile;
            _rights = rights;
            _users = users;
            _savedName = profile?.Name;
            // This becomes the baseline for IsRightChanged. Right IDs must be unique within a
            // profile, because ToDictionary throws on a duplicate key.
            _savedGranted = _rights.ToDictionary(r => r.ApplicationRight.ID, r => r.Granted);

            gridProfileConfigurationRights.DataSource = _rights;
            gridProfileConfigurationUsers.DataSource = _users;
            viewRights.RefreshData();
            viewRights.ExpandAllGroups();
            // Also resets the user selection and the Users caption count for the newly loaded
            // list.
            ApplyUsersFilter();
            _loading = false;

            switch (profile)
            {
                case null:
                    layoutGroupProfiles.Text = Caption;
                    layoutGroupRights.Text = "Profile Settings";
                    break;
                default:
                    layoutGroupProfiles.Text = profile.Name;
                    // For example, 5 granted out of 12 rights gives "Profile Settings (5 of 12
                    // rights granted)".
                    layoutGroupRights.Text = $"Profile Settings ({_rights.Count(r => r.Granted)} of {_rights.Count} rights granted)";
                    break;
            }

            // The baseline now matches the grids, so the bold highlighting and the Save and Cancel
            // buttons are cleared.
            RefreshPendingState();

            if (_saveOnLeave)
            {
                // The flag is cleared before saving because SaveAsync reloads through this method;
                // without clearing it, the reload would start another save.
                _saveOnLeave = false;
                await SaveAsync();
            }
        }

        #region Profiles grid

        private void viewProfiles_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            if (_loading) return;
            if (_saving)
            {
                // Keeps the focus on the current row so the profile being written stays the open
                // one.
                e.Allow = false;
                return;
            }

            CloseEditors();
            if (!HasPendingChanges) return;

            switch (XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    _saveOnLeave = true;   // the load below saves once it completes
                    break;
                case DialogResult.No:
                    // Only the name needs restoring by hand; the grant edits are dropped when the
                    // next load replaces _rights and _savedGranted.
                    _profile.Name = _savedName;
                    break;
                default:
                    // Cancel keeps the focus on the current profile, with its edits still pending.
                    e.Allow = false;
                    break;
            }
        }

        private void viewProfiles_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RefreshPendingState();
        }

        private void viewProfiles_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the open profile's row can be bold, because pending state is tracked for that
            // one profile only.
            if (viewProfiles.GetRow(e.RowHandle) == _profile && HasPendingChanges)
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }

        #endregion

        #region Rights grid

        private void repositoryItemCheckEditGranted_EditValueChanged(object sender, EventArgs e)
        {
            // Pushes the checkbox value into the item as soon as it is clicked, rather than when
            // the cell is left, so CellValueChanged fires and the highlighting updates right away.
            viewRights.PostEditor();
        }

        private void viewRights_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            RefreshPendingState();
        }

        private void viewRights_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (viewRights.GetRow(e.RowHandle) is EMRightsProfileItem item && IsRightChanged(item))
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }

        private void viewRights_CustomDrawGroupRow(object sender, RowObjectCustomDrawEventArgs e)
        {
            if (!(e.Info is GridGroupRowInfo info)) return;

            // The counts cover every data row under the group, including rows inside nested
            // subgroups.
            var items = GroupItems(e.RowHandle);
            // For example, a category with 4 rights of which 2 are granted is drawn as "Reports
            // (2 of 4 granted)".
            info.GroupText = $"{viewRights.GetGroupRowValue(e.RowHandle)}  ({items.Count(i => i.Granted)} of {items.Count} granted)";
        }

        private void viewRights_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType != DevExpress.XtraGrid.Views.Grid.GridMenuType.GroupRow || e.Menu == null) return;

            // The handle is captured now, so the menu actions act on the group that was
            // right-clicked even if the focus changes afterwards.
            int groupRowHandle = e.HitInfo.RowHandle;
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Grant All", (_, __) => SetGroupGranted(groupRowHandle, true)));
            e.Menu.Items.Add(new DevExpress.Utils.Menu.DXMenuItem("Revoke All", (_, __) => SetGroupGranted(groupRowHandle, false)));
        }

        private List<EMRightsProfileItem> GroupItems(int groupRowHandle)
        {
            return DataRowHandles(groupRowHandle)
                .Select(h => viewRights.GetRow(h))
                .OfType<EMRightsProfileItem>()
                .ToList();
        }

        // Data rows under rowHandle, recursing through any nested groups.
        private System.Collections.Generic.IEnumerable<int> DataRowHandles(int rowHandle)
        {
            // A data row yields only itself; a group row is expanded recursively through its
            // children.
            if (!viewRights.IsGroupRow(rowHandle))
            {
                yield return rowHandle;
                yield break;
            }

            // For example, a group holding a subgroup with 2 rows plus 1 direct row yields 3
            // handles.
            for (int i = 0; i < viewRights.GetChildRowCount(rowHandle); i++)
                foreach (int handle in DataRowHandles(viewRights.GetChildRowHandle(rowHandle, i)))
                    yield return handle;
        }

        private void SetGroupGranted(int groupRowHandle, bool granted)
        {
            // Sets Granted on the model directly, bypassing the checkbox editor, so no
            // CellValueChanged event fires; the refresh calls below stand in for it.
            foreach (var item in GroupItems(groupRowHandle))
                item.Granted = granted;
            // Redraws the group captions so their granted counts reflect the new values.
            viewRights.RefreshData();
            RefreshPendingState();
        }

        private void chkShowGrantedOnly_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // This only filters the view; _rights is untouched, so pending changes and the save
            // prompts are unaffected.
            viewRights.ActiveFilterString = chkShowGrantedOnly.Checked ? "[Granted] = True" : string.Empty;
        }

        private void chkShowDisabledUsers_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            ApplyUsersFilter();
            SetEnabledState();
        }

        private void ApplyUsersFilter()
        {
            viewUsers.ActiveFilterString = chkShowDisabledUsers.Checked ? string.Empty : "[Enabled] = True";
            // Clears the selection so rows hidden by the filter cannot remain selected for Move
            // Users.
            viewUsers.ClearSelection();

            // For example, 10 users of whom 2 are disabled show as "Users (8)" while the toggle is
            // off, and as "Users (10)" while it is on.
            layoutGroupUsers.Text = $"Users ({(chkShowDisabledUsers.Checked ? _users.Count : _users.Count(u => u.Enabled))})";
        }

        #endregion

        #region Saving and discarding changes

        // Writes the pending rename, grant changes and membership moves, then reloads the
        // profiles, selecting the given one (defaulting to the one being saved).
        private async Task<bool> SaveAsync(int? selectAfterId = null)
        {
            _saving = true;
            // The rename flag and the changed grants are captured before the background work
            // starts, so they reflect the state at the moment Save was chosen.
            bool renamed = IsRenamed;
            // Only the rights that differ from the baseline are sent, as a map from right ID to
            // the new granted value.
            var granted = ChangedRights.ToDictionary(r => r.ApplicationRight.ID, r => r.Granted);
            // By default the profile being saved is reselected after the reload.
            int selectId = selectAfterId ?? _profile.ID;

            await ControlHelpers.ExecuteActionAsync(() => Task.Run(async () =>
            {
                if (renamed)
                {
                    await ApplicationSecurityData.RenameRightsProfile(_profile, _profile.Name);
                }
                if (granted.Count > 0)
                {
                    await ApplicationSecurityData.MergeRightsProfileItems(_profile, granted);
                }
                if (_moveUserIds.Count > 0)
                {
                    // The users are moved into the profile whose ID is selectId, and the queue is
                    // emptied once they have been sent.
                    await ApplicationSecurityData.MoveRightsProfileUsers(_profiles.First(p => p.ID == selectId), _moveUserIds);
                    _moveUserIds.Clear();
                }
            }), Caption);

            // The reload resets _savedName and _savedGranted from the fresh data, which is what
            // clears the pending state.
            await LoadProfilesAsync(selectId);

            // _saving stays true until after the reload, so the buttons and the row-leave guard
            // stay locked throughout.
            _saving = false;
            SetEnabledState();
            return true;
        }

        private async Task DiscardAsync()
        {
            // A rename leaves the binding edit in the model — set it back.
            _profile.Name = _savedName;
            // Refetches the rights, replacing the edited items, so the checkbox changes revert to
            // their stored values.
            await LoadProfileAsync(_profile);
        }

        // Settles any pending changes before the list jumps to a different profile; returns
        // false if the user backs out.
        private async Task<bool> ResolvePendingChangesAsync()
        {
            // The editors are posted first so a change still in progress is included in the check.
            CloseEditors();
            if (!HasPendingChanges) return true;

            switch (XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // Returns the result of the save, so the caller goes on only once the save has
                    // finished.
                    return await SaveAsync();
                case DialogResult.No:
                    await DiscardAsync();
                    return true;
                default:
                    // Cancel or closing the box leaves the edits pending and tells the caller not
                    // to navigate.
                    return false;
            }
        }

        #endregion

        #region Other ribbon commands

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseEditors();
            if (!HasPendingChanges) return;

            // Here only Yes or No are offered; anything other than Yes leaves the changes pending.
            if (XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            await SaveAsync();
        }

        private async void btnCancelChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseEditors();
            if (!HasPendingChanges) return;

            // Discards without asking, reverting the name and reloading the profile's rights and
            // users.
            await DiscardAsync();
        }

        #endregion

        #region Editing

        // Asked before navigating away while changes are pending.
        public bool ConfirmLeave()
        {
            CloseEditors();
            // Returns true when nothing is pending or the user agrees to leave; the pending
            // changes are neither saved nor discarded here.
            return !HasPendingChanges
                || XtraMessageBox.Show("You have unsaved changes. Leave without saving them?",
                       "Unsaved Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        #endregion

        #region New profile and saved notice

        private async void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // false opens the New Profile editor for a blank profile; btnDuplicate passes true to
            // copy an existing one.
            await ShowNewProfileAsync(false);
        }

        private async void btnDuplicate_ItemClick(object sender, ItemClickEventArgs e)
        {
            await ShowNewProfileAsync(true);
        }

        // Shows the saved notice with the given text; the timer hides it again.
        private void ShowSaved(string text)
        {
            lblSaved.Text = text;

            // Restart the countdown for this message.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            // The timer is stopped as well, so each ShowSaved call hides the notice only once.
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        #endregion
    }
}
