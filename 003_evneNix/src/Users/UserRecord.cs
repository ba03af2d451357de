/*
 * Edits one user account inside a ribbon-topped user control. On Load it fetches the full record
 * into thisUser, fills the pickers, copies the record into the editors, and then fills the two
 * rights grids at the same time. The ribbon actions change thisUser and save it through
 * SaveUserChanges, which swaps in whatever object the repository returns. Checkbox edits in either
 * grid are written to the database at once, one cell at a time, without waiting for Save. Each
 * save path shows a flyout that saveTimer hides again, and each database call builds its own
 * EMDataContext.
 */
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using jalvoTec.LiveUpdateRepositories;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;

namespace evneNix.Users
{
    public partial class UserRecord : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Id given to the constructor. Both grid loaders filter on it, while the handlers write
        /// against thisUser.ID instead.
        /// </summary>
        private int userId;

        /// <summary>
        /// Null until LoadAsync has fetched the record. Only btnChangePassword checks for null; the
        /// other handlers assume it is set.
        /// </summary>
        EMUser thisUser;
        /// <summary>
        /// Built once and reused on every reload. Rows are filled by column index 0 to 4, so the
        /// column order here must match the assignments in LoadManagerRightsGrid.
        /// </summary>
        DataTable tblRights;
        DataTable tblCarriers;
        /// <summary>
        /// True while a handler writes a sibling cell itself through SetRowCellValue, so the nested
        /// CellValueChanged for that cell does not write to the database a second time.
        /// </summary>
        private bool _manageUpdating;

        /// <summary>
        /// Only stores the id. Nothing is loaded until the Load event, wired in the designer, runs
        /// LoadAsync.
        /// </summary>
        public UserRecord(int UserId)
        {
            InitializeComponent();
            userId = UserId;
        }

        /// <summary>
        /// The order matters: LoadDropDowns gives the lookups their data sources before LoadUser
        /// assigns their EditValue, and the grids load last, concurrently. Because this is async
        /// void, an exception here, such as a missing user, goes to the UI synchronization context
        /// and not to a caller.
        /// </summary>
        public async void LoadAsync(object sender, EventArgs e)
        {
            var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var userRepo = new EMUserRepository(context);

            var user = await userRepo.GetFullUser(userId);
            if (user == null) throw new Exception("User can not be null when opening the User Record form.");
            thisUser = user;

            await LoadDropDowns();
            LoadUser(thisUser);

            await Task.WhenAll(LoadManagerRightsGrid(), LoadApplicationRightsGrid());
        }

