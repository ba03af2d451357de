using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using mirevik;
using evneNix.Forms;
using mirevikDataAccess;
using mirevikDataAccess.BusinessObjects;
using mirevikDataAccess.Repositories;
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
            // A reload while edits are pending would replace the edited lists and lose the
            // changes, so it is skipped.
            if (HasPendingChanges)
                return;
            await LoadProfilesAsync(_profile?.ID);
        }

        private async Task<bool> MoveUsersAsync(List<int> userIds, EMRightProfile target, bool applyRights)
        {
            // _saving guards against a second move or save starting while one is still awaiting
            // the database.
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
                return false;
            }
            finally
            {
                // Reset in finally so the controls are enabled again whether the move succeeded or
                // threw.
                _saving = false;
                SetEnabledState();
            }

            // The message and reload run only after success; the catch returns before them.
            ShowSaved($"{userIds.Count} user{Plural(userIds.Count)} moved to {target.Name}{(applyRights ? "" : " (rights kept)")}");
            await LoadProfilesAsync(_profile?.ID);
            return true;
        }

        private async Task LoadCopySourceAsync()
        {
            cboCopyFrom.EditValue = null;
            try
            {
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
                    // Offers every loaded profile except the current one as a copy source; this
                    // dereferences _profile, so it needs a profile loaded.
                    subs.LoadDevExpressDropDownProperties(cboCopyFrom, _profiles.Where(p => !p.ID.Equals(_profile.ID)).ToList(), new[] { new LookUpColumnInfo("Name", "Profile") }, "ID", "Name", 0);
                }
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
            }
        }

        private async Task LoadProfileAsync(EMRightProfile profile)
        {
            // Each call takes a new version number; a slower, earlier load that finishes after a
            // newer one sees a mismatch and leaves the newer profile's state in place.
            var version = ++_loadVersion;
            var name = profile?.Name;
            var rights = new List<EMRightsProfileItem>();
            var users = new List<EMUser>();

            if (profile != null)
            {
                try
                {
                    using (var db = new EMDataContext())
                    {
                        var repository = new EMRightsProfileRepository(db);
                        rights = await repository.GetProfileRightsAsync(profile.ID);
                        users = await repository.GetProfileUsersAsync(profile.ID);
                    }
                }
                catch (Exception ex)
                {
                    // A failed load that has already been superseded stays silent, so only the
                    // most recent selection can show a warning.
                    if (version == _loadVersion)
                        ShowWarning(ex);
                }
            }

            // Reached on failure as well, so a current load that failed still clears the grids to
            // empty lists for the profile.
            if (version != _loadVersion)
                return;

            _profile = profile;
            _savedName = name;
            _rights = rights;
            _users = users;
            // Snapshot of each right's granted state at load time, keyed by right ID, for later
            // pending-change checks; a right ID appearing twice makes ToDictionary throw.
            _savedGranted = rights.ToDictionary(r => r.ApplicationRight.ID, r => r.Granted);
            gridProfileConfigurationRights.DataSource = _rights;
            gridProfileConfigurationUsers.DataSource = _users;
            ApplyUsersFilter();
            RefreshPendingState();
        }

        private async Task LoadProfilesAsync(int? selectId)
        {
            // _loading stays set while the grid focus is moved in code, and is cleared before the
            // selected profile's details load.
            _loading = true;
            try
            {
                using (var db = new EMDataContext())
                {
                    _profiles = await new EMRightsProfileRepository(db).GetProfilesAsync();
                }

                gridRightsProfiles.DataSource = _profiles;
                var selected = selectId.HasValue ? _profiles.FirstOrDefault(p => p.ID == selectId) : _profiles.FirstOrDefault();
                // With no matching profile, int.MinValue clears the focus, and the detail load
                // then receives null and empties the grids.
                viewProfiles.FocusedRowHandle = selected is null ? int.MinValue : viewProfiles.GetRowHandle(_profiles.IndexOf(selected));
            }
            catch (Exception ex)
            {
                ShowWarning(ex);
            }
            finally
            {
                _loading = false;
            }

            await LoadProfileAsync(viewProfiles.GetFocusedRow() as EMRightProfile);
        }

        private async Task<bool> SaveProfileAsync(int? selectAfterId)
        {
            if (_saving || _profile is null)
                return false;

            // Changes are captured before the save, so the message counts exactly the rights that
            // were sent.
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

            // The ID passed by the caller wins over the current profile, so the view can land on a
            // different profile after the save.
            await LoadProfilesAsync(selectAfterId ?? _profile.ID);
            return true;
        }
    }
}
