/*
 * Collects an installation item's product, four pay schedules, start and end date and time, and
 * travel time for a set of installers, then writes installer rows through
 * EMProjectInstallationRepository. The Load handler fills the five look-up editors from one
 * combined drop-down query and seeds the dates and times from the constructor values.
 * cboPay_EditValueChanged copies the pay schedule into any overtime, double-time or travel
 * schedule that is still empty. btnAdd_Click validates the editors and picks one save path: update
 * when ProjectInstallationInstallerID is set, the internal name list when _useInternalList is
 * true, otherwise a single-day or multi-day insert keyed by Tag or multiDaySaveIds. The insert
 * paths match installer names to employee records and "Installers" drop-down items, prefer each
 * employee's stored default schedules over the editors, and run UpdateManHours for the affected
 * installations.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using Microsoft.EntityFrameworkCore;
using jalvoTec.BusinessObjects;
using jalvoTec;
using jalvoTec.Repositories;
using mirevik.CustomizableLayoutControl;
using System.Data.SqlClient;

namespace mirevik
{

    public partial class ctlInstallationProduct
    {
        /// <summary>
        /// Only the second constructor reads this: Internal sets loadSchedules, Outsourced leaves
        /// it false.
        /// </summary>
        public enum InstallationCrew
        {
            Internal,
            Outsourced
        }

        /// <summary>
        /// Installer names gathered by AddInstaller, without duplicates, and read only by
        /// SaveUsingInternalList, which uses each entry's ToString() as the name.
        /// </summary>
        private ArrayList _installers = new ArrayList();
        /// <summary>
        /// Corporate division passed to the combined drop-down query in the Load handler, so the
        /// look-up lists are limited to that division.
        /// </summary>
        private int corpDivId;
        /// <summary>
        /// When set, its installer lists are reloaded after a successful insert so the calling
        /// screen shows the new assignments.
        /// </summary>
        public ctlNewInstallItem frmDet3;

        public Hashtable _NewInstallers = new Hashtable();

        /// <summary>
        /// Start and end dates and times are only checked in btnAdd_Click when both startReq and
        /// endReq are true; clearing either one skips that check.
        /// </summary>
        public bool startReq = true;
        /// <summary>
        /// Installer records supplied by the first constructor; the update path changes them in
        /// place and the insert paths use their Installer names. The second constructor leaves this
        /// list empty.
        /// </summary>
        private List<EMProjectInstaller> Installers = new List<EMProjectInstaller>();
        public bool endReq = true;
        /// <summary>
        /// True sends btnAdd_Click to SaveUsingInternalList and drops the "Installing" requirement.
        /// </summary>
        public bool _useInternalList;
        /// <summary>
        /// Installation that SaveUsingInternalList adds rows to; that path saves nothing and keeps
        /// the form open unless this is above zero.
        /// </summary>
        public int _projectInstallationID;
        /// <summary>
        /// A non-null list switches the insert to the multi-day path; each entry is converted to an
        /// int and used as one installation ID.
        /// </summary>
        public ArrayList multiDaySaveIds;
        public Infragistics.Win.UltraWinListView.UltraListView listview4;
        /// <summary>
        /// Calendar reloaded by SaveUsingInternalList through LoadSingle, together with RealAppt.
        /// </summary>
        private InstallCalendarv7 Inst;
        /// <summary>
        /// Copied into the date and time editors when the control loads.
        /// </summary>
        private DateTime _startTime;
        private DateTime _endTime;
        private bool loadSchedules = false;
        private Infragistics.Win.UltraWinSchedule.Appointment RealAppt;



        /// <summary>
        /// Full constructor used with a known installer list and calendar appointment; null instcal
        /// or rAppt leave Inst or RealAppt unset.
        /// </summary>
        public ctlInstallationProduct(DateTime startDateTime, DateTime endDateTime, int CorpDivID, InstallCalendarv7 instcal, Infragistics.Win.UltraWinSchedule.Appointment rAppt, List<EMProjectInstaller> installers)
        {
            InitializeComponent();
            corpDivId = CorpDivID;
            // The caller's list is kept as-is, so the changes UpdateExistingInstaller makes to its
            // items are visible to the caller.
            Installers = installers;

            if (instcal != null)
            {
                Inst = instcal;
            }

            if (rAppt != null)
            {
                RealAppt = rAppt;
            }
            loadSchedules = true;
            _startTime = startDateTime;
            _endTime = endDateTime;
            layoutControlInstallProduct.EnableEmanageCustomization();
        }

        /// <summary>
        /// Lighter constructor that takes no installer list, calendar or appointment; Installers
        /// stays empty and Inst stays null.
        /// </summary>
        public ctlInstallationProduct(InstallationCrew installationCrew, DateTime startDateTime, DateTime endDateTime, int CorpDivID)
        {
            InitializeComponent();
            corpDivId = CorpDivID;
            _startTime = startDateTime;
            _endTime = endDateTime;

            if (installationCrew == InstallationCrew.Internal) loadSchedules = true;
        }

        /// <summary>
        /// A value above zero puts btnAdd_Click in edit mode, which updates the records in
        /// Installers and skips date and product validation.
        /// </summary>
        public int ProjectInstallationInstallerID;
        /// <summary>
        /// When above zero, the Load handler applies this employee's default pay schedules after
        /// the look-ups are filled.
        /// </summary>
        public int EmployeeId;

        /// <summary>
        /// Runs as async void on the UI thread, so the editors are only filled after the awaited
        /// query returns. The order matters: cboPay is filled before the other pay editors, and
        /// when it receives a value it raises cboPay_EditValueChanged, which can fill the
        /// still-empty OT, DT and travel editors before their own defaults are considered.
        /// </summary>
        private async void ctlInstallationProduct_Load(object sender, EventArgs e)
        {
            using (EMDataContext context = new EMDataContext())
            {
                // Load both drop-down lists in a single query
                var dropRepo = new EMDropDownValues(context);

                // Specify which lists you want to preload
                var listNames = new[] { "Employee Pay Schedules", "Installation Product Types" };

                // Get all data in one roundtrip
                var dropDownDataDict = await dropRepo.GetActiveDropDownValuesCombinedAsync(listNames, corpDivId);

                // Use the preloaded data instead of making separate queries
                getDropDownList(cboInstalling, "Installation Product Types", corpDivId, dropDownDataDict);
                // The same "Employee Pay Schedules" list backs all four pay editors; only the
                // product editor uses "Installation Product Types".
                getDropDownList(cboPay, "Employee Pay Schedules", corpDivId, dropDownDataDict);
                getDropDownList(cboOTPay, "Employee Pay Schedules", corpDivId, dropDownDataDict);
                getDropDownList(cboDTPay, "Employee Pay Schedules", corpDivId, dropDownDataDict);
                getDropDownList(cboTravelPay, "Employee Pay Schedules", corpDivId, dropDownDataDict);

                // Employee defaults are applied after the list defaults, so a non-empty stored
                // schedule replaces whatever the list or the cboPay cascade put there; empty
                // stored values leave the editor unchanged.
                if (EmployeeId > 0)
                {
                    EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);
                    var schedules = await instRepo.GetDefautlPaySchedulesPerEmployeeAsync(EmployeeId);

                    if (schedules != null)
                    {
                        if (!string.IsNullOrEmpty(schedules.PaySchedule)) { cboPay.EditValue = schedules.PaySchedule; }
                        if (!string.IsNullOrEmpty(schedules.OvertimePaySchedule)) { cboOTPay.EditValue = schedules.OvertimePaySchedule; }
                        if (!string.IsNullOrEmpty(schedules.DoubleTimePaySchedule)) { cboDTPay.EditValue = schedules.DoubleTimePaySchedule; }
                        if (!string.IsNullOrEmpty(schedules.TravelTimePaySchedule)) { cboTravelPay.EditValue = schedules.TravelTimePaySchedule; }
                    }
                }

                // The start and end editors get the full DateTime values, while the time editors
                // get only the time text; the save code later parses that text back with
                // Convert.ToDateTime.
                dtStartDate.EditValue = _startTime;
                dtEndDate.EditValue = _endTime;
                teStartTime.EditValue = _startTime.ToLongTimeString();
                teEndTime.EditValue = _endTime.ToLongTimeString();
            }
        }

        /// <summary>
        /// Configures one look-up editor from the preloaded dictionary. It throws when listName is
        /// missing, makes the editor accept typed text when the list is free-form, and binds the
        /// items. With exactly one item, that item is selected; otherwise the list default is used
        /// only while the editor is still empty.
        /// </summary>
        private void getDropDownList(DevExpress.XtraEditors.LookUpEdit cbo, string listName, int CDivID, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            // Get the item from the preloaded dictionary
            if (!dropDownDataDict.TryGetValue(listName, out EMDropDownListItemData listData))
            {
                // A missing list is a hard failure; because the Load handler is async void, this
                // exception reaches the UI thread instead of being returned to a caller.
                throw new Exception("There was no list named: " + listName + " found.");
            }

            // Handle free form editing
            if (listData.IsFreeForm == 1)
            {
                // Free-form lists let the user type a value that is not in the list and keep it as
                // the new edit value.
                cbo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                cbo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            }

            // Set the data source with the active items
            if (listData?.Items != null && listData.Items.Count > 0)
            {
                // With no items, the data source and selection are left unchanged, and a default
                // value is ignored.
                cbo.Properties.DataSource = listData.Items;

                // If there's only one item, select it automatically
                if (listData.Items.Count == 1)
                {
                    // This runs whatever the editor already holds. For an OT, DT or travel editor,
                    // it replaces a value that the cboPay cascade may have just set.
                    cbo.EditValue = listData.Items[0];
                }

                // If there's a default value and no selection yet, use the default
                if (!string.IsNullOrEmpty(listData.DefaultValue) && cbo.EditValue == null)
                {
                    // Because the check is for null, a value already copied in by
                    // cboPay_EditValueChanged keeps the list default from applying.
                    cbo.EditValue = listData.DefaultValue;
                }
            }
        }

        /// <summary>
        /// Reads the four pay schedules of one stored installer row and shows them; it does nothing
        /// when ProjectInstallationInstallerID is zero or no row matches. If the Load handler runs
        /// afterwards, non-empty employee defaults will replace these values.
        /// </summary>
        public void LoadExistingItem()
        {
            if (this.ProjectInstallationInstallerID > 0)
            {
                using (EMDataContext context = new EMDataContext(mirevik.Functions.ADONet, mirevik.em7User.CurrentUser.UserID))
                {
                    // Only the four schedule columns are projected, so the query reads no other
                    // columns of the row.
                    var installer = context.ProjectInstallationInstallers
                                            .Where(i => i.ProjectInstallationInstallerId == this.ProjectInstallationInstallerID)
                                            .Select(i => new ProjectInstallationInstallers { PaySchedule = i.PaySchedule, OvertimePaySchedule = i.OvertimePaySchedule, DoubleTimePaySchedule = i.DoubleTimePaySchedule, TravelTimePaySchedule = i.TravelTimePaySchedule })
                                            .SingleOrDefault();

                    if (installer != null)
                    {
                        // Trailing spaces are trimmed before the value goes into the editor; empty
                        // or null stored schedules leave the editor as it is.
                        if (!string.IsNullOrEmpty(installer.PaySchedule)) { cboPay.EditValue = installer.PaySchedule.TrimEnd(); }
                        if (!string.IsNullOrEmpty(installer.OvertimePaySchedule)) { cboOTPay.EditValue = installer.OvertimePaySchedule.TrimEnd(); }
                        if (!string.IsNullOrEmpty(installer.DoubleTimePaySchedule)) { cboDTPay.EditValue = installer.DoubleTimePaySchedule.TrimEnd(); }
                        if (!string.IsNullOrEmpty(installer.TravelTimePaySchedule)) { cboTravelPay.EditValue = installer.TravelTimePaySchedule.TrimEnd(); }
                    }
                }
            }
        }

        /// <summary>
        /// Duplicates are rejected with ArrayList.Contains, which compares by Equals, so adding the
        /// same name twice has no effect.
        /// </summary>
        public void AddInstaller(object val)
        {
            if (!_installers.Contains(val)) { _installers.Add(val); }
        }

        /// <summary>
        /// Pay defaults for the other three schedules: each one that is still null gets the regular
        /// pay schedule, and a schedule already chosen is never overwritten. Clearing cboPay
        /// changes nothing.
        /// </summary>
        private void cboPay_EditValueChanged(object sender, EventArgs e)
        {
            if (cboPay.EditValue != null)
            {
                if (cboOTPay.EditValue == null) cboOTPay.EditValue = cboPay.EditValue;
                if (cboDTPay.EditValue == null) cboDTPay.EditValue = cboPay.EditValue;
                if (cboTravelPay.EditValue == null) cboTravelPay.EditValue = cboPay.EditValue;
            }
        }

        /// <summary>
        /// Requires the regular, OT and travel pay schedules (double time is not checked here).
        /// Edit mode saves and closes before any date check; otherwise the dates and times must be
        /// filled when startReq and endReq are both true, and a product is required unless the
        /// internal list is used.
        /// </summary>
        private async void btnAdd_Click(object sender, EventArgs e)
        {
            if ((cboPay.EditValue != null) && (cboOTPay.EditValue != null) && (cboTravelPay.EditValue != null))
            {
                // Edit mode writes the editor values onto every record in Installers and closes
                // the form, whatever the date fields hold.
                if (ProjectInstallationInstallerID > 0)
                {
                    await UpdateExistingInstaller();
                    this.ParentForm.Close();
                    return;
                }
                // Validate
                if (startReq && endReq && (string.IsNullOrEmpty(dtStartDate.Text) || string.IsNullOrEmpty(dtEndDate.Text) || string.IsNullOrEmpty(teStartTime.Text) || string.IsNullOrEmpty(teEndTime.Text)))
                {
                    XtraMessageBox.Show("You must supply Staring and Ending dates and times.");
                    return;
                }

                // The product text is only required on the Tag-based insert paths; the
                // internal-list path can save with it empty.
                if (!_useInternalList && string.IsNullOrEmpty(cboInstalling.Text))
                {
                    XtraMessageBox.Show("You must supply product to be installed to save this record, please try again.");
                    return;
                }

                // SaveUsingInternalList handles its own refresh and closing; when
                // _projectInstallationID is not above zero it saves nothing and the form stays
                // open.
                if (_useInternalList)
                {
                    await SaveUsingInternalList();
                }
                else
                {
                    // Tag holds the installation ID for these paths; a Tag of zero, or a null Tag,
                    // which Convert.ToInt32 turns into 0, closes the form without saving.
                    if (Convert.ToInt32(this.Tag) == 0)
                    {
                        this.ParentForm.Close();
                    }
                    else
                    {
                        // Check if this is a multi-day save (multiDaySaveIds will be populated)
                        if (this.multiDaySaveIds != null)
                        {
                            // multiDaySaveIds takes priority over Tag for choosing which
                            // installations get rows; Tag is still used afterwards to reload
                            // frmDet3.
                            await InsertInstallersForMultiDay();
                        }
                        else
                        {
                            await InsertInstallersForSingleDay();
                        }

                        // Refresh the UI element if available
                        if (this.frmDet3 != null)
                        {
                            await this.frmDet3.LoadAvailableInstallers();
                            await this.frmDet3.LoadAssignedInstallers(Convert.ToInt32(this.Tag));
                        }

                        this.ParentForm.Close();
                    }
                }
            }
            else
            {
                XtraMessageBox.Show("You must supply the pay schedules to use for this installation item.");
            }
        }

        /// <summary>
        /// Copies the editor values onto every record in Installers, with single quotes doubled
        /// (A'B becomes A''B), then saves each record through its own repository call inside one
        /// context.
        /// </summary>
        private async Task UpdateExistingInstaller()
        {
            foreach (var installer in Installers)
            {
                installer.PaySchedule = cboPay.Text.Replace("'", "''");
                installer.Installing = cboInstalling.Text.Replace("'", "''");
                // Date and time are combined through text: the short date string of the date
                // editor plus a space plus the long time string of the time editor, parsed back
                // with Convert.ToDateTime. A start date of some day at midnight and a time of 7:30
                // AM give that day at 7:30 AM.
                installer.StartTime = Convert.ToDateTime(Convert.ToDateTime(dtStartDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teStartTime.EditValue).ToLongTimeString());
                installer.EndTime = Convert.ToDateTime(Convert.ToDateTime(dtEndDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teEndTime.EditValue).ToLongTimeString());
                installer.TravelTime = Convert.ToDecimal(txtTravelTime.EditValue);
                installer.OvertimePaySchedule = cboOTPay.Text.Replace("'", "''");
                installer.TravelTimePaySchedule = cboTravelPay.Text.Replace("'", "''");
                installer.DoubleTimePaySchedule = cboDTPay.Text.Replace("'", "''");
            }
            using (EMDataContext context = new EMDataContext())
            {
                EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);
                foreach (var inst in Installers)
                {
                    await instRepo.UpdateExistingInstallerOnItem(inst);
                }
            }
        }

        /// <summary>
        /// Creates one record per installer for each installation ID in multiDaySaveIds, all in one
        /// bulk insert, then runs UpdateManHours per ID. For example, 3 IDs and 2 installers with
        /// employee records give 6 rows and 3 UpdateManHours calls.
        /// </summary>
        private async Task InsertInstallersForMultiDay()
        {
            List<EMProjectInstaller> NewInstallers = new();
            List<string> errorInstallers = new();
            // Upper loop bound is inclusive: a list of 3 IDs gives maxRecords 2 and indexes 0 to
            // 2. An empty list gives -1, so no rows are built.
            short maxRecords = (short)(multiDaySaveIds.Count - 1);

            // Get all installer names at once
            string[] allInstallerNames = Installers.Select(i => i.Installer.TrimEnd()).ToArray();

            // Employee IDs, drop-down item IDs and default schedules are loaded once before the
            // loops, so the per-day work needs no further queries. ToDictionaryAsync throws if two
            // matching rows produce the same key.
            using (EMDataContext context = new EMDataContext())
            {
                EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);

                // Preload all employee IDs in a single query
                var employeeIdMap = await context.Employees
                    .AsNoTracking()
                    .Where(e => allInstallerNames.Contains(e.Installer.TrimEnd()) && e.TerminationDate == null)
                    .Select(e => new { e.EmployeeId, e.Installer })
                    .ToDictionaryAsync(g => g.Installer.TrimEnd(), g => g.EmployeeId);

                // Preload all dropdown list item IDs in a single query
                var dropDownListIdMap = await context.DropDownListItems
                    .AsNoTracking()
                    .Where(e =>
                            allInstallerNames.Contains(e.DropDownListItemText.TrimEnd()) &&
                            e.Deleted == 0 &&
                            (e.InUse == 1) &&
                            e.ParentList.DropDownListText.TrimEnd() == "Installers"
                          )
                    .Select(e => new { DropDownListID = e.DropDownListItemId, Installer = e.DropDownListItemText.Trim() })
                    .ToDictionaryAsync(g => g.Installer, g => g.DropDownListID);

                // Preload all pay schedules for employees
                HashSet<int> employeeIds = employeeIdMap.Values.ToHashSet();
                // Defaults are fetched only for employees that were found; installers with no
                // employee record never reach this lookup.
                var employeeSchedulesMap = await instRepo.GetDefautlPaySchedulesBulkAsync(employeeIds);

                // Process all installers using the preloaded data
                for (short i = 0; i <= maxRecords; i++)
                {
                    foreach (var mtech in Installers)
                    {
                        // A name with no non-terminated employee leaves employeeId at 0 and is
                        // skipped for every day, but is listed only once in the warning.
                        employeeIdMap.TryGetValue(mtech.Installer.TrimEnd(), out int employeeId);

                        if (employeeId == 0)
                        {
                            if (!errorInstallers.Contains(mtech.Installer)) errorInstallers.Add(mtech.Installer);
                            continue;
                        }

                        // A name with no matching "Installers" drop-down item gets DropDownListID
                        // 0 and is still saved.
                        dropDownListIdMap.TryGetValue(mtech.Installer.TrimEnd(), out int employeeDropdownId);

                        // New installer record for each day
                        EMProjectInstaller clone = new EMProjectInstaller { Installer = mtech.Installer };
                        employeeSchedulesMap.TryGetValue(employeeId, out EMProjectInstaller schedules);
                        {
                            // Set properties for this day's installation
                            clone.EmployeeID = employeeId;
                            clone.DropDownListID = employeeDropdownId;
                            // Only the installation ID changes from one day to the next; start,
                            // end and travel time come from the same editors for every copy.
                            clone.InstallationId = Convert.ToInt32(multiDaySaveIds[i]);
                            // Each employee's stored schedule wins when non-empty; otherwise the
                            // editor text is used. Both sources get their single quotes doubled.
                            clone.PaySchedule = !string.IsNullOrEmpty(schedules?.PaySchedule) ? schedules?.PaySchedule.Replace("'", "''") : cboPay.Text.Replace("'", "''");
                            clone.Installing = cboInstalling.Text.Replace("'", "''");
                            clone.StartTime = Convert.ToDateTime(Convert.ToDateTime(dtStartDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teStartTime.EditValue).ToLongTimeString());
                            clone.EndTime = Convert.ToDateTime(Convert.ToDateTime(dtEndDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teEndTime.EditValue).ToLongTimeString());
                            clone.TravelTime = Convert.ToDecimal(txtTravelTime.EditValue);
                            clone.OvertimePaySchedule = !string.IsNullOrEmpty(schedules?.OvertimePaySchedule) ? schedules?.OvertimePaySchedule.Replace("'", "''") : cboOTPay.Text.Replace("'", "''");
                            clone.TravelTimePaySchedule = !string.IsNullOrEmpty(schedules?.TravelTimePaySchedule) ? schedules?.TravelTimePaySchedule.Replace("'", "''") : cboTravelPay.Text.Replace("'", "''");
                            clone.DoubleTimePaySchedule = !string.IsNullOrEmpty(schedules?.DoubleTimePaySchedule) ? schedules?.DoubleTimePaySchedule.Replace("'", "''") : cboDTPay.Text.Replace("'", "''");

                            // Rows are only collected here; nothing is written until the single
                            // bulk insert after both loops.
                            NewInstallers.Add(clone);
                            schedules = null;
                        }
                    }
                }

                // Add all employees in bulk to avoid multiple roundtrips to the DB
                if (NewInstallers.Any()) await instRepo.AddInstallersToInstallItem(NewInstallers);

                // UpdateManHours runs after the bulk insert, so it sees the new rows; the
                // interpolated value is sent as a parameter.
                foreach (int v in multiDaySaveIds)
                {
                    await ((EMDataContext)context).Database.ExecuteSqlInterpolatedAsync($"UpdateManHours {v}");
                }

                // The warning is shown after the save, so the installers that were found are
                // stored even when some names are listed here.
                if (errorInstallers.Any())
                {
                    var installerNamesStr = string.Join(Environment.NewLine, errorInstallers);
                    var message = "The following installers do not have an Employee Record, please create one before trying to create timesheets:" + Environment.NewLine + installerNamesStr;

                    XtraMessageBox.Show(message, "Missing Employee Record",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Single-day version of the multi-day insert: one row per installer with an employee
        /// record, all under the installation ID taken from Tag, then one UpdateManHours call for
        /// that ID.
        /// </summary>
        private async Task InsertInstallersForSingleDay()
        {
            // Handle multiple installers
            // First check which installers are valid (have employee IDs)
            string[] allInstallerNames = Installers.Select(i => i.Installer.TrimEnd()).ToArray();
            List<EMProjectInstaller> NewInstallers = new List<EMProjectInstaller>();

            List<string> errorInstallers = new();
            // corpDivID holds the Tag value that btnAdd_Click already checked to be non-zero, and
            // it becomes each row's InstallationId.
            int corpDivID = Convert.ToInt32(this.Tag);

            using (EMDataContext context = new EMDataContext())
            {
                EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);

                // Preload all employee IDs in a single query
                var employeeIdMap = await context.Employees
                    .AsNoTracking()
                    .Where(e => allInstallerNames.Contains(e.Installer.TrimEnd()) && e.TerminationDate == null)
                    .Select(e => new { e.EmployeeId, e.Installer })
                    .ToDictionaryAsync(g => g.Installer.TrimEnd(), g => g.EmployeeId);

                // Preload all dropdown list item IDs in a single query
                var dropDownListIdMap = await context.DropDownListItems
                    .AsNoTracking()
                    .Where(e =>
                            allInstallerNames.Contains(e.DropDownListItemText.TrimEnd()) &&
                            e.Deleted == 0 &&
                            (e.InUse == 1) &&
                            e.ParentList.DropDownListText.TrimEnd() == "Installers"
                          )
                    .Select(e => new { DropDownListID = e.DropDownListItemId, Installer = e.DropDownListItemText.Trim() })
                    .ToDictionaryAsync(g => g.Installer, g => g.DropDownListID);

                // Preload all pay schedules for employees
                HashSet<int> employeeIds = employeeIdMap.Values.ToHashSet();
                var employeeSchedulesMap = await instRepo.GetDefautlPaySchedulesBulkAsync(employeeIds);

                foreach (var mtech in Installers)
                {
                    // Missing employees are skipped and reported after the save, the same as in
                    // the multi-day path.
                    employeeIdMap.TryGetValue(mtech.Installer.TrimEnd(), out int employeeId);

                    if (employeeId == 0)
                    {
                        if (!errorInstallers.Contains(mtech.Installer)) errorInstallers.Add(mtech.Installer);
                        continue;
                    }

                    dropDownListIdMap.TryGetValue(mtech.Installer.TrimEnd(), out int employeeDropdownId);

                    employeeSchedulesMap.TryGetValue(employeeId, out EMProjectInstaller schedules);
                    {
                        // Stored employee schedules override the editors field by field; the
                        // product, times and travel time always come from the editors.
                        NewInstallers.Add(new EMProjectInstaller
                        {
                            EmployeeID = employeeId,
                            InstallationId = corpDivID,
                            DropDownListID = employeeDropdownId,
                            Installer = mtech.Installer,
                            PaySchedule = !string.IsNullOrEmpty(schedules?.PaySchedule) ? schedules?.PaySchedule.Replace("'", "''") : cboPay.Text.Replace("'", "''"),
                            Installing = cboInstalling.Text.Replace("'", "''"),
                            StartTime = Convert.ToDateTime(Convert.ToDateTime(dtStartDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teStartTime.EditValue).ToLongTimeString()),
                            EndTime = Convert.ToDateTime(Convert.ToDateTime(dtEndDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teEndTime.EditValue).ToLongTimeString()),
                            TravelTime = Convert.ToDecimal(txtTravelTime.EditValue),
                            OvertimePaySchedule = !string.IsNullOrEmpty(schedules?.OvertimePaySchedule) ? schedules?.OvertimePaySchedule.Replace("'", "''") : cboOTPay.Text.Replace("'", "''"),
                            TravelTimePaySchedule = !string.IsNullOrEmpty(schedules?.TravelTimePaySchedule) ? schedules?.TravelTimePaySchedule.Replace("'", "''") : cboTravelPay.Text.Replace("'", "''"),
                            DoubleTimePaySchedule = !string.IsNullOrEmpty(schedules?.DoubleTimePaySchedule) ? schedules?.DoubleTimePaySchedule.Replace("'", "''") : cboDTPay.Text.Replace("'", "''")
                        });
                        schedules = null;
                    }
                }

                // Add all employees in bulk to avoid multiple roundtrips to the DB
                if (NewInstallers.Any()) await instRepo.AddInstallersToInstallItem(NewInstallers);

                // Runs even when no row was inserted because every installer lacked an employee
                // record.
                await ((EMDataContext)context).Database.ExecuteSqlInterpolatedAsync($"UpdateManHours {Convert.ToInt32(this.Tag)}");

                if (errorInstallers.Any())
                {
                    var installerNamesStr = string.Join(Environment.NewLine, errorInstallers);
                    var message = "The following installers do not have an Employee Record, please create one before trying to create timesheets:" + Environment.NewLine + installerNamesStr;

                    XtraMessageBox.Show(message, "Missing Employee Record",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        /// <summary>
        /// Saves the names collected by AddInstaller under _projectInstallationID, querying the
        /// employee, drop-down item and default schedules one name at a time. It then raises
        /// InstallersAdded, runs UpdateManHours, refreshes frmDet3 and the calendar, and closes the
        /// form.
        /// </summary>
        private async Task SaveUsingInternalList()
        {
            this.Cursor = Cursors.WaitCursor;
            // With no installation ID, nothing is saved and only the wait cursor is shown and
            // reset.
            if (this._projectInstallationID > 0)
            {
                using (EMDataContext context = new EMDataContext(mirevik.Functions.ADONet, mirevik.em7User.CurrentUser.UserID))
                {
                    EMProjectInstallationRepository instRepo = new EMProjectInstallationRepository(context);
                    List<EMProjectInstaller> NewInstallers = new List<EMProjectInstaller>();
                    // The loop counter is a short, so the bound comes from _installers.Count - 1;
                    // an empty list gives -1 and the loop body never runs.
                    for (short i = 0, loopTo = Convert.ToInt16(_installers.Count - 1); i <= loopTo; i++)
                    {
                        // The " (conflict)" marker is stripped before the
                        // name is compared with stored records. The trailing trim comes last, so
                        // padding left over after removing the marker is also dropped.
                        string installerName = _installers[i].ToString().Replace(" (conflict)", "").TrimEnd();
                        // Check if the employee exists as an installer
                        int employeeId = await context.Employees
                            .AsNoTracking()
                            .Where(e => e.Installer.TrimEnd() == installerName)
                            .Select(e => e.EmployeeId)
                            .SingleOrDefaultAsync();

                        // SingleOrDefaultAsync returns 0 when no drop-down item matches, and
                        // throws when more than one does; the employee query above works the same
                        // way.
                        int employeeDropdownId = await context.DropDownListItems
                                .AsNoTracking()
                                .Where(d => d.Deleted == 0 &&
                                 d.DropDownListItemText.Trim() == installerName &&
                                 (d.InUse == 1) &&
                                 d.ParentList.DropDownListText.TrimEnd() == "Installers"
                                      )
                                .Select(d => d.DropDownListItemId)
                                .SingleOrDefaultAsync();
                        // Names with no employee record are skipped without any message, unlike
                        // the Tag-based insert paths.
                        if (employeeId > 0)
                        {
                            // Defaults are read per employee inside the loop; a null result makes
                            // every schedule fall back to the editor text.
                            var schedules = await instRepo.GetDefautlPaySchedulesPerEmployeeAsync(employeeId);
                            EMProjectInstaller inst = new EMProjectInstaller
                            {
                                EmployeeID = employeeId,
                                InstallationId = this._projectInstallationID,
                                DropDownListID = employeeDropdownId,
                                Installer = installerName,
                                PaySchedule = !string.IsNullOrEmpty(schedules?.PaySchedule) ? schedules.PaySchedule.Replace("'", "''") : cboPay.Text.Replace("'", "''"),
                                Installing = cboInstalling.Text.Replace("'", "''"),
                                StartTime = Convert.ToDateTime(Convert.ToDateTime(dtStartDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teStartTime.EditValue).ToLongTimeString()),
                                EndTime = Convert.ToDateTime(Convert.ToDateTime(dtEndDate.EditValue).ToShortDateString() + " " + Convert.ToDateTime(teEndTime.EditValue).ToLongTimeString()),
                                TravelTime = Convert.ToDecimal(txtTravelTime.EditValue),
                                OvertimePaySchedule = !string.IsNullOrEmpty(schedules?.OvertimePaySchedule) ? schedules.OvertimePaySchedule.Replace("'", "''") : cboOTPay.Text.Replace("'", "''"),
                                TravelTimePaySchedule = !string.IsNullOrEmpty(schedules?.TravelTimePaySchedule) ? schedules.TravelTimePaySchedule.Replace("'", "''") : cboTravelPay.Text.Replace("'", "''"),
                                DoubleTimePaySchedule = !string.IsNullOrEmpty(schedules?.DoubleTimePaySchedule) ? schedules.DoubleTimePaySchedule.Replace("'", "''") : cboDTPay.Text.Replace("'", "''")
                            };
                            NewInstallers.Add(inst);
                        }
                    }
                    if (NewInstallers.Any()) await instRepo.AddInstallersToInstallItem(NewInstallers);
                    // Raised after the insert attempt even when no row was added, with the
                    // installation ID the rows were saved under.
                    InstallersAdded?.Invoke(this._projectInstallationID);

                    // After single day save, execute the SQL command
                    await ((EMDataContext)context).Database.ExecuteSqlInterpolatedAsync($"UpdateManHours {Convert.ToInt32(this.Tag)}");

                    // Refresh the UI element if available
                    if (this.frmDet3 != null)
                    {
                        await this.frmDet3.LoadAvailableInstallers();
                        await this.frmDet3.LoadAssignedInstallers(this._projectInstallationID);
                    }

                    // Refresh the calendar
                    await this.Inst.LoadSingle(0, this._projectInstallationID, RealAppt);
                    // Close
                    this.ParentForm.Close();
                }
            }
            // Reached after ParentForm.Close on the save path, and straight away when there is no
            // installation ID.
            this.Cursor = Cursors.Default;
        }

    }
}
