/*
 * Lists all employees in a grid, saves each cell edit to the database as soon as it is made, and
 * runs ribbon actions against the focused row. On load, the drop-down lookups and the employee
 * list are fetched at the same time, each through its own EMDataContext. The grid is bound to a
 * BindingList of EMEmployee objects. An edit does not write that bound object back: it reloads the
 * employee by ID, copies the one changed field and saves. Terminate and Re-Hire change the
 * database and then patch the bound row, and FocusedRowChanged shows only whichever of those two
 * buttons fits the focused row.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using mirevik.Grid_Template;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace mirevik.HumanResources.Employees
{
    public partial class EmployeeManagerGrid : DevExpress.XtraBars.FluentDesignSystem.FluentDesignForm
    {
        /// <summary>
        /// Grid control for displaying employees
        /// </summary>
        public EmployeeManagerGrid()
        {
            // Builds the grid columns, repository editors and ribbon, and wires the handlers below
            // by name, so renaming a handler also means changing that wiring.
            InitializeComponent();
        }

        /// <summary>
        /// Handles the form load event - loads drop-downs and initial data
        /// </summary>
        private async void EmployeeManagerGrid_Load(object sender, EventArgs e)
        {
            gridAllEmployees.LoadingPanelVisible = true;
            // Each task opens its own data context, so the two loads share no context while they
            // overlap. If either task throws, await rethrows the exception and the next line is
            // skipped.
            await Task.WhenAll(loadDropDowns(), LoadEmployeeGrid());
            // LoadEmployeeGrid hides the panel in its own finally block, possibly while the
            // drop-downs are still loading. Hiding it again here leaves it off once both tasks are
            // done.
            gridAllEmployees.LoadingPanelVisible = false;
        }

        /// <summary>
        /// Loads the employee grid with all employees
        /// </summary>
        public async Task LoadEmployeeGrid()
        {
            gridAllEmployees.LoadingPanelVisible = true;
            // The finally block clears the loading panel even when the query throws, including
            // when this is called from the Refresh button.
            try
            {
                // Get all employees using async pattern
                using (var dbContext = new EMDataContext())
                {
                    var employeeRepo = new EMEmployeeRepository(dbContext);
                    // The context is disposed when the using block ends, so the list must be fully
                    // fetched before that point.
                    var employeeList = await employeeRepo.GetEmployeesAsync();

                    // Set grid data source
                    employeesGrid.DataSource = new BindingList<EMEmployee>(employeeList);
                }
                // Binding to a new BindingList replaces the previous data source, so every load
                // starts from fresh rows and drops earlier local patches.
                employeesGrid.MainView = gridAllEmployees;
                employeesGrid.Refresh();

                // Unselect all Rows
                gridAllEmployees.FocusedRowHandle = -1;
            }
            finally
            {
                gridAllEmployees.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Loads drop-down list.
        /// </summary>
        private async Task loadDropDowns()
        {
            // Gathers info for employee drop-down lists
            string[] lookupValues = { "Employee Title", "Installers", "Employee Categories" };

            // The strings in lookupValues must match the dictionary keys passed to
            // getDropDownListValues below. A key that is missing leaves its editor without items.
            using (var dbContext = new EMDataContext())
            {
                // Load user lookup for grid using async repository method
                var userRepo = new EMUserRepository(dbContext);
                var userList = await userRepo.GetAllActiveUserTypesForDropDownAsync();

                // The user lookup shows ID and Name, with FullName as the text; its value is the user
                // itself, found by its ID key, as the column's RelatedUser holds it.
                LookUpColumnInfo[] lookupInfo =
                {
                    new LookUpColumnInfo("ID"),
                    new LookUpColumnInfo("FullName", "Name")
                };

                subs.LoadDevExpressRepositoryLookUpEdit(cboGridUser, userList, lookupInfo, "ID", "FullName");
                // This clears the "ID" value member that was passed to the helper just above.
                // CellValueChanged reads e.Value as EMUser for RelatedUser, so with an "ID" value
                // member that cast would yield null and the edit would clear the user link.
                cboGridUser.ValueMember = "";

                // Using Async/Await for faster Load times
                var dropDowns = new EMDropDownValues(dbContext);
                // A single call returns all three lists, keyed by list name.
                var dropDownDataDict = await dropDowns.GetActiveDropDownValuesCombinedNoCorpAsync(lookupValues);

                getDropDownListValues(cboTitle, "Employee Title", dropDownDataDict);
                getDropDownListValues(cboInstaller, "Installers", dropDownDataDict);
                getDropDownListValues(cboCategory, "Employee Categories", dropDownDataDict);
            }
        }

        /// <summary>
        /// Sets the drop-down list values for the passed repository grids
        /// </summary>
        private void getDropDownListValues(DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cbo, string listName, Dictionary<string, EMDropDownListItemData> dropDownDataDict)
        {
            // TryGetValue leaves dropDownData null for an unknown list name, and the early return
            // then leaves the editor untouched.
            dropDownDataDict.TryGetValue(listName, out var dropDownData);
            if (dropDownData == null) return;
            // IsFreeForm is compared with 1, so any other value keeps the editor's designer style,
            // which accepts only list items.
            if (dropDownData.IsFreeForm == 1)
            {
                // Set Free-Hand setting.
                // In a grid set the repositoryitem stuff in Designer Properties
                cbo.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
                // Text typed into the cell is taken as the value even when it is not in the list,
                // so free-form lists can hold new entries.
                cbo.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            }

            // Add items from pre-loaded dictionary
            if (dropDownData?.Items != null)
            {
                // The editor is bound straight to the items collection.
                cbo.DataSource = dropDownData.Items;
            }
        }

        /// <summary>
        /// Button to open a record
        /// </summary>
        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            openEmployeeRecord();
        }

        /// <summary>
        /// Btn to Terminate an Employee
        /// </summary>
        private void btnTerminate_ItemClick(object sender, ItemClickEventArgs e)
        {
            HireOrFireEmployee(true);
        }

        /// <summary>
        /// Btn to Re-Hire an Employee
        /// </summary>
        private void btnReHire_ItemClick(object sender, ItemClickEventArgs e)
        {
            HireOrFireEmployee(false);
        }

        /// <summary>
        /// Button tos show the Document upload form
        /// </summary>
        private void btnUploadDocs_ItemClick(object sender, ItemClickEventArgs e)
        {
            EMEmployee selectedEmployee = gridAllEmployees.GetFocusedRow() as EMEmployee;
            if (selectedEmployee == null)
            {
                XtraMessageBox.Show("Please select an employee to add documents to.", "No Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Create and show the document upload form
            var ctlDocUpload = new ctlAttachDocuments(selectedEmployee, null);
            // The caption is extended, not replaced, so the upload form keeps its own title text
            // and appends the employee's name.
            ctlDocUpload.Text += $" to {selectedEmployee.FirstLastName}";
            ctlDocUpload.Show();
        }

        /// <summary>
        /// Button to add a note
        /// </summary>
        private void btnAddNote_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Convert.ToInt32 turns a null cell value into 0. With no focused row, employeeId is 0
            // and no note opens.
            int employeeId = Convert.ToInt32(gridAllEmployees.GetFocusedRowCellValue("ID"));
            if (employeeId != 0)
            {
                // The note is opened for the employee history type, with 0 in the second argument
                // and the employee's ID in the third.
                subs.OpenNote(HistoryType.Employee, 0, employeeId);
            }
        }

        /// <summary>
        /// Button to add edit emergency contact
        /// </summary>
        private void btnEmergencyContact_ItemClick(object sender, ItemClickEventArgs e)
        {
            EMEmployee selectedEmployee = gridAllEmployees.GetFocusedRow() as EMEmployee;
            if (selectedEmployee == null)
            {
                XtraMessageBox.Show("Please select an employee to add / modify Emergency Contacts for.", "No Selection",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            EmergencyContact dummyForm;
            Infragistics.Win.UltraWinEditors.UltraComboEditor compareEditor;
            dummyForm = new EmergencyContact();
            compareEditor = dummyForm.AxAeEntryBox3;
            // The combo is passed by ref and may be replaced, which is why it is assigned back to
            // the form on the next line. A null CorporateDivisionId converts to 0.
            subs.LoadDropDownInfra(Convert.ToInt32(selectedEmployee.CorporateDivisionId), ref compareEditor, "Employee Emergency Contact Relationships");
            dummyForm.AxAeEntryBox3 = compareEditor;
            // The employee's ID travels to the emergency-contact form through this box's Tag.
            dummyForm.AxAeEntryBox1.Tag = selectedEmployee.ID;
            subs.AddV7ToolWindow(dummyForm, $"Add / Edit Emergency Contact(s) for {selectedEmployee.FirstLastName}", null);
        }

        /// <summary>
        /// Button to a new Employee
        /// </summary>
        private void btnNewEmploee_ItemClick(object sender, ItemClickEventArgs e)
        {
            var f = new AddNewEmployee(this);
            f.StartPosition = FormStartPosition.CenterScreen;
            // Show returns at once, without waiting for the new form to close.
            f.Show(this);

            // This runs before anything is entered in the new form and only re-reads rows already
            // bound. Picking up a new employee takes LoadEmployeeGrid.
            gridAllEmployees.RefreshData();
        }

        /// <summary>
        /// Refresh button
        /// </summary>
        private async void btnRefreshGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This reloads from the database, which replaces the data source and clears the row
            // focus.
            await LoadEmployeeGrid();
        }

        /// <summary>
        /// Opens the selected employee record
        /// </summary>
        private void openEmployeeRecord()
        {
            var employee = gridAllEmployees.GetFocusedRow() as EMEmployee;
            if (employee != null)
            {
                // The panel is shown only while EmployeeRecord is built and shown. Nothing is
                // awaited, so the whole step runs on the UI thread.
                gridAllEmployees.LoadingPanelVisible = true;
                // A null division is passed to the record form as 0.
                var record = new EmployeeRecord(employee.ID, employee.CorporateDivisionId.GetValueOrDefault(), this);
                record.Text = $"Employee Record for {employee.FirstLastName}";
                record.Show();
                gridAllEmployees.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Fires when the user double-clicks the employees grid
        /// </summary>
        private void employeesGridView_DoubleClick(object sender, EventArgs e)
        {
            openEmployeeRecord();
        }

        /// <summary>
        /// Row Focus change Event
        /// </summary>
        private void employeesGrid_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            // The designer adds a view column with FieldName "TerminationDate", even though it is
            // hidden, so this lookup normally succeeds. The else branch covers a view without that
            // column.
            if (gridAllEmployees.Columns["TerminationDate"] != null)
            {
                // For example, a focused row with a termination date hides Terminate and shows
                // Re-Hire. An empty date, or no focused row, does the reverse.
                if (gridAllEmployees.GetFocusedRowCellValue("TerminationDate") != null)
                {
                    btnTerminate.Visibility = BarItemVisibility.Never;
                    btnReHire.Visibility = BarItemVisibility.Always;
                }
                else
                {
                    btnTerminate.Visibility = BarItemVisibility.Always;
                    btnReHire.Visibility = BarItemVisibility.Never;
                }
            }
            else
            {
                btnTerminate.Visibility = BarItemVisibility.Always;
                btnReHire.Visibility = BarItemVisibility.Never;
            }
        }

        /// <summary>
        /// Handles HireOrFire button clicks
        /// </summary>
        private void HireOrFireEmployee(bool fire)
        {
            // Get the selected employee
            EMEmployee selectedEmployee = gridAllEmployees.GetFocusedRow() as EMEmployee;
            if (selectedEmployee == null)
            {
                // The same warning serves both actions, with only the verb phrase switched by the
                // flag.
                string msg = fire ? "to terminate" : "to re-hire";
                XtraMessageBox.Show("Please select an employee " + msg + ".", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only termination asks for confirmation. Re-hire goes straight to the database.
            if (fire)
                if (XtraMessageBox.Show("Are you sure you would like to terminate this employee?", "Terminate Employee", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;

            // Create a new database context for updating
            var dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            // This context carries the current user's ID, unlike the parameterless contexts used
            // for loading.
            var employeeRepo = new EMEmployeeRepository(dbContext);

            // Use the dedicated TerminateHireEmployee method
            employeeRepo.TerminateHireEmployee(selectedEmployee.ID, fire);

            // After the database call, the bound object is patched so the grid shows the new state
            // without a reload. The local date comes from DateTime.Now and includes the time.
            if (fire)
            {
                XtraMessageBox.Show("The selected Employee has been updated with a termination date of today.");
                selectedEmployee.TerminationDate = DateTime.Now;
            }

            // Re-hire clears the date, so the focused-row logic treats the row as active again
            // once focus changes.
            if (!fire)
            {
                XtraMessageBox.Show("The selected Employee has been re-hired.");
                selectedEmployee.TerminationDate = null;
            }

            // Refresh the grid to show the data
            gridAllEmployees.RefreshData();
        }

        /// <summary>
        /// Rule all updates in this function
        /// </summary>
        private void employeesGrid_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            // Get the Employee Repository and the selected employee object
            var dbContext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);
            // Each edit opens a new context that carries the current user's ID.
            var employeeRepo = new EMEmployeeRepository(dbContext);
            // The employee is re-read from the database by the focused row's ID. Only the changed
            // field is copied below, so other unsaved edits on the bound object are not written.
            var employee = employeeRepo.Get(Convert.ToInt32(gridAllEmployees.GetFocusedRowCellValue("ID")));

            // The switch uses the column's FieldName. The read-only columns (ID, Picture, Corp
            // Div, Last Review) cannot be edited, and any unmatched field falls to default, where
            // Save still runs with no change.
            switch (e.Column.FieldName)
            {
                case "FirstName":
                    // The value is read back from the focused row. For an edit in that row it
                    // matches the new cell value.
                    employee.FirstName = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("FirstName"));
                    break;
                case "LastName":
                    employee.LastName = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("LastName"));
                    break;
                case "PhoneNumber":
                    employee.PhoneNumber = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("PhoneNumber"));
                    break;
                case "Email":
                    employee.Email = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("Email"));
                    break;
                case "HireDate":
                    // HireDate has no null check, and Convert.ToDateTime(null) gives
                    // DateTime.MinValue. Clearing the cell therefore stores that minimum date.
                    employee.HireDate = Convert.ToDateTime(gridAllEmployees.GetFocusedRowCellValue("HireDate"));
                    break;
                case "Address":
                    employee.Address = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("Address"));
                    break;
                case "City":
                    employee.City = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("City"));
                    break;
                case "State":
                    employee.State = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("State"));
                    break;
                case "Zip":
                    employee.Zip = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("Zip"));
                    break;
                case "RequireProject":
                    // Convert.ToBoolean(null) gives false, so a null check box saves as unchecked,
                    // the same as its display.
                    employee.RequireProject = Convert.ToBoolean(gridAllEmployees.GetFocusedRowCellValue("RequireProject"));
                    break;
                case "ShowTime":
                    employee.ShowTime = Convert.ToBoolean(gridAllEmployees.GetFocusedRowCellValue("ShowTime"));
                    break;
                case "TerminationDate":
                    // With this null check, clearing the cell keeps the stored value. Birthday,
                    // Installer and Title below behave the same way.
                    if (gridAllEmployees.GetFocusedRowCellValue("TerminationDate") != null)
                        employee.TerminationDate = Convert.ToDateTime(gridAllEmployees.GetFocusedRowCellValue("TerminationDate"));
                    break;
                case "Birthday":
                    if (gridAllEmployees.GetFocusedRowCellValue("Birthday") != null)
                        employee.Birthday = Convert.ToDateTime(gridAllEmployees.GetFocusedRowCellValue("Birthday"));
                    break;
                case "Installer":
                    if (gridAllEmployees.GetFocusedRowCellValue("Installer") != null)
                        employee.Installer = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("Installer"));
                    break;
                case "Title":
                    if (gridAllEmployees.GetFocusedRowCellValue("Title") != null)
                        employee.Title = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("Title"));
                    break;
                case "EmployeeCoverage":
                    // Convert.ToString(null) gives an empty string, so clearing the category saves
                    // "" rather than keeping the old value.
                    employee.EmployeeCoverage = Convert.ToString(gridAllEmployees.GetFocusedRowCellValue("EmployeeCoverage"));
                    break;
                case "RelatedUser":
                    // The user link is stored as the user's ID. A cleared cell, or a value that is
                    // not an EMUser, writes null.
                    employee.EmanageUserId = (e.Value as EMUser)?.ID;
                    break;
                default:
                    break;
            }

            // Save the changes to the database
            employeeRepo.Save(employee);
        }

        /// <summary>
        /// A Custom Column that shows a user name. For Display/Export only.
        /// </summary>
        private void gridAllEmployees_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Every column except RelatedUser keeps the grid's default text.
            if (e.Column.FieldName != "RelatedUser") return;
            // RelatedUser holds an EMUser object, so without this the cell would show the object's
            // default string. The cell shows the trimmed FullName, or an empty string when the
            // user or name is null.
            e.DisplayText = (e.Value as EMUser)?.FullName?.Trim() ?? "";
        }
    }
}