        /// <summary>
        /// Copies the record into the editors and trims text fields for display. btnChangeUserType
        /// calls it again after a conversion, so it must be safe to run more than once.
        /// </summary>
        private void LoadUser(EMUser user)
        {
            txtUserType.Text = user.UserType?.Trim();
            txtFullName.Text = user.FullName?.Trim();
            txtUserName.Text = user.UserName?.Trim();
            txtEmail.Text = user.EmailAddress?.Trim();
            txtPhone.Text = user.CellularPhone?.Trim();
            txtMainPhone.Text = user.MainPhone?.Trim();
            txtUserID.Text = user.ID.ToString();
            // These flags are numeric. Convert.ToBoolean maps 0 to false and any other value to
            // true, and btnSave writes them back with Convert.ToInt16, so a stored 2 would come
            // back as 1.
            chkPasswordChangeDays.Checked = Convert.ToBoolean(user.PasswordChangeForce);
            chkShowOnEvents.Checked = Convert.ToBoolean(user.ShowOnEvents);
            // user.MFA must not be null, because both load and save read and write through it.
            chkUseMFA.Checked = Convert.ToBoolean(user.MFA.UseMFA);
            dtLogin.EditValue = user.AccessGrantedStart;
            dtLogOut.EditValue = user.AccessGrantedEnd;
            timeZoneEdit1.EditValue = user.TimeZone;
            cboCarrier.EditValue = user.MobileCarrier?.Trim();
            cboDocSecurity.EditValue = user.DocumentSecurityLevel?.Trim();
            // btnSave and btnApplyRights read this EditValue back as an EMRightProfile, so the
            // lookup has to yield profile objects, not bare ids.
            cboRightProfile.EditValue = user.RightsProfile;
            // A null value shows the editor's NullText "Never". btnSave turns "Never" back into
            // null, so choosing "90" stores "90" and choosing "Never" stores null.
            cboChangePasswordDays.EditValue = user.PasswordChangeDays;

            txtCALBENEXUser.Text = user.CALBENEXUser;
            txtCALBENEXPass.Text = user.CALBENEXPass;
            txtIxrelinUser.Text = user.IxrelinUser;
            txtIxrelinPass.Text = user.IxrelinPass;
            txtMillerKnollQuoteUser.Text = user.MillerKnollQuoteUser;
            txtMillerKnollQuotePass.Text = user.MillerKnollQuotePass;
            txtMillerKnollUser.Text = user.MillerKnollUser;
            txtMillerKnollPass.Text = user.MillerKnollPass;

            // Only accounts whose trimmed type is exactly "User" can edit the rights and supplier
            // tabs. Nothing in this control sets Enabled back to true.
            if (user.UserType?.Trim() != "User") tabControlMain.Enabled = false;

            EnableDisableButtons();
            // Account 1 can be edited only while user 1 is logged in. DisableAll runs after
            // EnableDisableButtons, so whichever of Enable and Disable is visible stays unusable.
            if (user.ID == 1 && Globals.LoggedInUser.ID != 1)
            {
                DisableAll();
            }
        }
        /// <summary>
        /// Fills the four pickers. cboDocSecurity's Items.AddRange appends, so this must run once
        /// per control; a second call would list each level twice.
        /// </summary>
        private async Task LoadDropDowns()
        {
            var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var userRepo = new EMUserRepository(context);

            /* Load Rights Profiles */
            var profileList = await userRepo.GetAllRightProfiles();
            var profileDisplayColumns = new LookUpColumnInfo[]
            {
                new LookUpColumnInfo("Name"),
            };
            subs.LoadDevExpressDropDownProperties(cboRightProfile, profileList, profileDisplayColumns, "ID", "Name", 0);

            /* Load Carriers into the look up edit */
            tblCarriers = subs.LoadCarriersNew();
            RepositoryItemLookUpEdit cdrop = cboCarrier.Properties;
            cdrop.DataSource = tblCarriers;
            // EditValue holds the CarrierData value, which LoadUser assigns from MobileCarrier and
            // btnSave reads back. CarrierName is only what the user sees.
            cdrop.KeyMember = "CarrierData";
            cdrop.ValueMember = "CarrierData";
            cdrop.DisplayMember = "CarrierName";

            /* Load the doc security drop down */
            string[] docSecurity = { "Low", "Medium", "High" };
            // A plain combo box, so EditValue is the chosen string itself.
            cboDocSecurity.Properties.Items.AddRange(docSecurity);

            /* Load the Password Change Days */
            string[] PasswordChangeDaysPresets = { "Never", "30", "60", "90", "120", "365" };
            // The source is a bare string array. AcceptEditorTextAsNewValue lets a typed value
            // that is not in the list, such as "45", become EditValue, and btnSave stores it as
            // that string.
            cboChangePasswordDays.Properties.DataSource = PasswordChangeDaysPresets;
            cboChangePasswordDays.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
        }
        /// <summary>
        /// Builds one row for each active salesperson, with its four flags taken from this user's
        /// manager and action-item records. On a reload the cached table is emptied rather than
        /// rebuilt.
        /// </summary>
        private async Task LoadManagerRightsGrid()
        {
            if (tblRights == null)
            {
                tblRights = new DataTable("MGR");
                tblRights.Columns.Add("Salesperson", typeof(System.String));
                tblRights.Columns.Add("Manage", typeof(System.Int16));
                tblRights.Columns.Add("RecSalesAlerts", typeof(System.Int16));
                tblRights.Columns.Add("PerformActions", typeof(System.Int16));
                tblRights.Columns.Add("OpenActions", typeof(System.Int16));
            }
            else
            {
                tblRights.Rows.Clear();
            }

            // The grid is unbound before the rows are added on a worker thread and rebound
            // afterwards, so the bound table is never changed off the UI thread.
            gridUserManagerRights.DataSource = null;
            gridUserManagerRights.Refresh();

            var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var userRepo = new EMUserRepository(context);
            var dropRepo = new EMDropDownValues(context);

            List<string> sales = await dropRepo.GetActiveDropDownValuesNoCorp("Salespeople");
            // These two queries run synchronously on the calling thread through ToList, unlike the
            // awaited salesperson fetch.
            List<UserManagerOf> managers = context.UserManagerOf.Where(u => u.UserId == userId).ToList();
            List<UserActionItems> actions = context.UserActionItems.Where(u => u.UserId == userId).ToList();

            await Task.Run(() => {
                foreach (string s in sales)
                {
                    DataRow dr = tblRights.NewRow();
                    dr[0] = s;
                    // Stored salesperson names are trimmed before they are compared with the list
                    // entry, and the first match wins.
                    var man = managers.FirstOrDefault(u => u.Salesperson.Trim() == s);
                    // Manage is 1 when a UserManagerOf row exists, and RecSalesAlerts copies its
                    // PrimarySalesperson. PerformActions is 1 when a UserActionItems row exists,
                    // and OpenActions copies ShowOpenActions. A manager row with
                    // PrimarySalesperson 0 and no action row gives 1, 0, 0, 0.
                    dr[1] = man == null ? 0 : 1;
                    dr[2] = man == null ? 0 : man.PrimarySalesperson;
                    var ai = actions.FirstOrDefault(u => u.Salesperson.Trim() == s);
                    dr[3] = ai == null ? 0 : 1;
                    dr[4] = ai == null ? 0 : ai.ShowOpenActions;

                    tblRights.Rows.Add(dr);
                }
            });
            gridUserManagerRights.DataSource = tblRights;
        }
        /// <summary>
        /// Runs the query with its own context on a worker thread and binds the result on the UI
        /// thread. The view groups and sorts by Category, so trimming lets " Sales" and "Sales "
        /// fall into the same group.
        /// </summary>
        private async Task LoadApplicationRightsGrid()
        {
            var appList = await Task.Run(async () =>
            {
                var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
                var list = await context.UserRights.Include(u => u.AppRight).Where(u => u.UserId == userId).ToListAsync();
                list.ForEach(a => {
                    // Rights with no linked AppRight are kept in the list but left untrimmed.
                    if (a.AppRight != null)
                    {
                        a.AppRight.Category = a.AppRight.Category?.Trim();
                        a.AppRight.ApplicationRight = a.AppRight.ApplicationRight?.Trim();
                        a.AppRight.Description = a.AppRight.Description?.Trim();
                    }
                });
                return list;
            });
            gridControlUserAppRights.DataSource = appList;
        }

