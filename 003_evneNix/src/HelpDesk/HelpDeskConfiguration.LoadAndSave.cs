/*
 * Loads, saves, creates and deletes help-desk groups, and loads the group, survey and keyword
 * assignments of an incident type. Group and type loads each bump their own version counter before
 * awaiting the repository, and only the newest call writes its results into the shared fields, so
 * an older reply cannot overwrite a newer selection. Saving and group creation set _saving to
 * block a second run and reload through LoadAsync afterwards. Each repository call opens its own
 * EMDataContext, disposed when that call ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.VisualEffects;
using DevExpress.XtraBars;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout.Utils;

namespace evneNix.HelpDesk
{
    public partial class HelpDeskConfiguration : DevExpress.XtraEditors.XtraUserControl, IConfirmLeave
    {
        /// <summary>
        /// Reloads with the current group and type IDs, but only while nothing is pending.
        /// </summary>
        private async System.Threading.Tasks.Task OnGroupsChangedAsync() { if (!HasPendingChanges) await LoadAsync(_group?.ID, _type?.ID); }
        private async System.Threading.Tasks.Task OnIncidentTypesChangedAsync() { if (!HasPendingChanges) await LoadAsync(_group?.ID, _type?.ID); }

        private async System.Threading.Tasks.Task LoadGroupAsync(EMHelpDeskGroup group)
        {
            // If call A takes version 1 and call B takes 2 before A's await finishes, A finds the
            // counter at 2 and returns without touching state or showing its warning.
            int version = ++_groupLoadVersion;
            // The snapshot is taken before the await and kept as the saved copy of the group.
            EMHelpDeskGroup saved = group == null ? null : Snapshot(group);
            var memberIds = new HashSet<int>();
            if (group != null)
            {
                try
                {
                    // If this fails, memberIds stays empty, so the group still loads, showing no
                    // members.
                    using (var context = new EMDataContext()) memberIds = await new EMHelpDeskRepository(context).GetMemberIdsAsync(group.ID);
                }
                catch (Exception ex)
                {
                    if (version == _groupLoadVersion) ShowWarning(ex);
                }
            }
            if (version != _groupLoadVersion) return;
            _group = group;
            _savedGroup = saved;
            _memberIds = memberIds;
            // A separate copy, so later edits to _memberIds leave this set as the saved baseline.
            _savedMemberIds = new HashSet<int>(memberIds);
            // Members come first, then everyone is sorted by name ignoring case: Bob (member),
            // alice, Carl (member) becomes Bob, Carl, alice.
            _users = _users.OrderByDescending(u => memberIds.Contains(u.ID)).ThenBy(u => u.FullName, StringComparer.OrdinalIgnoreCase).ToList();
            gridGroupMembers.DataSource = _users;
            RefreshPendingState();
        }

        private async System.Threading.Tasks.Task LoadTypeAsync(EMHelpDeskIncidentType type)
        {
            int version = ++_typeLoadVersion;
            var assigned = new EMHelpDeskAssignments();
            if (type != null)
            {
                try
                {
                    // On failure the type loads with an empty assignment set.
                    using (var context = new EMDataContext()) assigned = await new EMHelpDeskRepository(context).GetAssignmentsAsync(type.ID);
                }
                catch (Exception ex)
                {
                    if (version == _typeLoadVersion) ShowWarning(ex);
                }
            }
            if (version != _typeLoadVersion) return;
            _type = type;
            _assigned = assigned;
            // Cloned so edits to _assigned do not alter the saved baseline.
            _savedAssigned = assigned.Clone();
            viewTypeGroups.RefreshData();
            viewSurveys.RefreshData();
            viewKeywords.RefreshData();
            RefreshPendingState();
        }

        private async System.Threading.Tasks.Task<bool> SaveAsync(int? groupIdAfter, int? typeIdAfter)
        {
            // Returns false without saving when a save is already running or nothing is pending.
            if (_saving || !HasPendingChanges) return false;
            // One call saves the group changes and the assignments of the current incident type.
            bool groupChanged = GroupHasPendingChanges;
            _saving = true;
            SetEnabledState();
            try
            {
                using (var context = new EMDataContext())
                {
                    var repository = new EMHelpDeskRepository(context);
                    if (groupChanged) await repository.SaveGroupAsync(_group, AddedUserIds, RemovedUserIds);
                    // Additions are current minus saved and removals are saved minus current:
                    // saved {A, B} and current {B, C} add C and remove A.
                    if (_type != null) await repository.SaveAssignmentsAsync(_type.ID, _assigned.Except(_savedAssigned), _savedAssigned.Except(_assigned));
                }
                ShowSaved("Saved");
                // An explicit ID wins, and null falls back to the current selection.
                await LoadAsync(groupIdAfter ?? _group?.ID, typeIdAfter ?? _type?.ID);
                return true;
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
                return false;
            }
            finally
            {
                // Runs on success and failure alike, so the flag never stays set.
                _saving = false;
                SetEnabledState();
            }
        }

        private async void btnApplyNewGroup_Click(object sender, EventArgs e)
        {
            // Ignores the click while saving or when the name or level fails required-field
            // validation.
            if (_saving || !subs.ValidateRequired(dxValidationProvider, layoutControlNewGroup, new BaseEdit[] { txtNewGroupName, cboNewGroupLevel }, null)) return;
            _saving = true;
            btnApplyNewGroup.Enabled = false;
            try
            {
                EMHelpDeskGroup g;
                using (var context = new EMDataContext()) g = await new EMHelpDeskRepository(context).CreateGroupAsync(txtNewGroupName.Text, cboNewGroupLevel.Text);
                flyoutNewGroup.HidePopup();
                ShowSaved("Group created");
                // Reloads with the new group selected.
                await LoadAsync(g.ID, _type?.ID);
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

        private async void btnDeleteGroup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Stops unless ResolvePendingChangesAsync returns true.
            if (_group == null || !(await ResolvePendingChangesAsync())) return;
            int members = _group.MemberCount, types = _group.IncidentTypeCount;
            string message = string.Format("Delete the {0} group?\n\nIt has {1} member{2} and is assigned to {3} incident type{4}. It will be removed from those incident types.", _savedGroup.Name, members, Plural(members), types, Plural(types));
            if (DevExpress.XtraEditors.XtraMessageBox.Show(message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) return;

            var index = _groups.FindIndex(g => g == _group);
            // Picks the neighbour after the deleted group, else the one before: deleting the last
            // of three selects the second, and deleting the only group leaves none.
            var next = _groups.ElementAtOrDefault(index + 1) ?? _groups.ElementAtOrDefault(index - 1);
            try
            {
                using (var context = new EMDataContext()) await new EMHelpDeskRepository(context).DeleteGroupAsync(_group.ID);
            }
            catch (Exception ex) { ShowWarning(ex); return; }
            // Clears the selection before reloading with the neighbour's ID.
            _group = null;
            ShowSaved("Group deleted");
            await LoadAsync(next?.ID, _type?.ID);
        }
    }
}
