/*
 * Runs a four-page wizard that creates a user account and then lets the operator set that user's
 * salesperson manager rights, group memberships and startup windows. The first page's checkboxes
 * pick one user type, kept in _userType, and each change re-runs a license check that enables or
 * blocks the Next button. Next is handled by hand: on the first page SaveBasicUser validates and
 * inserts the user, storing its ID in NewUserID, and only the plain "User" type goes on to the
 * later pages. Each later page fills a DataTable-bound grid, and every cell edit is written to the
 * database at once for NewUserID, so those pages depend on the save having run first. Finish and
 * most Cancel paths refresh the parent user grid before closing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraWizard;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.LiveUpdateBusinessObjects;
using jalvoTec.LiveUpdateRepositories;
using jalvoTec.Repositories;
using jalvoTec.Services.Auth;
using DataGlobals = jalvoTec.BusinessObjects.Globals;

namespace evneNix
{
    public partial class frmNewUserWizard
    {
        /// <summary>
        /// Manager-rights rows, one per active salesperson of the chosen division; built once and
        /// cleared on reloads so the grid keeps the same column set.
        /// </summary>
        private DataTable _tblRights;
        /// <summary>
        /// Set while a handler pushes a dependent checkbox value into the rights grid, so the
        /// nested CellValueChanged for Manages or PerformActions skips its own database write.
        /// </summary>
        private bool _manageUpdating;
        /// <summary>
        /// Group rows for the groups page, built once and cleared on each reload.
        /// </summary>
        private DataTable _tblUserGroupData;
        /// <summary>
        /// Startup window rows for the last page, built once and cleared on each reload.
        /// </summary>
        private DataTable _tblSWin;
        /// <summary>
        /// Parent grid refreshed on finish or cancel; may be null, in which case LoadMainGrid does
        /// nothing.
        /// </summary>
        private Users.UserGrid userGrid;
        /// <summary>
        /// ID of the selected corporate division, or 0 when none; read by the Kiosk Admin check,
        /// the manager-rights load and the save.
        /// </summary>
        private int cDivId;
        /// <summary>
        /// One of "User", "Installer", "Partner" or "KioskAdmin", set by the type checkboxes; it
        /// decides which records SaveBasicUser writes and whether the wizard goes past the first
        /// page.
        /// </summary>
        private string _userType = "User";

        /// <summary>
        /// Started from the constructor without being awaited; the license check runs first so the
        /// Next button state reflects the plain-user limit before the lookups fill.
        /// </summary>
        private async void LoadForm()
        {
            await LicenseCheck();
            await LoadDropDowns();
        }

        /// <summary>
        /// Binds the first page's lookups: active corporate divisions, rights profiles and report
        /// logos through the shared helper, and carriers and document security levels straight onto
        /// the editor properties.
        /// </summary>
        private async Task LoadDropDowns()
        {
            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);

            EMCorporateDivisionRepository corpRepo = new EMCorporateDivisionRepository(context);
            List<EMCorporateDivision> corpList = await corpRepo.GetAllActiveAsync();
            LookUpColumnInfo[] corpDisplayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };
            // Division lookup keyed by ID; SaveBasicUser and _cboCorpDiv_EditValueChanged read the
            // ID column back from the selected row.
            subs.LoadDevExpressDropDownProperties(_cboCorpDiv, corpList, corpDisplayColumns, "ID", "Name", 0);

            EMUserRepository userRepo = new EMUserRepository(context);
            List<EMRightProfile> profileList = await userRepo.GetAllRightProfiles();
            LookUpColumnInfo[] profileDisplayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name") };
            subs.LoadDevExpressDropDownProperties(_cboRights, profileList, profileDisplayColumns, "ID", "Name", 0);

            List<EMMyCompanyLogo> logoList = await userRepo.GetAllCompanyLogosForDropDown();
            // The logo lookup lists ID, company text and description in its dropdown and shows
            // CompanyText in the box.
            LookUpColumnInfo[] logoDisplayCols = new LookUpColumnInfo[] { new LookUpColumnInfo("ID"), new LookUpColumnInfo("CompanyText"), new LookUpColumnInfo("Description") };
            subs.LoadDevExpressDropDownProperties(cboLogos, logoList, logoDisplayCols, "ID", "CompanyText", 0);

            DataTable tblCarriers = subs.LoadCarriersNew();
            RepositoryItemLookUpEdit cdrop = _cboMobileCarrier.Properties;
            cdrop.DataSource = tblCarriers;
            // CarrierData is the column SaveBasicUser stores as the user's carrier; CarrierName is
            // only what is displayed.
            cdrop.KeyMember = "CarrierData";
            cdrop.DisplayMember = "CarrierName";

            DataTable tblDocSecurity = subs.LoadDocSecurity();
            RepositoryItemLookUpEdit dsdrop = _cboDocSecurity.Properties;
            dsdrop.DataSource = tblDocSecurity;
            // Only a display member is set; SaveBasicUser reads the DocSecurity column of the
            // selected row and falls back to "Low" when nothing is chosen.
            dsdrop.DisplayMember = "DocSecurity";

            // Preselects the local machine's time zone id; SaveBasicUser saves the editor value as
            // a string.
            timeZoneEdit1.EditValue = TimeZoneInfo.Local.Id;
        }

        /// <summary>
        /// Fills the subcontractor company lookup; called each time the subcontractor box is
        /// ticked, so the list is reloaded rather than kept.
        /// </summary>
        private async Task LoadSubContractors()
        {
            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);
            EMCompanyRepository companyRepo = new EMCompanyRepository(context);
            List<EMCompany> contractList = await companyRepo.GetSubContractorsForDropDown();
            LookUpColumnInfo[] contractDisplayColumns = new LookUpColumnInfo[] { new LookUpColumnInfo("Name"), new LookUpColumnInfo("Location"), new LookUpColumnInfo("Address") };
            subs.LoadDevExpressDropDownProperties(_cboSub, contractList, contractDisplayColumns, "ID", "Name", 0);
        }

        /// <summary>
        /// Rebuilds the manager-rights grid for NewUserID, so it must run after SaveBasicUser has
        /// stored the new ID. Its caller does not await it, so the page can show before its rows
        /// arrive.
        /// </summary>
        private async void tblManagerRights_Load()
        {
            if (_tblRights == null)
            {
                _tblRights = new DataTable("MGR");
                _tblRights.Columns.Add("Salesperson", typeof(string));
                _tblRights.Columns.Add("Manages", typeof(short));
                _tblRights.Columns.Add("RecSalesAlerts", typeof(short));
                _tblRights.Columns.Add("PerformActions", typeof(short));
                _tblRights.Columns.Add("OpenActions", typeof(short));
            }
            else
            {
                _tblRights.Rows.Clear();
            }

            // The grid is unbound while rows are rebuilt and rebound at the end.
            gridManagerRightSetup.DataSource = null;
            gridManagerRightSetup.Refresh();

            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);
            EMUserRepository userRepo = new EMUserRepository(context);
            EMDropDownValues dropRepo = new EMDropDownValues(context);

            // Rows come from the active "Salespeople" dropdown values for the chosen division.
            List<string> sales = await dropRepo.GetActiveDropDownValues("Salespeople", cDivId);
            // Existing manager and action-item records for the new user decide which boxes start
            // ticked.
            List<UserManagerOf> managers = context.UserManagerOf.Where(u => u.UserId == NewUserID).ToList();
            List<UserActionItems> actions = context.UserActionItems.Where(u => u.UserId == NewUserID).ToList();

            foreach (string s in sales)
            {
                DataRow dataRow = _tblRights.NewRow();
                dataRow[0] = s;

                // Stored names are trimmed before comparing; a match ticks Manage and copies
                // PrimarySalesperson into the alerts column, otherwise both are 0.
                UserManagerOf manage = managers.Where(u => u.Salesperson.Trim() == s).FirstOrDefault();
                if (manage != null)
                {
                    dataRow[1] = 1;
                    dataRow[2] = manage.PrimarySalesperson;
                }
                else
                {
                    dataRow[1] = 0;
                    dataRow[2] = 0;
                }

                // An action-item record ticks Perform Actions and copies ShowOpenActions into Open
                // Actions; no record leaves both at 0.
                UserActionItems action = actions.Where(u => u.Salesperson == s).FirstOrDefault();
                if (action != null)
                {
                    dataRow[3] = 1;
                    dataRow[4] = action.ShowOpenActions;
                }
                else
                {
                    dataRow[3] = 0;
                    dataRow[4] = 0;
                }

                _tblRights.Rows.Add(dataRow);
            }

            gridManagerRightSetup.DataSource = _tblRights;
        }

        /// <summary>
        /// Lists every user group with Member set to 0, so the new user starts with no group
        /// ticked; ticking a box is saved by viewUserGroupSetup_CellValueChanged.
        /// </summary>
        private async void _tblGroups_Load()
        {
            if (_tblUserGroupData == null)
            {
                _tblUserGroupData = new DataTable("UserGroupsConfig");
                _tblUserGroupData.Columns.Add("UserGroupID", typeof(int));
                _tblUserGroupData.Columns.Add("GroupName", typeof(string));
                _tblUserGroupData.Columns.Add("Member", typeof(short));
                _tblUserGroupData.Columns[2].ReadOnly = false;
            }
            else
            {
                _tblUserGroupData.Rows.Clear();
            }

            gridUserGroupSetup.DataSource = null;
            gridUserGroupSetup.Refresh();

            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);
            EMUserRepository userRepo = new EMUserRepository(context);
            List<UserGroups> groupList = await userRepo.GetAllGroups();

            foreach (UserGroups group in groupList)
            {
                DataRow dataRow = _tblUserGroupData.NewRow();
                dataRow[0] = group.UserGroupId;
                // A null group name stays null rather than throwing.
                dataRow[1] = group.GroupName?.TrimEnd();
                dataRow[2] = 0;
                _tblUserGroupData.Rows.Add(dataRow);
            }

            gridUserGroupSetup.DataSource = _tblUserGroupData;
        }

        /// <summary>
        /// Lists every startup window with Open on Start off and priority 0; edits are saved cell
        /// by cell in viewStartupWindowSetup_CellValueChanged.
        /// </summary>
        private async void _tblStartWindows_Load()
        {
            if (_tblSWin == null)
            {
                _tblSWin = new DataTable("StartupWindows");
                _tblSWin.Columns.Add("ShortWindowName", typeof(string));
                _tblSWin.Columns.Add("OpenOnStart", typeof(short));
                _tblSWin.Columns.Add("WindowName", typeof(string));
                _tblSWin.Columns.Add("Priority", typeof(short));
            }
            else
            {
                _tblSWin.Rows.Clear();
            }

            gridStartupWindowSetup.DataSource = null;
            gridStartupWindowSetup.Refresh();

            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);
            EMUserRepository userRepo = new EMUserRepository(context);
            List<StartupWindowNames> winList = await userRepo.GetAllStartupWindows();

            DataRow dataRow;
            foreach (StartupWindowNames win in winList)
            {
                dataRow = _tblSWin.NewRow();
                dataRow[0] = win.StartUpShortWindowName;
                dataRow[1] = false;
                dataRow[2] = win.StartUpWindowName;
                dataRow[3] = 0;
                _tblSWin.Rows.Add(dataRow);
            }

            gridStartupWindowSetup.DataSource = _tblSWin;
        }

        /// <summary>
        /// Flips the password box between masked and plain text; a PasswordChar of '\0' shows the
        /// characters.
        /// </summary>
        private void _txtPassword_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_txtPassword.Properties.PasswordChar == '*')
            {
                _txtPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                _txtPassword.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Same toggle for the confirmation box, independent of the password box.
        /// </summary>
        private void _txtConfirmPassword_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (_txtConfirmPassword.Properties.PasswordChar == '*')
            {
                _txtConfirmPassword.Properties.PasswordChar = '\0';
            }
            else
            {
                _txtConfirmPassword.Properties.PasswordChar = '*';
            }
        }

        /// <summary>
        /// Salesperson stays under the plain "User" type, so _userType is left alone; ticking it
        /// shows the sales division lookup and hides and clears the installer and subcontractor
        /// options.
        /// </summary>
        private void _chkSalesperson_CheckedChanged(object sender, EventArgs e)
        {
            if (_chkSalesperson.CheckState == CheckState.Checked)
            {
                // Fills the sales division lookup from the items of the dropdown list named 'Sales
                // Divisions'; SaveBasicUser requires a choice when this box is ticked.
                subs.LoadDevExpressDropDownSQL("Select DropDownListItemID, DropDownListItemText FROM dropDownlistItems WHERE DropDownListID IN (Select DropDownListID FROM DropDownLists WHERE DropDownListText = 'Sales Divisions')", _cboSalesDivision);
                layoutItemSalesDivision.Visibility = LayoutVisibility.Always;
                layoutItemInstaller.Visibility = LayoutVisibility.Never;
                layoutItemSub.Visibility = LayoutVisibility.Never;
                layoutItemSubContractor.Visibility = LayoutVisibility.Never;
                _chkInstaller.Checked = false;
                _chkSub.Checked = false;
            }
            else if (_chkSalesperson.CheckState == CheckState.Unchecked)
            {
                // Unticking hides the division lookup and brings back the installer and
                // subcontractor options.
                layoutItemSalesDivision.Visibility = LayoutVisibility.Never;
                layoutItemInstaller.Visibility = LayoutVisibility.Always;
                layoutItemSubContractor.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// The license check runs first and reads the box states after the change, so it counts
        /// against the installer limit when ticked and the user limit when cleared.
        /// </summary>
        private async void _chkInstaller_CheckedChanged(object sender, EventArgs e)
        {
            await LicenseCheck();

            if (_chkInstaller.CheckState == CheckState.Checked)
            {
                // Installer hides every other type option and clears salesperson and
                // subcontractor.
                _userType = "Installer";
                layoutItemSalesperson.Visibility = LayoutVisibility.Never;
                layoutItemSub.Visibility = LayoutVisibility.Never;
                layoutItemSubContractor.Visibility = LayoutVisibility.Never;
                layoutItemSalesDivision.Visibility = LayoutVisibility.Never;
                layoutItemKioskAdmin.Visibility = LayoutVisibility.Never;
                _chkSub.Checked = false;
                _chkSalesperson.Checked = false;
            }
            else if (_chkInstaller.CheckState == CheckState.Unchecked)
            {
                _userType = "User";
                layoutItemSalesperson.Visibility = LayoutVisibility.Always;
                layoutItemSubContractor.Visibility = LayoutVisibility.Always;
                layoutItemKioskAdmin.Visibility = LayoutVisibility.Always;
                _pnlUserInfo.AllowNext = true;
            }
        }

        /// <summary>
        /// Same pattern for the subcontractor type ("Partner"); the company list is loaded before
        /// the options are swapped.
        /// </summary>
        private async void _chkSub_CheckedChanged(object sender, EventArgs e)
        {
            await LicenseCheck();

            if (_chkSub.CheckState == CheckState.Checked)
            {
                await LoadSubContractors();
                _userType = "Partner";
                layoutItemSalesperson.Visibility = LayoutVisibility.Never;
                layoutItemSalesDivision.Visibility = LayoutVisibility.Never;
                layoutItemInstaller.Visibility = LayoutVisibility.Never;
                layoutItemKioskAdmin.Visibility = LayoutVisibility.Never;
                // Shows the company lookup that SaveBasicUser requires when this box is ticked.
                layoutItemSub.Visibility = LayoutVisibility.Always;
                _chkSalesperson.Checked = false;
                _chkInstaller.Checked = false;
            }
            else if (_chkSub.CheckState == CheckState.Unchecked)
            {
                _userType = "User";
                layoutItemSub.Visibility = LayoutVisibility.Never;
                layoutItemInstaller.Visibility = LayoutVisibility.Always;
                layoutItemSalesperson.Visibility = LayoutVisibility.Always;
                layoutItemKioskAdmin.Visibility = LayoutVisibility.Always;
                _chkSalesperson.Visible = true;
                _chkInstaller.Visible = true;
                _pnlUserInfo.AllowNext = true;
            }
        }

        /// <summary>
        /// Kiosk Admin needs a chosen division and no enabled Kiosk Admin already in it; on either
        /// failure the box is cleared, which raises this handler again and takes the else branch
        /// back to "User".
        /// </summary>
        private async void chkKioskAdmin_CheckedChanged(object sender, EventArgs e)
        {
            await LicenseCheck();

            if (_chkKioskAdmin.Checked)
            {
                if (cDivId == 0)
                {
                    XtraMessageBox.Show("Please select a Corporate Division before checking the Kiosk Admin box.");
                    _chkKioskAdmin.Checked = false;
                    return;
                }

                using (EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID))
                {
                    // Counts users of type "KioskAdmin" with Disabled equal to 0 linked to cDivId;
                    // any count above 0 rejects the choice.
                    int kCount = context.CorporateDivisionUser.Count(c => c.User.UserType == "KioskAdmin" && c.User.Disabled == 0 && c.CorporateDivisionId == cDivId);
                    if (kCount > 0)
                    {
                        XtraMessageBox.Show("There is already a Kiosk Admin for this Corporate Division. Please disable that user first or select a different user type.");
                        _chkKioskAdmin.Checked = false;
                        return;
                    }
                }

                _userType = "KioskAdmin";
                layoutItemSalesperson.Visibility = LayoutVisibility.Never;
                layoutItemSubContractor.Visibility = LayoutVisibility.Never;
                layoutItemInstaller.Visibility = LayoutVisibility.Never;
                layoutItemSalesperson.Visibility = LayoutVisibility.Never;
            }
            else
            {
                _userType = "User";
                layoutItemSalesperson.Visibility = LayoutVisibility.Always;
                layoutItemSubContractor.Visibility = LayoutVisibility.Always;
                layoutItemInstaller.Visibility = LayoutVisibility.Always;
                layoutItemSalesperson.Visibility = LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Runs when focus leaves the email box; an empty box is allowed, and an address the helper
        /// rejects is cleared after the message.
        /// </summary>
        private void _txtEmail_Leave(object sender, EventArgs e)
        {
            if (_txtEmail.Text.Length > 0)
            {
                if (!subs.ValidateEmailAddressBoolean(_txtEmail.Text))
                {
                    XtraMessageBox.Show("This does not appear to be a valid e-mail address. Please try again.");
                    _txtEmail.Text = "";
                }
            }
        }

        /// <summary>
        /// Treats the lookup value as an EMMyCompanyLogo and fetches its image by ID; when the
        /// fetch returns null the previous picture and its visibility are left as they were.
        /// </summary>
        private async void cboLogos_EditValueChanged(object sender, EventArgs e)
        {
            if (cboLogos.EditValue != null)
            {
                EMUserRepository userRepo = new EMUserRepository(new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID));
                byte[] image = await userRepo.GetCompanyLogo((cboLogos.EditValue as EMMyCompanyLogo).ID);
                if (image != null)
                {
                    picLogo.EditValue = image;
                    layoutItemLogoImage.Visibility = LayoutVisibility.Always;
                }
            }
            else
            {
                // Clearing the lookup empties and hides the preview.
                picLogo.EditValue = null;
                layoutItemLogoImage.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Saves each rights change at once for NewUserID and keeps dependent boxes consistent:
        /// sales alerts need Manage, and Open Actions need Perform Actions.
        /// </summary>
        private async void viewManagerRightSetup_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);
            EMUserRepository userRepo = new EMUserRepository(context);
            // Salesperson name of the edited row, used as the key for every repository call below.
            string sales = viewManagerRightSetup.GetRowCellValue(e.RowHandle, "Salesperson")?.ToString();
            List<string> saleList = new List<string>();

            switch (e.Column.FieldName.ToString())
            {
                case "Manages":
                    // Skipped when the change came from SetRowCellValue in the alerts case, since
                    // that case has already added the record.
                    if (!_manageUpdating)
                    {
                        // Checkbox columns hold short 1 or 0, matching the repository item
                        // settings, so the cast matches the cell type.
                        if ((short)e.Value == 1)
                        {
                            saleList.Clear();
                            saleList.Add(sales);
                            await userRepo.AddManagerSettings(NewUserID, saleList, null);
                        }
                        else
                        {
                            await userRepo.RemoveManagerSettings(NewUserID, sales);
                        }
                    }
                    break;

                case "RecSalesAlerts":
                    // Example: ticking Rec Sales Alerts on a row with Manage 0 first adds the
                    // manager record, then ticks Manage in the grid; that nested CellValueChanged
                    // sees _manageUpdating and writes nothing, and only then is the alert flag
                    // saved.
                    short manage = Convert.ToInt16(viewManagerRightSetup.GetRowCellValue(e.RowHandle, "Manages"));
                    if (manage == 0 && (short)e.Value == 1)
                    {
                        _manageUpdating = true;
                        saleList.Clear();
                        saleList.Add(sales);
                        await userRepo.AddManagerSettings(NewUserID, saleList, null);
                        // SetRowCellValue raises CellValueChanged right away, and the nested call
                        // tests the flag before its first await, so it still sees true.
                        viewManagerRightSetup.SetRowCellValue(e.RowHandle, "Manages", 1);
                        _manageUpdating = false;
                    }
                    await userRepo.RecSalesAlertsChanged(NewUserID, sales, (short)e.Value);
                    break;

                case "PerformActions":
                    if (!_manageUpdating)
                    {
                        await userRepo.PerformActionsChanged(NewUserID, sales, (short)e.Value);
                    }
                    break;

                case "OpenActions":
                    // Same dependency for actions: ticking Open Actions while Perform Actions is 0
                    // saves Perform Actions as 1 and ticks it without a second write.
                    short performAI = Convert.ToInt16(viewManagerRightSetup.GetRowCellValue(e.RowHandle, "PerformActions"));
                    if (performAI == 0 && (short)e.Value == 1)
                    {
                        _manageUpdating = true;
                        await userRepo.PerformActionsChanged(NewUserID, sales, 1);
                        viewManagerRightSetup.SetRowCellValue(e.RowHandle, "PerformActions", 1);
                        _manageUpdating = false;
                    }
                    // Unticking Open Actions leaves Perform Actions as it is.
                    await userRepo.OpenActionsChanged(NewUserID, sales, (short)e.Value);
                    break;
            }
        }

        /// <summary>
        /// Saves a membership change for the edited group; edits to other columns are ignored, and
        /// the grid makes those columns read-only.
        /// </summary>
        private async void viewUserGroupSetup_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);
            EMUserRepository userRepo = new EMUserRepository(context);
            int groupId = Convert.ToInt32(viewUserGroupSetup.GetRowCellValue(e.RowHandle, "UserGroupID"));

            if (e.Column.FieldName.ToString() == "Member")
            {
                await userRepo.UserGroupsChanged(NewUserID, groupId, (short)e.Value);
            }
        }

        /// <summary>
        /// Saves startup window changes keyed by the row's short window name.
        /// </summary>
        private async void viewStartupWindowSetup_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID);
            EMUserRepository userRepo = new EMUserRepository(context);
            string windowName = viewStartupWindowSetup.GetRowCellValue(e.RowHandle, "ShortWindowName")?.ToString();

            switch (e.Column.FieldName.ToString())
            {
                case "OpenOnStart":
                    await userRepo.UserStartupWindowChanged(NewUserID, windowName, (short)e.Value);
                    break;
                case "Priority":
                    // The value is read back from the row; the designer mask limits it to two
                    // digits, 0 to 99.
                    int priority = Convert.ToInt32(viewStartupWindowSetup.GetRowCellValue(e.RowHandle, "Priority"));
                    await userRepo.UserStartupPriorityChanged(NewUserID, windowName, priority);
                    break;
            }
        }

        /// <summary>
        /// Caches the chosen division ID; clearing the lookup resets it to 0, which blocks the
        /// Kiosk Admin box.
        /// </summary>
        private void _cboCorpDiv_EditValueChanged(object sender, EventArgs e)
        {
            if (_cboCorpDiv.EditValue != null)
            {
                cDivId = Convert.ToInt32(_cboCorpDiv.GetColumnValue("ID"));
            }
            else
            {
                cDivId = 0;
            }
        }

        /// <summary>
        /// Marks the click handled so the wizard only moves when a case below assigns SelectedPage;
        /// a failed save keeps the first page.
        /// </summary>
        private async void NewUserControl_NextClick_1(object sender, WizardCommandButtonClickEventArgs e)
        {
            e.Handled = true;

            switch (NewUserControl.SelectedPage.Name)
            {
                case "_pnlUserInfo":
                    // SaveBasicUser turns the wait cursor on after validation, and both branches
                    // here turn it off.
                    if (await SaveBasicUser())
                    {
                        NewUserControl.UseWaitCursor = false;

                        // Installer, subcontractor and Kiosk Admin users get no manager rights,
                        // groups or startup windows, so the wizard closes right after the save.
                        if (_userType == "Installer")
                        {
                            XtraMessageBox.Show("The Installer has been created. Please note, Installers can only access the Mobile App and will not have access to the Desktop Application. The New User Wizard will now close.");
                            Dispose();
                        }
                        else if (_userType == "Partner")
                        {
                            XtraMessageBox.Show("The Sub Contractor has been created. Please note, Sub Contractors can only access the Mobile App and will not have access to the Desktop Application. The New User Wizard will now close.");
                            Dispose();
                        }
                        else if (_userType == "KioskAdmin")
                        {
                            XtraMessageBox.Show("The Kiosk Admin has been created. Please note, Kiosk Admins can only access the Kiosk App and will not have access to the Desktop Application. The New User Wizard will now close.");
                            Dispose();
                        }
                        else if (_userType == "User")
                        {
                            // Only plain users, salespeople included, go on to the rights page;
                            // its load runs without being awaited, then
                            // AdminFunctions.frmAdmin.LoadUsers is called.
                            tblManagerRights_Load();
                            NewUserControl.SelectedPage = _pnlManagerRights;
                            AdminFunctions.frmAdmin.LoadUsers();
                        }
                    }
                    else
                    {
                        NewUserControl.UseWaitCursor = false;
                        NewUserControl.SelectedPage = _pnlUserInfo;
                    }
                    break;

                case "_pnlManagerRights":
                    // Group and startup-window tables are loaded when leaving the previous page,
                    // not in advance.
                    _tblGroups_Load();
                    NewUserControl.SelectedPage = _pnlGroups;
                    break;

                case "_pnlGroups":
                    _tblStartWindows_Load();
                    NewUserControl.SelectedPage = _lblStartupWindows;
                    break;
            }
        }

        /// <summary>
        /// Every change on the later pages is already saved, so finishing only refreshes the parent
        /// grid and closes.
        /// </summary>
        private async void NewUserControl_FinishClick(object sender, CancelEventArgs e)
        {
            await LoadMainGrid();
            Dispose();
        }

        /// <summary>
        /// On the first page nothing is saved yet, so the form closes at once; on the rights and
        /// groups pages the user already exists and closing needs a Yes; on the last page it
        /// refreshes and closes. A No leaves the wizard open.
        /// </summary>
        private async void NewUserControl_CancelClick(object sender, CancelEventArgs e)
        {
            switch (NewUserControl.SelectedPage.Name)
            {
                case "_pnlUserInfo":
                    Dispose();
                    break;

                case "_pnlManagerRights":
                    if (XtraMessageBox.Show("The User has already been created, are you sure you want to exit before assigning Manager Rights, Groups, and Startup Windows?", "Confirm Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        await LoadMainGrid();
                        Dispose();
                    }
                    break;

                case "_pnlGroups":
                    if (XtraMessageBox.Show("The User has already been created, are you sure you want to exit before assigning Groups, and Startup Windows?", "Confirm Exit", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        await LoadMainGrid();
                        Dispose();
                    }
                    break;

                case "_lblStartupWindows":
                    await LoadMainGrid();
                    Dispose();
                    break;
            }
        }

        /// <summary>
        /// Opens the help page for this wizard through Process.Start.
        /// </summary>
        private void NewUserControl_HelpClick(object sender, WizardButtonClickEventArgs e)
        {
            Process.Start("https://docs.example/wiki/spaces/HelpGuide/pages/228294726/New+User+Setup+Checklist");
        }

        /// <summary>
        /// Returns false, leaving the caller on the first page, when validation fails, a rule below
        /// fails or the username exists; otherwise inserts the user and the records its type needs
        /// and returns true with NewUserID set.
        /// </summary>
        private async Task<bool> SaveBasicUser()
        {
            // The designer rules require full name, username, password and corporate division to
            // be non-blank.
            dxValidationProvider1.Validate();
            if (dxValidationProvider1.GetInvalidControls().Count > 0)
                return false;

            // Errors are collected so all of them appear in one message; TrimEnd drops the
            // trailing newline.
            int error = 0;
            string errorString = string.Empty;

            if (_txtPassword.Text != _txtConfirmPassword.Text)
            {
                errorString = errorString + "Please ensure the passwords you have entered are exactly the same." + Environment.NewLine;
                error += 1;
            }

            if (_chkSalesperson.CheckState == CheckState.Checked && string.IsNullOrEmpty(_cboSalesDivision.Text))
            {
                errorString = errorString + "You must supply a sales division when adding salespeople. Please try again." + Environment.NewLine;
                error += 1;
            }

            // A rights profile is only required for plain users; for other types the ID lookup
            // below returns null, which Convert.ToInt32 turns into 0.
            if (string.IsNullOrEmpty(_cboRights.EditValue?.ToString()) && _userType == "User")
            {
                errorString = errorString + "You must supply a Rights Profile to apply to this new user to continue." + Environment.NewLine;
                error += 1;
            }

            if (_chkSub.CheckState == CheckState.Checked && string.IsNullOrEmpty(_cboSub.Text))
            {
                errorString += "You have selected the user as a Sub Contractor. You must supply a company to which the Sub Contract is tied to.";
                error += 1;
            }

            if (error > 0)
            {
                XtraMessageBox.Show(errorString.TrimEnd());
                return false;
            }

            // Refreshed from the lookup; the validator has already required a division, so a row
            // is selected.
            cDivId = Convert.ToInt32(_cboCorpDiv.GetColumnValue("ID"));
            NewUserControl.UseWaitCursor = true;

            using (EMDataContext context = new EMDataContext(DataGlobals.ConnectionString, DataGlobals.LoggedInUser.ID))
            {
                EMUserRepository userRepo = new EMUserRepository(context);
                EMDropDownValues dropRepo = new EMDropDownValues(context);
                EMSalespersonRepository salesRepo = new EMSalespersonRepository(context);

                // Username uniqueness is checked on the text with trailing spaces removed.
                if (await userRepo.CheckExistingByUsername(_txtUsername.Text.TrimEnd()))
                {
                    XtraMessageBox.Show("There is already a user with this username. Please enter new information.");
                    return false;
                }

                jalvoTec.Users newUser = new jalvoTec.Users();
                newUser.FullName = _txtFullName.Text.Trim();
                newUser.UserName = _txtUsername.Text.Trim();
                // The password is sent to the auth service's hash endpoint and its reply is
                // stored, not the typed text.
                newUser.Password = await AuthorizedClient.Post(AuthorizedClient.Endpoints.CreatePasswordHash, new[] { ("password", _txtPassword.Text.Trim()) });
                newUser.EmailAddress = _txtEmail.Text.Trim();
                newUser.CellularPhone = _txtPhone.Text?.Trim();
                // No carrier selected stores an empty string.
                newUser.Carrier = _cboMobileCarrier.EditValue != null ? _cboMobileCarrier.GetColumnValue("CarrierData")?.ToString()?.TrimEnd() : string.Empty;
                newUser.AccessGrantedStart = Convert.ToDateTime(_timeLogin.EditValue);
                newUser.AccessGrantedEnd = Convert.ToDateTime(_timeLogout.EditValue);
                newUser.IANA_TimeZone = timeZoneEdit1.EditValue as string;
                newUser.RightsProfileId = Convert.ToInt32(_cboRights.GetColumnValue("ID"));
                // With no selection the level falls back to "Low".
                newUser.DocumentSecurityLevel = _cboDocSecurity.GetColumnValue("DocSecurity")?.ToString() ?? "Low";
                newUser.StartSearchAfter = 1000;
                newUser.IntegrateOutlookEmail = 1;
                newUser.IntegrateOutlookContacts = 1;
                newUser.IntegrateOutlookCalendar = 1;
                newUser.UseOutlookIntegration = 1;
                newUser.UseOutlookInbox = 1;
                newUser.UserType = _userType.ToString()?.TrimEnd();
                // Only subcontractors get a company ID; all other types store null.
                newUser.EmanageCompanyId = _chkSub.CheckState != CheckState.Checked ? (int?)null : Convert.ToInt32(_cboSub.GetColumnValue("ID"));
                newUser.ChangePassword = 0;
                newUser.UseMFA = _chkUseMFA.CheckState == CheckState.Checked ? Convert.ToInt16(1) : Convert.ToInt16(0);
                if (cboLogos.EditValue != null)
                    newUser.CrystalLogoCompanyId = (cboLogos.EditValue as EMMyCompanyLogo).ID;

                // The generated ID is kept in NewUserID for every later grid handler.
                EMUser addedUser = await userRepo.AddFromUser(newUser);
                NewUserID = addedUser.ID;
                await userRepo.AddMainWindowCountsAsync(NewUserID);

                List<string> sales = new List<string>();

                // Plain users get the rights profile, manager settings for every active
                // salesperson in the division, the division link and today tabs.
                if (_userType == "User")
                {
                    await userRepo.ApplyRightsProfile(NewUserID, Convert.ToInt32(_cboRights.GetColumnValue("ID")));

                    sales = await dropRepo.GetActiveDropDownValues("Salespeople", cDivId);
                    if (sales.Count > 0)
                        await userRepo.AddManagerSettings(NewUserID, sales, null);

                    await userRepo.CreateCorpDivUsers(NewUserID, cDivId);
                    await userRepo.SetTodayTabs(NewUserID);

                    // A salesperson is also added to the salespeople dropdown, linked in the
                    // division's dropdown with email and sales division, made manager of their own
                    // name as primary, given an action-item setting and added to all companies.
                    if (_chkSalesperson.CheckState == CheckState.Checked)
                    {
                        int ddlId = await dropRepo.InsertSalespersonToDDL(NewUserID, addedUser.FullName);
                        dropRepo.InsertSalespersonToCorpDDL(cDivId, ddlId, _txtEmail.Text, _cboSalesDivision.Text);
                        // The list is reused: cleared so it now holds only the new salesperson's
                        // own name.
                        sales.Clear();
                        sales.Add(addedUser.FullName.TrimEnd());
                        await userRepo.AddManagerSettings(NewUserID, sales, addedUser.FullName?.Trim());
                        await userRepo.AddCurrentSalesActionItemSetting(NewUserID, addedUser.FullName?.Trim());
                        await salesRepo.InsertSalespersonIntoAllCompanies(addedUser.FullName?.Trim());
                    }
                }
                else if (_userType == "KioskAdmin")
                {
                    // Kiosk Admins only get the division link; installers and subcontractors take
                    // neither branch.
                    await userRepo.CreateCorpDivUsers(NewUserID, cDivId);
                }
            }

            return true;
        }

        /// <summary>
        /// Refreshes the parent user grid when one was given.
        /// </summary>
        private async Task LoadMainGrid()
        {
            if (userGrid != null)
            {
                await userGrid.LoadUsers();
            }
        }

        /// <summary>
        /// Compares the current count for the chosen user type with the customer's license maximum
        /// and enables or blocks Next on the first page.
        /// </summary>
        private async Task LicenseCheck()
        {
            // Both contexts are built from AdminFunctions settings rather than the DataGlobals
            // ones used elsewhere in this form.
            EMLiveUpdateContext liveUpdateContext = new EMLiveUpdateContext(AdminFunctions.ADOLiveUpdate, AdminFunctions.UserID);
            EMDataContext context = new EMDataContext(AdminFunctions.AdoNet, AdminFunctions.UserID);
            EMLUCustomerRepository luCustomerRepo = new EMLUCustomerRepository(liveUpdateContext);
            EMGlobalSettingsRepository globalSettingsRepo = new EMGlobalSettingsRepository(context);
            EMUserRepository userRepo = new EMUserRepository(context);

            string customerId = await globalSettingsRepo.GetCustomerLUID();
            EMLUCustomer LiveUpdateInfo = await luCustomerRepo.GetLicencingInfoForCustomerAsync(customerId);

            // No type box ticked means a plain user, which counts against the user limit;
            // otherwise the first ticked box among installer, subcontractor and Kiosk Admin picks
            // the limit.
            if (!_chkInstaller.Checked && !_chkSub.Checked && !_chkKioskAdmin.Checked)
            {
                int userCount = await userRepo.GetCurrentUserCount();
                // Limits apply only to cloud customers. Example: 10 users with a maximum of 10
                // gives !(10 < 10), so the message shows and Next is blocked; 9 users lets Next
                // through. Non-cloud customers always pass.
                if (LiveUpdateInfo.CloudCustomer && !(userCount < LiveUpdateInfo.MaxUserCount))
                {
                    XtraMessageBox.Show(string.Format("You have {0} out of a maximum {1} users.\nPlease contact e-Manage Support to purchase additional User Licenses.", userCount, LiveUpdateInfo.MaxUserCount));
                    _pnlUserInfo.AllowNext = false;
                }
                else
                    _pnlUserInfo.AllowNext = true;
            }
            else if (_chkInstaller.Checked)
            {
                int installerCount = await userRepo.GetCurrentInstallerCount();
                if (LiveUpdateInfo.CloudCustomer && !(installerCount < LiveUpdateInfo.MaxInstallerCount))
                {
                    XtraMessageBox.Show(string.Format("You have {0} out of a maximum {1} Installers.\nPlease contact e-Manage Support to purchase additional Installer Licenses.", installerCount, LiveUpdateInfo.MaxInstallerCount));
                    _pnlUserInfo.AllowNext = false;
                }
                else
                    _pnlUserInfo.AllowNext = true;
            }
            else if (_chkSub.Checked)
            {
                int partnerCount = await userRepo.GetCurrentPartnerCount();
                if (LiveUpdateInfo.CloudCustomer && !(partnerCount < LiveUpdateInfo.MaxPartnerCount))
                {
                    XtraMessageBox.Show(string.Format("You have {0} out of a maximum {1} Partners.  Please contact e-Manage Support to purchase additional Partner Licenses.", partnerCount, LiveUpdateInfo.MaxPartnerCount));
                    _pnlUserInfo.AllowNext = false;
                }
                else
                    _pnlUserInfo.AllowNext = true;
            }
            else if (_chkKioskAdmin.Checked)
            {
                int kioskAdminCount = await userRepo.GetCurrentKioskAdminCount();
                if (LiveUpdateInfo.CloudCustomer && !(kioskAdminCount < LiveUpdateInfo.MaxKioskCount))
                {
                    XtraMessageBox.Show(string.Format("You have {0} out of {1} Kiosk Admins. Please contact e-manage Support to purchase additional Kiosk Licenses.", kioskAdminCount, LiveUpdateInfo.MaxKioskCount));
                    _pnlUserInfo.AllowNext = false;
                }
                else
                    _pnlUserInfo.AllowNext = true;
            }
        }
    }
}
