/*
 * Records clock-in, lunch-out, lunch-in and clock-out times for one calendar day. An entry is
 * saved for each checked employee in the tree, or for the one entry loaded from the grid. Load
 * fills the employee tree, the project and ticket lists and the day's grid, then pre-checks the
 * signed-in user's own employee record. Saving validates the form, writes the entry through
 * EMDataContext, then calls subs.FigureHours to work out hours and rebuilds CostingTable rows.
 * State is shared through fields: CalDate (the chosen day), CurrentTimeSheetID (add versus edit
 * mode), RequireProject and PaidLunch (taken from the signed-in user), and the static
 * Functions.NoDTHours, which is set before every FigureHours call.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Microsoft.EntityFrameworkCore;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

using mirevik;
using mirevik.My;


using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Models;

namespace mirevik
{

    public partial class EmployeeTimeClock
    {

        /// <summary>
        /// Grid wrapper created in the constructor and docked inside pnlTimeSheets; its inner grid
        /// is what TimeSheetGrid exposes to the rest of the class.
        /// </summary>
        private GridTemplate TimeSheetCTL;
        /// <summary>
        /// Backing field for the TimeSheetGrid property; the property's setter moves the edit-mode
        /// and double-click handlers from the old grid to the new one.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid _TimeSheetGrid;

        /// <summary>
        /// The order matters: designer controls must exist before their values are reset, and the
        /// grid host must be added before TimeSheetGrid is assigned, because Load binds data to
        /// that grid.
        /// </summary>
        public EmployeeTimeClock()
        {
            InitializeComponent();

            // Initialize Controls
            chkStartup.CheckedChanged -= chkStartup_CheckedChanged;
            // The handler is detached while the saved preference is loaded, so that showing the
            // stored value does not call StartupAddRemove and write the same value back.
            chkStartup.Checked = subs.CheckOpenOnStartup("Time");
            chkStartup.CheckedChanged += chkStartup_CheckedChanged;
            // All eight date and time editors start empty. The Enter, Leave and Save code treats a
            // null Value as "not entered", so the designer's placeholder dates must not survive
            // into a first save.
            txtLunchInDate.Value = null;
            txtLunchInTime.Value = null;
            txtLunchOutDate.Value = null;
            txtLunchOutTime.Value = null;
            txtTimeInDate.Value = null;
            txtTimeInTime.Value = null;
            txtTimeOutDate.Value = null;
            txtTimeOutTime.Value = null;
            // The hosted grid control fills the time sheet panel, so it resizes along with the
            // panel's four-side anchor.
            TimeSheetCTL = new GridTemplate(null, "", DragRecordType.None);
            TimeSheetCTL.Dock = DockStyle.Fill;
            pnlTimeSheets.Controls.Add(TimeSheetCTL);
            // This assignment goes through the property setter, which attaches AfterEnterEditMode,
            // AfterExitEditMode and DoubleClickRow to the new grid.
            TimeSheetGrid = TimeSheetCTL.grid;
        }

        // Permissions:
        private Boolean ViewAll = jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Timeclock Employees and Entries");

        /// <summary>
        /// Zero means the form is in add mode. A positive value is the TimeClockId of the entry
        /// loaded by a grid double-click, and Save then updates that entry.
        /// </summary>
        private int currTimeSheetID;

        /// <summary>
        /// The setter keeps the label and buttons in step with the mode. For example, 57 shows "57"
        /// and enables Delete; 0 or a negative value blanks the label and disables Delete. Save is
        /// enabled in every case.
        /// </summary>
        private int CurrentTimeSheetID
        {
            get
            {
                return currTimeSheetID;
            }
            set
            {
                currTimeSheetID = value;
                if (value == 0)
                {
                    lblCurrentRecordID.Text = "";
                }
                else if (value < 0)
                {
                    lblCurrentRecordID.Text = "";
                }
                else
                {
                    lblCurrentRecordID.Text = value.ToString();
                }

                // Save stays usable in both modes: add mode creates one entry per checked
                // employee, edit mode updates the loaded entry.
                btnSave.Enabled = true;
                if (value > 0)
                {
                    btnDelete.Enabled = true;
                }
                else
                {
                    btnDelete.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Set by the "All" state buttons on the project and ticket combos. While false,
        /// LoadProjects lists only open items; while true, it lists every row.
        /// </summary>
        private Boolean AllProjects;
        private Boolean AllTickets;

        /// <summary>
        /// Filled only when a pay-schedule change in the grid finds a matching salary row. They are
        /// fields, so they keep their last values between edits, and they are passed as the
        /// schedule parameters of the two UPDATE statements.
        /// </summary>
        private string DefaultRegPay;
        private string DefaultDrivePay;
        private string DefaultDoubleTimePay;

        /// <summary>
        /// The selected day at midnight. It is the lower bound of the grid filter, the AuditDate of
        /// saved entries and the base for the "+ 1" buttons, and it changes only in Load and the
        /// calendar's MouseUp handler.
        /// </summary>
        private DateTime CalDate;

        /// <summary>
        /// Both flags are set only in Load, from the signed-in user's own employee record. They
        /// therefore govern every save in this session, whichever employees are checked.
        /// </summary>
        private Boolean RequireProject;
        private Boolean PaidLunch;

        /// <summary>
        /// Runs once when the control loads. It sets the day, fills the lists and grid, then
        /// applies the signed-in employee's settings.
        /// </summary>
        private void TimeClock_Load(object sender, EventArgs e)
        {
            // Initialize the Calendar;
            CalDate = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day);
            // CalDate above keeps only the year, month and day of now, so 3:45 PM on any day
            // becomes midnight of that day. The calendar and all four date editors are aligned to
            // it.
            DevXCalendar.SetSelection(CalDate);
            DevXCalendar.EditValue = CalDate;
            txtTimeInDate.Value = CalDate;
            txtLunchOutDate.Value = CalDate;
            txtLunchInDate.Value = CalDate;
            txtTimeOutDate.Value = CalDate;
            // A fresh form starts in add mode: Save and New are usable, and Delete stays off until
            // an entry is loaded.
            btnSave.Enabled = true;
            btnNew.Enabled = true;
            btnDelete.Enabled = false;

            // The tree must be filled before the loop below can find and check the user's node.
            // LoadTimeSheets reads CalDate, which is set above.
            LoadLoggedUsers();
            LoadProjects();
            LoadTimeSheets();

            using (EMDataContext context = new(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // Default check current user if on our employees list;
                var CurrentEMEmployee = (from emp in context.Employees
                                         where emp.EmanageUserId == Functions.UserID && emp.TerminationDate == null
                                         select emp)
                                        .SingleOrDefault();

                // If the signed-in user has no active employee record, nothing is pre-checked and
                // both RequireProject and PaidLunch stay false.
                if (CurrentEMEmployee is not null)
                {
                    // The employee's own time-clock rules: a project (or ticket) must be chosen, and a paid lunch is not deducted.
                    RequireProject = CurrentEMEmployee.RequireProject == 1;
                    PaidLunch = CurrentEMEmployee.PaidLunch == 1;
                    // Tree node keys are EmployeeId strings set in LoadLoggedUsers; each key is
                    // converted to a number and compared with the record's id.
                    foreach (UltraTreeNode SelEmployee in UltraTree1.Nodes["Employees"].Nodes)
                    {
                        if (Conversions.ToDouble(SelEmployee.Key) == CurrentEMEmployee.EmployeeId)
                        {
                            // Checking the node raises AfterCheck, which the designer wires to
                            // UltraTree1_BeforeCheck, so the pay schedule list is rebuilt for this
                            // employee.
                            SelEmployee.CheckedState = CheckState.Checked;
                            // When SystemTime is 1, the four time editors become read-only. The
                            // date editors are already read-only in the designer.
                            if (CurrentEMEmployee.SystemTime == 1)
                            {
                                txtTimeInTime.ReadOnly = true;
                                txtLunchInTime.ReadOnly = true;
                                txtLunchOutTime.ReadOnly = true;
                                txtTimeOutTime.ReadOnly = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the children of the "Employees" root node. It can be called again later, so the
        /// existing children are removed first.
        /// </summary>
        public void LoadLoggedUsers()
        {
            // BeforeActivate is detached during the rebuild, so that a node being activated does
            // not toggle its check state while the list is changing.
            UltraTree1.BeforeActivate -= UltraTree1_BeforeActivate;
            var employeeNodes = UltraTree1.GetNodeByKey("Employees").Nodes;
            foreach (UltraTreeNode Node in employeeNodes)
                Node?.Remove();
            using (EMDataContext context = new(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                List<Employees> EmpList = new();
                // With the ViewAll right, every active employee with ShowTime set to 1 is listed.
                // Otherwise the list holds only the user's own employee record and the employees
                // they supervise.
                if (ViewAll)
                    EmpList = (from e in context.Employees where e.ShowTime == 1 && e.TerminationDate == null select e).ToList();
                else
                {
                    int userId = em7User.CurrentUser.UserID;
                    // supervisedIds is kept as a query rather than a list, so the Contains below
                    // becomes part of the same database query.
                    var supervisedIds = context.EmployeeSupervisors.Where(es => es.SupervisorId == userId).Select(es => es.EmployeeId);
                    EmpList = context.Employees
                        .Where(e => e.ShowTime == 1 && e.TerminationDate == null
                            && (e.EmanageUserId == userId || supervisedIds.Contains(e.EmployeeId)))
                        .ToList();
                }

                // The sort happens in memory, by last name and then first name.
                EmpList = (from x in EmpList
                           orderby x.LastName, x.FirstName
                           select x).ToList();

                var treeNode = UltraTree1.GetNodeByKey("Employees");
                foreach (Employees Emp in EmpList)
                {
                    var node = new UltraTreeNode(Emp.EmployeeId.ToString());
                    node.Override.NodeStyle = NodeStyle.CheckBox;
                    // Shows "Last, First Middle" with each part trimmed and null parts read as
                    // empty; with no middle name, the text ends in a space.
                    node.Text = $"{(Emp.LastName ?? "").Trim()}, {(Emp.FirstName ?? "").Trim()} {(Emp.MiddleName ?? "").Trim()}";
                    // The node's Tag holds the employee's OvertimeType.
                    node.Tag = Emp.OvertimeType;
                    treeNode.Nodes.Add(node);
                }
            }

            UltraTree1.ExpandAll();
            UltraTree1.BeforeActivate += UltraTree1_BeforeActivate;
        }

        /// <summary>
        /// Refills both the project and ticket combos over one connection, running two queries one
        /// after the other. The results depend on AllProjects and AllTickets.
        /// </summary>
        public void LoadProjects()
        {
            cboProject.Items.Clear();
            cboTicket.Items.Clear();
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("", conn);
            conn.Open();
            // By default, only open projects are listed: not cancelled, completed or on hold,
            // needing installation, and with at least one incomplete order.
            if (!AllProjects)
                command.CommandText = "Select ProjectID, rtrim(JobNumber) as JobNumber, rtrim(ProjectName) as ProjectName from projects where cancelled = 0 and completed = 0 and OnHold = 0 and requiresinstallation = 1 AND ProjectID IN (SELECT ProjectID FROM ProjectOrderEntry WHERE OrderComplete = 0) order by ProjectID";
            else
                command.CommandText = "Select ProjectID, rtrim(JobNumber) as JobNumber, rtrim(ProjectName) as ProjectName from projects order by ProjectID";

            SqlDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // The display text depends on JobNumber. A blank job number gives "Proj#: 12 -
                // Name", otherwise "Job#: A100 - Name"; the item value is always ProjectID.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(reader["JobNumber"], "", false)))
                    cboProject.Items.Add(reader["ProjectID"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Proj#: ", reader["ProjectID"]), " - "), reader["ProjectName"])));
                else
                    cboProject.Items.Add(reader["ProjectID"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Job#: ", reader["JobNumber"]), " - "), reader["ProjectName"])));
            }
            // A placeholder item with a null value is appended last. Choosing it gives
            // SelectedIndex above -1 with a null Value, which is why Save and SelectionChanged
            // also check Value.
            cboProject.Items.Add(null, "[Project Not Selected]");
            // The first reader is closed before the same command runs the ticket query on the same
            // connection.
            reader.Close();

            // By default, only tickets with no completed date are listed; the "All" button drops
            // that condition.
            if (!AllTickets)
                command.CommandText = "Select ServiceTicketID, rtrim(CompanyName) as Company, rtrim(ServiceTicketType) as ServiceTicketType from ServiceTickets, Companies where Completeddate is null and companies.companyid = servicetickets.companyid order by ServiceTicketID";
            else
                command.CommandText = "Select ServiceTicketID, rtrim(CompanyName) as Company, rtrim(ServiceTicketType) as ServiceTicketType from ServiceTickets, Companies where companies.companyid = servicetickets.companyid order by ServiceTicketID";

            reader = command.ExecuteReader();
            // The text reads "Tkt#: id-Company - Type" and the item value is ServiceTicketID.
            while (reader.Read())
                cboTicket.Items.Add(reader["ServiceTicketID"], Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Tkt#: ", reader["ServiceTicketID"]), "-"), reader["Company"]), " - "), reader["ServiceTicketType"])));
            reader.Close();
            conn.Close();
        }

        /// <summary>
        /// Binds the grid to the entries whose AuditDate falls on CalDate, limited by the user's
        /// rights.
        /// </summary>
        public void LoadTimeSheets()
        {
            var userId = em7User.CurrentUser.UserID;

            using (EMDataContext context = new(Functions.ADONet, userId))
            {
                // The half-open window [CalDate, CalDate + 1 day) catches any time of day on the
                // chosen date without including the next midnight.
                var HoursFeed = context.EmployeeTime
                    .Where(e => e.AuditDate >= CalDate && e.AuditDate < CalDate.AddDays(1));
                // Without ViewAll, only the user's own entries and those of employees they
                // supervise are shown; the supervisor check becomes a subquery.
                if (!ViewAll)
                    HoursFeed = HoursFeed.Where(e => e.Employee.EmanageUserId == userId ||
                        context.EmployeeSupervisors.Any(es => es.SupervisorId == userId && es.EmployeeId == e.EmployeeId));

                // The columns are projected through the Employee and Project navigation
                // properties, with names and job numbers trimmed, before the list is turned into a
                // table.
                var hoursList = HoursFeed
                    .Select(e =>
                        new
                        {
                            e.TimeClockId,
                            e.EmployeeId,
                            Employee = e.Employee.FirstName.TrimEnd(' ') + " " + e.Employee.LastName.TrimEnd(' '),
                            e.AuditDate,
                            e.ProjectId,
                            ProjectName = e.Project.ProjectName.TrimEnd(' '),
                            JobNumber = e.Project.JobNumber.TrimEnd(' '),
                            e.ServiceTicketId,
                            e.TimeIn,
                            e.LunchTimeOut,
                            e.LunchTimeIn,
                            e.TimeOut,
                            e.TotalHours,
                            e.Overtime,
                            e.DoubleTime,
                            e.AdminTime,
                            e.EntryCompleted,
                            e.PaySchedule,
                            e.WorkPerformed,
                            e.CreateDate,
                            e.ProjectOrderId,
                            e.OvertimePaySchedule,
                            e.TravelTimePaySchedule,
                            e.DoubleTimePaySchedule,
                            e.PaidHoliday
                        })
                    .ToList();
                // The column list names every projected property in the same order, and the grid
                // binds to the resulting DataTable.
                var hoursTable = subs.CreateDataTableFromList(hoursList, new[] {
                    "TimeClockId", "EmployeeId", "Employee", "AuditDate",
                    "ProjectId", "ProjectName", "JobNumber", "ServiceTicketId",
                    "TimeIn", "LunchTimeOut", "LunchTimeIn", "TimeOut",
                    "TotalHours", "Overtime", "DoubleTime", "AdminTime",
                    "EntryCompleted", "PaySchedule", "WorkPerformed",
                    "CreateDate", "ProjectOrderId", "OvertimePaySchedule",
                    "TravelTimePaySchedule", "DoubleTimePaySchedule", "PaidHoliday"
                });

                TimeSheetGrid.Name = "TimeSheets";
                TimeSheetGrid.DataSource = hoursTable;
                TimeSheetCTL.GridName = "Time Clock Time Sheets V7";

                // Only when the day has rows, and only for users with the all-users entry right,
                // is the PaySchedule column made editable.
                if (hoursTable.Rows.Count > 0)
                {
                    if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Enter Time on the Time Clock for All Users"))
                    {
                        TimeSheetGrid.DisplayLayout.Bands[0].Columns["PaySchedule"].CellActivation = Activation.AllowEdit;
                        TimeSheetGrid.DisplayLayout.Bands[0].Columns["PaySchedule"].CellClickAction = CellClickAction.Edit;
                        // The column's editor is the same cboPaySchedule on the form, so its
                        // choices are whatever the last tree check left in that combo.
                        TimeSheetGrid.DisplayLayout.Bands[0].Columns["PaySchedule"].EditorComponent = cboPaySchedule;
                    }
                }
            }
        }

        /// <summary>
        /// The designer wires this to AfterCheck, so it runs after a check state has changed. It
        /// lists only the pay schedules that all checked employees share, then preselects the
        /// shared default if there is exactly one.
        /// </summary>
        private void UltraTree1_BeforeCheck(object sender, NodeEventArgs e)
        {
            using (var context = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                // The list starts from every schedule in the table, and each checked employee's
                // schedules are intersected into it. Intersect also removes duplicates. Example:
                // {Hourly, Union} ∩ {Hourly} gives {Hourly}.
                List<string> ComparePaySchedule = context.EmployeeSalaryLookup.Select(t => t.PaySchedule).ToList();
                bool NoEmpSelected = true;

                foreach (UltraTreeNode Node in UltraTree1.Nodes["Employees"].Nodes)
                {
                    if (Node.CheckedState == CheckState.Checked)
                    {
                        // Only salary rows that are already in effect count toward an employee's
                        // schedules.
                        List<string> AddPaySchedule = (from t in context.EmployeeSalaryLookup
                                                       where t.EmployeeId == Conversions.ToDouble(Node.Key) &&
                                                             t.EffectiveDate < System.DateTime.Now
                                                       select t.PaySchedule).ToList();
                        ComparePaySchedule = ComparePaySchedule.Intersect(AddPaySchedule).ToList();
                        NoEmpSelected = false;
                    }
                }

                // With nobody checked, the combo is emptied and its value cleared.
                if (NoEmpSelected)
                {
                    cboPaySchedule.Items.Clear();
                    cboPaySchedule.Value = "";
                }
                else
                {
                    cboPaySchedule.Items.Clear();
                    foreach (string schedule in ComparePaySchedule)
                        cboPaySchedule.Items.Add(schedule);
                    // If the checked employees share no schedule, the list is empty and nothing is
                    // selected.
                    if (cboPaySchedule.Items.Count == 0)
                    {
                        cboPaySchedule.Value = "";
                        cboPaySchedule.SelectedIndex = -1;
                    }

                    // A single shared schedule is selected at once; the default-pay check below
                    // can still replace this choice.
                    if (cboPaySchedule.Items.Count == 1)
                    {
                        cboPaySchedule.SelectedIndex = 0;
                    }

                    var selectedEmployees = new List<int>();
                    foreach (UltraTreeNode Node in UltraTree1.Nodes["Employees"].Nodes)
                    {
                        if (Node.CheckedState == CheckState.Checked)
                        {
                            selectedEmployees.Add(Conversions.ToInteger(Node.Key));
                        }
                    }

                    // Reads the DefaultPay = 1 rows of all checked employees. Distinct on the pair
                    // leaves one entry per distinct default schedule.
                    var schedules = context.EmployeeSalaryLookup
                        .Where(t => selectedEmployees.Contains(t.EmployeeId) && t.EffectiveDate < System.DateTime.Now && t.DefaultPay == 1)
                        .Select(t => new { t.PaySchedule, t.DefaultPay })
                        .Distinct()
                        .ToList();

                    // If every checked employee defaults to the same schedule, that schedule is
                    // selected when it is in the list. Example: both default to "Hourly", so
                    // "Hourly" is selected. Differing defaults clear the selection, even if a
                    // single item was chosen above.
                    if (schedules.Count == 1)
                    {
                        for (int i = 0, loopTo1 = cboPaySchedule.Items.Count - 1; i <= loopTo1; i++)
                        {
                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(cboPaySchedule.Items[i].DataValue, schedules[0].PaySchedule, false)))
                            {
                                cboPaySchedule.SelectedIndex = i;
                                break;
                            }
                        }
                    }
                    else
                    {
                        cboPaySchedule.Value = "";
                        cboPaySchedule.SelectedIndex = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Activating a node toggles its checkbox, so clicking an employee's name works like
        /// clicking its box and also fires the AfterCheck rebuild.
        /// </summary>
        private void UltraTree1_BeforeActivate(object sender, CancelableNodeEventArgs e)
        {
            if (e.TreeNode.CheckedState == CheckState.Unchecked)
            {
                e.TreeNode.CheckedState = CheckState.Checked;
            }
            else
            {
                e.TreeNode.CheckedState = CheckState.Unchecked;
            }
        }

        private void chkStartup_CheckedChanged(object sender, EventArgs e)
        {
            // CheckState is passed as a number: Unchecked 0, Checked 1, Indeterminate 2.
            subs.StartupAddRemove(Conversions.ToShort(chkStartup.CheckState), "Time");
        }

        /// <summary>
        /// Returns the form to add mode and clears the project, ticket, order, admin time and
        /// description fields. The time editors and the tree's check marks are left as they are.
        /// </summary>
        public void ClearForm()
        {
            CurrentTimeSheetID = 0;
            txtAdminTime.Value = 0;
            cboProjectOrders.Items.Clear();
            cboProjectOrders.Text = "";
            txtWorkPerformed.Text = "";
            cboProject.SelectedIndex = -1;
            cboTicket.SelectedIndex = -1;
        }

        /// <summary>
        /// Runs after a mouse click on the calendar. It reads the newly selected day and reloads
        /// that day's grid.
        /// </summary>
        private void DevXCalendar_MouseUp(object sender, MouseEventArgs e)
        {
            if (sender.GetType() != typeof(DevExpress.XtraEditors.Controls.CalendarControl))
            {
            }
            else
            {
                DevExpress.XtraEditors.Controls.CalendarControl Calendar = (DevExpress.XtraEditors.Controls.CalendarControl)sender;
                // The new day replaces CalDate before the grid reload, because LoadTimeSheets
                // filters on it. The date editors are then moved to that day, while the time
                // editors keep their values.
                CalDate = Calendar.SelectedRanges.Start;
                ClearForm();
                LoadTimeSheets();
                txtTimeInDate.Value = CalDate;
                txtLunchOutDate.Value = CalDate;
                txtLunchInDate.Value = CalDate;
                txtTimeOutDate.Value = CalDate;
            }
        }

        /// <summary>
        /// The New button puts the form in add mode and re-enables each editor's first right-hand
        /// button: "Current" on the time editors and "+ 1" on the date editors.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            ClearForm();
            CurrentTimeSheetID = 0;
            btnSave.Enabled = true;
            btnDelete.Enabled = false;
            txtTimeInTime.ButtonsRight[0].Enabled = true;
            txtTimeOutTime.ButtonsRight[0].Enabled = true;
            txtLunchInTime.ButtonsRight[0].Enabled = true;
            txtLunchOutTime.ButtonsRight[0].Enabled = true;
            txtLunchInDate.ButtonsRight[0].Enabled = true;
            txtLunchOutDate.ButtonsRight[0].Enabled = true;
            txtTimeOutDate.ButtonsRight[0].Enabled = true;
        }

        /// <summary>
        /// "Current" puts now into both the time and the date editor. The calendar highlight moves,
        /// but CalDate changes only in the MouseUp handler, so the grid is not reloaded.
        /// </summary>
        private void txtTimeInTime_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            DevXCalendar.SetSelection(DateTime.Now);
            txtTimeInTime.Value = DateTime.Now;
            txtTimeInDate.Value = txtTimeInTime.Value;
        }

        /// <summary>
        /// On first entry into an empty Time In, the date editor defaults to the chosen day, so the
        /// time typed is placed on CalDate.
        /// </summary>
        private void txtTimeInTime_Enter(object sender, EventArgs e)
        {
            if (txtTimeInTime.Value is null && txtTimeInDate.Value is null)
            {
                txtTimeInDate.Value = CalDate;
            }
        }

        /// <summary>
        /// Lunch-out "Current" does nothing until Time In has both a date and a time.
        /// </summary>
        private void txtLunchOutTime_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            if (txtTimeInDate.Value is object && txtTimeInTime.Value is object)
            {
                DevXCalendar.SetSelection(DateTime.Now);
                txtLunchOutTime.Value = DateTime.Now;
                txtLunchOutDate.Value = DateTime.Now;
            }
        }

        /// <summary>
        /// Same defaulting as Time In: an untouched lunch-out pair takes CalDate as its date.
        /// </summary>
        private void txtLunchOutTime_Enter(object sender, EventArgs e)
        {
            if (txtLunchOutTime.Value is null && txtLunchOutDate.Value is null)
            {
                txtLunchOutDate.Value = CalDate;
            }
        }

        /// <summary>
        /// Leaving the time empty also clears its date, so that both editors are either filled or
        /// empty together.
        /// </summary>
        private void txtLunchOutTime_Leave(object sender, EventArgs e)
        {
            if (txtLunchOutTime.Value is null)
            {
                txtLunchOutDate.Value = null;
            }
        }

        /// <summary>
        /// Fills lunch-in with now, with no check on the other fields.
        /// </summary>
        private void txtLunchInTime_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            DevXCalendar.SetSelection(DateTime.Now);
            txtLunchInTime.Value = DateTime.Now;
            txtLunchInDate.Value = DateTime.Now;
        }

        /// <summary>
        /// The lunch-in date defaults to CalDate only once lunch-out has been entered and lunch-in
        /// is still empty.
        /// </summary>
        private void txtLunchInTime_Enter(object sender, EventArgs e)
        {
            if (txtLunchOutTime.Value is object && txtLunchOutDate.Value is object)
            {
                if (txtLunchInTime.Value == null)
                {
                    txtLunchInDate.Value = CalDate;
                }
            }
        }

        /// <summary>
        /// Clearing lunch-in also clears its date, as with lunch-out.
        /// </summary>
        private void txtLunchInTime_Leave(object sender, EventArgs e)
        {
            if (txtLunchInTime.Value == null)
            {
                txtLunchInDate.Value = null;
            }
        }

        /// <summary>
        /// Fills Time Out with now; the date editor takes the same value.
        /// </summary>
        private void txtTimeOutTime_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            DevXCalendar.SetSelection(DateTime.Now);
            txtTimeOutTime.Value = DateTime.Now;
            txtTimeOutDate.Value = txtTimeOutTime.Value;
        }

        /// <summary>
        /// An untouched Time Out pair defaults its date to CalDate when entered.
        /// </summary>
        private void txtTimeOutTime_Enter(object sender, EventArgs e)
        {
            if (txtTimeOutTime.Value == null && txtTimeOutDate.Value == null)
            {
                txtTimeOutDate.Value = CalDate;
            }
        }

        /// <summary>
        /// Clearing Time Out also clears its date.
        /// </summary>
        private void txtTimeOutTime_Leave(object sender, EventArgs e)
        {
            if (txtTimeOutTime.Value == null)
            {
                txtTimeOutDate.Value = null;
            }
        }

        /// <summary>
        /// "+ 1" always sets the date to CalDate plus one day, not the current date plus one, so
        /// pressing it twice still gives the next day. The time is then rebuilt on that date.
        /// Example: CalDate Mar 3 with 12:30 AM gives Mar 4 12:30 AM.
        /// </summary>
        private void txtLunchInDate_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            txtLunchInDate.Value = CalDate.AddDays(1);
            txtLunchInTime.Value = Conversions.ToDate(Conversions.ToDate(txtLunchInDate.Value).ToShortDateString() + " " + Conversions.ToDate(txtLunchInTime.Value).ToShortTimeString());
        }

        /// <summary>
        /// Same next-day shift for lunch-out, for lunches that start after midnight.
        /// </summary>
        private void txtLunchOutDate_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            txtLunchOutDate.Value = CalDate.AddDays(1);
            txtLunchOutTime.Value = Conversions.ToDate(Conversions.ToDate(txtLunchOutDate.Value).ToShortDateString() + " " + Conversions.ToDate(txtLunchOutTime.Value).ToShortTimeString());
        }

        /// <summary>
        /// Same next-day shift for Time Out, so a shift running past midnight ends on CalDate + 1.
        /// </summary>
        private void txtTimeOutDate_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            txtTimeOutDate.Value = CalDate.AddDays(1);
            txtTimeOutTime.Value = Conversions.ToDate(Conversions.ToDate(txtTimeOutDate.Value).ToShortDateString() + " " + Conversions.ToDate(txtTimeOutTime.Value).ToShortTimeString());
        }

        /// <summary>
        /// The Save button validates in a fixed order: required project, order, one target only,
        /// pay schedule, then time sequence. It then adds entries or edits the loaded one, and
        /// refreshes the grid.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (RequireProject)
            {
                // Applies only when the signed-in employee has RequireProject set. Either a
                // project or a service ticket satisfies it.
                if (cboProject.SelectedIndex == -1 & cboTicket.SelectedIndex == -1)
                {
                    Interaction.MsgBox("You are required to assign your time to a project, please select a project (or service ticket) and try again");
                    return;
                }
            }

            // A real project (not the null placeholder) also needs a customer order chosen.
            if (cboProject.SelectedIndex > -1 && cboProject.Value is object && cboProjectOrders.SelectedIndex == -1)
            {
                Interaction.MsgBox("Project Order is required, please choose one from the orders drop down box");
            }
            else if (cboProject.SelectedIndex > -1 && cboTicket.SelectedIndex > -1)
            {
                Interaction.MsgBox("You may only choose to apply your time to either a project or a service ticket.  Please try again.");
            }
            else if (cboPaySchedule.SelectedIndex == -1)
            {
                Interaction.MsgBox("Pay Schedule is a required field.  Please choose a pay schedule from the drop down list and try again");
            }
            else
            {
                // Each timestamp takes its date from the read-only date editor and its hour,
                // minute and second from the time editor. An empty time editor leaves the
                // timestamp null.
                DateTime? TimeIn = null;
                DateTime? LunchOut = null;
                DateTime? LunchIn = null;
                DateTime? TimeOut = null;

                if (txtTimeInTime.Value is object)
                {
                    TimeIn = new DateTime(txtTimeInDate.DateTime.Year, txtTimeInDate.DateTime.Month, txtTimeInDate.DateTime.Day, txtTimeInTime.DateTime.Hour, txtTimeInTime.DateTime.Minute, txtTimeInTime.DateTime.Second);
                }

                if (txtLunchOutTime.Value is object)
                {
                    LunchOut = new DateTime(txtLunchOutDate.DateTime.Year, txtLunchOutDate.DateTime.Month, txtLunchOutDate.DateTime.Day, txtLunchOutTime.DateTime.Hour, txtLunchOutTime.DateTime.Minute, txtLunchOutTime.DateTime.Second);
                }

                if (txtLunchInTime.Value is object)
                {
                    LunchIn = new DateTime(txtLunchInDate.DateTime.Year, txtLunchInDate.DateTime.Month, txtLunchInDate.DateTime.Day, txtLunchInTime.DateTime.Hour, txtLunchInTime.DateTime.Minute, txtLunchInTime.DateTime.Second);
                }

                if (txtTimeOutTime.Value is object)
                {
                    TimeOut = new DateTime(txtTimeOutDate.DateTime.Year, txtTimeOutDate.DateTime.Month, txtTimeOutDate.DateTime.Day, txtTimeOutTime.DateTime.Hour, txtTimeOutTime.DateTime.Minute, txtTimeOutTime.DateTime.Second);
                }
                // Any later punch needs Time In. Each check below stops at the first failure and
                // shows one message.
                if (TimeIn == null && (LunchOut != null | LunchIn != null | TimeOut != null))
                {
                    Interaction.MsgBox("Time In must be provided to calculate total hours.");
                }
                else if (LunchIn != null && LunchOut == null)
                {
                    Interaction.MsgBox("Lunch Out must be provided with a Lunch In time.");
                }
                else if (TimeOut != null && LunchIn == null && LunchOut != null)
                {
                    Interaction.MsgBox("Lunch In must be provided before a Time Out time.");
                }
                else if (TimeOut != null && TimeIn > TimeOut)
                {
                    // Comparisons with a null side are false, so missing values skip these checks.
                    // Example: In Mar 3 08:00 and Out Mar 3 07:00 fails; after "+ 1" on Time Out,
                    // Out becomes Mar 4 07:00 and passes.
                    Interaction.MsgBox("Time In cannot be after Time Out.  Please check your date and time.");
                }
                else if (LunchIn != null && LunchOut > LunchIn)
                {
                    // Lunch Out must not be later than Lunch In, using the same lifted comparison.
                    Interaction.MsgBox("Lunch Out cannot be after Lunch In.  Please check your date and time.");
                }
                else
                {
                    // In add mode, one new entry is written per checked employee. In edit mode,
                    // only the loaded entry is updated, and the tree's check marks are not used.
                    if (CurrentTimeSheetID == 0)
                    {
                        bool NoEmpSelected = true;
                        foreach (UltraTreeNode NodeEmp in UltraTree1.Nodes["Employees"].Nodes)
                        {
                            if (NodeEmp.CheckedState == CheckState.Checked)
                            {
                                NoEmpSelected = false;
                                // Each checked node's key, an EmployeeId string, becomes the owner
                                // of its own new record.
                                AddNewRecord(NodeEmp.Key);
                            }
                        }
                        if (NoEmpSelected)
                        {
                            Interaction.MsgBox("No Employees selected.  Please select at least one employee.");
                        }
                    }
                    else
                    {
                        EditExistingRecord();
                    }

                    // The grid reload and form clear run on both paths, including when the
                    // no-employee message was shown.
                    LoadTimeSheets();
                    ClearForm();
                }
            }
        }

        /// <summary>
        /// Creates one EmployeeTime row for the given employee, saves it, then works out hours and
        /// costing for it.
        /// </summary>
        private void AddNewRecord(string CurrEmpId)
        {
            using (EMDataContext context = new(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                double LunchHour = 0d;
                var CurrentEmployee = context.Employees
                    .Where(emp => emp.EmployeeId == Conversions.ToDouble(CurrEmpId))
                    .SingleOrDefault();
                // The shared Functions.NoDTHours flag is taken from the employee's corporate
                // division before FigureHours runs. A null NoDoubleTime counts as 0, which is
                // false.
                Functions.NoDTHours = Conversions.ToBoolean(context.CorporateDivision.Where(corpdiv => corpdiv.CorporateDivisionId == CurrentEmployee.CorporateDivisionId).Select(corpdiv => corpdiv.NoDoubleTime).SingleOrDefault() ?? 0);

                DateTime endTime = default;

                // A new entry starts with every flag at zero, EntryCode "1", EntryType "E" and
                // zero hours; FigureHours fills in the hour totals later.
                var employeeTimeRecord = new jalvoTec.EmployeeTime
                {
                    SentToQb = Convert.ToInt16(0),
                    DtsentToQb = Convert.ToInt16(0),
                    RgsentToQb = Convert.ToInt16(0),
                    OtsentToQb = Convert.ToInt16(0),
                    TravelSentToQb = Convert.ToInt16(0),
                    PaidHoliday = Convert.ToInt16(0),
                    InMeeting = Convert.ToInt16(0),
                    MobileLogin = Convert.ToInt16(0),
                    OverTimeApproved = Convert.ToInt16(0),
                    AbsenceVerified = Convert.ToInt16(0),
                    AdminTimeApproved = Convert.ToInt16(0),
                    PerJobAdditions = 0.00m,
                    AutoCreated = Convert.ToInt16(0),
                    EntryCode = 1.ToString(),
                    EntryType = "E",
                    TotalHours = 0d,
                    Overtime = 0d,
                    DoubleTime = 0d
                };
                // Besides filling the record, this returns the lunch length in hours and the
                // combined end time through the ref parameters, for use in UpdateCostingTable.
                employeeTimeRecord = PopulateEmployeeTimeRecord(ref employeeTimeRecord, CurrEmpId, ref LunchHour, ref endTime);

                context.EmployeeTime.Add(employeeTimeRecord);
                // The entry is saved before the next line reads its TimeClockId, so that id is the
                // one assigned when the row was stored.
                context.SaveChanges();
                // The employee's OvertimeType is cast to int here and to short inside
                // UpdateCostingTable.
                UpdateCostingTable(employeeTimeRecord.TimeClockId, CurrEmpId, ref LunchHour, ref endTime, (int)CurrentEmployee.OvertimeType);
            }
        }

        /// <summary>
        /// Reloads the entry named by CurrentTimeSheetID, overwrites it from the form, saves it,
        /// recalculates it, then returns to add mode.
        /// </summary>
        private void EditExistingRecord()
        {
            using (EMDataContext context = new(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                double LunchHour = 0d;
                DateTime endTime = default;
                var employeeTimeRecord = context.EmployeeTime
                    .Where(etr => etr.TimeClockId == CurrentTimeSheetID)
                    .SingleOrDefault();
                var CurrentEmployee = context.Employees
                    .Where(emp => emp.EmployeeId == employeeTimeRecord.EmployeeId)
                    .SingleOrDefault();
                Functions.NoDTHours = Conversions.ToBoolean(context.CorporateDivision.Where(corpdiv => corpdiv.CorporateDivisionId == CurrentEmployee.CorporateDivisionId).Select(corpdiv => corpdiv.NoDoubleTime).SingleOrDefault() ?? 0);
                // The employee id comes from the stored record, not from the tree, so editing
                // never moves an entry to another employee.
                employeeTimeRecord = PopulateEmployeeTimeRecord(ref employeeTimeRecord, employeeTimeRecord.EmployeeId.ToString(), ref LunchHour, ref endTime);
                context.SaveChanges();
                UpdateCostingTable(employeeTimeRecord.TimeClockId, employeeTimeRecord.EmployeeId.ToString(), ref LunchHour, ref endTime, (int)CurrentEmployee.OvertimeType);
                // Resetting to 0 puts the form back in add mode, which also disables Delete and
                // blanks the label.
                CurrentTimeSheetID = 0;
            }
        }

        /// <summary>
        /// Copies the form into the record that is passed in. This method opens its own context
        /// only to read salary rows; saving stays with the caller's context.
        /// </summary>
        private jalvoTec.EmployeeTime PopulateEmployeeTimeRecord(ref jalvoTec.EmployeeTime employeeTimeRecord,
            string CurrEmpId, ref double LunchHour, ref DateTime endTime)
        {
            using (EMDataContext context = new(Functions.ADONet, em7User.CurrentUser.UserID))
            {

                var paySchedule = cboPaySchedule.Text;
                // The whole salary table is loaded, then filtered in memory to the latest row in
                // effect for this employee and schedule. Example: rows effective Jan 1 and Jun 1,
                // both past, give the Jun 1 row.
                var EmployeeSalaries = context.EmployeeSalaryLookup.ToList();
                var UseSalary = EmployeeSalaries
                    .Where(s => s.EmployeeId == Conversions.ToDouble(CurrEmpId) &
                        (s.PaySchedule ?? "") == (paySchedule ?? "") & s.EffectiveDate <= DateTime.Now)
                    .OrderByDescending(s => s.EffectiveDate)
                    .FirstOrDefault();

                employeeTimeRecord.EmployeeId = Conversions.ToInteger(CurrEmpId);
                // AuditDate is CalDate reduced to its date part, which is the value LoadTimeSheets
                // filters on.
                employeeTimeRecord.AuditDate = Conversions.ToDate(Conversions.ToDate(CalDate).ToShortDateString());
                employeeTimeRecord.PaySchedule = cboPaySchedule.Text;
                employeeTimeRecord.OvertimePaySchedule = cboPaySchedule.Text;
                employeeTimeRecord.PayRate = UseSalary.PayRate;
                employeeTimeRecord.OtpayRate = UseSalary.OtpayRate;
                employeeTimeRecord.InternalCostHr = UseSalary.InternalCostHr;
                employeeTimeRecord.OtinternalCostHr = UseSalary.OtinternalCostHr;
                employeeTimeRecord.ActualCostHr = UseSalary.ActualCostHr;
                employeeTimeRecord.OtactualCostHr = UseSalary.OtactualCostHr;
                employeeTimeRecord.BillablePayRate = UseSalary.BillablePayRate;
                employeeTimeRecord.OtbillablePayRate = UseSalary.OtbillablePayRate;
                employeeTimeRecord.TravelTimePaySchedule = cboPaySchedule.Text;
                employeeTimeRecord.DoubleTimePaySchedule = cboPaySchedule.Text;
                // Double-time figures are twice the base ones (PayRate 25.00 gives 50.00); travel
                // time uses the base rate and cost unchanged.
                employeeTimeRecord.DoubleTimePayRate = UseSalary.PayRate * 2.0m;
                employeeTimeRecord.DtactualCostHr = UseSalary.ActualCostHr * 2.0m;
                employeeTimeRecord.TravelTimePayRate = UseSalary.PayRate;
                employeeTimeRecord.TravelTimeCostRate = UseSalary.ActualCostHr;
                // CreateDate is set only while it still holds the default value, so edits keep the
                // original creation time.
                if (employeeTimeRecord.CreateDate == DateTime.MinValue)
                {
                    employeeTimeRecord.CreateDate = DateTime.Now;
                }

                // All four punches are cleared first, so a time removed from the form is also
                // removed from an edited entry.
                employeeTimeRecord.TimeIn = default(DateTime?);
                employeeTimeRecord.LunchTimeOut = default(DateTime?);
                employeeTimeRecord.LunchTimeIn = default(DateTime?);
                employeeTimeRecord.TimeOut = default(DateTime?);
                if (txtTimeInTime.Value is object)
                {
                    employeeTimeRecord.TimeIn = new DateTime(txtTimeInDate.DateTime.Year, txtTimeInDate.DateTime.Month, txtTimeInDate.DateTime.Day, txtTimeInTime.DateTime.Hour, txtTimeInTime.DateTime.Minute, txtTimeInTime.DateTime.Second);
                }

                if (txtLunchOutTime.Value is object)
                {
                    employeeTimeRecord.LunchTimeOut = new DateTime(txtLunchOutDate.DateTime.Year, txtLunchOutDate.DateTime.Month, txtLunchOutDate.DateTime.Day, txtLunchOutTime.DateTime.Hour, txtLunchOutTime.DateTime.Minute, txtLunchOutTime.DateTime.Second);
                }

                if (txtLunchInTime.Value is object)
                {
                    employeeTimeRecord.LunchTimeIn = new DateTime(txtLunchInDate.DateTime.Year, txtLunchInDate.DateTime.Month, txtLunchInDate.DateTime.Day, txtLunchInTime.DateTime.Hour, txtLunchInTime.DateTime.Minute, txtLunchInTime.DateTime.Second);
                }

                if (txtTimeOutTime.Value is object)
                {
                    employeeTimeRecord.TimeOut = new DateTime(txtTimeOutDate.DateTime.Year, txtTimeOutDate.DateTime.Month, txtTimeOutDate.DateTime.Day, txtTimeOutTime.DateTime.Hour, txtTimeOutTime.DateTime.Minute, txtTimeOutTime.DateTime.Second);
                }

                // The end time is built from the Time Out date and time editors' text;
                // UpdateCostingTable uses it both for FigureHours and as the start of its
                // follow-up query.
                endTime = Conversions.ToDate(Conversions.ToDate(txtTimeOutDate.Value).ToShortDateString() + " " + Conversions.ToDate(txtTimeOutTime.Value).ToShortTimeString());
                // Lunch hours are whole minutes divided by 60: 12:00 to 12:45 is 45/60 = 0.75.
                // With PaidLunch or no lunch-in, the value stays 0 and nothing is deducted.
                if (txtLunchInDate.Value is object && txtLunchInTime.Value is object)
                {
                    if (!PaidLunch)
                    {
                        LunchHour = DateAndTime.DateDiff(DateInterval.Minute, Conversions.ToDate(Conversions.ToDate(txtLunchOutDate.Value).ToShortDateString() + " " + Conversions.ToDate(txtLunchOutTime.Value).ToShortTimeString()), Conversions.ToDate(Conversions.ToDate(txtLunchInDate.Value).ToShortDateString() + " " + Conversions.ToDate(txtLunchInTime.Value).ToShortTimeString())) / 60.0;
                    }
                }

                // Project and ticket are written only when their combos have a selection, while
                // the order id below is always written, as null when none is chosen.
                if (cboProject.SelectedIndex > -1)
                {
                    employeeTimeRecord.ProjectId = (int?)cboProject.Value;
                }

                if (cboTicket.SelectedIndex > -1)
                {
                    employeeTimeRecord.ServiceTicketId = (int?)cboTicket.Value;
                }

                if (cboProjectOrders.SelectedIndex > -1)
                {
                    employeeTimeRecord.ProjectOrderId = (int?)cboProjectOrders.Value;
                }
                else
                {
                    employeeTimeRecord.ProjectOrderId = (int?)null;
                }

                employeeTimeRecord.WorkPerformed = txtWorkPerformed.Text;

                // Admin time comes from the numeric editor, which is limited to 0–24 with two
                // decimals.
                employeeTimeRecord.AdminTime = Conversions.ToDouble(txtAdminTime.Value);
                return employeeTimeRecord;
            }
        }

        /// <summary>
        /// Runs only when Time Out is filled in. It works out this entry's hours, rebuilds its
        /// costing rows if it has a target, then recalculates the employee's later completed
        /// entries up to the end of the payroll week.
        /// </summary>
        private void UpdateCostingTable(int TimeSheetID, string CurrEmpId, ref double LunchHour, ref DateTime endTime, int OTType)
        {
            SqlConnection conn = new(Functions.ADONet);
            SqlCommand command = new("", conn);
            SqlDataReader reader;
            var CalDateDayOfWeek = Conversions.ToDate(CalDate).DayOfWeek;
            // startOfWeek holds this entry's combined Time In date and time; it is passed to
            // FigureHours as the start time and is the base for the window end below.
            var startOfWeek = Conversions.ToDate(Conversions.ToDate(txtTimeInDate.Value).ToShortDateString() + " " + Conversions.ToDate(txtTimeInTime.Value).ToShortTimeString());
            conn.Open();
            SqlCommand cmd = new SqlCommand();
            if (txtTimeOutDate.Value is object && txtTimeOutTime.Value is object)
            {
                // FigureHours receives the entry id, the Time In date as the audit date, start,
                // end, lunch hours, admin time, employee and overtime type.
                subs.FigureHours((int)TimeSheetID, Conversions.ToDate(Conversions.ToDate(txtTimeInDate.Value).ToShortDateString()), startOfWeek, endTime, LunchHour, Conversions.ToDecimal(txtAdminTime.Value), Conversions.ToInteger(CurrEmpId), (short)OTType);

                // Costing rows are replaced rather than patched: the old rows for this id are
                // deleted, then the InsertTimeSheetIntoCosting procedure rebuilds them.
                if (cboProject.SelectedIndex > -1 | cboTicket.SelectedIndex > -1)
                {
                    command.Parameters.AddWithValue("@TimeClockID", TimeSheetID);
                    command.CommandText = "Delete from CostingTable Where TimeClockID = @TimeClockID";
                    command.ExecuteNonQuery();
                    command.CommandText = "InsertTimeSheetIntoCosting @TimeClockID";
                    command.ExecuteNonQuery();
                }

                // Weekday counts 1–7 from the payroll start day, so payday is the number of days
                // left in the payroll week. Example: CalDate is the first payroll day, giving 7 −
                // 1 = 6, and the window ends 7 days after Time In's date.
                short payday = (short)(7 - DateAndTime.Weekday(CalDate, em7User.CurrentUser.PayrollDayOfWeek));
                command.Parameters.Clear();
                // Picks this employee's completed, non-leave entries starting at or after this
                // entry's end and before the payroll week ends, so their hours can be
                // recalculated.
                command.CommandText = "Select * from EmployeeTime where TimeIn >= @StartTime and TimeIn < @EndTime  and employeeID = @EmployeeID  and paidsickday = 0 and paidptoday = 0 and unpaidsickday = 0 and unpaidpto = 0 and TimeOut is not null";
                command.Parameters.AddWithValue("@StartTime", endTime);
                command.Parameters.AddWithValue("@EndTime", DateAndTime.DateAdd(DateInterval.Day, payday + 1, Conversions.ToDate(startOfWeek.ToShortDateString())));
                command.Parameters.AddWithValue("@EmployeeID", Conversions.ToInteger(CurrEmpId));
                reader = command.ExecuteReader();
                while (reader.Read())
                {
                    // Lunch hours are recomputed from the stored punches unless PaidLunch is set,
                    // in which case 0 is passed.
                    if ((reader["LunchTimeIn"] != (object)DBNull.Value) && (reader["LunchTimeOut"] != (object)DBNull.Value) && Conversions.ToInteger(PaidLunch) == 0)
                    {
                        subs.FigureHours(Conversions.ToInteger(reader["TimeClockID"]), Conversions.ToDate(reader["Auditdate"]), Conversions.ToDate(reader["TimeIn"]), Conversions.ToDate(reader["TimeOut"]), DateAndTime.DateDiff(DateInterval.Minute, Conversions.ToDate(reader["LunchTimeOut"]), Conversions.ToDate(reader["LunchTimeIn"])) / 60.0, Conversions.ToDecimal(reader["AdminTime"]), Conversions.ToInteger(reader["EmployeeID"]), (short)OTType);
                    }
                    else
                    {
                        subs.FigureHours(Conversions.ToInteger(reader["TimeClockID"]), Conversions.ToDate(reader["Auditdate"]), Conversions.ToDate(reader["TimeIn"]), Conversions.ToDate(reader["TimeOut"]), 0d, Conversions.ToDecimal(reader["AdminTime"]), Conversions.ToInteger(reader["EmployeeID"]), (short)OTType);
                    }

                    // Each later entry with a project or ticket has its costing deleted and
                    // rebuilt through subs.PerformUpdateQry, using a separate command object.
                    if (reader["ProjectID"] != (object)DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["ProjectID"], 0, false)))
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from CostingTable Where TimeClockID = ", reader["TimeClockID"]));
                        subs.PerformUpdateQry(cmd);
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertTimeSheetIntoCosting ", reader["TimeClockID"]));
                        subs.PerformUpdateQry(cmd);
                    }

                    // An entry with both a project and a ticket is rebuilt twice, and the second
                    // rebuild replaces the first.
                    if (reader["ServiceTicketID"] != (object)DBNull.Value && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(reader["ServiceTicketID"], 0, false)))
                    {
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("Delete from CostingTable Where TimeClockID = ", reader["TimeClockID"]));
                        subs.PerformUpdateQry(cmd);
                        cmd.CommandText = Conversions.ToString(Operators.ConcatenateObject("InsertTimeSheetIntoCosting ", reader["TimeClockID"]));
                        subs.PerformUpdateQry(cmd);
                    }
                }
                reader.Close();
            }

            conn.Close();
        }

        /// <summary>
        /// AfterCellUpdate is attached only while a cell is in edit mode, so changes made in code
        /// or through data binding do not raise the confirmation prompt.
        /// </summary>
        private void TimeSheetGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            TimeSheetGrid.AfterCellUpdate += new CellEventHandler(TimeSheetGrid_AfterCellUpdate);
        }
        /// <summary>
        /// Detaching on exit pairs with the attach above, so the handler is never attached more
        /// than once.
        /// </summary>
        private void TimeSheetGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            TimeSheetGrid.AfterCellUpdate -= new CellEventHandler(TimeSheetGrid_AfterCellUpdate);
        }

        /// <summary>
        /// Once a PaySchedule cell change is confirmed, the latest salary row for the row's
        /// employee and the new schedule is read. The EmployeeTime rates are rewritten and the
        /// matching CostingTable fields are updated.
        /// </summary>
        private void TimeSheetGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key.Contains("PaySchedule") && e.Cell.Value != DBNull.Value)
            {
                if (Interaction.MsgBox("Are you sure you want to change the rates and pay schedule on the selected sheet?", MsgBoxStyle.YesNo, "Confirm Schedule Change") == MsgBoxResult.Yes)
                {
                    SqlConnection conn = new SqlConnection(Functions.ADONet);
                    SqlCommand command = new SqlCommand("", conn);
                    conn.Open();
                    SqlDataReader reader;
                    decimal RegPay = default;
                    decimal OTPay = default;
                    decimal RegCostHr = default;
                    decimal OTCostHr = default;
                    decimal RegActCostHr = default;
                    decimal OTActCostHr = default;
                    decimal RegBillablePayRate = default;
                    decimal OTBillablePayRate = default;
                    decimal DTPayRate = default;
                    decimal DTActCostHr = default;
                    decimal TravPayRate = default;
                    decimal TravCostHr = default;
                    // The newest row in effect comes first, and only that first row is read.
                    command.CommandText = "Select *  from employeeSalaryLookup where employeeID = @EmployeeID and payschedule = @PaySchedule and effectivedate <= getdate() order by effectivedate desc";
                    command.Parameters.AddWithValue("@EmployeeID", e.Cell.Row.Cells["EmployeeID"].Value);
                    command.Parameters.AddWithValue("@PaySchedule", Strings.RTrim(Conversions.ToString(e.Cell.Value)));
                    reader = command.ExecuteReader();
                    if (reader.Read())
                    {
                        // The three schedule fields all take the new cell value, so the pay,
                        // overtime, travel and double-time schedules all end up the same.
                        DefaultRegPay = Conversions.ToString(e.Cell.Value);
                        DefaultDrivePay = Conversions.ToString(e.Cell.Value);
                        DefaultDoubleTimePay = Conversions.ToString(e.Cell.Value);

                        RegPay = Conversions.ToDecimal(reader["PayRate"]);
                        OTPay = Conversions.ToDecimal(reader["OTPayRate"]);
                        RegCostHr = Conversions.ToDecimal(reader["InternalCostHr"]);
                        OTCostHr = Conversions.ToDecimal(reader["OTInternalCostHr"]);
                        RegActCostHr = Conversions.ToDecimal(reader["ActualCostHr"]);
                        OTActCostHr = Conversions.ToDecimal(reader["OTActualCostHr"]);
                        RegBillablePayRate = Conversions.ToDecimal(reader["BillablePayRate"]);
                        OTBillablePayRate = Conversions.ToDecimal(reader["OTBillablePayRate"]);
                        // The derived rates follow the same rules as a new entry: double time is
                        // twice the pay rate and cost, and travel time equals the base rate and
                        // cost.
                        DTPayRate = RegPay * 2;
                        DTActCostHr = RegActCostHr * 2;
                        TravCostHr = RegActCostHr;
                        TravPayRate = RegPay;
                    }
                    // The values are assigned only when a row was read; otherwise the rate locals
                    // remain at their zero defaults.
                    reader.Close();
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@PaySchedule", DefaultRegPay);
                    command.Parameters.AddWithValue("@OvertimePaySchedule", DefaultDoubleTimePay);
                    command.Parameters.AddWithValue("@PayRate", RegPay);
                    command.Parameters.AddWithValue("@OTPayRate", OTPay);
                    command.Parameters.AddWithValue("@InternalCostHr", RegCostHr);
                    command.Parameters.AddWithValue("@OTInternalCostHr", OTCostHr);
                    command.Parameters.AddWithValue("@ActualCostHr", RegActCostHr);
                    command.Parameters.AddWithValue("@OTActualCostHr", OTActCostHr);
                    command.Parameters.AddWithValue("@BillablePayRate", RegBillablePayRate);
                    command.Parameters.AddWithValue("@OTBillablePayRate", OTBillablePayRate);
                    command.Parameters.AddWithValue("@TravelTimePaySchedule", DefaultDrivePay);
                    command.Parameters.AddWithValue("@DoubleTimePaySchedule", DefaultDoubleTimePay);
                    command.Parameters.AddWithValue("@DoubleTimePayRate", DTPayRate);
                    command.Parameters.AddWithValue("@DTActualCostHR", DTActCostHr);
                    command.Parameters.AddWithValue("@TravelTimePayRate", TravPayRate);
                    command.Parameters.AddWithValue("@TravelTimeCostRate", TravCostHr);
                    command.Parameters.AddWithValue("@TimeClockID", e.Cell.Row.Cells["TimeClockID"].Value);
                    // One parameter set serves both UPDATE statements; the CostingTable update
                    // uses only the schedule and cost parameters.
                    command.CommandText = "Update EmployeeTime set PaySchedule = @PaySchedule, OvertimePaySchedule = @OvertimePaySchedule, PayRate = @PayRate,OTPayRate = @OTPayRate,InternalCostHr = @InternalCostHr,OTInternalCostHr = @OTInternalCostHr,ActualCostHr = @ActualCostHr,OTActualCostHr = @OTActualCostHr,BillablePayRate = @BillablePayRate,OTBillablePayRate = @OTBillablePayRate,TravelTimePaySchedule = @TravelTimePaySchedule,DoubleTimePaySchedule = @DoubleTimePaySchedule,DoubleTimePayRate = @DoubleTimePayRate,DTActualCostHR = @DTActualCostHR,TravelTimePayRate = @TravelTimePayRate,TravelTimeCostRate = @TravelTimeCostRate where TimeClockID = @TimeClockID";
                    command.ExecuteNonQuery();
                    command.CommandText = "Update CostingTable set PaySchedule = @PaySchedule, OvertimePaySchedule = @OvertimePaySchedule,ActualCostHr = @ActualCostHr,OTActualCostHr = @OTActualCostHr,TravelTimePaySchedule = @TravelTimePaySchedule,DoubleTimePaySchedule = @DoubleTimePaySchedule,DTActualCostHR = @DTActualCostHR,TravelTimeCostRate = @TravelTimeCostRate where TimeClockID = @TimeClockID";
                    command.ExecuteNonQuery();
                    conn.Close();
                }
            }
        }

        /// <summary>
        /// Loads the double-clicked grid row into the form in edit mode and checks only that
        /// entry's employee in the tree.
        /// </summary>
        private void TimeSheetGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {

            if (TimeSheetGrid.ActiveRow is not null && TimeSheetGrid.ActiveRow.IsDataRow)
            {
                using (EMDataContext context = new(Functions.ADONet, em7User.CurrentUser.UserID))
                {
                    // Setting the id enables Save and Delete and shows the record number.
                    CurrentTimeSheetID = Conversions.ToInteger(TimeSheetGrid.ActiveRow.Cells["TimeClockID"].Value);
                    var employeeTimeRecord = context.EmployeeTime
                        .Where(etr => etr.TimeClockId == CurrentTimeSheetID)
                        .SingleOrDefault();

                    // Every node is unchecked, then the owner is rechecked. Each change fires the
                    // AfterCheck handler, so the pay schedule list ends up matching the owner
                    // alone.
                    foreach (UltraTreeNode Node in UltraTree1.Nodes["Employees"].Nodes)
                    {
                        Node.CheckedState = CheckState.Unchecked;
                        if (Conversions.ToDouble(Node.Key) == employeeTimeRecord.EmployeeId)
                        {
                            Node.CheckedState = CheckState.Checked;
                        }
                    }

                    // Each stored timestamp goes into both editors of its pair. The date editor
                    // shows the day and the time editor, masked hh:mm tt, shows the time.
                    txtTimeInDate.Value = TimeSheetGrid.ActiveRow.Cells["TimeIn"].Value;
                    txtTimeInTime.Value = txtTimeInDate.Value;
                    txtLunchOutDate.Value = TimeSheetGrid.ActiveRow.Cells["LunchTimeOut"].Value;
                    txtLunchOutTime.Value = txtLunchOutDate.Value;
                    txtLunchInDate.Value = TimeSheetGrid.ActiveRow.Cells["LunchTimeIn"].Value;
                    txtLunchInTime.Value = txtLunchInDate.Value;
                    txtTimeOutDate.Value = TimeSheetGrid.ActiveRow.Cells["TimeOut"].Value;
                    txtTimeOutTime.Value = txtTimeOutDate.Value;
                    if (TimeSheetGrid.ActiveRow.Cells["ProjectID"].Value is object)
                    {
                        cboProject.Value = TimeSheetGrid.ActiveRow.Cells["ProjectID"].Value;
                    }
                    else
                    {
                        cboProject.SelectedIndex = -1;
                    }

                    if (TimeSheetGrid.ActiveRow.Cells["ProjectOrderID"].Value is object)
                    {
                        cboProjectOrders.Value = TimeSheetGrid.ActiveRow.Cells["ProjectOrderID"].Value;
                    }

                    if (TimeSheetGrid.ActiveRow.Cells["ServiceTicketID"].Value != DBNull.Value)
                    {
                        cboTicket.Value = TimeSheetGrid.ActiveRow.Cells["ServiceTicketID"].Value;
                    }
                    else
                    {
                        cboTicket.SelectedIndex = -1;
                    }

                    // If the stored schedule is no longer among the combo's items, it is added, so
                    // the combo can still show and keep it.
                    cboPaySchedule.Value = TimeSheetGrid.ActiveRow.Cells["PaySchedule"].Value;
                    if (cboPaySchedule.SelectedIndex == -1)
                    {
                        cboPaySchedule.Items.Add(TimeSheetGrid.ActiveRow.Cells["PaySchedule"].Value);
                        cboPaySchedule.Value = TimeSheetGrid.ActiveRow.Cells["PaySchedule"].Value;
                    }
                    txtAdminTime.Value = TimeSheetGrid.ActiveRow.Cells["AdminTime"].Value;
                    // Concatenating with an empty string turns a DBNull description into "".
                    txtWorkPerformed.Text = Conversions.ToString(Operators.ConcatenateObject(TimeSheetGrid.ActiveRow.Cells["WorkPerformed"].Value, ""));
                    btnDelete.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Lists the chosen project's orders, newest booked first, and selects the only order
        /// automatically. The null placeholder and a cleared selection just leave the list empty.
        /// </summary>
        private void cboProject_SelectionChanged(object sender, EventArgs e)
        {
            cboProjectOrders.Items.Clear();
            cboProjectOrders.Text = "";

            if (cboProject.SelectedIndex > -1 & !(cboProject.Value is null))
            {
                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", conn);
                conn.Open();
                command.CommandText = "Select ProjectOrderID, rtrim(Name) as OrderName from ProjectOrderEntry where ProjectID = @ProjectID order by OrderBookDate Desc";
                command.Parameters.AddWithValue("@ProjectID", cboProject.Value);
                SqlDataReader reader = command.ExecuteReader();
                while (reader.Read())
                    cboProjectOrders.Items.Add(reader[0], Strings.RTrim(Conversions.ToString(reader[1])));
                reader.Close();
                conn.Close();
                if (cboProjectOrders.Items.Count == 1)
                {
                    cboProjectOrders.SelectedIndex = 0;
                }
            }
        }

        /// <summary>
        /// The project "All" toggle saves its state, then reloads both lists, since LoadProjects
        /// always refills projects and tickets together.
        /// </summary>
        private void cboProject_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            AllProjects = ((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked;
            LoadProjects();
        }

        /// <summary>
        /// The designer wires this to EditorButtonClick on both cboProject and cboTicket, so either
        /// refresh button reloads both lists.
        /// </summary>
        private void cboProject_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            LoadProjects();
        }

        /// <summary>
        /// The ticket "All" toggle stores AllTickets and reloads both lists.
        /// </summary>
        private void cboTicket_AfterEditorButtonCheckStateChanged(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            AllTickets = ((Infragistics.Win.UltraWinEditors.StateEditorButton)(e.Button)).Checked;
            LoadProjects();
        }

        /// <summary>
        /// After confirmation, the Delete button removes the loaded entry's EmployeeTime row and
        /// its CostingTable rows, then reloads the grid and returns to add mode.
        /// </summary>
        private void UltraButton2_Click(object sender, EventArgs e)
        {
            if (CurrentTimeSheetID > 0)
            {
                if (Interaction.MsgBox("Are you sure you want to delete the current time sheet?  This will recalculate your hours for any time sheets created after this time sheet", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.No)
                {
                    return;
                }

                SqlConnection conn = new SqlConnection(Functions.ADONet);
                SqlCommand command = new SqlCommand("", conn);
                short payday;
                var CalDateDayOfWeek = Conversions.ToDate(CalDate).DayOfWeek;
                if (CalDate < DateTime.Today)
                {
                    payday = (short)(7 - (int)CalDateDayOfWeek);
                }

                var TodayDayOfWeek = DateTime.Now.DayOfWeek;
                conn.Open();
                // Both deletes share the one @TimeClockID parameter on the same command.
                command.Parameters.AddWithValue("@TimeClockID", CurrentTimeSheetID);
                command.CommandText = "Delete from EmployeeTime where timeclockiD = @TimeClockID";
                command.ExecuteNonQuery();
                command.CommandText = "Delete from CostingTable where timeclockid = @TimeClockID";
                command.ExecuteNonQuery();
                conn.Close();
                LoadTimeSheets();
                CurrentTimeSheetID = 0;
                ClearForm();
            }
        }

        /// <summary>
        /// Rebuilds costing for every selected grid row that has a project or a ticket; rows with
        /// neither are skipped.
        /// </summary>
        private void btnAddUpdateCosting_Click(object sender, EventArgs e)
        {
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            SqlCommand command = new SqlCommand("", conn);
            conn.Open();
            foreach (UltraGridRow Row in TimeSheetGrid.Selected.Rows)
            {
                if (Row.Cells["ProjectID"].Value != (object)DBNull.Value | Row.Cells["ServiceTicketID"].Value != (object)DBNull.Value)
                {
                    command.Parameters.Clear();
                    command.Parameters.AddWithValue("@TimeClockID", Row.Cells["TimeClockID"].Value);
                    command.CommandText = "Delete from CostingTable Where TimeClockID = @TimeClockID";
                    command.ExecuteNonQuery();
                    command.CommandText = "InsertTimeSheetIntoCosting @TimeClockID";
                    command.ExecuteNonQuery();
                }
            }
            conn.Close();
        }

        /// <summary>
        /// Recalculates hours for every entry in the last 60 days that is not yet sent to
        /// QuickBooks, oldest AuditDate first, showing progress in the bar beside the button.
        /// </summary>
        private void btnRecalcHours_Click_1(object sender, EventArgs e)
        {
            using (EMDataContext context = new(Functions.ADONet, em7User.CurrentUser.UserID))
            {
                var workRecords = context.EmployeeTime
                    .Where(etr => etr.SentToQb == 0 && etr.AuditDate > System.DateTime.Now.AddDays(-60))
                    .OrderBy(etr => etr.AuditDate)
                    .ToList();

                // Employees and divisions are each loaded once into memory, so the loop does no
                // per-record database lookups.
                var flatEmployees = context.Employees
                    .Select(emp => new jalvoTec.Employees { EmployeeId = emp.EmployeeId, OvertimeType = emp.OvertimeType, CorporateDivisionId = emp.CorporateDivisionId })
                    .ToList();
                var corpDivisions = context.CorporateDivision
                    .Select(c => new jalvoTec.BusinessObjects.EMCorporateDivision { ID = c.CorporateDivisionId, NoDoubleTime = Convert.ToBoolean(c.NoDoubleTime ?? 0) })
                    .ToList();

                var Prog = progressRecalcHours;
                Prog.Visible = true;
                Prog.Properties.Step = 1;
                Prog.Properties.Minimum = 0;
                // The bar's maximum equals the number of records. Skipped records still step it,
                // so it reaches the maximum.
                Prog.Properties.Maximum = workRecords.Count;

                foreach (var record in workRecords)
                {
                    // Entries without a Time Out are still open and are skipped.
                    if (record.TimeOut == null)
                    {
                        Prog.PerformStep();
                        Prog.Update();
                        continue;
                    }

                    var CurrentEmployee = flatEmployees
                        .Where(j => j.EmployeeId == record.EmployeeId)
                        .SingleOrDefault();
                    if (CurrentEmployee == null)
                    {
                        Prog.PerformStep();
                        Prog.Update();
                        continue;
                    }

                    // NoDTHours is set again for each record from that employee's division; a
                    // missing division counts as false.
                    Functions.NoDTHours = corpDivisions
                        .Where(c => c.ID == CurrentEmployee.CorporateDivisionId)
                        .Select(c => c.NoDoubleTime)
                        .SingleOrDefault() ?? false;

                    // The stored LunchHour is used as it stands, with null read as 0, and null
                    // admin time is also read as 0.
                    subs.FigureHours(record.TimeClockId, record.AuditDate, (DateTime)record.TimeIn, (DateTime)record.TimeOut,
                        record.LunchHour ?? 0.0, Convert.ToDecimal(record.AdminTime ?? 0.0), record.EmployeeId, (short)CurrentEmployee.OvertimeType);
                    Prog.PerformStep();
                    Prog.Update();
                }

                // The bar is hidden and reset to zero so the next run starts from empty.
                Prog.Visible = false;
                Prog.Reset();
                Prog.EditValue = 0;
                Prog.Update();
            }

            // The grid is reloaded so the visible day shows the new hour totals.
            LoadTimeSheets();
        }

        private void PictureBox1_Click(object sender, EventArgs e)
        {
            // The help icon opens the flyout that explains what Recalculate Hours does.
            FlyoutPanel1.ShowPopup();
        }
    }
}