        /// <summary>
        /// Copies every main editor back into thisUser and saves. The supplier logins are not
        /// included; only btnSaveOFDA writes them.
        /// </summary>
        private async void btnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            thisUser.FullName = txtFullName.Text.Trim();
            thisUser.UserName = txtUserName.Text.Trim();
            thisUser.EmailAddress = txtEmail.Text.Trim();
            // The phone editors use a mask with saveLiterals off, so EditValue holds only the
            // digits: "(555) 123-4567" is stored as "5551234567".
            thisUser.CellularPhone = txtPhone.EditValue?.ToString().Trim();
            thisUser.MainPhone = txtMainPhone.EditValue?.ToString().Trim();
            thisUser.PasswordChangeForce = Convert.ToInt16(chkPasswordChangeDays.Checked);
            thisUser.ShowOnEvents = Convert.ToInt16(chkShowOnEvents.Checked);
            thisUser.MFA.UseMFA = chkUseMFA.Checked;
            thisUser.AccessGrantedStart = (DateTime?)dtLogin.EditValue;
            thisUser.AccessGrantedEnd = (DateTime?)dtLogOut.EditValue;
            thisUser.TimeZone = timeZoneEdit1.EditValue as string;
            thisUser.MobileCarrier = cboCarrier.EditValue?.ToString()?.Trim();
            thisUser.DocumentSecurityLevel = cboDocSecurity.EditValue?.ToString()?.Trim();
            // A null EditValue casts to null and clears the profile.
            thisUser.RightsProfile = (EMRightProfile)cboRightProfile.EditValue;
            // "Never" becomes null, and any other preset or typed number is stored as text, for
            // example "60".
            thisUser.PasswordChangeDays = cboChangePasswordDays.EditValue?.ToString() == "Never" ? null : cboChangePasswordDays.EditValue?.ToString();

