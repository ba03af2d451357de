/*
 * Backs the rights-profile editor's database work. Each method opens its own short-lived data
 * context and calls a repository, and after a successful write the profile list is reloaded so the
 * screen shows stored data. The write methods share the _saving flag with SetEnabledState, which
 * blocks a second write while one is running. The finally blocks re-enable the controls even when
 * the write throws. Failures are shown as warnings and returned as false rather than rethrown.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mirevik;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace evneNix.Users
{
    public partial class RightsProfiles : XtraUserControl, IConfirmLeave
    {
        private async Task ReloadProfilesAsync()
        {
            // Skips the reload while edits are pending, so unsaved changes are not replaced by
            // stored values.
            if (HasPendingChanges)
                return;
            await LoadProfilesAsync(_profile?.ID);
        }

        private async Task<bool> MoveUsersAsync(List<int> userIds, EMRightProfile target, bool applyRights)
        {
            if (_saving || target is null)
                return false;

            _saving = true;
            SetEnabledState();
            try
            {
                using (var db = new EMDataContext())
                {
                    await new EMRightsProfileRepository(db).AssignUsersAsync(userIds, target.ID, applyRights);
                }
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
                // Returning here skips the success message and the reload, while the finally block
                // still clears _saving.
                return false;
            }
            finally
            {
                _saving = false;
                SetEnabledState();
            }

            // When applyRights is false, the message gains a "(rights kept)" suffix after the
            // target profile's name.
            ShowSaved($"{userIds.Count} user{Plural(userIds.Count)} moved to {target.Name}{(applyRights ? "" : " (rights kept)")}");
            await LoadProfilesAsync(_profile?.ID);
            return true;
        }

        private async Task LoadCopySourceAsync()
        {
            cboCopyFrom.EditValue = null;
            try
            {
                // Index 0 fills the dropdown with users. Any other index lists the loaded profiles
                // except the one being edited, so a profile is never offered as its own copy
                // source.
                if (radioCopySource.SelectedIndex == 0)
                {
                    List<EMUser> users;
                    using (var db = new EMDataContext())
                    {
                        users = await new EMUserRepository(db).GetForDropDownAsync();
                    }

                    subs.LoadDevExpressDropDownProperties(cboCopyFrom, users, new[] { new LookUpColumnInfo("FullName", "User") }, "ID", "FullName", 0);
                }
                else
                {
                    subs.LoadDevExpressDropDownProperties(cboCopyFrom, _profiles.Where(p => !p.ID.Equals(_profile.ID)).ToList(), new[] { new LookUpColumnInfo("Name", "Profile") }, "ID", "Name", 0);
                }
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
            }
        }

        private async Task<bool> SaveProfileAsync(int? selectAfterId)
        {
            if (_saving || _profile is null)
                return false;

            // ChangedRights is read once, so the same set is both passed to the repository and
            // counted in the message.
            var changed = ChangedRights;
            _saving = true;
            SetEnabledState();
            try
            {
                int userCount;
                using (var db = new EMDataContext())
                {
                    userCount = await new EMRightsProfileRepository(db).SaveProfileAsync(_profile, IsRenamed, changed);
                }

                ShowSaved(changed.Count == 0 ? "Saved" : $"Saved — {changed.Count} right{Plural(changed.Count)} updated for {userCount} user{Plural(userCount)}");
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
                return false;
            }
            finally
            {
                _saving = false;
                SetEnabledState();
            }

            // Reselects selectAfterId after the reload, or keeps the current profile selected when
            // it is null.
            await LoadProfilesAsync(selectAfterId ?? _profile.ID);
            return true;
        }
    }
}
