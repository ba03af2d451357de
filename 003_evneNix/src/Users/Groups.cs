/*
 * Runs the action item groups screen, with a grid of groups whose name and three alert flags can
 * be edited, and a grid of users whose Member tick is an unbound column backed by `_memberIds`.
 * `LoadGroupsAsync` fetches the groups and users and focuses one group, then `LoadGroupAsync`
 * fetches that group's member IDs and keeps copies (`_saved`, `_savedMemberIds`) to compare
 * against. Edits go straight onto `_group` and `_memberIds`, and comparing them with those copies
 * gives the pending state. That state makes rows bold, enables Save and Cancel Changes, and brings
 * up a save prompt before switching groups, refreshing, creating, deleting or leaving the screen.
 * The `_loading` flag stops the focus handlers from reacting to changes the code makes itself, and
 * `_saving` locks out a second save or row change while a write is in flight. A four-step
 * walkthrough is built on the designer's guides the first time it is opened.
 */
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.Utils.Svg;
using DevExpress.Utils.VisualEffects;
using DevExpress.Utils.Win;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace evneNix.Users
{
    /// <summary>
    /// Manages the action item groups: membership and the notification settings.
    /// Membership is edited in batch: ticks are buffered and written with Save.
    /// </summary>
    public partial class Groups : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        private const string Caption = "Action Item Groups";

        /// <summary>
        /// Both lists are replaced on every reload. `_users` is also re-sorted per group and is the
        /// data source of the users grid.
        /// </summary>
        private List<EMUserGroup> _groups = new List<EMUserGroup>();
        private List<EMUser> _users = new List<EMUser>();

        /// <summary>The selected group. Edits are made directly on it until saved or discarded.</summary>
        private EMUserGroup _group;

        /// <summary>The selected group's name and flags as loaded or last saved, for reverting.</summary>
        private EMUserGroup _saved;

        /// <summary>
        /// Ticks on the selected group as currently edited; the Member column reads and writes this
        /// set. `_savedMemberIds` holds the same IDs as loaded or last saved, and the differences
        /// between the two sets are the pending additions and removals.
        /// </summary>
        private HashSet<int> _memberIds = new HashSet<int>();
        private HashSet<int> _savedMemberIds = new HashSet<int>();

        /// <summary>
        /// Increased by each `LoadGroupAsync` call so that a slower, earlier fetch of member IDs
        /// cannot overwrite the selection made by a later call.
        /// </summary>
        private int _loadVersion;
        /// <summary>
        /// While true, the groups grid's focus events are ignored, because focus is being set by
        /// code during a reload or a `FocusGroup` call.
        /// </summary>
        private bool _loading;
        /// <summary>
        /// While true, Save, New, Delete and Refresh are disabled, and the groups grid refuses to
        /// leave the current row.
        /// </summary>
        private bool _saving;

        /// <summary>
        /// Filled by `EnsureGuidesInitialized` the first time the walkthrough opens.
        /// `_currentGuideStep` indexes `_guideSteps` and decides which text the guide flyout shows.
        /// </summary>
        private Guide[] _guideSteps;
        private int _currentGuideStep;
        private Dictionary<Guide, (string title, string description)> _guideText;
        private PanelControl _guideFlyout;
        private LabelControl _lblGuideTitle;
        private LabelControl _lblGuideStep;
        private LabelControl _lblGuideDescription;
        private SimpleButton _btnGuideBack;
        private SimpleButton _btnGuideNext;

        public Groups()
        {
            InitializeComponent();
        }

        /// <summary>
        /// `LoadGroupsAsync(null)` focuses the first group, or none when there are no groups.
        /// </summary>
        private async void Groups_Load(object sender, EventArgs e)
        {
            await LoadGroupsAsync(null);
        }

        #region Derived state

        /// <summary>True when the focused group name is being edited on the selected group.</summary>
        private bool IsEditingGroupName =>
            viewGroups.IsEditorFocused && viewGroups.EditingValueModified
            && viewGroups.IsDataRow(viewGroups.FocusedRowHandle) && viewGroups.GetFocusedRow() == _group;

        /// <summary>True when the selected group's name or flags differ from what is saved.</summary>
        private bool IsGroupEdited =>
            _group != null
            && (IsEditingGroupName
                || _group.Name != _saved.Name
                || _group.Web != _saved.Web
                || _group.SendAlertOnHold != _saved.SendAlertOnHold
                || _group.SendAlertOnCancel != _saved.SendAlertOnCancel);

        /// <summary>
        /// Worked example: with saved {3,5} and current {5,8}, `AddedUserIds` is [8] and
        /// `RemovedUserIds` is [3]. Both are recomputed on each read.
        /// </summary>
        private List<int> AddedUserIds => _memberIds.Except(_savedMemberIds).ToList();

        private List<int> RemovedUserIds => _savedMemberIds.Except(_memberIds).ToList();

        /// <summary>True when the selection has any unsaved changes, name edits included.</summary>
        private bool HasPendingChanges
        {
            // The member comparison uses `SetEquals`, so ticking and then unticking the same user
            // leaves nothing pending.
            get { return _group != null && (IsGroupEdited || !_memberIds.SetEquals(_savedMemberIds)); }
        }

        /// <summary>True when a user's tick on the selected group differs from what is saved.</summary>
        private bool IsMemberChanged(EMUser user)
        {
            return _memberIds.Contains(user.ID) != _savedMemberIds.Contains(user.ID);
        }

        /// <summary>
        /// Worked example: 1 added and 2 removed gives "Save changes to X?\n\n1 user added, 2
        /// removed.". With no membership changes only the first sentence is shown. The old name
        /// comes from `_saved`, so a rename shows the name that is still stored.
        /// </summary>
        private string SavePrompt()
        {
            int added = AddedUserIds.Count;
            int removed = RemovedUserIds.Count;

            return added + removed == 0
                ? "Save changes to " + _saved.Name + "?"
                : string.Format("Save changes to {0}?\n\n{1} user{2} added, {3} removed.",
                    _saved.Name, added, Plural(added), removed);
        }

        private static string Plural(int count)
        {
            // `Plural(1)` gives "" and `Plural(0)` or `Plural(2)` gives "s".
            return count == 1 ? "" : "s";
        }

        /// <summary>
        /// Commits any cell edit so the screen state reflects it.
        /// </summary>
        private void CloseEditors()
        {
            // The groups view's edit is committed and its row updated before the pending state is
            // checked, so a half-typed name counts as a real change. The users view only needs its
            // editor closed, because its unbound setter writes into `_memberIds` directly.
            viewGroups.CloseEditor();
            viewGroups.UpdateCurrentRow();
            viewUsers.CloseEditor();
        }

        private void RefreshPendingState()
        {
            // `LayoutChanged` repaints both grids so that `RowCellStyle` runs again and the bold
            // marks follow the new pending state.
            viewGroups.LayoutChanged();
            viewUsers.LayoutChanged();
            UpdateUsersCaption();
            SetEnabledState();
        }

        private void SetEnabledState()
        {
            bool anySelected = _group != null;
            bool idle = !_saving;

            gridTemplateUsers.Enabled = anySelected;
            btnNew.Enabled = btnRefresh.Enabled = idle;
            btnDelete.Enabled = anySelected && idle;
            // Save and Cancel Changes are enabled only while no save is running and something
            // differs from the saved state.
            btnSave.Enabled = btnCancelChanges.Enabled = idle && HasPendingChanges;
            btnOpenUser.Enabled = viewUsers.GetFocusedRow() is EMUser;
        }

        private void UpdateUsersCaption()
        {
            // Only users in `_users` are counted. Worked example: 3 of 40 users ticked gives
            // "Users (3 members of 40)".
            int members = _users.Count(u => _memberIds.Contains(u.ID));

            layoutGroupUsers.Text = _group == null
                ? "Users"
                : string.Format("Users ({0} member{1} of {2})", members, Plural(members), _users.Count);
        }

        /// <summary>Warns the user.</summary>
        private void ShowWarning(Exception ex)
        {
            XtraMessageBox.Show(ex.Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>Shows a flyout just under its button, clamped to this control's bounds.</summary>
        private void ShowFlyoutBelow(FlyoutPanel flyout, BarItem button)
        {
            Size size = ClientSize;
            // Takes the screen bounds of the first link of the button that has non-empty bounds.
            Rectangle bounds = button.Links.Cast<BarItemLink>()
                                           .Select(l => l.ScreenBounds)
                                           .FirstOrDefault(b => !b.IsEmpty);
            // When no link has bounds, the flyout is centred in the control. Otherwise it is
            // placed 2 pixels under the link, converted to client coordinates.
            Point point = bounds.IsEmpty
                ? new Point((size.Width - flyout.Width) / 2, (size.Height - flyout.Height) / 2)
                : PointToClient(new Point(bounds.Left, bounds.Bottom + 2));

            // Clamps the flyout so it stays inside the client area. Worked example: client width
            // 1959, flyout width 780 and link at x 1500 gives X = min(1500, 1179) = 1179. If the
            // flyout is wider than the client, the outer `Max` pins it to 0.
            flyout.Options.Location = new Point(Math.Max(0, Math.Min(point.X, size.Width - flyout.Width)),
                                                Math.Max(0, Math.Min(point.Y, size.Height - flyout.Height)));
            flyout.ShowPopup();
        }

        #endregion

        #region Data

        /// <summary>
        /// Discards unsaved edits and reloads the groups (in a fresh context), selecting
        /// <paramref name="selectId"/>, or the first group when none is given.
        /// </summary>
        private async Task LoadGroupsAsync(int? selectId)
        {
            // Setting the data source and the focused row below both raise the grid's focus
            // events. The flag makes `viewGroups_FocusedRowChanged` ignore them, and the group is
            // loaded once, explicitly, at the end.
            _loading = true;
            try
            {
                using (var context = new EMDataContext())
                {
                    var repo = new EMUserGroupRepository(context);

                    _groups = await repo.GetGroupsAsync();
                    _users = await repo.GetActiveUsersAsync();
                }

                gridGroups.DataSource = _groups;

                // With no ID, the first group is chosen. An ID that is not in the new list also
                // gives null, and then no row is focused.
                EMUserGroup target = selectId == null
                    ? _groups.FirstOrDefault()
                    : _groups.FirstOrDefault(g => g.ID == selectId);

                viewGroups.FocusedRowHandle = target == null
                    ? GridControl.InvalidRowHandle
                    : viewGroups.GetRowHandle(_groups.IndexOf(target));
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
            }
            finally
            {
                _loading = false;
            }

            // Runs even when the fetch failed, so the selection is rebuilt from whichever row the
            // grid has focused.
            await LoadGroupAsync(viewGroups.GetFocusedRow() as EMUserGroup);
        }

        /// <summary>
        /// Makes the group the current, editable selection, loading its member IDs,
        /// and shows the whole user list against it.
        /// </summary>
        private async Task LoadGroupAsync(EMUserGroup group)
        {
            // Each call claims a new version. After the await, only the latest call may apply its
            // results or show its warning.
            int version = ++_loadVersion;

            // The snapshot is taken before the await so it reflects the group as it was when
            // selection began.
            EMUserGroup saved = group == null ? null : Snapshot(group);
            var memberIds = new HashSet<int>();

            if (group != null)
            {
                try
                {
                    using (var context = new EMDataContext())
                    {
                        memberIds = await new EMUserGroupRepository(context).GetMemberIdsAsync(group.ID);
                    }
                }
                catch (Exception ex)
                {
                    if (version == _loadVersion) ShowWarning(ex);
                }
            }

            // A newer selection started while this fetch was running, so these results are
            // dropped.
            if (version != _loadVersion) return;

            _group = group;
            _saved = saved;
            _memberIds = memberIds;
            // Uses a separate copy so that later ticks, which change `_memberIds`, leave the saved
            // set untouched.
            _savedMemberIds = new HashSet<int>(memberIds);

            // Puts members first, then sorts by name ignoring case. Worked example: members "bob"
            // and "Al" with non-member "Ann" gives Al, bob, Ann. The order is fixed at selection
            // time and does not change as ticks are toggled.
            _users = _users.OrderByDescending(u => memberIds.Contains(u.ID))
                           .ThenBy(u => u.FullName, StringComparer.OrdinalIgnoreCase)
                           .ToList();
            gridGroupMembers.DataSource = _users;

            RefreshPendingState();
        }

        /// <summary>
        /// Copies the fields that `Discard` restores and `IsGroupEdited` compares, including
        /// `MemberCount`, which membership ticks change on the live row.
        /// </summary>
        private static EMUserGroup Snapshot(EMUserGroup group)
        {
            return new EMUserGroup
            {
                ID = group.ID,
                Name = group.Name,
                Web = group.Web,
                SendAlertOnHold = group.SendAlertOnHold,
                SendAlertOnCancel = group.SendAlertOnCancel,
                MemberCount = group.MemberCount,
                ActionItemCount = group.ActionItemCount,
            };
        }

        #endregion

        #region Grid — Groups

        private void viewGroups_BeforeLeaveRow(object sender, RowAllowEventArgs e)
        {
            // Focus moves made during a reload or by `FocusGroup` are not blocked and do not
            // commit editors.
            if (_loading) return;

            if (_saving)
            {
                e.Allow = false;
            }
            else
            {
                // Commits a pending name or flag edit before focus leaves the row, so
                // `HasPendingChanges` in the focus handler sees it.
                CloseEditors();
            }
        }

        private async void viewGroups_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // Ignores focus changes made by code and moves onto rows that are not data rows.
            if (_loading || !viewGroups.IsDataRow(e.FocusedRowHandle)) return;

            var group = viewGroups.GetRow(e.FocusedRowHandle) as EMUserGroup;
            // Refocusing the current selection, for example after a cancelled prompt, needs no
            // reload.
            if (group == _group) return;

            if (HasPendingChanges)
            {
                EMUserGroup oldGroup = _group;

                switch (XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        // On success `SaveAsync` reloads and selects the newly clicked group. On
                        // failure, focus goes back to the edited group so its changes stay
                        // visible.
                        if (!await SaveAsync(group?.ID)) FocusGroup(oldGroup);
                        return; // SaveAsync reloaded (or the save failed and stays here)
                    case DialogResult.No:
                        Discard();
                        // Puts focus back on the chosen row with the handler suppressed, then
                        // loads that row below.
                        FocusGroup(group);
                        break;
                    default:
                        // Cancel puts focus back on the group whose changes are still pending.
                        FocusGroup(oldGroup);
                        return;
                }
            }

            await LoadGroupAsync(group);
        }

        private void FocusGroup(EMUserGroup group)
        {
            // Wraps the focus change in `_loading` so it does not re-enter
            // `viewGroups_FocusedRowChanged` and prompt again.
            _loading = true;
            viewGroups.FocusedRowHandle = viewGroups.GetRowHandle(_groups.IndexOf(group));
            _loading = false;
        }

        private void viewGroups_ShowingEditor(object sender, CancelEventArgs e)
        {
            // Editing is allowed only on the row that is the loaded selection, because
            // `IsGroupEdited` and `Discard` compare and revert only `_group`. The check matters
            // while a selection is still loading or has been put back.
            e.Cancel = viewGroups.IsDataRow(viewGroups.FocusedRowHandle)
                       && viewGroups.GetFocusedRow() != _group;
        }

        private void repositoryItemTextEditGroupName_EditValueChanged(object sender, EventArgs e)
        {
            // A name being typed has not reached the row yet. `IsEditingGroupName` picks it up, so
            // Save can be enabled here before the edit is committed.
            SetEnabledState();
        }

        private void repositoryItemCheckEditFlag_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the checkbox value at once, so `CellValueChanged` fires on the click rather
            // than when the cell is left.
            viewGroups.PostEditor();
        }

        private void viewGroups_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Name commits and flag posts both end here and refresh the bold marks, the caption
            // and the button states.
            RefreshPendingState();
        }

        private void viewGroups_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the selected group can be bold, because pending state exists for one group at a
            // time.
            if (viewGroups.GetRow(e.RowHandle) == _group && HasPendingChanges)
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }

        #endregion

        #region Grid — Users

        private void viewUsers_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only the Member column is unbound. Its value lives in `_memberIds` instead of on the
            // user object.
            if (e.Column != colMember || !(e.Row is EMUser user)) return;

            if (e.IsGetData)
            {
                // Read side: the tick is shown when the set contains the user's ID.
                e.Value = _memberIds.Contains(user.ID);
            }
            else if (e.IsSetData && e.Value is bool member)
            {
                // Write side: the set is updated in place. Adding an ID that is already present,
                // or removing one that is absent, changes nothing.
                if (member)
                {
                    _memberIds.Add(user.ID);
                }
                else
                {
                    _memberIds.Remove(user.ID);
                }
            }
        }

        private void viewUsers_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            SetEnabledState();
        }

        private void repositoryItemCheckEditMember_EditValueChanged(object sender, EventArgs e)
        {
            // Posts the tick at once so the unbound setter and `CellValueChanged` run on the click
            // itself.
            viewUsers.PostEditor();
        }

        private void viewUsers_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (_group != null)
            {
                // Updates the live group's member count from the current ticks among listed users,
                // so the groups grid shows it before saving. `Discard` restores it from `_saved`.
                _group.MemberCount = _users.Count(u => _memberIds.Contains(u.ID));
                viewGroups.RefreshRow(viewGroups.FocusedRowHandle);
            }

            RefreshPendingState();
        }

        private void viewUsers_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (viewUsers.GetRow(e.RowHandle) is EMUser user && IsMemberChanged(user))
            {
                e.Appearance.FontStyleDelta = FontStyle.Bold;
            }
        }

        private void chkShowMembersOnly_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // The filter uses the unbound Member column, so it follows the ticks in `_memberIds`
            // and not the saved membership.
            viewUsers.ActiveFilterString = chkShowMembersOnly.Checked ? "[Member] = True" : string.Empty;
        }

        private void viewUsers_DoubleClick(object sender, EventArgs e)
        {
            // `MousePosition` is in screen coordinates and is converted to the grid's client
            // coordinates before the hit test.
            GridHitInfo hit = viewUsers.CalcHitInfo(gridGroupMembers.PointToClient(MousePosition));
            // Double-clicks on the Member column are ignored so that quickly toggling a tick does
            // not open the user record.
            if (hit.InRow && hit.Column != colMember && viewUsers.GetRow(hit.RowHandle) is EMUser user)
            {
                OpenUserRecord(user);
            }
        }

        private void btnOpenUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewUsers.GetFocusedRow() is EMUser user)
                OpenUserRecord(user);
        }

        /// <summary>Opens the regular User Settings record for the user in its own screen window.</summary>
        private void OpenUserRecord(EMUser user)
        {
            // The callback passed here reloads groups and users with the current group kept
            // selected, but only when nothing is pending, so it never throws away unsaved edits.
            subs.AddDXToolWindow(new UserRecord(user.ID), "User Settings For: " + user.FullName,
                async () =>
                {
                    if (!HasPendingChanges) await LoadGroupsAsync(_group?.ID);
                });
        }

        #endregion

        #region Saving, cancelling

        /// <summary>
        /// Writes the selected group and its pending member changes, then reloads all groups.
        /// Returns false when there was nothing to save or the save failed.
        /// </summary>
        private async Task<bool> SaveAsync(int? selectAfterId)
        {
            // Refuses a second save while one is running, and does nothing when no group is
            // selected.
            if (_saving || _group == null) return false;

            // The counts are taken before the save, because the reload afterwards resets both
            // member sets.
            int added = AddedUserIds.Count;
            int removed = RemovedUserIds.Count;
            _saving = true;
            SetEnabledState();

            try
            {
                using (var context = new EMDataContext())
                {
                    // The added and removed lists are recomputed here from the same two sets as
                    // the counts above.
                    await new EMUserGroupRepository(context).SaveGroupAsync(_group, AddedUserIds, RemovedUserIds);
                }

                ShowSaved(added + removed == 0 ? "Saved" : string.Format("Saved — {0} user{1} added, {2} removed",
                    added, Plural(added), removed));
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
                return false;
            }
            finally
            {
                // `_saving` is cleared before the reload so that `LoadGroupsAsync` can move focus
                // and the buttons are enabled again.
                _saving = false;
                SetEnabledState();
            }

            // Reloads from a new context and selects the requested group, or stays on the saved
            // one. The reload also resets `_saved` and `_savedMemberIds` to the new state.
            await LoadGroupsAsync(selectAfterId ?? _group.ID);
            return true;
        }

        /// <summary>Reverts the selection to what was loaded or last saved.</summary>
        private void Discard()
        {
            // Reverts the live row object in place, because that same object is shown in the
            // groups grid.
            _group.Name = _saved.Name;
            _group.Web = _saved.Web;
            _group.SendAlertOnHold = _saved.SendAlertOnHold;
            _group.SendAlertOnCancel = _saved.SendAlertOnCancel;
            _group.MemberCount = _saved.MemberCount;

            // Copies the saved set instead of sharing it, so that new ticks do not alter the saved
            // membership.
            _memberIds = new HashSet<int>(_savedMemberIds);

            // Both grids re-read their data so the reverted name, flags and ticks appear.
            viewGroups.RefreshData();
            viewUsers.RefreshData();
            RefreshPendingState();
        }

        /// <summary>
        /// Asks to save (unless there is nothing to save) and resolves the pending state.
        /// Returns false when the user cancelled or the save failed.
        /// </summary>
        private async Task<bool> ResolvePendingChangesAsync()
        {
            // Commits any open editor first so that an unfinished edit counts as pending.
            CloseEditors();

            if (!HasPendingChanges) return true;

            switch (XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    // A successful save reloads the current group. A failed save returns false,
                    // and the caller stops its action.
                    return await SaveAsync(null);
                case DialogResult.No:
                    Discard();
                    return true;
                default:
                    return false;
            }
        }

        private async void btnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseEditors();

            // Offers only Yes and No here. No leaves the changes pending and does not discard
            // them.
            if (HasPendingChanges
                && XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                await SaveAsync(null);
            }
        }

        private void btnCancelChanges_ItemClick(object sender, ItemClickEventArgs e)
        {
            CloseEditors();

            // Reverts without asking.
            if (HasPendingChanges) Discard();
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stops when the user cancels the prompt or the save fails. Otherwise reloads with the
            // current group kept selected.
            if (!await ResolvePendingChangesAsync()) return;
            await LoadGroupsAsync(_group?.ID);
        }

        #endregion

        #region Confirm leave

        /// <summary>
        /// Called by the framework when this control is in the foreground and a new window,
        /// tab or usercontrol is about to open. Returns false to cancel.
        /// </summary>
        /// <returns>true to allow leaving, false to cancel</returns>
        public bool ConfirmLeave()
        {
            CloseEditors();

            // Nothing is saved or discarded here. The method only lets the framework go ahead when
            // nothing is pending or the user confirms leaving.
            return !HasPendingChanges
                || XtraMessageBox.Show("You have unsaved changes. Leave without saving them?", "Unsaved Changes",
                       MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes;
        }

        #endregion

        #region Saved flyout

        private void ShowSaved(string text)
        {
            lblSaved.Text = text;
            // Stopping before starting restarts the full interval, so a second save shortly after
            // the first keeps the flyout visible for the whole time.
            saveTimer.Stop();
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }

        private void saveTimer_Tick(object sender, EventArgs e)
        {
            // A single tick hides the flyout and stops the timer, so it fires once for each
            // `ShowSaved` call.
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }

        #endregion

        #region New group

        private async void btnNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pending edits on the current group are resolved first, because the new group becomes
            // the selection once it is created.
            if (!await ResolvePendingChangesAsync()) return;

            txtGroupName.EditValue = null;
            // Clears the value and any error left from an earlier attempt before the flyout is
            // shown.
            dxValidationProvider.RemoveControlError(txtGroupName);

            ShowFlyoutBelow(flyoutNewGroup, btnNew);
            txtGroupName.Focus();
        }

        private async void btnApplyNewGroup_Click(object sender, EventArgs e)
        {
            // Returns early while a save is running, or when the name field fails the
            // required-field check.
            if (_saving || !subs.ValidateRequired(dxValidationProvider, layoutControlNewGroup, new BaseEdit[] { txtGroupName }, null)) return;

            _saving = true;
            btnApplyNewGroup.Enabled = false;

            try
            {
                EMUserGroup group;
                using (var context = new EMDataContext())
                {
                    group = await new EMUserGroupRepository(context).CreateGroupAsync(txtGroupName.Text);
                }

                flyoutNewGroup.HidePopup();
                ShowSaved("Group created");

                // Cleared before the reload so that focus can move onto the new group. The
                // `finally` block clears it again on the failure path.
                _saving = false;
                await LoadGroupsAsync(group.ID);
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
            }
            finally
            {
                _saving = false;
                btnApplyNewGroup.Enabled = true;
                SetEnabledState();
            }
        }

        private void btnCancelNewGroup_Click(object sender, EventArgs e)
        {
            flyoutNewGroup.HidePopup();
        }

        #endregion

        #region Delete

        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (_group == null || !await ResolvePendingChangesAsync()) return;

            // These counts come from the live row, which reflects the state just saved or
            // discarded by the prompt above.
            int members = _group.MemberCount, actionItems = _group.ActionItemCount;
            string message = string.Format(
                "Delete the {0} group?\n\nIt has {1} member{2} and is responsible for {3} action item{4}. They will no longer be linked to it.",
                _saved.Name, members, Plural(members), actionItems, Plural(actionItems));

            if (XtraMessageBox.Show(message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;

            int index = _groups.FindIndex(g => g == _group);
            // Picks the next row, or the previous one when deleting the last row. Worked example:
            // deleting C from [A,B,C] selects B. Deleting the only group gives null, and the
            // reload then selects the first group, if any.
            EMUserGroup next = _groups.ElementAtOrDefault(index + 1) ?? _groups.ElementAtOrDefault(index - 1);

            try
            {
                using (var context = new EMDataContext())
                {
                    await new EMUserGroupRepository(context).DeleteGroupAsync(_group.ID);
                }
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
                return;
            }

            // Clears the selection so that nothing refers to the deleted group until the reload
            // picks a new one.
            _group = null;

            ShowSaved("Group deleted");
            await LoadGroupsAsync(next?.ID);
        }

        #endregion

        private void btnHelpGuide_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Asks the shell to open the help article address in its default handler.
            Process.Start("https://helpguide.example/wiki/x/FgCbDQ");
        }

        #region Walkthrough

        private void btnWalkthrough_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The guide data and the flyout are built on first use only. Later calls reuse them.
            EnsureGuidesInitialized();

            adornerUIManagerGuides.ShowGuides = DefaultBoolean.True;
            // Starts the tour at step one each time, whichever step was shown last.
            SelectGuideStep(0);
        }

        private void EnsureGuidesInitialized()
        {
            // Also keeps the `SelectedElementChanged` handler from being attached twice.
            if (_guideSteps != null) return;

            _guideSteps = new[] { guideGroups, guideGroupActions, guideChanges, guideUsers };

            _guideText = new Dictionary<Guide, (string title, string description)>
            {
                [guideGroups] = ("Groups", "Every group, how many users are in it and how many action items it is responsible for. " +
                                           "Click a name to rename it, and tick the alert columns to choose which alerts its members receive. " +
                                           "A group shown in bold has unsaved changes."),
                [guideGroupActions] = ("Group", "New creates an empty group. Delete removes the selected group, its memberships " +
                                                "and its action item assignments."),
                [guideChanges] = ("Changes", "Save writes your changes to the selected group. Cancel Changes puts everything back. " +
                                             "You're asked to save if you switch groups or leave the screen with changes pending."),
                [guideUsers] = ("Users", "Every active user. Tick Member to put them in the selected group; changed rows are " +
                                         "shown in bold until you save. Use Show Members Only to see just the group's members, " +
                                         "and double-click a user to open their settings."),
            };

            BuildGuideFlyout();
            adornerUIManagerGuides.SelectedElementChanged += adornerUIManagerGuides_SelectedElementChanged;
        }

        private void adornerUIManagerGuides_SelectedElementChanged(object sender, AdornerUIEventArgs e)
        {
            // Syncs the current step when the guide manager selects an element itself, for example
            // after a click. A step matches by the guide object, by the same target, or by a bar
            // item link whose item is the target. With no match, the step is left as it was.
            int index = Array.FindIndex(_guideSteps,
                g => g == e.Element || (e.Element != null && (e.Element.TargetElement == g.TargetElement || (e.Element.TargetElement as BarItemLink)?.Item == g.TargetElement)));

            if (index >= 0) _currentGuideStep = index;
        }

        private void BuildGuideFlyout()
        {
            // `LogicalToDeviceUnits` scales for the control's DPI. Worked example: at 144 DPI, 12
            // becomes 18 pixels.
            int margin = LogicalToDeviceUnits(12);

            _guideFlyout = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Width = LogicalToDeviceUnits(360),
                Padding = new System.Windows.Forms.Padding(margin),
            };

            _lblGuideTitle = new LabelControl { Dock = DockStyle.Top, AutoSizeMode = LabelAutoSizeMode.Vertical };
            _lblGuideTitle.Appearance.FontStyleDelta = FontStyle.Bold;
            _lblGuideTitle.Appearance.FontSizeDelta = 2;

            _lblGuideStep = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new System.Windows.Forms.Padding(0, 0, 0, margin / 2),
            };
            _lblGuideStep.Appearance.ForeColor = DevExpress.LookAndFeel.DXSkinColors.ForeColors.DisabledText;

            _lblGuideDescription = new LabelControl
            {
                Dock = DockStyle.Top,
                AutoSizeMode = LabelAutoSizeMode.Vertical,
                Padding = new System.Windows.Forms.Padding(0, 0, 0, margin),
            };
            _lblGuideDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;

            var buttonsPanel = new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Top,
                Height = LogicalToDeviceUnits(32),
            };

            int buttonWidth = LogicalToDeviceUnits(75);

            _btnGuideNext = new SimpleButton { Text = "Next", Dock = DockStyle.Right, Width = buttonWidth };
            _btnGuideBack = new SimpleButton { Text = "Back", Dock = DockStyle.Right, Width = buttonWidth };
            var btnGuideSkip = new SimpleButton { Text = "Skip", Dock = DockStyle.Left, Width = buttonWidth };

            // Each button moves relative to `_currentGuideStep`, which is read when the button is
            // clicked. `SelectGuideStep` handles stepping past either end.
            _btnGuideNext.Click += (_, __) => SelectGuideStep(_currentGuideStep + 1);
            _btnGuideBack.Click += (_, __) => SelectGuideStep(_currentGuideStep - 1);
            btnGuideSkip.Click += (_, __) => CloseGuides();

            // Right-docked controls added first end up further left, so the row reads Skip on the
            // left, then Back, a 6-unit gap and Next on the far right.
            buttonsPanel.Controls.Add(_btnGuideBack);
            buttonsPanel.Controls.Add(new PanelControl
            {
                BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder,
                Dock = DockStyle.Right,
                Width = LogicalToDeviceUnits(6),
            });
            buttonsPanel.Controls.Add(_btnGuideNext);
            buttonsPanel.Controls.Add(btnGuideSkip);

            // Top-docked controls added last are placed highest, so the flyout stacks title, step
            // counter, description and then buttons from top to bottom.
            _guideFlyout.Controls.Add(buttonsPanel);
            _guideFlyout.Controls.Add(_lblGuideDescription);
            _guideFlyout.Controls.Add(_lblGuideStep);
            _guideFlyout.Controls.Add(_lblGuideTitle);
        }

        private void SelectGuideStep(int index)
        {
            // Stepping back from the first step is ignored. The Back button is also disabled
            // there.
            if (index < 0) return;

            // Stepping past the last step, as Finish does, closes the tour.
            if (index >= _guideSteps.Length)
            {
                CloseGuides();
                return;
            }

            Guide guide = _guideSteps[index];
            _currentGuideStep = index;
            adornerUIManagerGuides.SelectElement(guide);
        }

        private void CloseGuides()
        {
            adornerUIManagerGuides.ShowGuides = DefaultBoolean.False;
        }

        private void adornerUIManagerGuides_QueryGuideFlyoutControl(object sender, QueryGuideFlyoutControlEventArgs e)
        {
            // Does nothing until the walkthrough has been opened once, because the flyout and its
            // labels do not exist before that.
            if (_guideSteps == null) return;

            int index = _currentGuideStep;
            var (title, description) = _guideText[_guideSteps[index]];

            _lblGuideTitle.Text = title;
            _lblGuideStep.Text = $"Step {index + 1} of {_guideSteps.Length}";
            _lblGuideDescription.Text = description;
            _btnGuideBack.Enabled = index > 0;
            // On step 4 of 4 the Next button reads Finish. Clicking it asks for step index 4, and
            // `SelectGuideStep` then closes the guides.
            _btnGuideNext.Text = index == _guideSteps.Length - 1 ? "Finish" : "Next";

            // Lays out the flyout first so the word-wrapped description has its final height. The
            // flyout's height is then set to the bottom of the buttons panel plus the bottom
            // padding.
            _guideFlyout.PerformLayout();
            _guideFlyout.Height = _btnGuideNext.Parent.Bottom + _guideFlyout.Padding.Bottom;

            e.Control = _guideFlyout;
        }

        #endregion
    }
}