            // The flyout shows only after the save completes and thisUser has been replaced by the
            // returned record.
            await SaveUserChanges(thisUser);
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }
        /// <summary>
        /// IDs 1 and 0 get the notice instead of the dialog. For other users the dialog is modal,
        /// so the control waits until it closes.
        /// </summary>
        private void btnChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (thisUser != null)
            {
                if (thisUser.ID != 1 && thisUser.ID != 0)
                {
                    var changePassForm = new ChangePassword(thisUser.ID);
                    changePassForm.Text = "Change Password for " + thisUser.FullName?.Trim();
                    changePassForm.ShowDialog();
                }
                else XtraMessageBox.Show("The Administrator user is for support purposes. You may not edit the information for this user.", "Can not modify Admin", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// The confirmation text reads the old profile from thisUser before it is overwritten. Only
        /// the profile is copied in here, so unsaved edits in other editors are not saved with it.
        /// The rights grid is reloaded so the Granted boxes show the rights the profile applied.
        /// </summary>
        private async void btnApplyRights_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cboRightProfile.EditValue != null)
            {
                if (XtraMessageBox.Show("Are you sure you'd like to change this users rights profile from " + thisUser.RightsProfile?.Name?.Trim() + " to " + (cboRightProfile.EditValue as EMRightProfile).Name?.Trim() + "?", "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
                {
                    var userRepo = new EMUserRepository(new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID));
                    await userRepo.ApplyRightsProfile(thisUser.ID, (cboRightProfile.EditValue as EMRightProfile).ID);
                    thisUser.RightsProfile = cboRightProfile.EditValue as EMRightProfile;
                    await SaveUserChanges(thisUser);
                    await LoadApplicationRightsGrid();
                    saveFlyoutPanel.ShowPopup();
                    saveTimer.Start();
                }
            }
            else
            {
                XtraMessageBox.Show("You have not selected a rights profile to apply.", "Invalid Entry", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
        }
        private async void btnDisable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (XtraMessageBox.Show("Are you sure you would like to disable " + thisUser.FullName, "Disable User", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                // Saves thisUser as it is held, without reading the editors, and then swaps the
                // buttons using the returned record.
                thisUser.Enabled = false;
                await SaveUserChanges(thisUser);
                EnableDisableButtons();
            }
        }
        private async void btnEnable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Re-enabling uses a seat, so LicenseCheck counts against the account's current type.
            if (await LicenseCheck())
            {
                thisUser.Enabled = true;
                await SaveUserChanges(thisUser);
                EnableDisableButtons();
            }
        }
        /// <summary>
        /// The supplier logins are saved separately from the main Save button. For CALBENEX and both
        /// Miller Knoll logins, the password is kept only when the matching user name is filled in,
        /// and both are stored as null otherwise. The Ixrelin password depends on its own field.
        /// </summary>
        private async void btnSaveOFDA_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var userRepo = new EMUserRepository(new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID));

            // The length test runs on the untrimmed text, so a user name of only spaces passes and
            // is stored as an empty string, not null.
            thisUser.CALBENEXUser = txtCALBENEXUser.Text.Length > 0 ? txtCALBENEXUser.Text?.Trim() : null;
            thisUser.CALBENEXPass = txtCALBENEXUser.Text.Length > 0 ? txtCALBENEXPass.Text?.Trim() : null;
            thisUser.MillerKnollUser = txtMillerKnollUser.Text.Length > 0 ? txtMillerKnollUser.Text?.Trim() : null;
            thisUser.MillerKnollPass = txtMillerKnollUser.Text.Length > 0 ? txtMillerKnollPass.Text?.Trim() : null;
            thisUser.MillerKnollQuoteUser = txtMillerKnollQuoteUser.Text.Length > 0 ? txtMillerKnollQuoteUser.Text?.Trim() : null;
            thisUser.MillerKnollQuotePass = txtMillerKnollQuoteUser.Text.Length > 0 ? txtMillerKnollQuotePass.Text?.Trim() : null;
            thisUser.IxrelinUser = txtIxrelinUser.Text.Length > 0 ? txtIxrelinUser.Text?.Trim() : null;
            thisUser.IxrelinPass = txtIxrelinPass.Text.Length > 0 ? txtIxrelinPass.Text?.Trim() : null;

            // Unlike SaveUserChanges, this call does not replace thisUser with a returned record.
            await userRepo.SaveOFDACredentialsAsync(thisUser);
            saveFlyoutPanel.ShowPopup();
            saveTimer.Start();
        }
        /// <summary>
        /// The confirmation is asked only when the untrimmed type is exactly "User". The new type
        /// is set on thisUser before LicenseCheck, so seats are counted for the type being
        /// converted to.
        /// </summary>
        private async void btnChangeUserType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var origType = thisUser.UserType?.Trim();
            if (thisUser.UserType == "User")
                if (XtraMessageBox.Show("Are you sure you would like to change this user to another type?\n Once changed, the user CAN NOT be made back into a full user.", "Change User Type",
                    System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.No)
                    return;

            var args = new XtraInputBoxArgs();
            args.Caption = "Select User Type";
            args.Prompt = "Please select the new User Type for " + thisUser.FullName;
            var editor = new ComboBoxEdit();
            List<string> userTypes = new List<string>() { "Installer", "Partner" };
            // Removes the current type so the list offers only the other one. Partner leaves
            // ["Installer"], and User leaves both.
            if (userTypes.Contains(thisUser.UserType?.Trim())) userTypes.Remove(thisUser.UserType?.Trim());
            editor.Properties.Items.AddRange(userTypes);
            args.Editor = editor;
            args.DefaultResponse = userTypes[0];
            args.DefaultButtonIndex = 0;

            object result = XtraInputBox.Show(args);

            // A cancelled input box returns null and leaves the record unchanged.
            if (result == null) return;

            thisUser.UserType = result.ToString().Trim();
            if (await LicenseCheck())
            {
                var userRepo = new EMUserRepository(new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID));
                // The repository performs the conversion and returns the updated record, which
                // LoadUser then shows again.
                thisUser = await userRepo.ConvertUserType(thisUser.ID, thisUser.UserType);
                LoadUser(thisUser);
                // Conversion only ever reaches Installer or Partner, so the rights tabs always end
                // up disabled.
                if (thisUser.UserType != "User") tabControlMain.Enabled = false;
                saveFlyoutPanel.ShowPopup();
                saveTimer.Start();
            }
            else
            {
                // Restores the old type so the record in memory matches the database after a
                // refused license check.
                thisUser.UserType = origType;
                return;
            }
        }

        /// <summary>
        /// Each of the four password boxes uses its glyph button to toggle masking through
        /// ShowHidePassword.
        /// </summary>
        private void txtCALBENEXPass_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowHidePassword(this.txtCALBENEXPass);
        }

        private void txtMillerKnollPass_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowHidePassword(this.txtMillerKnollPass);
        }

        private void txtIxrelinPass_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowHidePassword(this.txtIxrelinPass);
        }

        private void txtMillerKnollQuotePass_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowHidePassword(this.txtMillerKnollQuotePass);
        }
        /// <summary>
        /// The supplier save button is shown only while the supplier tab is selected. The tab is
        /// matched by its Name string, so renaming tabOFDA in the designer would keep the button
        /// hidden.
        /// </summary>
        private void tabControlMain_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page.Name == "tabOFDA")
            {
                ribbongPageOFDA.Visible = true;
                btnSaveOFDA.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            else
            {
                ribbongPageOFDA.Visible = false;
                btnSaveOFDA.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Replaces thisUser with the entity the repository returns, so later reads see the saved
        /// state and not the object that was passed in.
        /// </summary>
        async Task SaveUserChanges(EMUser user)
        {
            var userRepo = new EMUserRepository(new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID));
            thisUser = await userRepo.SaveAsync(user);
        }
        /// <summary>
        /// Builds its contexts from AdminFunctions settings, not Globals. The seat limit applies
        /// only to cloud customers, so for other customers User, Installer and Partner always pass.
        /// With MaxUserCount 10 and 10 current users, 10 &gt;= 10 refuses.
        /// </summary>
        async Task<bool> LicenseCheck()
        {
            EMLiveUpdateContext liveUpdateContext = new EMLiveUpdateContext(AdminFunctions.ADOLiveUpdate, AdminFunctions.UserID);
            EMDataContext context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            EMLUCustomerRepository luCustomerRepo = new EMLUCustomerRepository(liveUpdateContext);
            EMGlobalSettingsRepository globalSettingsRepo = new EMGlobalSettingsRepository(context);
            EMUserRepository userRepo = new EMUserRepository(context);

            string customerId = await globalSettingsRepo.GetCustomerLUID();
            var LiveUpdateInfo = await luCustomerRepo.GetLicencingInfoForCustomerAsync(customerId);

            // Matches the untrimmed type. An unlisted type returns false with no message, while
            // KioskAdmin is refused with one.
            switch (thisUser.UserType)
            {
                case "User":
                    int userCount = await userRepo.GetCurrentUserCount();
                    if (LiveUpdateInfo.CloudCustomer && userCount >= LiveUpdateInfo.MaxUserCount)
                    {
                        XtraMessageBox.Show($"You have {userCount} out of a maximum {LiveUpdateInfo.MaxUserCount} users.\nPlease contact e-Manage Support to purchase additional User Licenses.");
                        return false;
                    }
                    else return true;
                case "Installer":
                    int installerCount = await userRepo.GetCurrentInstallerCount();
                    if (LiveUpdateInfo.CloudCustomer && installerCount >= LiveUpdateInfo.MaxInstallerCount)
                    {
                        XtraMessageBox.Show($"You have {installerCount} out of a maximum {LiveUpdateInfo.MaxInstallerCount} Installers.\nPlease contact e-Manage Support to purchase additional Installer Licenses.");
                        return false;
                    }
                    else return true;
                case "Partner":
                    int partnerCount = await userRepo.GetCurrentPartnerCount();
                    if (LiveUpdateInfo.CloudCustomer && partnerCount >= LiveUpdateInfo.MaxPartnerCount)
                    {
                        XtraMessageBox.Show($"You have {partnerCount} out of a maximum {LiveUpdateInfo.MaxPartnerCount} Partners.\nPlease contact e-Manage Support to purchase additional Partner Licenses.");
                        return false;
                    }
                    else return true;
                case "KioskAdmin":
                    XtraMessageBox.Show("You may not re-enable Kiosk Admin accounts.\nPlease create a new Kiosk Admin if you'd like to use the Kiosk App.");
                    return false;
                default: return false;
            }
        }

        void EnableDisableButtons()
        {
            // Exactly one of Enable and Disable is visible, depending on thisUser.Enabled.
            btnEnable.Visibility = (thisUser.Enabled) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnDisable.Visibility = (thisUser.Enabled) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }
        /// <summary>
        /// Disables the layout, the tabs and six ribbon buttons. btnSaveOFDA is left as it is, but
        /// its tab can no longer be reached.
        /// </summary>
        void DisableAll()
        {
            layoutControlUserMain.Enabled = false;
            tabControlMain.Enabled = false;

            btnSave.Enabled = false;
            btnApplyRights.Enabled = false;
            btnDisable.Enabled = false;
            btnEnable.Enabled = false;
            btnChangePassword.Enabled = false;
            btnChangeUserType.Enabled = false;
        }

        void ShowHidePassword(ButtonEdit txtBox)
        {

            // '\0' shows plain text, and any other value masks the box with '*' again.
            if (txtBox.Properties.PasswordChar == '*')
            {
                txtBox.Properties.PasswordChar = '\0';
            }
            else
            {
                txtBox.Properties.PasswordChar = '*';
            }
        }

        private void txtEmail_Leave(object sender, EventArgs e)
        {
            // make sure it's in a valid format
            if (txtEmail.Text.Length > 0)
            {
                // An invalid address is cleared, not kept with focus, so an empty address is saved
                // unless the user retypes it.
                if (subs.ValidateEmailAddressBoolean(txtEmail.Text) == false)
                {
                    XtraMessageBox.Show("This does not appear to be a valid e-mail address. Please try again.", "Invalid Email Address", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                    txtEmail.Text = "";
                }
            }
        }
        /// <summary>
        /// Ticks 2000 ms after Start. It hides the flyout and then stops, so it fires once per
        /// save.
        /// </summary>
        private void saveTimer_Tick(object sender, EventArgs e)
        {
            saveFlyoutPanel.HidePopup();
            saveTimer.Stop();
        }
        
        /// <summary>
        /// Ticking RecSalesAlerts on a row that is not managed first adds the manager record and
        /// ticks Manage. Ticking OpenActions while PerformActions is 0 first turns PerformActions
        /// on. Unticking Manage removes the manager settings.
        /// </summary>
        private async void viewUserManagerRights_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var userRepo = new EMUserRepository(context);

            var sales = viewUserManagerRights.GetRowCellValue(e.RowHandle, "Salesperson")?.ToString();
            List<string> saleList = new List<string>();

            switch (e.Column.FieldName.ToString())
            {
                case "Manage":
                    // bail if we are coming from updating another row
                    if(_manageUpdating) return;
                    // The cast works because the grid's check items use short 1 and 0 as their
                    // checked and unchecked values.
                    if ((short)e.Value == 1)
                    {
                        saleList.Clear();
                        saleList.Add(sales);
                        await userRepo.AddManagerSettings(thisUser.ID, saleList, thisUser.FullName?.Trim());
                    }
                    else
                    {
                        await userRepo.RemoveManagerSettings(thisUser.ID, sales);
                    }
                    break;
                case "RecSalesAlerts":
                    var manage = Convert.ToInt16(viewUserManagerRights.GetRowCellValue(e.RowHandle, "Manage"));
                    if (manage == 0 && (short)e.Value == 1)
                    {
                        _manageUpdating = true;
                        saleList.Clear();
                        saleList.Add(sales);
                        await userRepo.AddManagerSettings(thisUser.ID, saleList, thisUser.FullName?.Trim());
                        // SetRowCellValue raises CellValueChanged for Manage. With _manageUpdating
                        // set, that nested call returns before adding the manager record a second
                        // time.
                        viewUserManagerRights.SetRowCellValue(e.RowHandle, "Manage", 1);
                        _manageUpdating = false;
                    }
                    // The requested alert value is saved whether or not Manage had to be turned on
                    // first.
                    await userRepo.RecSalesAlertsChanged(thisUser.ID, sales, (short)e.Value);
                    break;
                case "PerformActions":
                    if (!_manageUpdating)
                    {
                        await userRepo.PerformActionsChanged(thisUser.ID, sales, (short)e.Value);
                    }
                    break;
                case "OpenActions":
                    var performAI = Convert.ToInt16(viewUserManagerRights.GetRowCellValue(e.RowHandle, "PerformActions"));
                    if (performAI == 0 && (short)e.Value == 1)
                    {
                        _manageUpdating = true;
                        await userRepo.PerformActionsChanged(thisUser.ID, sales, 1);
                        // The nested PerformActions event skips its write because
                        // PerformActionsChanged was already called with 1 just above.
                        viewUserManagerRights.SetRowCellValue(e.RowHandle, "PerformActions", 1);
                        _manageUpdating = false;
                    }
                    // The changed column itself is saved last, after any required PerformActions
                    // change.
                    await userRepo.OpenActionsChanged(thisUser.ID, sales, (short)e.Value);
                    break;
                default: break;
            }

        }
        /// <summary>
        /// Each Granted toggle saves that single right at once. The value is read back from the
        /// row, and chkGranted stores it as 1 or 0.
        /// </summary>
        private async void viewUserApplicationRights_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var userRepo = new EMUserRepository(context);

            switch (e.Column.FieldName.ToString())
            {
                case "Granted":
                    var rightId = Convert.ToInt32(viewUserApplicationRights.GetRowCellValue(e.RowHandle, "ApplicationRightId"));
                    var granted = Convert.ToInt16(viewUserApplicationRights.GetRowCellValue(e.RowHandle, "Granted"));

                    await userRepo.ApplySingleRight(thisUser.ID, rightId, granted);
                    break;
                default: break;
            }
        }
    }
}
