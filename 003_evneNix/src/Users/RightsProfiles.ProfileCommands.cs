/*
 * Runs the rights-profile commands: adding users to a profile, creating or duplicating a profile,
 * deleting an empty one, refreshing the list and switching the focused profile. Each database step
 * opens its own EMDataContext, calls EMRightsProfileRepository and reports any exception through
 * ShowWarning. Adding users and refreshing only go ahead once pending edits are resolved, and a
 * profile switch saves, discards or simply loads. _loading keeps FocusedRowChanged from reacting
 * to rows refocused in code, and _saving blocks a second create while one is running.
 */
#region Using directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using bribeRia;
using System;
using System.Linq;
using System.Windows.Forms;
#endregion

namespace evneNix.Users
{
	public partial class RightsProfiles : XtraUserControl, IConfirmLeave
	{
		private async void ShowAddUsersFlyout()
		{
			bool cancelled = _profile == null;
			if (!cancelled)
			{
				cancelled = !await ResolvePendingChangesAsync();
			}
			// _profile is checked again because it can change while the pending-changes prompt is
			// awaited.
			if (cancelled || _profile == null)
			{
				return;
			}
			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					gridAddUsers.DataSource = await new EMRightsProfileRepository(context).GetUsersNotOnProfileAsync(_profile.ID);
				}
			}
			catch (Exception ex)
			{
				ShowWarning(ex);
				return;
			}
			viewAddUsers.ClearSelection();
			ShowFlyoutBelow(flyoutAddUsers, btnAddUsers);
		}

		private async void btnApplyNewProfile_Click(object sender, EventArgs e)
		{
			// When duplicating, the source profile is required as well as the name.
			BaseEdit[] required = _duplicating
				? new BaseEdit[] { txtProfileName, cboDuplicateFrom }
				: new BaseEdit[] { txtProfileName };
			if (_saving || !subs.ValidateRequired(dxValidationProvider, layoutControlNewProfile, required, null))
			{
				return;
			}
			EMRightProfile source = _duplicating ? (cboDuplicateFrom.EditValue as EMRightProfile) : null;
			_saving = true;
			btnApplyNewProfile.Enabled = false;
			try
			{
				EMRightProfile profile;
				using (EMDataContext context = new EMDataContext())
				{
					profile = await new EMRightsProfileRepository(context).CreateProfileAsync(txtProfileName.Text, source?.ID);
				}
				flyoutNewProfile.HidePopup();
				ShowSaved("Profile created");
				_saving = false;
				await LoadProfilesAsync(profile.ID);
			}
			catch (Exception ex)
			{
				ShowWarning(ex);
			}
			finally
			{
				_saving = false;
				btnApplyNewProfile.Enabled = true;
				SetEnabledState();
			}
		}

		private async void btnDeleteProfile_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (_profile == null)
			{
				return;
			}
			if (_users.Count > 0)
			{
				// With one user this reads "1 user is on ..." and with three "3 users are on ...".
				XtraMessageBox.Show($"{_users.Count} user{((_users.Count == 1) ? " is" : "s are")} on {_savedName}. Move them to another profile before deleting it.", Caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				// Users can be blocking the delete while the filter hides them, so the disabled
				// users are shown.
				if (!chkShowDisabledUsers.Checked && _users.Any((EMUser u) => !u.Enabled))
				{
					chkShowDisabledUsers.Checked = true;
					ApplyUsersFilter();
				}
				return;
			}
			if (XtraMessageBox.Show("Delete the " + _savedName + " rights profile?", Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
			{
				return;
			}
			try
			{
				using (EMDataContext context = new EMDataContext())
				{
					await new EMRightsProfileRepository(context).DeleteProfileAsync(_profile.ID);
				}
			}
			catch (Exception ex)
			{
				ShowWarning(ex);
				return;
			}
			// The deleted profile is cleared before the reload, so no ID is passed to reselect it.
			_profile = null;
			ShowSaved("Profile deleted");
			await LoadProfilesAsync();
		}

		private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			if (await ResolvePendingChangesAsync())
			{
				await LoadProfilesAsync(_profile?.ID);
			}
		}

		private async void viewProfiles_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
			if (_loading)
			{
				return;
			}
			EMRightProfile profile = viewProfiles.GetFocusedRow() as EMRightProfile;
			if (profile == _profile)
			{
				return;
			}
			if (!_saveOnLeave && HasPendingChanges)
			{
				// Answering No reverts only the unsaved name to _savedName before the new row is
				// loaded.
				_saveOnLeave = XtraMessageBox.Show(SavePrompt(), Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
				if (!_saveOnLeave)
				{
					_profile.Name = _savedName;
				}
			}
			if (_saveOnLeave)
			{
				_saveOnLeave = false;
				EMRightProfile previous = _profile;
				// SaveAsync is given the target profile's ID. If the save fails, the previous row
				// is refocused with _loading set, so this handler returns early instead of running
				// again.
				if (!await SaveAsync(profile?.ID))
				{
					_loading = true;
					viewProfiles.FocusedRowHandle = viewProfiles.GetRowHandle(_profiles.IndexOf(previous));
					_loading = false;
				}
			}
			else
			{
				await LoadProfileAsync(profile);
			}
		}
	}
}
