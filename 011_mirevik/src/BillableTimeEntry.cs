/*
 * Builds its fields and grid in code, then fills them on Load from ProjectID, so ProjectID must be
 * set before the control is shown. _entryID is the shared state: selecting a grid row sets it and
 * loads the fields, New resets it to 0, and Save adds or updates depending on its value. All
 * database work goes through Query and Execute, which share Run: each call opens its own data
 * context connection and binds only the parameters its SQL names.
 */
using jalvoTec;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Data.Common;
using System.Linq;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// The billable time window that the project, milestone, finance and action item screens open
    /// for a project. It lists the time entered against the services of the project's budgets;
    /// choosing an entry loads it for a change, New clears the fields for another one, and Save
    /// adds a new entry through the program's TimeBillingEntry or writes the change and tells the
    /// project time billing view through TimeEntryUpdated. With no project it lists every open service.
    /// </summary>
    public class BillableTimeEntry : UserControl
    {
        /// <summary>
        /// Carries the budget, service and entry IDs of the affected time entry.
        /// </summary>
        public delegate void TimeEntryAddedUpdatedEventHandler(int budgetID, int serviceID, int entryID);

        /// <summary>
        /// These events are static, so subscribers hear entries from every instance and stay
        /// referenced until they unsubscribe.
        /// </summary>
        public static event TimeEntryAddedUpdatedEventHandler TimeEntryAdded;
        public static event TimeEntryAddedUpdatedEventHandler TimeEntryUpdated;

        public int ProjectID { get; set; }

        private readonly ComboBox cboService = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 260 };
        private readonly ComboBox cboEmployee = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 200 };
        private readonly DateTimePicker dtpDate = new DateTimePicker { Format = DateTimePickerFormat.Short, Width = 100 };
        /// <summary>
        /// Hours run from 0 to 24 in hundredths. A stored value outside that range throws when
        /// grdEntries_SelectionChanged assigns it.
        /// </summary>
        private readonly NumericUpDown nupRegularHours = new NumericUpDown { DecimalPlaces = 2, Maximum = 24, Width = 60 };
        private readonly NumericUpDown nupOvertimeHours = new NumericUpDown { DecimalPlaces = 2, Maximum = 24, Width = 60 };
        private readonly CheckBox chkBillCustomer = new CheckBox { Text = "Bill Customer", Checked = true, AutoSize = true };
        private readonly TextBox txtNotes = new TextBox { Width = 300 };
        private readonly Button btnNew = new Button { Text = "New" };
        private readonly Button btnSave = new Button { Text = "Save" };
        /// <summary>
        /// Read-only, with one full row selected at a time, so SelectedRows[0] is always the single
        /// chosen entry.
        /// </summary>
        private readonly DataGridView grdEntries = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false };

        /// <summary>The entry being changed; 0 while a new one is entered.</summary>
        private int _entryID;

        public BillableTimeEntry()
        {
            var fields = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 64 };
            fields.Controls.AddRange(new Control[] { new Label { Text = "Service", AutoSize = true }, cboService, new Label { Text = "Employee", AutoSize = true }, cboEmployee,
                new Label { Text = "Date", AutoSize = true }, dtpDate, new Label { Text = "Regular", AutoSize = true }, nupRegularHours, new Label { Text = "Overtime", AutoSize = true }, nupOvertimeHours,
                chkBillCustomer, new Label { Text = "Notes", AutoSize = true }, txtNotes, btnNew, btnSave });
            // The grid is added before the top panel, so with docking the panel takes the top edge
            // and the grid fills the rest.
            Controls.Add(grdEntries);
            Controls.Add(fields);
            Size = new System.Drawing.Size(900, 400);
            btnNew.Click += btnNew_Click;
            btnSave.Click += btnSave_Click;
            grdEntries.SelectionChanged += grdEntries_SelectionChanged;
            // Data is loaded in the Load handler, not here, so a ProjectID set after construction
            // is still used.
            Load += BillableTimeEntry_Load;
        }

        private void BillableTimeEntry_Load(object sender, EventArgs e)
        {
            // Services of the project's open budgets.
            cboService.DisplayMember = "ServiceName";
            cboService.ValueMember = "ProjectServiceID";
            // ProjectBudgetID is selected too, so btnSave_Click can read the budget from the
            // chosen DataRowView. Deleted budgets and services are left out.
            cboService.DataSource = Query("SELECT s.ProjectServiceID, s.ProjectBudgetID, b.ServiceName FROM ProjectServices s " +
                "INNER JOIN ProjectBudgets p ON s.ProjectBudgetID = p.ProjectBudgetID INNER JOIN BillableServices b ON s.BillableServiceID = b.BillableServiceID " +
                "WHERE (p.ProjectID = @ProjectID OR @ProjectID = 0) AND p.Deleted = 0 AND s.Deleted = 0 ORDER BY b.ServiceName", ("@ProjectID", ProjectID));
            // IDs are converted to int so they match the Convert.ToInt32 value the selection
            // handler assigns. A null name part adds nothing, so FirstName "Ann" with no LastName
            // shows "Ann".
            cboEmployee.DataSource = Query("SELECT EmployeeID, FirstName, LastName FROM Employees ORDER BY LastName, FirstName").Rows.Cast<DataRow>()
                .Select(r => new { EmployeeID = Convert.ToInt32(r["EmployeeID"]), Name = (r["FirstName"] + " " + r["LastName"]).Trim() }).ToList();
            cboEmployee.DisplayMember = "Name";
            cboEmployee.ValueMember = "EmployeeID";
            LoadEntries();
        }

        /// <summary>Lists the time entered against the services offered, newest first.</summary>
        private void LoadEntries()
        {
            // Unlike the service list, no Deleted filter applies here, so time under deleted
            // budgets or services is listed too. Entries on the same date are ordered newest ID
            // first.
            grdEntries.DataSource = Query("SELECT h.ProjectBillableHourID, h.ProjectServiceID, h.EmployeeID, h.AuditDate, h.RegularHours, h.OvertimeHours, h.BillingRate, h.OvertimeBillingRate, " +
                "h.BillCustomer, h.Approved, h.Notes FROM ProjectBillableHours h INNER JOIN ProjectServices s ON h.ProjectServiceID = s.ProjectServiceID " +
                "INNER JOIN ProjectBudgets p ON s.ProjectBudgetID = p.ProjectBudgetID WHERE p.ProjectID = @ProjectID OR @ProjectID = 0 " +
                "ORDER BY h.AuditDate DESC, h.ProjectBillableHourID DESC", ("@ProjectID", ProjectID));
        }

        private void grdEntries_SelectionChanged(object sender, EventArgs e)
        {
            // If nothing is selected, or the row is not bound to a DataRowView, the fields stay as
            // they are.
            if (grdEntries.SelectedRows.Count == 0 || !(grdEntries.SelectedRows[0].DataBoundItem is DataRowView entry))
                return;
            _entryID = Convert.ToInt32(entry["ProjectBillableHourID"]);
            cboService.SelectedValue = entry["ProjectServiceID"];
            cboEmployee.SelectedValue = Convert.ToInt32(entry["EmployeeID"]);
            dtpDate.Value = Convert.ToDateTime(entry["AuditDate"]);
            nupRegularHours.Value = Convert.ToDecimal(entry["RegularHours"]);
            nupOvertimeHours.Value = Convert.ToDecimal(entry["OvertimeHours"]);
            chkBillCustomer.Checked = Convert.ToBoolean(entry["BillCustomer"]);
            // A NULL note arrives as DBNull, which "as string" turns into null and then into an
            // empty box.
            txtNotes.Text = entry["Notes"] as string ?? "";
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            // Clearing the selection first means its SelectionChanged handler returns early.
            // Service, employee, date and Bill Customer are kept for the next entry.
            grdEntries.ClearSelection();
            _entryID = 0;
            nupRegularHours.Value = 0;
            nupOvertimeHours.Value = 0;
            txtNotes.Text = "";
        }

        /// <summary>
        /// Saves the entry: a new one is added by TimeBillingEntry (its service's rates, budget and
        /// approval, through InsertBillableTimeSheet4, which announces it) with the typed notes and Bill
        /// Customer flag; a change keeps the rates and approval the entry has.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // The service must be a DataRowView row so its service and budget IDs can be read
            // below.
            if (!(cboService.SelectedItem is DataRowView service) || cboEmployee.SelectedValue == null)
            {
                MessageBox.Show("Please choose a service and an employee.", "Billable Time");
                return;
            }
            int serviceID = Convert.ToInt32(service["ProjectServiceID"]);
            int budgetID = Convert.ToInt32(service["ProjectBudgetID"]);
            // One array serves the UPDATE. Run adds only the names that appear in its SQL, and @ID
            // carries _entryID.
            var values = new (string, object)[] { ("@ProjectServiceID", serviceID), ("@EmployeeID", cboEmployee.SelectedValue), ("@AuditDate", dtpDate.Value.Date),
                ("@RegularHours", nupRegularHours.Value), ("@OvertimeHours", nupOvertimeHours.Value), ("@BillCustomer", chkBillCustomer.Checked), ("@Notes", txtNotes.Text),
                ("@ID", _entryID) };
            if (_entryID == 0)
            {
                // Hours are converted from decimal to double for TimeBillingEntry, and the
                // project, date, flag and notes are set on it before it saves.
                new TimeBillingEntry(Convert.ToInt32(cboEmployee.SelectedValue), serviceID, false) { projectID = ProjectID, auditDate = dtpDate.Value.Date,
                    RegularHours = (double)nupRegularHours.Value, OvertimeHours = (double)nupOvertimeHours.Value,
                    BillCustomer = chkBillCustomer.Checked, Notes = txtNotes.Text }.SaveTimeBillingEntry();
                // The grid is reloaded so the new entry appears.
                LoadEntries();
            }
            else
            {
                // The WHERE clause matches only the selected entry. If that row no longer exists,
                // no row changes and no error is raised.
                Execute("UPDATE ProjectBillableHours SET ProjectServiceID = @ProjectServiceID, EmployeeID = @EmployeeID, AuditDate = @AuditDate, RegularHours = @RegularHours, " +
                    "OvertimeHours = @OvertimeHours, BillCustomer = @BillCustomer, Notes = @Notes WHERE ProjectBillableHourID = @ID", values);
                // Copied before LoadEntries, because rebinding the grid can select another row and
                // rewrite _entryID.
                int entryID = _entryID;
                LoadEntries();
                // Raised after the reload with the saved entry's IDs; with no subscriber, nothing
                // happens.
                TimeEntryUpdated?.Invoke(budgetID, serviceID, entryID);
            }
        }

        /// <summary>Runs a query with the given parameters on the session's database and returns its rows.</summary>
        internal static DataTable Query(string sql, params (string Name, object Value)[] parameters)
        {
            var table = new DataTable();
            // The reader is disposed inside the callback, before Run disposes the context, once
            // DataTable.Load has copied every row.
            Run(sql, parameters, command => { using (DbDataReader reader = command.ExecuteReader()) table.Load(reader); });
            return table;
        }

        /// <summary>Runs a statement with the given parameters on the session's database.</summary>
        internal static void Execute(string sql, params (string Name, object Value)[] parameters) => Run(sql, parameters, command => command.ExecuteNonQuery());

        /// <summary>
        /// Each call creates and disposes its own context and opens the connection itself, so calls
        /// share no context or open connection.
        /// </summary>
        private static void Run(string sql, (string Name, object Value)[] parameters, Action<DbCommand> run)
        {
            using (var context = new EMDataContext())
            {
                DbConnection connection = context.Database.GetDbConnection();
                connection.Open();
                using (DbCommand command = connection.CreateCommand())
                {
                    command.CommandText = sql;
                    // A parameter is added only if its name appears in the SQL text, and only
                    // once. For example, the services query names @ProjectID twice but gets one
                    // parameter.
                    foreach (var (name, value) in parameters.Where(p => sql.Contains(p.Name)))
                    {
                        DbParameter parameter = command.CreateParameter();
                        parameter.ParameterName = name;
                        // Null becomes DBNull.Value so the provider sends SQL NULL.
                        parameter.Value = value ?? DBNull.Value;
                        command.Parameters.Add(parameter);
                    }
                    run(command);
                }
            }
        }
    }
}
