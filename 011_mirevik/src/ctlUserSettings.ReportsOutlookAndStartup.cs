/*
 * Backs the reports, device, Outlook, event scheduling and startup window sections of the user
 * settings control, and saves each edit to the database as soon as it is made. Every database call
 * opens its own short-lived EMDataContext rather than keeping one open. BuildCustomReportGrid
 * fills customReportDict, which viewRememberedReports_ShownEditor later reads, so the report grid
 * must be built before its alternative editor is opened. The shared isRunning flag lets a handler
 * that sets cell values itself stop the change handlers it triggers from saving again.
 * EventSchedulingRows and the startup grid's DataSource act as "already loaded" markers that skip
 * reloading.
 */
using DevExpress.Data.Mask;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Windows.Forms;
using TwoFactorAuthNet;
using Globals = jalvoTec.BusinessObjects.Globals;
using static System.Net.Mime.MediaTypeNames;

namespace mirevik
{
    public partial class ctlUserSettings : DevExpress.XtraEditors.XtraUserControl
    {
        #region Class Level items
        /// <summary>
        /// Copies the new state to the in-memory logged-in user, then stores it in the Users column
        /// as "1" or "0" through UpdateUsersTable.
        /// </summary>
        private async void chkFloatBOMWindows_CheckedChanged(object sender, EventArgs e)
        {
            // While isRunning is set, the change came from code rather than the user, so nothing
            // is stored.
            if (isRunning)
            {
                return;
            }
            Globals.LoggedInUser.CanFloatBOMWindows = chkFloatBOMWindows.Checked;
            await UpdateUsersTable("CanFloatBOMWindows", chkFloatBOMWindows.Checked ? "1" : "0");
        }
        #endregion
        #region Reports
        /// <summary>
        /// Loads the user's remembered reports, strips the report file extensions from the
        /// displayed choice, fills the alternative lookup, and indexes the alternatives by original
        /// file name for the per-row filtering in ShownEditor.
        /// </summary>
        private async Task BuildCustomReportGrid()
        {
            viewRememberedReports.LoadingPanelVisible = true;

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
            {
                var reportRepo = new EMTelerikRepository(context);

                // Query remembered reports
                List<EMRememberedReport> reports = await reportRepo.GetAllRememberedReportsForUserAsync(UserID);

                // Clean up the lookups.
                foreach (var report in reports)
                {
                    // Contains and Replace are case-sensitive, so "Invoice.trdp" becomes "Invoice"
                    // while "Invoice.TRDP" is left as it is.
                    if (!string.IsNullOrEmpty(report.SelectedText) && (report.SelectedText.Contains(".trdp") || report.SelectedText.Contains(".trdx")))
                    {
                        // Remove the extension from the report name
                        report.SelectedText = report.SelectedText.Replace(".trdp", "").Replace(".trdx", "");
                    }
                }

                // Get the alternatives
                List<EMTelerikAlternativeReport> alts = await reportRepo.GetReportAlternativesForGridAsync();
                var altCols = new[]
                {
                    new LookUpColumnInfo("ReplacementFileName", "Name"),
                    new LookUpColumnInfo("Description")
                };
                // This loads every alternative for every report; ShownEditor narrows the list to
                // one report each time the editor opens.
                subs.LoadDevExpressRepositoryLookUpEdit(cboGridCustomReport, alts, altCols, "ID", "ReplacementFileName", 0);
                // Makes the editor's value the replacement file name, so the string SelectedText
                // cell holds a name rather than an ID.
                cboGridCustomReport.ValueMember = "ReplacementFileName";

                // Put the alts in a dictionary with the original file name as the key
                customReportDict = alts.GroupBy(a => a.OriginalFileName, StringComparer.OrdinalIgnoreCase).ToDictionary(g => g.Key, g => g.ToList(), StringComparer.OrdinalIgnoreCase);

                // Populate the grid
                gridRememberedReports.DataSource = reports;
            }

            viewRememberedReports.LoadingPanelVisible = false;
        }
        /// <summary>
        /// When the SelectedText editor opens, limits its choices to the alternatives for this
        /// row's ReportName. If the cell already holds a value missing from that list, the value is
        /// added as a "(current value)" entry so the lookup can still show it.
        /// </summary>
        private void viewRememberedReports_ShownEditor(object sender, EventArgs e)
        {
            var view = (GridView)sender;
            if (view.FocusedColumn.FieldName != "SelectedText")
                return;

            string originalName = view.GetFocusedRowCellValue("ReportName") as string;
            if (view.ActiveEditor is not LookUpEditBase lookUpEdit)
                return;

            // May not exist in dictionary on initial load if user has not come in direct contact with it
            customReportDict.TryGetValue(originalName, out var alts);
            // A fresh empty list is used when the report has no alternatives, so adding the
            // current value below cannot change the dictionary.
            if (alts == null)
                alts = new List<EMTelerikAlternativeReport>();

            // See if we have the value in the list things
            string currentValue = view.GetFocusedValue() as string;

            if (!string.IsNullOrEmpty(currentValue))
            {
                // Matching ignores case, so a stored "invoicealt" counts as present when the list
                // has "InvoiceAlt".
                bool alreadyPresent = alts.Any(x => x.ReplacementFileName.Equals(currentValue, StringComparison.OrdinalIgnoreCase));
                if (!alreadyPresent)
                {
                    // Add the current value to the list of options if not already present.
                    // We are cloning to avoid any joining to the existing child dictionary which could cause wacky syncs on other rows.
                    alts = alts.ToList();
                    alts.Add(new EMTelerikAlternativeReport
                    {
                        ReplacementFileName = currentValue,
                        OriginalFileName = originalName,
                        Description = "(current value)"
                    });
                }
            }
            // The data source is set each time the editor opens, so each row shows only its own
            // report's choices.
            lookUpEdit.Properties.DataSource = alts;
        }
        /// <summary>
        /// Keeps "Original" and "SelectedText" mutually exclusive on a row and then saves the whole
        /// row once. For example, ticking Original on a row whose SelectedText is "X" clears
        /// SelectedText and writes one update with Original true and SelectedText "".
        /// </summary>
        private async void viewRememberedReports_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isRunning || (e.Column.FieldName != "Original" && e.Column.FieldName != "SelectedText"))
            {
                return;
            }
            // Set before SetRowCellValue, because that call raises this event again; the nested
            // call then returns at the guard instead of clearing the other column back or saving
            // twice.
            isRunning = true;

