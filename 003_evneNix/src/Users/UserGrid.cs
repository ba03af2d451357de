/*
 * Shows every user in a grid bound to a BindingList that LoadUsers fetches from EMUserRepository
 * and swaps in whole. Ribbon buttons and row clicks act on the focused row (open the record,
 * change the password, edit inline) or on the selected rows (force a password change or a log
 * out). Editing the Enabled cell saves the focused user, but only after LicenseCheck passes when
 * the user is being switched on. The user with ID 1 is blocked from edits. Each handler builds its
 * own EMDataContext from AdminFunctions.AdoNet and AdminFunctions.UserID instead of sharing one.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using jalvoTec.LiveUpdateRepositories;
using jalvoTec.Repositories;
using jalvoTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraBars;
using emanageSecurity;

namespace evneNix.Users
{
    public partial class UserGrid : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// The grid's data source. LoadUsers replaces this list instead of filling it, so any
        /// reference to an earlier list goes stale after a reload.
        /// </summary>
        private BindingList<EMUser> UserList = new BindingList<EMUser>();

        public UserGrid()
        {
            // Must run first, because LoadForm and the MultiSelect line both use gridUsers.
            InitializeComponent();

            // Not awaited: it runs until LoadUsers first yields, then the constructor goes on. The
            // grid can still be empty when MultiSelect is switched on.
            LoadForm();

            gridUsers.OptionsSelection.MultiSelect = true;
        }

        private async void LoadForm()
        {
            gridUsers.LoadingPanelVisible = true;
            await LoadUsers();
            gridUsers.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Public, and also passed as the refresh callback to the record tool windows. Every call
        /// fetches all users again and rebinds the grid to a new list, so the rows are new EMUser
        /// objects rather than updated ones.
        /// </summary>
        public async Task LoadUsers()
        {
            var context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            EMUserRepository userRepo = new EMUserRepository(context);

            List<EMUser> userList = await userRepo.GetAllUsersAsync();
            UserList = new BindingList<EMUser>(userList);            
            usersGridControl.DataSource = UserList;
        }

        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            var currentUser = gridUsers.GetFocusedRow() as EMUser;
            if (currentUser != null)
            {
                UserRecord thisUserRecord = new UserRecord(currentUser.ID);
                // The tool window gets LoadUsers as its callback, so the grid can reload with
                // whatever the record window changed.
                subs.AddDXToolWindow(thisUserRecord, "User Settings For: " + currentUser.FullName, async () => await LoadUsers());
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadUsers();
        }        
        
        /// <summary>
        /// Runs after the grid has already written the new value into the row object. Only the
        /// Enabled field gets special handling; any other edited field falls through to the save.
        /// When no row has focus, or the row is user ID 1, the edit is not saved and the list is
        /// reloaded, which drops the edit from the grid.
        /// </summary>
        private async void gridUsers_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            
            var curUser = gridUsers.GetFocusedRow() as EMUser;

            if (curUser != null && curUser.ID != 1)
            {
                var context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
                EMUserRepository userRepo = new EMUserRepository(context);

                string curEditColumnName = e.Column.FieldName;

                switch (curEditColumnName)
                {                    
                    case "Enabled":
                        // Only switching a user on needs a free licence; switching off is saved
                        // without a check.
                        if (Convert.ToBoolean(e.Value))
                        {
                            // The licence check reads the row the event names, but the save below
                            // uses the focused row.
                            EMUser thisUser = gridUsers.GetRow(e.RowHandle) as EMUser;
                            
                            if (thisUser != null)
                            {
                                bool licenseCheckPassed = await LicenseCheck(thisUser);

                                if (licenseCheckPassed)
                                {
                                    curUser.Enabled = Convert.ToBoolean(e.Value);
                                }
                                else
                                {
                                    // The handler is detached while the old value is put back, so
                                    // SetRowCellValue does not run this handler again and start
                                    // another check and save. The return also skips
                                    // SaveBaseInfoAsync, so nothing is stored.
                                    gridUsers.CellValueChanged -= gridUsers_CellValueChanged;
                                    gridUsers.SetRowCellValue(e.RowHandle, "Enabled", e.OldValue);
                                    gridUsers.CellValueChanged += gridUsers_CellValueChanged;
                                    return;
                                }
                            }
                        }
                        else
                        {
                            // Disabling always goes through and is saved below.
                            curUser.Enabled = Convert.ToBoolean(e.Value);
                        }
                        break;
                    default:
                        break;
                }

                // Saves the whole base record of the focused user, not just the edited field.
                await userRepo.SaveBaseInfoAsync(curUser);
            }
            else 
            {
                XtraMessageBox.Show("The Administrator user is for support purposes. You may not edit the information for this user.");
                await LoadUsers();
            }
        }

        /// <summary>
        /// Opens a modal password dialog for the focused user; ID 1 is refused with a message.
        /// </summary>
        private void btnPassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var currentUser = gridUsers.GetFocusedRow() as EMUser;
            if (currentUser != null)
            {
                if (currentUser.ID != 1)
                {
                    ChangePassword changePassword = new ChangePassword(currentUser.ID);
                    changePassword.Text = "Change Password for " + currentUser.FullName;
                    changePassword.ShowDialog(this);
                }
                else
                {
                    XtraMessageBox.Show("The Administrator user is for support purposes. You may not edit the information for this user.", "Can not modify Admin", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }

        private void btnUserType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// A single click opens the grid's inline edit form, except for ID 1, and any exception it
        /// throws is ignored. A double click opens the same record tool window as the Open button.
        /// </summary>
        private void gridUsers_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            var currentUser = gridUsers.GetFocusedRow() as EMUser;
            if (currentUser != null)
            {
                if (e.Clicks == 1)
                {
                    try { if (currentUser.ID != 1) gridUsers.ShowEditForm(); }
                    catch (Exception ex) { }
                }
                else if (e.Clicks == 2)
                {
                    UserRecord thisUserRecord = new UserRecord(currentUser.ID);
                    subs.AddDXToolWindow(thisUserRecord, "User Settings For: " + currentUser.FullName, async () => await LoadUsers());
                }
            }
        }

        private void btnNewUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The wizard is given this control, so it can reach LoadUsers after it creates a user.
            frmNewUserWizard newFrm = new frmNewUserWizard(this);
            newFrm.Dock = DockStyle.Fill;
            newFrm.Owner = AdminFunctions.frmAdmin;
            newFrm.Show();
            newFrm.Invalidate();
            newFrm.BringToFront();
        }

        /// <summary>
        /// Marks the selected users to change their password at next login, in one repository call.
        /// </summary>
        private async void btnPasswordChangeForce_ItemClick(object sender, ItemClickEventArgs e)
        {
            var context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            EMUserRepository userRepo = new EMUserRepository(context);

            int[] selectedRows = gridUsers.GetSelectedRows();

            // Stops with a message when nothing is selected; the force-logout handler has no such
            // check.
            if (!selectedRows.Any())
            {
                XtraMessageBox.Show("Please select at least one user to force a password change.");
                return;
            }

            var confirm = XtraMessageBox.Show($"Are you sure you would like to force the selected {selectedRows.Count()} user(s) to change their passwords upon next login?", $"Force Selected User(s) to Change Password", MessageBoxButtons.YesNo);

            if (confirm == DialogResult.Yes)
            {
                gridUsers.LoadingPanelVisible = true;

                try
                {
                    // The grid is grouped on two columns, so group rows can be selected. These
                    // have negative handles and are skipped, and the HashSet drops duplicate IDs.
                    // The count in the messages comes from the raw selection, so it can include
                    // group rows.
                    HashSet<int> userIds = selectedRows
                        .Where(r => r >= 0)
                        .Select(r => Convert.ToInt32(gridUsers.GetRowCellValue(r, "ID")))
                        .ToHashSet();

                    await userRepo.SetPasswordChangeForceAsync(userIds);
                }
                catch (Exception ex)
                {
                    // The error is shown and then thrown again, so the success message below is
                    // not reached. The finally block hides the loading panel on both paths.
                    XtraMessageBox.Show($"An error occured:\n{ex.ToString()}");
                    throw;
                }
                finally
                {
                    gridUsers.LoadingPanelVisible = false;
                }

                XtraMessageBox.Show($"Successfully marked {selectedRows.Count()} user(s) to change password upon next login.");
            }

        }

        /// <summary>
        /// Ends the session of each selected user, then reloads the grid. With nothing selected,
        /// the dialog asks about 0 users and the loop does nothing.
        /// </summary>
        private async void btnForceLogOut_ItemClick(object sender, ItemClickEventArgs e)
        {            
            var context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            EMUserRepository userRepo = new EMUserRepository(context);

            int[] selectedRows = gridUsers.GetSelectedRows();

            var confirm = XtraMessageBox.Show($"Are you sure you would like to force the selected {selectedRows.Count()} user(s) to log out?", $"Force Selected User(s) to Log Out", MessageBoxButtons.YesNo);

            if (confirm == DialogResult.Yes)
            {
                usersGridControl.UseWaitCursor = true;

                foreach (int rowHandle in selectedRows)
                {
                    if (rowHandle < 0)
                        continue;

                    int userId = Convert.ToInt32(gridUsers.GetRowCellValue(rowHandle, "ID"));

                    // Called without await, once per user, in the order the rows were selected.
                    userRepo.EndUserSession(userId);
                }

                await LoadUsers();
                usersGridControl.UseWaitCursor = false;

                XtraMessageBox.Show($"Successfully marked {selectedRows.Count()} user(s) to log out. The selected user(s) will be logged out in 5 minutes.");
            }
        }

        /// <summary>
        /// Decides whether one more licence of the user's type is free. It gets the customer ID
        /// from global settings, loads that customer's licensing data from the live-update store,
        /// and compares the current count for the type with its maximum. The limit applies only
        /// when CloudCustomer is true. Every false result except an unmatched type shows its own
        /// message, so callers only need to revert.
        /// </summary>
        private async Task<bool> LicenseCheck(EMUser thisUser)
        {
            var context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);

            var liveUpdateContext = new EMLiveUpdateContext(AdminFunctions.ADOLiveUpdate, AdminFunctions.UserID);

            EMLUCustomerRepository luCustomerRepo = new EMLUCustomerRepository(liveUpdateContext);
            EMGlobalSettingsRepository globalSettingsRepo = new EMGlobalSettingsRepository(context);
            EMUserRepository userRepo = new EMUserRepository(context);

            string customerId = await globalSettingsRepo.GetCustomerLUID();
            var liveUpdateInfo = await luCustomerRepo.GetLicencingInfoForCustomerAsync(customerId);

            // A case-sensitive string match. Any type not listed, including a null one, fails the
            // check with no message.
            switch (thisUser.UserType)
            {
                case "User":
                    int userCount = await userRepo.GetCurrentUserCount();

                    // The check uses >= because enabling adds one. With MaxUserCount 10: a count
                    // of 9 passes and gives 10, and a count of 10 fails.
                    if (liveUpdateInfo.CloudCustomer && (userCount >= liveUpdateInfo.MaxUserCount))
                    {                        
                        XtraMessageBox.Show($"You have {userCount} out of a maximum {liveUpdateInfo.MaxUserCount} users.\nPlease contact e-Manage Support to purchase additional User Licenses.");
                        return false;
                    }
                    return true;

                case "Installer":
                    int installerCount = await userRepo.GetCurrentInstallerCount();

                    if (liveUpdateInfo.CloudCustomer && (installerCount >= liveUpdateInfo.MaxInstallerCount))
                    {
                        XtraMessageBox.Show($"You have {installerCount} out of a maximum {liveUpdateInfo.MaxInstallerCount} Installers.\nPlease contact e-Manage Support to purchase additional Installer Licenses.");
                        return false;
                    }
                    return true;

                case "Partner":
                    int partnerCount = await userRepo.GetCurrentPartnerCount();

                    if (liveUpdateInfo.CloudCustomer && (partnerCount >= liveUpdateInfo.MaxPartnerCount))
                    {
                        XtraMessageBox.Show($"You have {partnerCount} out of a maximum {liveUpdateInfo.MaxPartnerCount} Partners.\nPlease contact e-Manage Support to purchase additional Partner Licenses.");
                        return false;
                    }
                    return true;

                // Kiosk Admin accounts can never be switched back on, whatever the licensing data
                // says.
                case "KioskAdmin":
                    XtraMessageBox.Show($"You may not re-enable Kiosk Admin accounts.\nPlease create a new Kiosk Admin if you'd like to use the Kiosk App.");
                    return false;

                default:
                    return false;
            }
        }

    }
}