            try
            {
                var view = (GridView)sender;
                int rowHandle = e.RowHandle;
                // Prevent Original and Custom Alternative from being selected at the same time
                if (e.Column.FieldName == "Original")
                {
                    // Only a change to true clears the alternative; unticking Original leaves
                    // SelectedText as it is.
                    if ((bool)e.Value)
                    {
                        // Clear the Remember Alternative if Use Original is set on the row
                        view.SetRowCellValue(rowHandle, "SelectedText", "");
                    }
                }
                else if (e.Column.FieldName == "SelectedText")
                {
                    // Choosing an empty alternative leaves Original unchanged.
                    if (!string.IsNullOrEmpty(e.Value?.ToString()))
                    {
                        // Clear Use Original if a Remember Alternative is set
                        view.SetRowCellValue(rowHandle, "Original", false);
                    }
                }

                // Get the EMRememberedReport object from the row
                EMRememberedReport report = view.GetRow(rowHandle) as EMRememberedReport;

                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var reportRepo = new EMTelerikRepository(context);
                    await reportRepo.UpdateRememberedReportForUserAsync(report);
                }
            }
            catch
            {
                throw;
            }
            finally
            {
                // Cleared in finally so that a failed save does not leave the flag set, which
                // would silence this handler and chkFloatBOMWindows from then on.
                isRunning = false;
            }
        }
        private async void layoutGroupReports_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            // Buttons are told apart by their Tag string; any other tag does nothing.
            switch (e.Button.Properties.Tag?.ToString())
            {
                // Default Report Logo Settings
                case "btnLogoSettings":
                    frmDefaultReportLogo ChooseLogo = new frmDefaultReportLogo();
                    ChooseLogo.ShowDialog();
                    break;
                case "btnRefresh":
                    // Refresh rebuilds the grid and customReportDict from the database, discarding
                    // the "(current value)" entries added by the editor.
                    await BuildCustomReportGrid();
                    break;
            }
        }
        #endregion
        #region Devices
        /// <summary>
        /// Register fills in this machine's name and Clear empties the box; any other button still
        /// stores whatever text is in the box. The Users row is written before the in-memory user
        /// is updated.
        /// </summary>
        private async void cboDevice_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            switch (e.Button.Tag?.ToString())
            {
                case "btnRegister":
                    cboDevice.Text = Environment.MachineName;
                    break;
                case "btnClear":
                    cboDevice.Text = string.Empty;
                    break;
            }
            await UpdateUsersTable("PreferredMachineName", cboDevice.Text);
            em7User.CurrentUser.MachineName = cboDevice.Text;
        }
        #endregion
        #region Outlook Integration
        /// <summary>
        /// These three Outlook checkboxes only set properties on em7User.CurrentUser; this partial
        /// writes nothing to the database for them.
        /// </summary>
        private void chkIntegrateCalendar_CheckedChanged(object sender, EventArgs e)
        {
            em7User.CurrentUser.IntegrateOutlookCalendar = chkIntegrateCalendar.Checked;
        }

        private void chkIntegrateContacts_CheckedChanged(object sender, EventArgs e)
        {
            em7User.CurrentUser.IntegrateOutlookContacts = chkIntegrateContacts.Checked;
        }

        private void chkIntegrateOutlookEmail_CheckedChanged(object sender, EventArgs e)
        {
            em7User.CurrentUser.IntegrateOutlookEmail = chkIntegrateOutlookEmail.Checked;
        }

        private void cboDefaultEmail_EditValueChanged(object sender, EventArgs e)
        {
            // Stores the selected EditValue as an untyped object in the email settings and saves
            // the settings at once.
            AppSettings.SetAndSave<object>(settings => settings.Email.DefaultEmail, cboDefaultEmail.EditValue);
        }
        private async Task LoadCalendarSettings()
        {
            // Loads only when no rows exist yet, so going back to the section reuses the grid; a
            // user with no settings causes a reload on every call.
            if (EventSchedulingRows == null || EventSchedulingRows.Count == 0)
            {
                viewEventSettings.LoadingPanelVisible = true;
                await GetAllowedSchedulingUsers();
                viewEventSettings.LoadingPanelVisible = false;
            }
        }
        /// <summary>
        /// Turns the flat settings list, which has one record per allowed user and Type, into one
        /// grid row per allowed user with Schedule, Edit and Delete flags plus each record's ID.
        /// For example, records {ID 10, user 5, "Schedule", true} and {ID 11, user 5, "Delete",
        /// false} become one row for user 5 with CanSchedule true, ScheduleID 10, CanDelete false
        /// and DeleteID 11, while CanEdit and EditID keep the row's defaults.
        /// </summary>
        private async Task GetAllowedSchedulingUsers()
        {
            using var context = new EMDataContext(Globals.ConnectionString, UserID);
            var userRepo = new EMUserRepository(context);

            // Load both datasets up-front
            var settings = await userRepo.GetScheduleEditingSettingsAsync(UserID);
            var allUsers = await userRepo.GetForDropDownAsync();
            // ToDictionary throws if the drop-down list holds the same user ID twice.
            var userDict = allUsers.ToDictionary(u => u.ID, u => u);

            var rows = new Dictionary<int, AllowedScheduleRow>();

            foreach (var s in settings)
            {
                s.ThisUser = Globals.LoggedInUser;

                if (userDict.TryGetValue(s.AllowedUserID, out var allowedUser))
                    s.AllowedUser = allowedUser;

                // The first record for an allowed user creates that user's row; later records for
                // the same user fill in the rest of its columns.
                if (!rows.TryGetValue(s.AllowedUserID, out var row))
                {
                    row = new AllowedScheduleRow
                    {
                        AllowedUserID = s.AllowedUserID,
                        FullName = userDict.TryGetValue(s.AllowedUserID, out var u)
                                    ? u.FullName
                                    : $"User {s.AllowedUserID}"
                    };
                    rows[s.AllowedUserID] = row;
                }

                // A Type other than the three known values still creates the row but sets no flag.
                switch (s.Type)
                {
                    case "Schedule":
                        row.CanSchedule = s.Allowed;
                        row.ScheduleID = s.ID;
                        break;
                    case "Edit":
                        row.CanEdit = s.Allowed;
                        row.EditID = s.ID;
                        break;
                    case "Delete":
                        row.CanDelete = s.Allowed;
                        row.DeleteID = s.ID;
                        break;
                }
            }

            // Sort and assign
            EventSchedulingRows = new BindingList<AllowedScheduleRow>(rows.Values.OrderBy(r => r.FullName).ToList());
            gridUserEventSettings.DataSource = EventSchedulingRows;
        }
        /// <summary>
        /// Saves a single ticked or unticked permission. The grid has already written the new value
        /// into the row, so the value is read from the row. An existing settings record is updated
        /// by its ID; otherwise a record is inserted and its new ID is kept on the row. For
        /// example, ticking CanEdit on a row with no EditID inserts an "Edit" record, and unticking
        /// it later updates that same record.
        /// </summary>
        private async void viewEventSettings_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var view = (GridView)sender;
            if (e.Column.FieldName != "CanSchedule" && e.Column.FieldName != "CanEdit" && e.Column.FieldName != "CanDelete")
            {
                return;
            }

            if (view.GetRow(e.RowHandle) is not AllowedScheduleRow row)
            {
                return;
            }

            string type;
            bool allowed;
            int? settingRowId;

            if (e.Column.FieldName == "CanSchedule")
            {
                type = "Schedule";
                allowed = row.CanSchedule;
                settingRowId = row.ScheduleID; // ID of the EMAllowScheduleEdit row for Type="Schedule"
            }
            else if (e.Column.FieldName == "CanEdit")
            {
                type = "Edit";
                allowed = row.CanEdit;
                settingRowId = row.EditID;
            }
            else
            {
                type = "Delete";
                allowed = row.CanDelete;
                settingRowId = row.DeleteID;
            }

            using var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID);
            var userRepo = new EMUserRepository(context);

            // A stored ID means a record exists for this Type, so it is updated rather than a
            // duplicate being inserted.
            if (settingRowId != null)
            {
                // Update existing row
                await userRepo.UpdateScheduleEditingSettingsAsync(settingRowId.Value, allowed);
            }
            else
            {
                // Create a new row for this Type + AllowedUserID
                var newSetting = new EMAllowScheduleEdit
                {
                    UserID = UserID,
                    AllowedUserID = row.AllowedUserID,
                    Type = type,
                    Allowed = allowed
                };

                var newEdit = await userRepo.AddSingleScheduleEditingSettingAsync(newSetting);

                // Store the new ID back on the appropriate column so future edits update this row
                switch (type)
                {
                    case "Schedule": row.ScheduleID = newEdit.ID; break;
                    case "Edit": row.EditID = newEdit.ID; break;
                    case "Delete": row.DeleteID = newEdit.ID; break;
                }
            }
        }
        /// <summary>
        /// Adds any missing permission records on the server, reloads the grid only when something
        /// was added, and reports the count.
        /// </summary>
        private async void layoutGroupUserEventSettings_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            viewEventSettings.LoadingPanelVisible = true;
            // Insert any missing event scheduling preferences
            int inserted = await InsertNewEventSchedulingSettingsAsync();

            if (inserted > 0)
            {
                // Refresh the grid
                await GetAllowedSchedulingUsers();
            }

            viewEventSettings.LoadingPanelVisible = false;
            // The default-values note is added only when records were inserted.
            string DisableDelete = inserted > 0 ? "\n\nSchedule and Edit were set to Allowed\n\nDelete was set to Not Allowed" : "";
            XtraMessageBox.Show($"{inserted} Missing Users were added to the list below.{DisableDelete}", "Event Settings Grid Updated");
        }
        /// <summary>
        /// Counts contacts that are not deleted and whose company is not deleted, asks the user to
        /// confirm, and then awaits the Outlook send. The context stays open until the send
        /// finishes, because the using block encloses it.
        /// </summary>
        private async void layoutGroupOutlookIntegration_CustomButtonClick(object sender, DevExpress.XtraBars.Docking2010.BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnSyncContactsToOutlook":
                    // Count the number of contacts
                    using (var context = new EMDataContext(Globals.ConnectionString, UserID))
                    {
                        // count how many contacts there are in the system
                        var contactCount = await context.Contacts
                            .AsNoTracking()
                            .Where(c => c.Deleted == 0 && c.Company.Deleted == 0)
                            .CountAsync();

                        var result = XtraMessageBox.Show($"There are {contactCount} contacts to sync to Outlook. This may take a while. Would you like to continue?", "Sync Contacts to Outlook", MessageBoxButtons.YesNo);
                        if (result == DialogResult.Yes)
                        {
                            XtraMessageBox.Show("Sync with Outlook will run in the background. You may close the user settings window.", "Sync Started", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            await ContactBridge.SendContactsToOutlookAsync(null);
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Three INSERT...SELECT statements in one transaction give every other enabled user of
        /// type 'User' a Schedule (granted 1), an Edit (granted 1) and a Delete (granted 0) record
        /// for this user. NOT EXISTS skips records that already exist, so running it again inserts
        /// nothing. The return value is the number of rows inserted across all three statements, so
        /// one user missing every record adds 3.
        /// </summary>
        public async Task<int> InsertNewEventSchedulingSettingsAsync()
        {
            int affected = 0;
            using (var context = new EMDataContext(Globals.ConnectionString, UserID))
            {
                affected = await context.Database.ExecuteSqlRawAsync(@"
                                BEGIN TRAN;

                                -- Schedule = 1
                                INSERT INTO AllowedScheduleEditing (UserID, AllowedUserID, AllowType, GrantedState)
                                SELECT @userId, u.UserID, 'Schedule', 1
                                FROM Users u
                                WHERE u.UserType = 'User'
                                  AND u.Disabled = 0
                                  AND u.UserID <> @userId
                                  AND NOT EXISTS (
                                        SELECT 1
                                        FROM AllowedScheduleEditing ase
                                        WHERE ase.UserID = @userId
                                          AND ase.AllowedUserID = u.UserID
                                          AND ase.AllowType = 'Schedule'
                                  );

                                -- Edit = 1
                                INSERT INTO AllowedScheduleEditing (UserID, AllowedUserID, AllowType, GrantedState)
                                SELECT @userId, u.UserID, 'Edit', 1
                                FROM Users u
                                WHERE u.UserType = 'User'
                                  AND u.Disabled = 0
                                  AND u.UserID <> @userId
                                  AND NOT EXISTS (
                                        SELECT 1
                                        FROM AllowedScheduleEditing ase
                                        WHERE ase.UserID = @userId
                                          AND ase.AllowedUserID = u.UserID
                                          AND ase.AllowType = 'Edit'
                                  );

                                -- Delete = 0
                                INSERT INTO AllowedScheduleEditing (UserID, AllowedUserID, AllowType, GrantedState)
                                SELECT @userId, u.UserID, 'Delete', 0
                                FROM Users u
                                WHERE u.UserType = 'User'
                                  AND u.Disabled = 0
                                  AND u.UserID <> @userId
                                  AND NOT EXISTS (
                                        SELECT 1
                                        FROM AllowedScheduleEditing ase
                                        WHERE ase.UserID = @userId
                                          AND ase.AllowedUserID = u.UserID
                                          AND ase.AllowType = 'Delete'
                                  );

                                COMMIT TRAN;
                                ", new SqlParameter("@userId", UserID));
            }

            return affected;
        }

        #endregion
        #region Startup stuff
        private async Task LoadStartupWindows()
        {
            // A data source that is already set means the windows were loaded earlier, so the grid
            // is not refreshed.
            if (gridUserStartupWindows.DataSource != null)
            {
                return;
            }
            viewStartupWindows.LoadingPanelVisible = true;

            using (EMDataContext context = new EMDataContext(Globals.ConnectionString, UserID))
            {
                var userRepo = new EMUserRepository(context);

                List<jalvoTec.BusinessObjects.EMStartupWindow> windows = await userRepo.GetStartupWindowsForUserAsync();

                gridUserStartupWindows.DataSource = windows;
            }
            viewStartupWindows.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Saves one edited startup cell straight away: OpenOnStartup is written as 0 or 1, and
        /// Priority is written with null replaced by 0. Edits to other columns open a context but
        /// write nothing. Both calls pass the logged-in user's ID and the window's name.
        /// </summary>
        private async void viewStartupWindows_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            var curWindow = viewStartupWindows.GetRow(e.RowHandle) as EMStartupWindow;
            if (curWindow == null)
            {
                return;
            }

            using EMDataContext context = new EMDataContext(Globals.ConnectionString, UserID);
            var userRepo = new EMUserRepository(context);
            switch (e.Column.FieldName)
            {
                case "OpenOnStartup":
                    await userRepo.UserStartupWindowChanged(
                        Globals.LoggedInUser.ID,
                        curWindow.WindowName,
                        (bool)e.Value == false ? (short)0 : (short)1);
                    break;
                case "Priority":
                    await userRepo.UserStartupPriorityChanged(
                        Globals.LoggedInUser.ID,
                        curWindow.WindowName,
                        (int?)e.Value ?? 0);
                    break;
            }
        }
        #endregion
        #region General
        private async Task UpdateUsersTable(string fieldName, string value)
        {
            // Construct a SQL update with parameters
            // Parameters:
            // a field name, escaped as a bracketed identifier so it is safe for SQL injection
            // A value that we cast to a string and later use a parameter for. SQL will auto convert to field type
            string sql = @"UPDATE Users SET [" + fieldName?.Replace("]", "]]") + "] = @p0 WHERE UserID = @p1";
            using var context = new EMDataContext(Globals.ConnectionString, UserID);
            // The arguments fill @p0 and @p1 in order; a null value is sent as DBNull so the
            // column is set to NULL.
            await context.Database.ExecuteSqlRawAsync(sql, value == null ? DBNull.Value : value, UserID);
        }
        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer's components container is disposed only on an explicit Dispose, not
            // when called from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
