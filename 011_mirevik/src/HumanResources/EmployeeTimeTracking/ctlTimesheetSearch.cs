/*
 * Runs a timesheet search screen. Ribbon date and pay-schedule filters and a checked employee list
 * feed LoadTimeSheets, which fills a multi-select grid of EMTimeEntry rows, newest first. Later
 * actions work on the grid's checked rows: costing updates, deletion and moving to another project
 * and order each go through a repository on a new EMDataContext. Three export paths write the
 * selected entries to a file and open it: two CSV layouts on the desktop, a week-numbered CSV in a
 * fixed folder, or a fixed-width text file. The Employees field caches the loaded employee list,
 * so the name-order checkbox can re-sort it without another query, and most long operations show
 * and later hide the same progress bar and grid loading panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraEditors;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout.Utils;
using System.IO;
using System.Diagnostics;
using DevExpress.XtraBars;
using System.Runtime.ExceptionServices;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using System.Globalization;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraBars.Ribbon;
using System.Collections.Immutable;
using mirevik.Updates;
using mirevik.Grid_Template;

namespace mirevik.HumanResources.EmployeeTimeTracking
{
    /// <summary>
    /// User control for the whole search screen. InitializeComponent builds its controls and wires
    /// the event handlers below, and the control loads its data in its Load event.
    /// </summary>
    public class ctlTimesheetSearch : XtraUserControl
    {
        private DevExpress.XtraBars.Ribbon.RibbonControl rbnTimesheetSearch;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupRun;
        private DevExpress.XtraEditors.PanelControl pnlTimesheetSearch;
        private DevExpress.XtraLayout.LayoutControl layoutControlTimesheetSearch;
        private GridTemplateControl gridTemplateTimeSheetSearch;
        private DevExpress.XtraGrid.GridControl gridTimesheetSearch;
        /// <summary>
        /// Main grid view. Checkbox multi-select, set in InitializeComponent, defines the selection
        /// that export, costing, delete and move all read through GetSelectedRows and GetRow.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView viewTimesheets;
        /// <summary>
        /// Shared busy indicator. Each operation replaces its Text before layoutItemLoadingBar
        /// makes it visible.
        /// </summary>
        private DevExpress.XtraEditors.MarqueeProgressBarControl progLoading;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGrid;
        /// <summary>
        /// Starts hidden (LayoutVisibility.Never). Operations set it to Always and put it back to
        /// Never in their finally blocks.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoadingBar;
        /// <summary>
        /// Bound to EMEmployee objects, so LoadTimeSheets can cast CheckedItems straight to
        /// EMEmployee.
        /// </summary>
        private DevExpress.XtraEditors.CheckedListBoxControl listEmployees;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmployees;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraBars.BarButtonItem btnRun;
        private DevExpress.XtraBars.BarButtonItem btnClearFilters;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup tbnGroupFilters;
        private DevExpress.XtraBars.BarButtonItem btnUpdateCosting;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupExport;
        private DevExpress.XtraBars.BarButtonItem btnExportADP;
        private DevExpress.XtraBars.BarButtonItem btnExportISolved;
        private DevExpress.XtraBars.BarButtonItem btnExportProService;
        /// <summary>
        /// Its EditValue is read as DateTime?. After Clear Filters it is null, which leaves that
        /// bound of the audit-date range unset.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barAuditStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtStartDate;
        private DevExpress.XtraBars.BarEditItem barAuditEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtEndDate;
        /// <summary>
        /// Holds the chosen pay-schedule string. A null EditValue becomes a null filter through the
        /// ?. in LoadTimeSheets.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem barPaySchedule;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboPaySchedule;
        private DevExpress.XtraBars.BarEditItem barOrderBookedStart;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtBookDateStart;
        private DevExpress.XtraBars.BarEditItem barOrderBookedEnd;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dtBookDateEnd;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupPayScheduleFilter;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupOrderBookFilter;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEmployees;
        private DevExpress.XtraEditors.SearchControl searchEmployees;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchEmployees;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTimesheets;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupHelp;
        private DevExpress.XtraGrid.Columns.GridColumn colTSID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSServiceTicketID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSPerventativeMaintenanceID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectInstallationID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSServiceScheduleID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSAuditDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTSCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTimeStart;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTimeEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colTSLunchStart;
        private DevExpress.XtraGrid.Columns.GridColumn colTSLunchEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelTimeStart;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelTimeEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelTime2Start;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelTime2End;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTotalHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTSOvertimeHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTSDoubleTimeHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelHours2;
        private DevExpress.XtraGrid.Columns.GridColumn colTSLunchHours;
        private DevExpress.XtraGrid.Columns.GridColumn colTSPaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTSOvertimePaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelPaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTSDoubleTimePaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colTSActualCostPerHour;
        private DevExpress.XtraGrid.Columns.GridColumn colTSActualCostPerOvertimeHour;
        private DevExpress.XtraGrid.Columns.GridColumn colTSActualCostPerDoubletimeHour;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelCostPerHour;
        private DevExpress.XtraGrid.Columns.GridColumn colTSRegularCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTSOvertimeCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTSDoubleTimeCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTravelCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTotalCost;
        private DevExpress.XtraGrid.Columns.GridColumn colTSGasAllowance;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTimeStartGeo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSTimeEndGeo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSLunchStartGeo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSLunchEndGeo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSDriveStartGeo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSDriveEndGeo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSDriveStart2Geo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSDriveEnd2Geo;
        private DevExpress.XtraGrid.Columns.GridColumn colTSPhase;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeFirstName;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeFirstLastName;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeMiddleName;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeVacationRetention;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeEmployeeNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTSEmployeeEmployeeCoverage;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectProjectStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectProjectType;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectCorporateDivisionID;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectCorporateDivisionName;
        private DevExpress.XtraGrid.Columns.GridColumn colTSProjectCorporateDivisionPayrollIdentity;
        private DevExpress.XtraGrid.Columns.GridColumn colTSOrderName;
        private DevExpress.XtraGrid.Columns.GridColumn colTSOrderOrderBookDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTSOrderStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colTSPayrollGLNumber;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraEditors.CheckEdit chkLastNameFirst;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLastNameFirst;
        private DevExpress.XtraEditors.CheckEdit chkCheckAll;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCheckAll;
        /// <summary>
        /// Popup that holds the project and order pickers. barMoveToProject shows and hides it, the
        /// Load handler sets its vertical position and barMoveToProject_CheckedChanged sets its
        /// horizontal position.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel pnlFlyoutMoveProject;
        private DevExpress.Utils.FlyoutPanelControl flyoutPanelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControlTSMovetoProject;
        private DevExpress.XtraEditors.SimpleButton btnMoveProject;
        private DevExpress.XtraEditors.LookUpEdit cboMoveToOrder;
        private DevExpress.XtraEditors.LookUpEdit cboMoveToProject;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMoveToProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMoveToProject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMoveToOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMoveProject;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        /// <summary>
        /// Toggle for the move flyout. Setting Checked to false in code, as btnMoveProject_Click
        /// does, raises CheckedChanged, which hides the popup.
        /// </summary>
        private DevExpress.XtraBars.BarCheckItem barMoveToProject;

        /// <summary>
        /// Evaluated on every access, so the right is re-checked each time. It widens the employee
        /// query and lets a search run with no employees checked.
        /// </summary>
        private bool ViewAll => Globals.LoggedInUser.CheckRight("View All Timeclock Employees and Entries");

        /// <summary>
        /// Unsorted list from the last LoadEmployees. The list box is always bound to sorted copies
        /// of it. It starts empty, so toggling name order before loading binds an empty list.
        /// </summary>
        private List<EMEmployee> Employees = new List<EMEmployee>();

        /// <summary>
        /// Designer container that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only builds the controls. Employees, pay schedules and projects load later, in
        /// ctlTimesheetSearch_Load.
        /// </summary>
        public ctlTimesheetSearch()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs both loaders at the same time, each on its own EMDataContext, behind the loading
        /// panel and progress bar. Because the method is async void, the exception rethrown after
        /// the message box has no awaiting caller and is raised on the UI synchronization context.
        /// </summary>
        private async void ctlTimesheetSearch_Load(object sender, EventArgs e)
        {
            progLoading.Text = "Loading Employees and Projects, please wait...";
            viewTimesheets.LoadingPanelVisible = true;
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;

            try
            {
                // Task.WhenAll waits for both loaders. If either throws, the await rethrows its
                // exception only after both tasks have finished.
                await Task.WhenAll(LoadEmployees(), LoadProjects());
            }
            catch (Exception ex)
            {
                // Shows the error to the user before rethrowing. The finally block below still
                // hides the busy UI.
                XtraMessageBox.Show($"An error occurred while loading employees and projects:\n\n {ex.Message}", "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                viewTimesheets.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
            }

            // Offsets the flyout by the ribbon height so it opens just below the ribbon. This runs
            // after the finally block, so it is skipped when loading throws.
            pnlFlyoutMoveProject.Options.VertIndent = rbnTimesheetSearch.Size.Height;
        }

        /// <summary>
        /// Also called by the Employees group's refresh button. It replaces the Employees cache,
        /// rebinds the list in first-middle-last order, resets the name-order checkbox, and then
        /// fills the pay-schedule filter from the same context.
        /// </summary>
        private async Task LoadEmployees()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMEmployeeRepository empRepo = new EMEmployeeRepository(context);
                Employees = await empRepo.GetEmployeesForTimeClock(ViewAll);
                // Binds a sorted copy and leaves the Employees cache in repository order, so
                // chkLastNameFirst_CheckedChanged can sort it either way later.
                listEmployees.DataSource = Employees.OrderBy(e => e.FirstMiddleLastName).ToList();
                listEmployees.DisplayMember = nameof(EMEmployee.FirstMiddleLastName);
                // Keeps the checkbox in step with the first-name binding applied just above. If
                // the box was checked, clearing it raises CheckedChanged, which rebinds by first
                // name once more.
                chkLastNameFirst.Checked = false;

                EMDropDownValues dropRepo = new EMDropDownValues(context);
                // Active values of the "Employee Pay Schedules" drop-down category, bound to the
                // ribbon lookup as a plain string list.
                List<string> paySchedules = await dropRepo.GetActiveDropDownValuesNoCorp("Employee Pay Schedules");
                cboPaySchedule.DataSource = paySchedules;
            }
        }

        /// <summary>
        /// Fills the move-to-project lookup with active projects. ID is the value member and
        /// ProjectName the display member, so btnMoveProject_Click can read the selected row back
        /// as an EMProject.
        /// </summary>
        private async Task LoadProjects()
        {
            using (EMDataContext context = new EMDataContext())
            {
                EMProjectRepository projRepo = new EMProjectRepository(context);

                var allProjs = await projRepo.GetAllActiveProjectsForDropDownAsync();

                // The dropdown shows two columns: the project ID and its name.
                LookUpColumnInfo[] projCols = new[]
                {
                    new LookUpColumnInfo(nameof(EMObject.ID)),
                    new LookUpColumnInfo(nameof(EMProject.ProjectName))
                };
                subs.LoadDevExpressDropDown(cboMoveToProject, allProjs, projCols, nameof(EMObject.ID), nameof(EMProject.ProjectName), 0);
            }
        }

        /// <summary>
        /// Reads every filter before showing the busy UI. It then queries time entries in one
        /// context and replaces the grid's DataSource with the sorted result.
        /// </summary>
        private async Task LoadTimeSheets()
        {
            List<EMEmployee> selectedEmployees = listEmployees.CheckedItems.Cast<EMEmployee>().ToList();
            // A user without the view-all right must check at least one employee. A user with it
            // can search with an empty ID set, which goes to the repository unchanged.
            if (selectedEmployees.Count == 0 && !ViewAll)
            {
                XtraMessageBox.Show("Please select at least one employee to load timesheets.", "No Employees Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only IDs go to the query, and the HashSet drops duplicates.
            HashSet<int> empIds = selectedEmployees.Select(e => e.ID).ToHashSet();
            // The as DateTime? cast gives null for a null or non-DateTime EditValue, so an empty
            // editor means no bound.
            DateTime? auditStart = barAuditStart.EditValue as DateTime?;
            DateTime? auditEnd = barAuditEnd.EditValue as DateTime?;
            DateTime? orderBookedStart = barOrderBookedStart.EditValue as DateTime?;
            DateTime? orderBookedEnd = barOrderBookedEnd.EditValue as DateTime?;
            string paySchedule = barPaySchedule.EditValue?.ToString();

            progLoading.Text = "Loading timesheets, please wait...";
            viewTimesheets.LoadingPanelVisible = true;
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMEmployeeRepository empRepo = new EMEmployeeRepository(context);
                    // The last argument is true only when the current user's CustomizationType is
                    // 2.
                    List<EMTimeEntry> timesheets = await empRepo.GetEmployeeTimeSheetsForTimeSheetSearchAsync(
                        empIds, auditStart, auditEnd, orderBookedStart, orderBookedEnd, paySchedule, em7User.CurrentUser.CustomizationType == 2
                    );

                    // Newest audit date first, with ties broken by newer CreateDate. For example,
                    // two entries on the same audit date list the later-created one first.
                    gridTimesheetSearch.DataSource = timesheets.OrderByDescending(ts => ts.AuditDate).ThenByDescending(ts => ts.CreateDate).ToList();
                    gridTimesheetSearch.Refresh();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while loading timesheets:\n\n {ex.Message}", "Load Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Rethrown after the message box. The finally block still hides the loading panel
                // and bar first.
                throw;
            }
            finally
            {
                viewTimesheets.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
            }
        }

        /// <summary>
        /// Resets every filter editor to null and unchecks all employees. The grid keeps its
        /// current rows until the next Run, and the Select All checkbox keeps its state.
        /// </summary>
        private void btnClearFilters_ItemClick(object sender, ItemClickEventArgs e)
        {
            barAuditStart.EditValue = null;
            barAuditEnd.EditValue = null;
            barOrderBookedStart.EditValue = null;
            barOrderBookedEnd.EditValue = null;
            barPaySchedule.EditValue = null;
            listEmployees.UnCheckAll();
        }

        /// <summary>
        /// Exports the checked grid rows in a payroll layout chosen by user right. Rows whose
        /// GetRow result is not an EMTimeEntry are dropped, so the second check catches a selection
        /// that holds no entries.
        /// </summary>
        private void btnExportADP_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewTimesheets.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one timesheet to export.", "No Timesheets Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<EMTimeEntry> timeSheets = viewTimesheets
                .GetSelectedRows()
                .Select(rowHandle => viewTimesheets.GetRow(rowHandle) as EMTimeEntry)
                .Where(ts => ts != null)
                .ToList();

            if (timeSheets.Count == 0)
            {
                XtraMessageBox.Show("No valid timesheets found in the selection.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            viewTimesheets.LoadingPanelVisible = true;
            progLoading.Text = "Exporting timesheets, please wait...";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            // Disables its own button while the synchronous export runs. The finally block enables
            // it again, even when the export throws.
            btnExportADP.Enabled = false;

            try
            {
                // The right picks the layout: with it, the week-numbered CSV from
                // ExportADPPayroll; without it, the fixed-width file from ExportPayChex.
                if(Globals.LoggedInUser.CheckRight("Can Export Time Sheets To ADP Payroll Format"))
                    ExportADPPayroll(timeSheets);
                else
                    ExportPayChex(timeSheets);

            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while exporting timesheets:\n\n {ex.Message}", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                viewTimesheets.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                btnExportADP.Enabled = true;
            }

        }

        /// <summary>
        /// Same selection checks and busy handling as the other export buttons, but it always
        /// writes the desktop CSV with one row per pay component.
        /// </summary>
        private void btnExportISolved_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewTimesheets.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one timesheet to export.", "No Timesheets Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<EMTimeEntry> timeSheets = viewTimesheets
                .GetSelectedRows()
                .Select(rowHandle => viewTimesheets.GetRow(rowHandle) as EMTimeEntry)
                .Where(ts => ts != null)
                .ToList();

            if (timeSheets.Count == 0)
            {
                XtraMessageBox.Show("No valid timesheets found in the selection.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            viewTimesheets.LoadingPanelVisible = true;
            progLoading.Text = "Exporting timesheets, please wait...";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            btnExportISolved.Enabled = false;

            try
            {
                ExportISolved(timeSheets);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while exporting timesheets:\n\n {ex.Message}", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                viewTimesheets.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                btnExportISolved.Enabled = true;
            }
        }

        /// <summary>
        /// Runs the search. Exceptions rethrown by LoadTimeSheets leave this async void handler on
        /// the UI context.
        /// </summary>
        private async void btnRun_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadTimeSheets();
        }

        /// <summary>
        /// Asks for confirmation, then sends the checked entries to the repository to recalculate
        /// their costing. The grid is not reloaded afterwards.
        /// </summary>
        private async void btnUpdateCosting_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewTimesheets.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one timesheet to update costing on.", "No Timesheets Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = XtraMessageBox.Show("Are you sure you would like to update Costing for the selected timesheets?\n\n" +
                                                    "This will recalculate the Costing for each timesheet based on current Project and Employee data, " +
                                                    "which may result in changes to the Costing values.\n\n" +
                                                    "This action cannot be undone.",
                                                    "Confirm Costing Update", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Any answer other than Yes, including closing the dialog, cancels the update before
            // the busy UI appears.
            if (result != DialogResult.Yes) return;

            viewTimesheets.LoadingPanelVisible = true;
            progLoading.Text = "Updating costing on timesheets, please wait...";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            btnUpdateCosting.Enabled = false;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMEmployeeRepository empRepo = new EMEmployeeRepository(context);
                    // The selection is read only after confirmation, inside the context used for
                    // the update, and non-entry rows are filtered out as in the exports.
                    List<EMTimeEntry> selectedTimeSheet = viewTimesheets
                        .GetSelectedRows()
                        .Select(rowHandle => viewTimesheets.GetRow(rowHandle) as EMTimeEntry)
                        .Where(ts => ts != null)
                        .ToList();

                    await empRepo.UpdateTimesheetCostingEntries(selectedTimeSheet);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while updating costing for timesheets:\n\n {ex.Message}", "Costing Update Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                viewTimesheets.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                btnUpdateCosting.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the help page through the shell, which normally means the default browser.
        /// </summary>
        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            Process.Start("https://helpdesk.example/wiki/x/p4CcDQ");
        }

        /// <summary>
        /// Uses the same DeleteTimesheets path as the Delete key in the grid, confirmation
        /// included.
        /// </summary>
        private async void btnDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            await DeleteTimesheets();
        }

        /// <summary>
        /// Header buttons are matched by the Tag strings given to the GroupBoxButton constructors
        /// in InitializeComponent. Renaming a tag there stops its case from matching, and an
        /// unknown tag does nothing.
        /// </summary>
        private async void layoutGroupEmployees_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnRefreshEmployees":
                    // Reloads the employees without the busy UI or an error dialog, and resets the
                    // name order to first name first.
                    await LoadEmployees();
                    break;
                case "btnCheckAllEmployees":
                    // Checks every employee but leaves the Select All checkbox unchanged.
                    listEmployees.CheckAll();
                    break;

            }
        }

        /// <summary>
        /// The Timesheets group's header button; its only tag selects every grid row, usually
        /// before an export.
        /// </summary>
        private void layoutGroupTimesheets_CustomButtonClick(object sender, BaseButtonEventArgs e)
        {
            switch (e.Button.Properties.Tag?.ToString())
            {
                case "btnSelectAllTimesheets":
                    viewTimesheets.SelectAll();
                    break;
            }
        }

        /// <summary>
        /// Awaited, unlike the other two exports, because this export first fetches overtime
        /// schedules from the database.
        /// </summary>
        private async void btnExportProService_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (viewTimesheets.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one timesheet to export.", "No Timesheets Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            List<EMTimeEntry> timeSheets = viewTimesheets
                .GetSelectedRows()
                .Select(rowHandle => viewTimesheets.GetRow(rowHandle) as EMTimeEntry)
                .Where(ts => ts != null)
                .ToList();

            if (timeSheets.Count == 0)
            {
                XtraMessageBox.Show("No valid timesheets found in the selection.", "Invalid Selection", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            viewTimesheets.LoadingPanelVisible = true;
            progLoading.Text = "Exporting timesheets, please wait...";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            btnExportProService.Enabled = false;

            try
            {
                await ExportProServiceFile(timeSheets);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while exporting timesheets:\n\n{ex.Message}", "Export Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                viewTimesheets.LoadingPanelVisible = false;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                btnExportProService.Enabled = true;
            }
        }

        /// <summary>
        /// Rebinds a freshly sorted copy of the cached Employees, with the display member matching
        /// the sort key. For example, when checked, "Ann B. Lee" shows and sorts by the
        /// LastFirstMiddleName value.
        /// </summary>
        private void chkLastNameFirst_CheckedChanged(object sender, EventArgs e)
        {
            if (chkLastNameFirst.Checked)
            {
                listEmployees.DataSource = Employees.OrderBy(a => a.LastFirstMiddleName).ToList();
                listEmployees.DisplayMember = nameof(EMEmployee.LastFirstMiddleName);
            }
            else
            {
                listEmployees.DataSource = Employees.OrderBy(b => b.FirstMiddleLastName).ToList();
                listEmployees.DisplayMember = nameof(EMEmployee.FirstMiddleLastName);
            }

            listEmployees.Refresh();
        }

        /// <summary>
        /// Mirrors the checkbox onto the list: checked checks every employee, unchecked clears
        /// every check.
        /// </summary>
        private void chkCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (chkCheckAll.Checked)
                listEmployees.CheckAll();
            else
                listEmployees.UnCheckAll();
        }

        /// <summary>
        /// Places the flyout under the ribbon button that was clicked. The link's screen bounds are
        /// turned into ribbon client coordinates, and their X becomes the horizontal indent. For
        /// example, a button at screen X 900 on a ribbon whose client origin is at screen X 300
        /// gives an indent of 600.
        /// </summary>
        private void barMoveToProject_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            if (barMoveToProject.Checked)
            {
                var linkBounds = e.Link.ScreenBounds;
                var location = rbnTimesheetSearch.PointToClient(linkBounds.Location);

                pnlFlyoutMoveProject.Options.HorzIndent = location.X;

                pnlFlyoutMoveProject.ShowPopup();
            }
            else
                pnlFlyoutMoveProject.HidePopup();
        }

        /// <summary>
        /// Shared by the Delete button and the Delete key. It confirms with the selected-row count,
        /// removes the entries by ID in the database, and then removes the same rows from the grid
        /// without reloading.
        /// </summary>
        private async Task DeleteTimesheets()
        {
            if (viewTimesheets.SelectedRowsCount == 0)
            {
                XtraMessageBox.Show("Please select at least one timesheet to delete.", "No Timesheets Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = XtraMessageBox.Show($"Are you sure you want to delete the selected {viewTimesheets.SelectedRowsCount} timesheets? This action cannot be undone.", "Confirm Delete", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes)
                return;

            // IDs are gathered after confirmation, and non-entry rows are skipped.
            HashSet<int> timeSheetsToDelete = viewTimesheets.GetSelectedRows()
                .Select(rowHandle => viewTimesheets.GetRow(rowHandle) as EMTimeEntry)
                .Where(ts => ts != null)
                .Select(ts => ts.ID)
                .ToHashSet();

            btnDelete.Enabled = false;
            progLoading.Text = "Deleting timesheets, please wait...";
            layoutItemLoadingBar.Visibility = LayoutVisibility.Always;
            viewTimesheets.LoadingPanelVisible = true;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMEmployeeRepository empRepo = new EMEmployeeRepository(context);
                    // The database delete comes first. The grid loses its rows only if that call
                    // succeeds, so after an error the grid still shows them.
                    await empRepo.DeleteEmployeeTimesheets(timeSheetsToDelete);
                }

                // Removes the checked rows from the bound list in place. Rows that were not
                // checked stay as loaded.
                viewTimesheets.DeleteSelectedRows();
                XtraMessageBox.Show("Selected timesheets have been deleted successfully.", "Deletion Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occurred while deleting timesheets:\n\n{ex.Message}", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                throw;
            }
            finally
            {
                btnDelete.Enabled = true;
                layoutItemLoadingBar.Visibility = LayoutVisibility.Never;
                viewTimesheets.LoadingPanelVisible = false;
            }
        }

        /// <summary>
        /// Writes one CSV row per entry for its total hours, plus an overtime row when there is
        /// overtime, to a timestamped desktop file, then opens it. The per-employee overtime
        /// schedules come from one query made before the file is opened.
        /// </summary>
        private async Task ExportProServiceFile(List<EMTimeEntry> timeSheets)
        {
            Dictionary<int, string> overtimeSchedules = new Dictionary<int, string>();

            using (EMDataContext context = new EMDataContext())
            {
                EMEmployeeRepository empRepo = new EMEmployeeRepository(context);
                // Maps employee ID to a default overtime schedule and replaces the empty
                // dictionary created above.
                overtimeSchedules = await empRepo.GetAllEmployeeOvertimeDefaultSchedulesAsync();
            }

            // The name is stamped to the minute. The StreamWriter's false argument overwrites, so
            // two exports in the same minute leave only the second file.
            string fileName = $"ProService {DateTime.Now:yyyy-MM-dd HHmm}.csv";
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            string filePath = Path.Combine(desktopPath, fileName);

            using (var writer = new StreamWriter(filePath, false))
            {
                writer.Write("Employee ID,");
                writer.Write("Employee Name,");
                writer.Write("Charge Date,");
                writer.Write("Earning/Pay Code,");
                writer.Write("Pay Data,");
                writer.Write("Organization/Allocation Data,");
                writer.Write("Position,");
                writer.Write("Project");
                writer.WriteLine();

                foreach (var time in timeSheets)
                {
                    // Written for every entry, even one with zero total hours. The PaySchedule
                    // string goes into the earning code column.
                    WriteProServiceRow(writer,
                        time.EmployeeID.ToString(),
                        time.Employee?.FirstMiddleLastName ?? "",
                        time.AuditDate.ToShortDateString(),
                        time.PaySchedule,
                        time.TotalHours,
                        time.Employee?.EmployeeCoverage ?? "",
                        time.Employee?.Title?.Trim() ?? "",
                        time.ProjectID.HasValue ? time.ProjectID.ToString() : ""
                    );

                    // A second row is added only for positive overtime. When the employee has no
                    // schedule in the dictionary, TryGetValue leaves overtimeSchedule null and the
                    // entry's OvertimePaySchedule is used instead.
                    if (time.OvertimeHours > 0)
                    {
                        // Try to get the employee's configured overtime schedule,
                        // fall back to the time entry's overtime pay schedule if none is configured
                        overtimeSchedules.TryGetValue(time.EmployeeID, out string overtimeSchedule);

                        WriteProServiceRow(writer,
                            time.EmployeeID.ToString(),
                            time.Employee?.FirstMiddleLastName ?? "",
                            time.AuditDate.ToShortDateString(),
                            !string.IsNullOrEmpty(overtimeSchedule) ? overtimeSchedule : time.OvertimePaySchedule,
                            time.OvertimeHours,
                            time.Employee?.EmployeeCoverage ?? "",
                            time.Employee?.Title?.Trim() ?? "",
                            time.ProjectID.HasValue ? time.ProjectID.ToString() : ""
                        );
                    }
                }
            }

            // Opens the CSV with the application the shell associates with .csv files.
            Process.Start(new ProcessStartInfo()
            {
                FileName = filePath,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Writes one row with the eight columns of the header, in header order. Text fields go
        /// through CsvEscape. Hours are written unquoted in the 0.## format, so 8 gives "8", 8.5
        /// gives "8.5" and 7.456 gives "7.46".
        /// </summary>
        private void WriteProServiceRow(StreamWriter writer, string employeeId, string employeeName, string chargeDate, string earningPayCode, double payData, string organizationAllocationData, string position, string projectId)
        {
            writer.Write($"{CsvEscape(employeeId)},");
            writer.Write($"{CsvEscape(employeeName)},");
            writer.Write($"{CsvEscape(chargeDate)},");
            writer.Write($"{CsvEscape(earningPayCode)},");
            writer.Write($"{payData:0.##},");
            writer.Write($"{CsvEscape(organizationAllocationData)},");
            writer.Write($"{CsvEscape(position)},");
            // CsvEscape never returns null, so the project column is the escaped ID or an empty
            // field.
            writer.Write($"{CsvEscape(projectId) ?? ""}");
            writer.WriteLine();
        }

        /// <summary>
        /// Writes a CSV named after the week of the current date, not the entries' audit dates, to
        /// a fixed folder, overwriting any file of the same name, then opens it.
        /// </summary>
        private void ExportADPPayroll(List<EMTimeEntry> timeSheets)
        {
            int weekOfYear = GetWeekOfYear(DateTime.Now);
            // The file name pads the week number to two digits, for example week 7 gives
            // EPIWUL07.csv. The batch column below writes the same number unpadded, as "7".
            string argF = $"EPIWUL{weekOfYear:00}.csv";

            string argFilePath = Path.Combine("C:\\ADP\\PCPW\\ADPdata", argF);

            using (var writer = new System.IO.StreamWriter(argFilePath, false))
            {
                writer.Write("Co Code,");
                writer.Write("Batch ID,");
                writer.Write("File #,");
                writer.Write("Job Cost#,");
                writer.Write("Reg Hours,");
                writer.Write("O/T Hours,");
                writer.Write("Hours 3 Code,");
                writer.Write("Hours 3 Amount,");
                writer.Write("Hours 4 Code,");
                writer.Write("Hours 4 Amount,");
                writer.Write("Earnings 3 Code,");
                writer.Write("Earnings 3 Amount,");
                writer.Write("Adjust Ded Code,");
                writer.Write("Adjust Ded Amount,");
                writer.Write("Title,"); // Adding Title header
                writer.WriteLine();

                foreach (EMTimeEntry time in timeSheets)
                {
                    DateTime chargeDate = time.AuditDate;

                    // Every row gets the same literal company code.
                    writer.Write("WUL,");
                    writer.Write($"{weekOfYear},");
                    writer.Write(time.Employee.EmployeeNumber + ",");
                    if(time.ProjectID.HasValue)
                    {
                        // The job cost is the project ID plus the audit month and day. For
                        // example, project 1234 with an audit date of March 9 gives "1234-03-09".
                        writer.Write($"{time.ProjectID}-{chargeDate:MM-dd},");
                    }
                    else
                    {
                        writer.Write(",");
                    }

                    // Writes the entry's Hours value when TotalHours is positive; otherwise the
                    // field is left empty.
                    if (time.TotalHours > 0)
                    {
                        writer.Write($"{time.Hours},");
                    }
                    else
                    {
                        writer.Write(",");
                    }

                    // With double time, "D" goes in the Hours 3 Code column and the double-time
                    // hours in Hours 3 Amount.
                    if(time.DoubleTimeHours > 0)
                    {
                        writer.Write($",D,");
                        writer.Write($"{time.DoubleTimeHours},,,,");
                    }
                    else
                    {
                        // Without double time, the overtime hours fill O/T Hours and four empty
                        // fields follow, so the gas code lands in Earnings 3 Code.
                        writer.Write($"{time.OvertimeHours},,,,,");
                    }

                    // The gas allowance uses code "G" followed by its amount. Without one, two
                    // empty fields keep the following columns in place.
                    if(time.GasAllowance > 0)
                    {
                        writer.Write($"G,{time.GasAllowance},");
                    }
                    else
                    {
                        writer.Write(",,");
                    }

                    // Vacation retention comes from the employee record, not the time entry, under
                    // code "V".
                    if (time.Employee.VacationRetention > 0)
                    {
                        writer.Write($"V,{time.Employee.VacationRetention},");
                    }
                    else
                    {
                        writer.Write(",,");
                    }

                    // Include Title for PCPW customization type (2)
                    if (em7User.CurrentUser.CustomizationType == 2 && !string.IsNullOrWhiteSpace(time.Employee.Title))
                    {
                        writer.Write($"{time.Employee.Title},");
                    }

                    writer.WriteLine();
                }
            }

            // Opens the written file through Process.Start with just the path.
            Process.Start(argFilePath);
        }

        /// <summary>
        /// Writes up to four rows per entry, one for each nonzero part (regular, overtime, double
        /// time, gas), so an entry with every part zero writes no row. Uses the same CSV escaping
        /// and opening steps as the other desktop export.
        /// </summary>
        private void ExportISolved(List<EMTimeEntry> timeSheets)
        {
            // The name carries only hour and minute, so an export at the same clock time on
            // another day overwrites the earlier file.
            string fileName = $"iSolved {DateTime.Now:HHmm}.csv";

            // Use Environment.GetFolderPath to get the Desktop path
            string desktopPath = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

            // Combine the path to create the full file path
            string filePath = Path.Combine(desktopPath, fileName);

            using (var writer = new StreamWriter(filePath, false)) // false for not appending
            {
                // Write header
                writer.Write("Key,");
                writer.Write("LaborValue3,");
                writer.Write("PayItem,");
                writer.Write("Hours,");
                writer.Write("Dollars,");
                writer.Write("LaborValue1,");
                writer.Write("LaborValue2,");
                writer.WriteLine();

                foreach (var time in timeSheets)
                {
                    if (time.TotalHours != 0)
                    {
                        // The pay item is EntryType plus a suffix. For example, EntryType "H" with
                        // 7.456 total hours gives "HReg" and 7.46 hours.
                        WriteISolvedRow(writer,
                            time.Employee.EmployeeNumber,
                            time.Project?.JobNumber,
                            $"{time.EntryType}Reg",
                            Math.Round(time.TotalHours, 2),
                            null,
                            GetPayrollIdentityValue(time.Project?.CorporateDivision?.PayrollIdentity),
                            GetPayrollGLNumberValue(time.PayrollGLNumber)
                        );
                    }

                    if (time.OvertimeHours != 0)
                    {
                        WriteISolvedRow(writer,
                            time.Employee.EmployeeNumber,
                            time.Project?.JobNumber,
                            $"{time.EntryType}OT",
                            Math.Round(time.OvertimeHours, 2),
                            null,
                            GetPayrollIdentityValue(time.Project?.CorporateDivision?.PayrollIdentity),
                            GetPayrollGLNumberValue(time.PayrollGLNumber)
                        );
                    }

                    if (time.DoubleTimeHours != 0)
                    {
                        WriteISolvedRow(writer,
                            time.Employee.EmployeeNumber,
                            time.Project?.JobNumber,
                            $"{time.EntryType}DT",
                            Math.Round(time.DoubleTimeHours, 2),
                            null,
                            GetPayrollIdentityValue(time.Project?.CorporateDivision?.PayrollIdentity),
                            GetPayrollGLNumberValue(time.PayrollGLNumber)
                        );
                    }

                    if (time.GasAllowance != 0)
                    {
                        // Gas goes in the dollars column, rounded to cents, with hours left empty.
                        WriteISolvedRow(writer,
                            time.Employee.EmployeeNumber,
                            time.Project?.JobNumber,
                            $"{time.EntryType}B",
                            null,
                            Math.Round(time.GasAllowance,2),
                            GetPayrollIdentityValue(time.Project?.CorporateDivision?.PayrollIdentity),
                            GetPayrollGLNumberValue(time.PayrollGLNumber)
                        );
                    }
                }
            }

            // Open the file
            Process.Start(new ProcessStartInfo
            {
                FileName = filePath,
                UseShellExecute = true
            });
        }

        /// <summary>
        /// Writes one row matching the header, trailing comma included. A null hours or dollars
        /// value becomes an empty field, and a present one is formatted as 0.##, for example 12.50
        /// gives "12.5".
        /// </summary>
        private void WriteISolvedRow(StreamWriter writer, string key, string jobNumber, string payItem, double? hours, decimal? dollars, string laborValue1, string laborValue2)
        {
            writer.Write($"{CsvEscape(key)},");
            writer.Write($"{CsvEscape(jobNumber)},");
            writer.Write($"{CsvEscape(payItem)},");
            writer.Write(hours.HasValue ? $"{hours.Value:0.##}," : ",");
            writer.Write(dollars.HasValue ? $"{dollars.Value:0.##}," : ",");
            writer.Write($"{CsvEscape(laborValue1)},");
            writer.Write($"{CsvEscape(laborValue2)},");
            writer.WriteLine();
        }

        /// <summary>
        /// Appends "00" to a non-blank identity, for example "12" gives "1200". Null, empty or
        /// whitespace gives an empty field.
        /// </summary>
        private string GetPayrollIdentityValue(string payrollIdentity)
        {
            if (string.IsNullOrWhiteSpace(payrollIdentity))
                return "";

            return payrollIdentity + "00";
        }

        /// <summary>
        /// Drops the first two characters, for example "4105000" gives "05000". Null or blank
        /// input, or a value of two characters or fewer, gives an empty string.
        /// </summary>
        private string GetPayrollGLNumberValue(string payrollGLNumber)
        {
            if (string.IsNullOrWhiteSpace(payrollGLNumber))
                return "";

            if (payrollGLNumber.Length > 2)
            {
                return payrollGLNumber.Substring(2);
            }
            return "";
        }

        /// <summary>
        /// Quotes a value only when it holds a comma, a double quote, CR or LF, and doubles any
        /// embedded quotes. For example, Smith, Jr. becomes "Smith, Jr." and 5" pipe becomes "5""
        /// pipe". Null becomes an empty string, never null.
        /// </summary>
        private string CsvEscape(object value)
        {
            var s = value?.ToString() ?? "";
            if (s.Contains(",") || s.Contains("\"") || s.Contains("\n") || s.Contains("\r"))
                s = $"\"{s.Replace("\"", "\"\"")}\"";
            return s;
        }

        /// <summary>
        /// Writes a headerless fixed-width file to the path that ReportsFolder supplies, then opens
        /// it. Each entry gives one regular line, plus an overtime line when it has positive
        /// overtime.
        /// </summary>
        private void ExportPayChex(List<EMTimeEntry> timeSheets)
        {
            string filePath = ReportsFolder.PayChexExportPath;

            using (var writer = new StreamWriter(filePath, false)) // append false
            {
                foreach (var time in timeSheets)
                {
                    // The regular line carries the entry's per-job additions and an entry code
                    // worked out by ResolveRegularEntryCode.
                    WritePayChexLine(
                        writer,
                        time.Employee.EmployeeNumber,
                        time.Project?.JobNumber?.Trim(),
                        time.AuditDate,
                        time.EntryType,
                        ResolveRegularEntryCode(time),
                        time.TotalHours,
                        time.PerJobAdditions,
                        includePerJobAdditions: true
                    );

                    if (time.OvertimeHours > 0)
                    {
                        // The overtime line passes zero additions and includePerJobAdditions
                        // false, so it ends with the blank tail, and its code comes from
                        // ResolveOvertimeEntryCode.
                        WritePayChexLine(
                            writer,
                            time.Employee.EmployeeNumber,
                            time.Project?.JobNumber?.Trim(),
                            time.AuditDate,
                            time.EntryType,
                            ResolveOvertimeEntryCode(time),
                            time.OvertimeHours,
                            0,
                            includePerJobAdditions: false
                        );
                    }
                }
            }

            Process.Start(filePath);
        }

        /// <summary>
        /// Builds one line from fields written in a fixed order through subs.BufferVal, each given
        /// a width and a decimal count. The memo joins the job number with an unpadded month and
        /// day, for example job "J100" on March 9 gives "J100-3/9". A blank entry type becomes "E".
        /// </summary>
        private void WritePayChexLine(
            StreamWriter writer,
            string employeeNumber,
            string jobNumber,
            DateTime auditDate,
            string entryType,
            string entryCode,
            double hours,
            decimal perJobAdditions,
            bool includePerJobAdditions)
        {
            // Employee number (6)
            writer.Write(subs.BufferVal(employeeNumber ?? "", 6, 0));

            // Empty (31)
            writer.Write(subs.BufferVal("", 31, 0));

            // Memo (12)
            writer.Write(subs.BufferVal($"{jobNumber}-{auditDate.Month}/{auditDate.Day}", 12, 0));
            // Single spaces separate the memo, the entry type and the entry code.
            writer.Write(" ");

            // Entry type
            writer.Write((string.IsNullOrWhiteSpace(entryType) ? "E" : entryType.Trim()));

            writer.Write(" " + entryCode);

            // Skipped (9)
            writer.Write(subs.BufferVal("", 9, 0));

            // Hours (8,2)
            writer.Write(subs.BufferVal(hours, 8, 2));

            // Date breakdown
            writer.Write(subs.BufferVal((auditDate.Year % 100).ToString("00"), 2, 0));
            // Month and day are passed as numbers with width 2, after a year reduced to its last
            // two digits: year % 100 formatted as "00", so a year ending in 07 gives "07".
            writer.Write(subs.BufferVal(auditDate.Month, 2, 0));
            writer.Write(subs.BufferVal(auditDate.Day, 2, 0));

            // Variable tail
            if (includePerJobAdditions)
            {
                // With additions, the tail is 4 blank, then the additions (width 6, 2 decimals),
                // then 38 blank. Without them, a single 51-wide blank field is written.
                writer.Write(subs.BufferVal("", 4, 0));
                writer.Write(subs.BufferVal(perJobAdditions, 6, 2));
                writer.Write(subs.BufferVal("", 38, 0));
            }
            else
            {
                writer.Write(subs.BufferVal("", 51, 0));
            }

            writer.WriteLine();
        }

        /// <summary>
        /// Double time gives "3". Otherwise the trimmed EntryCode is used, or "1" when it is blank,
        /// for example " 5 " gives "5".
        /// </summary>
        private string ResolveRegularEntryCode(EMTimeEntry time)
        {
            // Double time overrides everything
            if (time.UseDoubleTime)
            {
                return time.UseDoubleTime ? "3" : "1";
            }

            return string.IsNullOrWhiteSpace(time.EntryCode) ? "1" : time.EntryCode.Trim();
        }

        /// <summary>
        /// Double time gives "3", anything else "2". The entry's own EntryCode is never consulted
        /// for overtime lines.
        /// </summary>
        private string ResolveOvertimeEntryCode(EMTimeEntry time)
        {
            // Double time overrides everything
            if (time.UseDoubleTime)
            {
                return time.UseDoubleTime ? "3" : "2";
            }

            // Default OT code
            return "2";
        }

        /// <summary>
        /// Uses the current culture's calendar, week rule and first day of week, so the same date
        /// can give a different week number on machines with different regional settings.
        /// </summary>
        private int GetWeekOfYear(DateTime date)
        {
            CultureInfo ci = CultureInfo.CurrentCulture;
            return ci.Calendar.GetWeekOfYear(
                date,
                ci.DateTimeFormat.CalendarWeekRule,
                ci.DateTimeFormat.FirstDayOfWeek);
        }

        /// <summary>
        /// Pressing Delete in the grid runs the same confirmed delete as the ribbon button.
        /// </summary>
        private async void viewTimesheets_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                await DeleteTimesheets();
            }
        }

        /// <summary>
        /// Moves the checked entries to the project and order chosen in the flyout, after
        /// confirmation. Without a project it returns silently. There is no catch, so a repository
        /// error leaves this async void handler after the finally block re-enables the controls.
        /// </summary>
        private async void btnMoveProject_Click(object sender, EventArgs e)
        {
            var proj = cboMoveToProject.GetSelectedDataRow() as EMProject;
            if (proj == null)
                return;

            HashSet<int> selectedTimeSheets = viewTimesheets.GetSelectedRows()
                .Select(rowHandle => viewTimesheets.GetRow(rowHandle) as EMTimeEntry)
                .Where(ts => ts != null)
                .Select(t => t.ID)
                .ToHashSet();

            if (selectedTimeSheets == null || selectedTimeSheets.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one timesheet to move.", "No Timesheets Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The order is checked only after the selection, so an empty selection is reported
            // before a missing order.
            var order = cboMoveToOrder.GetSelectedDataRow() as EMOrder;
            if(order == null)
            {
                XtraMessageBox.Show("Please select an order to move the timesheets to.", "No Order Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult result = XtraMessageBox.Show($"Are you sure you want to move the selected {selectedTimeSheets.Count} timesheets to project {proj.ID} - {proj.ProjectName?.Trim()}?\n\n" +
                                                        "This action cannot be undone.",
                                                        "Confirm Move", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result != DialogResult.Yes) return;

            viewTimesheets.LoadingPanelVisible = true;
            btnMoveProject.Enabled = false;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMEmployeeRepository empRepo = new EMEmployeeRepository(context);

                    // Only IDs are sent: the selected entry IDs plus the target project and order
                    // IDs.
                    await empRepo.MoveTimesheetsToProjectAsync(selectedTimeSheets, proj.ID, order.ID);
                }

                // Clearing the project raises its EditValueChanged, which empties the order list.
                // Unchecking the ribbon toggle hides the flyout through its CheckedChanged
                // handler.
                cboMoveToProject.EditValue = null;
                barMoveToProject.Checked = false;

                // The grid is not reloaded, so it still shows the old project until the user runs
                // the search again.
                XtraMessageBox.Show($"{selectedTimeSheets.Count} timesheets have been moved to project {proj.ID} - {proj.ProjectName?.Trim()} successfully.\n\n" +
                           $"Please refresh the grid to reflect the changes.", "Move Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            finally
            {
                viewTimesheets.LoadingPanelVisible = false;
                btnMoveProject.Enabled = true;
            }
        }

        /// <summary>
        /// Cascades the order list from the chosen project. No project clears the order source;
        /// otherwise the two pickers and the Move button stay disabled while that project's orders
        /// load.
        /// </summary>
        private async void cboMoveToProject_EditValueChanged(object sender, EventArgs e)
        {
            var proj = cboMoveToProject.GetSelectedDataRow() as EMProject;
            if(proj == null)
            {
                cboMoveToOrder.Properties.DataSource = null;
                return;
            }

            cboMoveToOrder.Enabled = false;
            cboMoveToProject.Enabled = false;
            btnMoveProject.Enabled = false;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMOrderRepository orderRepo = new EMOrderRepository(context);
                    var orders = await orderRepo.GetForProjectDropDown(proj.ID);

                    cboMoveToOrder.Properties.DataSource = orders;

                    LookUpColumnInfo[] ordercols = new[]
                    {
                        new LookUpColumnInfo(nameof(EMOrder.Name))
                    };
                    // ID is the value member and Name the display member, so GetSelectedDataRow on
                    // cboMoveToOrder returns the EMOrder that btnMoveProject_Click needs.
                    subs.LoadDevExpressDropDown(cboMoveToOrder, orders, ordercols, nameof(EMObject.ID), nameof(EMOrder.Name), 0);
                }
            }
            finally
            {
                // Runs even when loading orders throws, so the flyout controls are never left
                // disabled.
                cboMoveToProject.Enabled = true;
                cboMoveToOrder.Enabled = true;
                btnMoveProject.Enabled = true;
            }
        }

        /// <summary>
        /// Releases the designer container, then lets the base class dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built setup. It creates the ribbon and its filter editors, the layout, and the
        /// grid with checkbox multi-select and dotted FieldNames such as Employee.Title that bind
        /// nested properties. It tags the group header buttons, hides the loading bar and wires
        /// every handler above. Between BeginInit/SuspendLayout and EndInit/ResumeLayout, property
        /// changes are applied in one batch.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlTimesheetSearch));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem11 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip12 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem12 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip13 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem13 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem13 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip14 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem14 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem14 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip15 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem15 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem15 = new DevExpress.Utils.ToolTipItem();
            this.rbnTimesheetSearch = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRun = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearFilters = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateCosting = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportADP = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportISolved = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportProService = new DevExpress.XtraBars.BarButtonItem();
            this.barAuditStart = new DevExpress.XtraBars.BarEditItem();
            this.dtStartDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barAuditEnd = new DevExpress.XtraBars.BarEditItem();
            this.dtEndDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barPaySchedule = new DevExpress.XtraBars.BarEditItem();
            this.cboPaySchedule = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.barOrderBookedStart = new DevExpress.XtraBars.BarEditItem();
            this.dtBookDateStart = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.barOrderBookedEnd = new DevExpress.XtraBars.BarEditItem();
            this.dtBookDateEnd = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barMoveToProject = new DevExpress.XtraBars.BarCheckItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupRun = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.tbnGroupFilters = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupPayScheduleFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupOrderBookFilter = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupExport = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlTimesheetSearch = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlTimesheetSearch = new DevExpress.XtraLayout.LayoutControl();
            this.chkCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.chkLastNameFirst = new DevExpress.XtraEditors.CheckEdit();
            this.searchEmployees = new DevExpress.XtraEditors.SearchControl();
            this.listEmployees = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.gridTemplateTimeSheetSearch = new GridTemplateControl();
            this.gridTimesheetSearch = new DevExpress.XtraGrid.GridControl();
            this.viewTimesheets = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTSID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSServiceTicketID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSPerventativeMaintenanceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectInstallationID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSServiceScheduleID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSAuditDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTimeStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTimeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSLunchStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSLunchEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelTimeStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelTimeEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelTime2Start = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelTime2End = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTotalHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSOvertimeHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSDoubleTimeHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelHours2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSLunchHours = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSPaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSOvertimePaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelPaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSDoubleTimePaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSActualCostPerHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSActualCostPerOvertimeHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSActualCostPerDoubletimeHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelCostPerHour = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSRegularCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSOvertimeCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSDoubleTimeCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTravelCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTotalCost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSGasAllowance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTimeStartGeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSTimeEndGeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSLunchStartGeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSLunchEndGeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSDriveStartGeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSDriveEndGeo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSDriveStart2Geo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSDriveEnd2Geo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeFirstName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeFirstLastName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeMiddleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeVacationRetention = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeEmployeeNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSEmployeeEmployeeCoverage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectProjectStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectProjectType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectCorporateDivisionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectCorporateDivisionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSProjectCorporateDivisionPayrollIdentity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSOrderName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSOrderOrderBookDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSOrderStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTSPayrollGLNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progLoading = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupEmployees = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEmployees = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearchEmployees = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLastNameFirst = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCheckAll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTimesheets = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoadingBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlFlyoutMoveProject = new DevExpress.Utils.FlyoutPanel();
            this.flyoutPanelControl1 = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlTSMovetoProject = new DevExpress.XtraLayout.LayoutControl();
            this.btnMoveProject = new DevExpress.XtraEditors.SimpleButton();
            this.cboMoveToOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.cboMoveToProject = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupMoveToProject = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMoveToProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemMoveToOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMoveProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnTimesheetSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaySchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateStart.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateEnd.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTimesheetSearch)).BeginInit();
            this.pnlTimesheetSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimesheetSearch)).BeginInit();
            this.layoutControlTimesheetSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastNameFirst.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEmployees.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTimeSheetSearch.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTimeSheetSearch.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTimeSheetSearch.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateTimeSheetSearch.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateTimeSheetSearch.SplitContainer.SuspendLayout();
            this.gridTemplateTimeSheetSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimesheetSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTimesheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progLoading.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchEmployees)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastNameFirst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCheckAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTimesheets)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutMoveProject)).BeginInit();
            this.pnlFlyoutMoveProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).BeginInit();
            this.flyoutPanelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTSMovetoProject)).BeginInit();
            this.layoutControlTSMovetoProject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoveToOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoveToProject.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMoveToProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveToProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveToOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnTimesheetSearch
            // 
            this.rbnTimesheetSearch.ExpandCollapseItem.Id = 0;
            this.rbnTimesheetSearch.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnTimesheetSearch.ExpandCollapseItem,
            this.btnRun,
            this.btnClearFilters,
            this.btnUpdateCosting,
            this.btnExportADP,
            this.btnExportISolved,
            this.btnExportProService,
            this.barAuditStart,
            this.barAuditEnd,
            this.barPaySchedule,
            this.barOrderBookedStart,
            this.barOrderBookedEnd,
            this.btnDelete,
            this.btnHelp,
            this.barCheckItem1,
            this.barMoveToProject});
            this.rbnTimesheetSearch.Location = new System.Drawing.Point(0, 0);
            this.rbnTimesheetSearch.MaxItemId = 18;
            this.rbnTimesheetSearch.Name = "rbnTimesheetSearch";
            this.rbnTimesheetSearch.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnTimesheetSearch.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dtStartDate,
            this.dtEndDate,
            this.cboPaySchedule,
            this.dtBookDateStart,
            this.dtBookDateEnd});
            this.rbnTimesheetSearch.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheetSearch.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheetSearch.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheetSearch.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnTimesheetSearch.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnTimesheetSearch.ShowQatLocationSelector = false;
            this.rbnTimesheetSearch.ShowToolbarCustomizeItem = false;
            this.rbnTimesheetSearch.Size = new System.Drawing.Size(1936, 189);
            this.rbnTimesheetSearch.Toolbar.ShowCustomizeItem = false;
            this.rbnTimesheetSearch.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRun
            // 
            this.btnRun.Caption = "Run";
            this.btnRun.Id = 1;
            this.btnRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRun.ImageOptions.SvgImage")));
            this.btnRun.Name = "btnRun";
            this.btnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRun_ItemClick);
            // 
            // btnClearFilters
            // 
            this.btnClearFilters.Caption = "Clear Filters";
            this.btnClearFilters.Id = 2;
            this.btnClearFilters.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClearFilters.ImageOptions.SvgImage")));
            this.btnClearFilters.Name = "btnClearFilters";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Clear Filters";
            toolTipItem1.Text = "Clear the currently selected:\r\n\r\n- Audit Start / End Date\r\n- Pay Schedule\r\n- Order Booked Start / End Date\r\n- Selected Employees";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnClearFilters.SuperTip = superToolTip1;
            this.btnClearFilters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearFilters_ItemClick);
            // 
            // btnUpdateCosting
            // 
            this.btnUpdateCosting.Caption = "Update Costing";
            this.btnUpdateCosting.Id = 3;
            this.btnUpdateCosting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpdateCosting.ImageOptions.SvgImage")));
            this.btnUpdateCosting.Name = "btnUpdateCosting";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Update Costing";
            toolTipItem2.Text = "Re-Apply the currently selected Time Sheet Details \r\nto the related Project.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnUpdateCosting.SuperTip = superToolTip2;
            this.btnUpdateCosting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateCosting_ItemClick);
            // 
            // btnExportADP
            // 
            this.btnExportADP.Caption = "Export ADP / PayChex File";
            this.btnExportADP.Id = 4;
            this.btnExportADP.Name = "btnExportADP";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Export ADP / PayChex File";
            toolTipItem3.Text = resources.GetString("toolTipItem13.Text");
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnExportADP.SuperTip = superToolTip3;
            this.btnExportADP.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportADP_ItemClick);
            // 
            // btnExportISolved
            // 
            this.btnExportISolved.Caption = "Export ISolved File";
            this.btnExportISolved.Id = 5;
            this.btnExportISolved.Name = "btnExportISolved";
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Export ISolved File";
            toolTipItem4.Text = "Export a CSV File in ISolved format.\r\n\r\nSpecifically designed for Pool Companies.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnExportISolved.SuperTip = superToolTip4;
            this.btnExportISolved.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportISolved_ItemClick);
            // 
            // btnExportProService
            // 
            this.btnExportProService.Caption = "Export Pro Service File";
            this.btnExportProService.Id = 6;
            this.btnExportProService.Name = "btnExportProService";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Export Pro Service File";
            toolTipItem5.Text = "Export the selected timesheets in CSV format\r\nfor Pro Service.\r\n\r\nThis will also mark them as Sent to QuickBooks\r\nto prevent them from appearing in the QB Integration";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnExportProService.SuperTip = superToolTip5;
            this.btnExportProService.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportProService_ItemClick);
            // 
            // barAuditStart
            // 
            this.barAuditStart.Caption = "Start Date";
            this.barAuditStart.CaptionToEditorIndent = 5;
            this.barAuditStart.Edit = this.dtStartDate;
            this.barAuditStart.EditWidth = 100;
            this.barAuditStart.Id = 7;
            this.barAuditStart.Name = "barAuditStart";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Audit Date on the Timesheet.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            this.barAuditStart.SuperTip = superToolTip6;
            // 
            // dtStartDate
            // 
            this.dtStartDate.AutoHeight = false;
            this.dtStartDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStartDate.Name = "dtStartDate";
            // 
            // barAuditEnd
            // 
            this.barAuditEnd.Caption = "End Date";
            this.barAuditEnd.CaptionToEditorIndent = 8;
            this.barAuditEnd.Edit = this.dtEndDate;
            this.barAuditEnd.EditWidth = 100;
            this.barAuditEnd.Id = 8;
            this.barAuditEnd.Name = "barAuditEnd";
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Audit Date on the Timesheet.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            this.barAuditEnd.SuperTip = superToolTip7;
            // 
            // dtEndDate
            // 
            this.dtEndDate.AutoHeight = false;
            this.dtEndDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEndDate.Name = "dtEndDate";
            // 
            // barPaySchedule
            // 
            this.barPaySchedule.Caption = "Pay Schedule";
            this.barPaySchedule.CaptionToEditorIndent = 5;
            this.barPaySchedule.Edit = this.cboPaySchedule;
            this.barPaySchedule.EditWidth = 150;
            this.barPaySchedule.Id = 9;
            this.barPaySchedule.Name = "barPaySchedule";
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Pay Schedule on the Timesheet.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            this.barPaySchedule.SuperTip = superToolTip8;
            // 
            // cboPaySchedule
            // 
            this.cboPaySchedule.AutoHeight = false;
            this.cboPaySchedule.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPaySchedule.Name = "cboPaySchedule";
            this.cboPaySchedule.NullText = "";
            // 
            // barOrderBookedStart
            // 
            this.barOrderBookedStart.Caption = "Order Booked Start";
            this.barOrderBookedStart.CaptionToEditorIndent = 5;
            this.barOrderBookedStart.Edit = this.dtBookDateStart;
            this.barOrderBookedStart.EditWidth = 100;
            this.barOrderBookedStart.Id = 10;
            this.barOrderBookedStart.Name = "barOrderBookedStart";
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Order Book Date of the Timesheet's Order.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            this.barOrderBookedStart.SuperTip = superToolTip9;
            // 
            // dtBookDateStart
            // 
            this.dtBookDateStart.AutoHeight = false;
            this.dtBookDateStart.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookDateStart.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookDateStart.Name = "dtBookDateStart";
            // 
            // barOrderBookedEnd
            // 
            this.barOrderBookedEnd.Caption = "Order Booked End";
            this.barOrderBookedEnd.CaptionToEditorIndent = 8;
            this.barOrderBookedEnd.Edit = this.dtBookDateEnd;
            this.barOrderBookedEnd.EditWidth = 100;
            this.barOrderBookedEnd.Id = 11;
            this.barOrderBookedEnd.Name = "barOrderBookedEnd";
            toolTipTitleItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Order Book Date of the Timesheet's Order.";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.barOrderBookedEnd.SuperTip = superToolTip10;
            // 
            // dtBookDateEnd
            // 
            this.dtBookDateEnd.AutoHeight = false;
            this.dtBookDateEnd.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookDateEnd.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtBookDateEnd.Name = "dtBookDateEnd";
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 12;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Delete Timesheet(s)";
            toolTipItem11.Text = "Delete the currently selected Timesheet(s) and\r\nany costing information on related Projects.\r\n\r\nWARNING: This can not be undone.";
            superToolTip11.Items.Add(toolTipTitleItem11);
            superToolTip11.Items.Add(toolTipSeparatorItem11);
            superToolTip11.Items.Add(toolTipItem11);
            this.btnDelete.SuperTip = superToolTip11;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Help";
            this.btnHelp.Id = 13;
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.Name = "btnHelp";
            toolTipTitleItem12.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage11")));
            toolTipTitleItem12.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem12.Text = "Help Guide";
            toolTipItem12.Text = "Open the Help Guide in your web browser to\r\nthe time sheet search article.";
            superToolTip12.Items.Add(toolTipTitleItem12);
            superToolTip12.Items.Add(toolTipSeparatorItem12);
            superToolTip12.Items.Add(toolTipItem12);
            this.btnHelp.SuperTip = superToolTip12;
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.Caption = "barCheckItem1";
            this.barCheckItem1.Id = 14;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barMoveToProject
            // 
            this.barMoveToProject.Caption = "Move to Another Project";
            this.barMoveToProject.Id = 17;
            this.barMoveToProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barMoveToProject.ImageOptions.SvgImage")));
            this.barMoveToProject.Name = "barMoveToProject";
            this.barMoveToProject.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barMoveToProject_CheckedChanged);
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupRun,
            this.tbnGroupFilters,
            this.rbnGroupPayScheduleFilter,
            this.rbnGroupOrderBookFilter,
            this.rbnGroupExport,
            this.rbnGroupHelp});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "ribbonPage1";
            // 
            // rbnGroupRun
            // 
            this.rbnGroupRun.ItemLinks.Add(this.btnRun);
            this.rbnGroupRun.ItemLinks.Add(this.btnClearFilters);
            this.rbnGroupRun.ItemLinks.Add(this.btnUpdateCosting);
            this.rbnGroupRun.ItemLinks.Add(this.barMoveToProject);
            this.rbnGroupRun.ItemLinks.Add(this.btnDelete);
            this.rbnGroupRun.Name = "rbnGroupRun";
            this.rbnGroupRun.Text = "Actions";
            // 
            // tbnGroupFilters
            // 
            this.tbnGroupFilters.ItemLinks.Add(this.barAuditStart);
            this.tbnGroupFilters.ItemLinks.Add(this.barAuditEnd);
            this.tbnGroupFilters.Name = "tbnGroupFilters";
            this.tbnGroupFilters.Text = "Audit Date Filters";
            // 
            // rbnGroupPayScheduleFilter
            // 
            this.rbnGroupPayScheduleFilter.ItemLinks.Add(this.barPaySchedule);
            this.rbnGroupPayScheduleFilter.Name = "rbnGroupPayScheduleFilter";
            this.rbnGroupPayScheduleFilter.Text = "Pay Schedule Filter";
            // 
            // rbnGroupOrderBookFilter
            // 
            this.rbnGroupOrderBookFilter.ItemLinks.Add(this.barOrderBookedStart);
            this.rbnGroupOrderBookFilter.ItemLinks.Add(this.barOrderBookedEnd);
            this.rbnGroupOrderBookFilter.Name = "rbnGroupOrderBookFilter";
            this.rbnGroupOrderBookFilter.Text = "Order Book Date Filter";
            // 
            // rbnGroupExport
            // 
            this.rbnGroupExport.ItemLinks.Add(this.btnExportADP);
            this.rbnGroupExport.ItemLinks.Add(this.btnExportISolved);
            this.rbnGroupExport.ItemLinks.Add(this.btnExportProService);
            this.rbnGroupExport.Name = "rbnGroupExport";
            this.rbnGroupExport.Text = "Export";
            // 
            // rbnGroupHelp
            // 
            this.rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupHelp.ItemLinks.Add(this.btnHelp);
            this.rbnGroupHelp.Name = "rbnGroupHelp";
            this.rbnGroupHelp.Text = "Help";
            // 
            // pnlTimesheetSearch
            // 
            this.pnlTimesheetSearch.Controls.Add(this.layoutControlTimesheetSearch);
            this.pnlTimesheetSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlTimesheetSearch.Location = new System.Drawing.Point(0, 189);
            this.pnlTimesheetSearch.Name = "pnlTimesheetSearch";
            this.pnlTimesheetSearch.Size = new System.Drawing.Size(1936, 1001);
            this.pnlTimesheetSearch.TabIndex = 1;
            // 
            // layoutControlTimesheetSearch
            // 
            this.layoutControlTimesheetSearch.Controls.Add(this.chkCheckAll);
            this.layoutControlTimesheetSearch.Controls.Add(this.chkLastNameFirst);
            this.layoutControlTimesheetSearch.Controls.Add(this.searchEmployees);
            this.layoutControlTimesheetSearch.Controls.Add(this.listEmployees);
            this.layoutControlTimesheetSearch.Controls.Add(this.gridTemplateTimeSheetSearch);
            this.layoutControlTimesheetSearch.Controls.Add(this.progLoading);
            this.layoutControlTimesheetSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlTimesheetSearch.Location = new System.Drawing.Point(2, 2);
            this.layoutControlTimesheetSearch.Name = "layoutControlTimesheetSearch";
            this.layoutControlTimesheetSearch.Root = this.Root;
            this.layoutControlTimesheetSearch.Size = new System.Drawing.Size(1932, 997);
            this.layoutControlTimesheetSearch.TabIndex = 0;
            this.layoutControlTimesheetSearch.Text = "layoutControl1";
            // 
            // chkCheckAll
            // 
            this.chkCheckAll.Location = new System.Drawing.Point(14, 84);
            this.chkCheckAll.Name = "chkCheckAll";
            this.chkCheckAll.Properties.Caption = "Select All";
            this.chkCheckAll.Size = new System.Drawing.Size(247, 28);
            this.chkCheckAll.StyleController = this.layoutControlTimesheetSearch;
            this.chkCheckAll.TabIndex = 10;
            this.chkCheckAll.CheckedChanged += new System.EventHandler(this.chkCheckAll_CheckedChanged);
            // 
            // chkLastNameFirst
            // 
            this.chkLastNameFirst.Location = new System.Drawing.Point(14, 956);
            this.chkLastNameFirst.MenuManager = this.rbnTimesheetSearch;
            this.chkLastNameFirst.Name = "chkLastNameFirst";
            this.chkLastNameFirst.Properties.Caption = "List By Last Name First";
            this.chkLastNameFirst.Size = new System.Drawing.Size(247, 28);
            this.chkLastNameFirst.StyleController = this.layoutControlTimesheetSearch;
            this.chkLastNameFirst.TabIndex = 8;
            this.chkLastNameFirst.CheckedChanged += new System.EventHandler(this.chkLastNameFirst_CheckedChanged);
            // 
            // searchEmployees
            // 
            this.searchEmployees.Client = this.listEmployees;
            this.searchEmployees.Location = new System.Drawing.Point(14, 118);
            this.searchEmployees.MenuManager = this.rbnTimesheetSearch;
            this.searchEmployees.Name = "searchEmployees";
            this.searchEmployees.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchEmployees.Properties.Client = this.listEmployees;
            this.searchEmployees.Size = new System.Drawing.Size(247, 32);
            this.searchEmployees.StyleController = this.layoutControlTimesheetSearch;
            this.searchEmployees.TabIndex = 7;
            // 
            // listEmployees
            // 
            this.listEmployees.CheckOnClick = true;
            this.listEmployees.Location = new System.Drawing.Point(14, 156);
            this.listEmployees.Name = "listEmployees";
            this.listEmployees.Size = new System.Drawing.Size(247, 794);
            this.listEmployees.StyleController = this.layoutControlTimesheetSearch;
            this.listEmployees.TabIndex = 6;
            // 
            // gridTemplateTimeSheetSearch
            // 
            this.gridTemplateTimeSheetSearch.Location = new System.Drawing.Point(306, 97);
            this.gridTemplateTimeSheetSearch.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateTimeSheetSearch.Name = "gridTemplateTimeSheetSearch";
            this.gridTemplateTimeSheetSearch.Size = new System.Drawing.Size(1599, 874);
            // 
            // gridTemplateTimeSheetSearch.SplitContainer
            // 
            this.gridTemplateTimeSheetSearch.SplitContainer.Collapsed = true;
            this.gridTemplateTimeSheetSearch.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateTimeSheetSearch.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateTimeSheetSearch.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateTimeSheetSearch.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateTimeSheetSearch.SplitContainer.Name = "SplitContainer";
            this.gridTemplateTimeSheetSearch.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateTimeSheetSearch.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateTimeSheetSearch.SplitContainer.Panel2.Controls.Add(this.gridTimesheetSearch);
            this.gridTemplateTimeSheetSearch.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateTimeSheetSearch.SplitContainer.Size = new System.Drawing.Size(1599, 874);
            this.gridTemplateTimeSheetSearch.SplitContainer.SplitterPosition = 378;
            this.gridTemplateTimeSheetSearch.SplitContainer.TabIndex = 1;
            this.gridTemplateTimeSheetSearch.TabIndex = 5;
            // 
            // gridTimesheetSearch
            // 
            this.gridTimesheetSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTimesheetSearch.Location = new System.Drawing.Point(0, 0);
            this.gridTimesheetSearch.MainView = this.viewTimesheets;
            this.gridTimesheetSearch.MenuManager = this.rbnTimesheetSearch;
            this.gridTimesheetSearch.Name = "gridTimesheetSearch";
            this.gridTimesheetSearch.Size = new System.Drawing.Size(1581, 874);
            this.gridTimesheetSearch.TabIndex = 0;
            this.gridTimesheetSearch.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTimesheets});
            // 
            // viewTimesheets
            // 
            this.viewTimesheets.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTSID,
            this.colTSEmployeeID,
            this.colTSProjectID,
            this.colTSServiceTicketID,
            this.colTSProjectOrderID,
            this.colTSPerventativeMaintenanceID,
            this.colTSProjectInstallationID,
            this.colTSServiceScheduleID,
            this.colTSAuditDate,
            this.colTSCreateDate,
            this.colTSTimeStart,
            this.colTSTimeEnd,
            this.colTSLunchStart,
            this.colTSLunchEnd,
            this.colTSTravelTimeStart,
            this.colTSTravelTimeEnd,
            this.colTSTravelTime2Start,
            this.colTSTravelTime2End,
            this.colTSTotalHours,
            this.colTSOvertimeHours,
            this.colTSDoubleTimeHours,
            this.colTSTravelHours,
            this.colTSTravelHours2,
            this.colTSLunchHours,
            this.colTSPaySchedule,
            this.colTSOvertimePaySchedule,
            this.colTSTravelPaySchedule,
            this.colTSDoubleTimePaySchedule,
            this.colTSActualCostPerHour,
            this.colTSActualCostPerOvertimeHour,
            this.colTSActualCostPerDoubletimeHour,
            this.colTSTravelCostPerHour,
            this.colTSRegularCost,
            this.colTSOvertimeCost,
            this.colTSDoubleTimeCost,
            this.colTSTravelCost,
            this.colTSTotalCost,
            this.colTSGasAllowance,
            this.colTSTimeStartGeo,
            this.colTSTimeEndGeo,
            this.colTSLunchStartGeo,
            this.colTSLunchEndGeo,
            this.colTSDriveStartGeo,
            this.colTSDriveEndGeo,
            this.colTSDriveStart2Geo,
            this.colTSDriveEnd2Geo,
            this.colTSPhase,
            this.colTSEmployeeFirstName,
            this.colTSEmployeeLastName,
            this.colTSEmployeeFirstLastName,
            this.colTSEmployeeMiddleName,
            this.colTSEmployeeTitle,
            this.colTSEmployeeVacationRetention,
            this.colTSEmployeeEmployeeNumber,
            this.colTSEmployeeCompanyCode,
            this.colTSEmployeeEmployeeCoverage,
            this.colTSProjectProjectName,
            this.colTSProjectJobNumber,
            this.colTSProjectProjectStatus,
            this.colTSProjectProjectType,
            this.colTSProjectCorporateDivisionID,
            this.colTSProjectCorporateDivisionName,
            this.colTSProjectCorporateDivisionPayrollIdentity,
            this.colTSOrderName,
            this.colTSOrderOrderBookDate,
            this.colTSOrderStatus,
            this.colTSPayrollGLNumber});
            this.viewTimesheets.GridControl = this.gridTimesheetSearch;
            this.viewTimesheets.Name = "viewTimesheets";
            this.viewTimesheets.OptionsFind.AlwaysVisible = true;
            this.viewTimesheets.OptionsSelection.MultiSelect = true;
            this.viewTimesheets.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewTimesheets.OptionsView.ShowFooter = true;
            this.viewTimesheets.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewTimesheets_KeyUp);
            // 
            // colTSID
            // 
            this.colTSID.Caption = "ID";
            this.colTSID.FieldName = "ID";
            this.colTSID.MinWidth = 30;
            this.colTSID.Name = "colTSID";
            this.colTSID.OptionsColumn.AllowEdit = false;
            this.colTSID.OptionsColumn.ReadOnly = true;
            this.colTSID.Width = 112;
            // 
            // colTSEmployeeID
            // 
            this.colTSEmployeeID.Caption = "Employee ID";
            this.colTSEmployeeID.FieldName = "EmployeeID";
            this.colTSEmployeeID.MinWidth = 30;
            this.colTSEmployeeID.Name = "colTSEmployeeID";
            this.colTSEmployeeID.OptionsColumn.AllowEdit = false;
            this.colTSEmployeeID.OptionsColumn.ReadOnly = true;
            this.colTSEmployeeID.Width = 112;
            // 
            // colTSProjectID
            // 
            this.colTSProjectID.Caption = "Project ID";
            this.colTSProjectID.FieldName = "ProjectID";
            this.colTSProjectID.MinWidth = 30;
            this.colTSProjectID.Name = "colTSProjectID";
            this.colTSProjectID.OptionsColumn.AllowEdit = false;
            this.colTSProjectID.OptionsColumn.ReadOnly = true;
            this.colTSProjectID.Visible = true;
            this.colTSProjectID.VisibleIndex = 2;
            this.colTSProjectID.Width = 112;
            // 
            // colTSServiceTicketID
            // 
            this.colTSServiceTicketID.Caption = "Service Ticket ID";
            this.colTSServiceTicketID.FieldName = "ServiceTicketID";
            this.colTSServiceTicketID.MinWidth = 30;
            this.colTSServiceTicketID.Name = "colTSServiceTicketID";
            this.colTSServiceTicketID.OptionsColumn.AllowEdit = false;
            this.colTSServiceTicketID.OptionsColumn.ReadOnly = true;
            this.colTSServiceTicketID.Width = 137;
            // 
            // colTSProjectOrderID
            // 
            this.colTSProjectOrderID.Caption = "Project Order ID";
            this.colTSProjectOrderID.FieldName = "ProjectOrderID";
            this.colTSProjectOrderID.MinWidth = 30;
            this.colTSProjectOrderID.Name = "colTSProjectOrderID";
            this.colTSProjectOrderID.OptionsColumn.AllowEdit = false;
            this.colTSProjectOrderID.OptionsColumn.ReadOnly = true;
            this.colTSProjectOrderID.Width = 135;
            // 
            // colTSPerventativeMaintenanceID
            // 
            this.colTSPerventativeMaintenanceID.Caption = "Perventative Maintenance ID";
            this.colTSPerventativeMaintenanceID.FieldName = "PerventativeMaintenanceID";
            this.colTSPerventativeMaintenanceID.MinWidth = 30;
            this.colTSPerventativeMaintenanceID.Name = "colTSPerventativeMaintenanceID";
            this.colTSPerventativeMaintenanceID.OptionsColumn.AllowEdit = false;
            this.colTSPerventativeMaintenanceID.OptionsColumn.ReadOnly = true;
            this.colTSPerventativeMaintenanceID.Width = 218;
            // 
            // colTSProjectInstallationID
            // 
            this.colTSProjectInstallationID.Caption = "Project Installation ID";
            this.colTSProjectInstallationID.FieldName = "ProjectInstallationID";
            this.colTSProjectInstallationID.MinWidth = 30;
            this.colTSProjectInstallationID.Name = "colTSProjectInstallationID";
            this.colTSProjectInstallationID.OptionsColumn.AllowEdit = false;
            this.colTSProjectInstallationID.OptionsColumn.ReadOnly = true;
            this.colTSProjectInstallationID.Width = 172;
            // 
            // colTSServiceScheduleID
            // 
            this.colTSServiceScheduleID.Caption = "Service Schedule ID";
            this.colTSServiceScheduleID.FieldName = "ServiceScheduleID";
            this.colTSServiceScheduleID.MinWidth = 30;
            this.colTSServiceScheduleID.Name = "colTSServiceScheduleID";
            this.colTSServiceScheduleID.OptionsColumn.AllowEdit = false;
            this.colTSServiceScheduleID.OptionsColumn.ReadOnly = true;
            this.colTSServiceScheduleID.Width = 158;
            // 
            // colTSAuditDate
            // 
            this.colTSAuditDate.Caption = "Audit Date";
            this.colTSAuditDate.FieldName = "AuditDate";
            this.colTSAuditDate.MinWidth = 30;
            this.colTSAuditDate.Name = "colTSAuditDate";
            this.colTSAuditDate.Visible = true;
            this.colTSAuditDate.VisibleIndex = 5;
            this.colTSAuditDate.Width = 112;
            // 
            // colTSCreateDate
            // 
            this.colTSCreateDate.Caption = "Create Date";
            this.colTSCreateDate.FieldName = "CreateDate";
            this.colTSCreateDate.MinWidth = 30;
            this.colTSCreateDate.Name = "colTSCreateDate";
            this.colTSCreateDate.Visible = true;
            this.colTSCreateDate.VisibleIndex = 19;
            this.colTSCreateDate.Width = 112;
            // 
            // colTSTimeStart
            // 
            this.colTSTimeStart.Caption = "Time Start";
            this.colTSTimeStart.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSTimeStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSTimeStart.FieldName = "TimeStart";
            this.colTSTimeStart.MinWidth = 30;
            this.colTSTimeStart.Name = "colTSTimeStart";
            this.colTSTimeStart.Visible = true;
            this.colTSTimeStart.VisibleIndex = 6;
            this.colTSTimeStart.Width = 112;
            // 
            // colTSTimeEnd
            // 
            this.colTSTimeEnd.Caption = "TimeEnd";
            this.colTSTimeEnd.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSTimeEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSTimeEnd.FieldName = "TimeEnd";
            this.colTSTimeEnd.MinWidth = 30;
            this.colTSTimeEnd.Name = "colTSTimeEnd";
            this.colTSTimeEnd.Visible = true;
            this.colTSTimeEnd.VisibleIndex = 7;
            this.colTSTimeEnd.Width = 112;
            // 
            // colTSLunchStart
            // 
            this.colTSLunchStart.Caption = "LunchStart";
            this.colTSLunchStart.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSLunchStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSLunchStart.FieldName = "LunchStart";
            this.colTSLunchStart.MinWidth = 30;
            this.colTSLunchStart.Name = "colTSLunchStart";
            this.colTSLunchStart.Visible = true;
            this.colTSLunchStart.VisibleIndex = 8;
            this.colTSLunchStart.Width = 112;
            // 
            // colTSLunchEnd
            // 
            this.colTSLunchEnd.Caption = "Lunch End";
            this.colTSLunchEnd.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSLunchEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSLunchEnd.FieldName = "LunchEnd";
            this.colTSLunchEnd.MinWidth = 30;
            this.colTSLunchEnd.Name = "colTSLunchEnd";
            this.colTSLunchEnd.Visible = true;
            this.colTSLunchEnd.VisibleIndex = 9;
            this.colTSLunchEnd.Width = 112;
            // 
            // colTSTravelTimeStart
            // 
            this.colTSTravelTimeStart.Caption = "Travel Time Start";
            this.colTSTravelTimeStart.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSTravelTimeStart.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSTravelTimeStart.FieldName = "TravelTimeStart";
            this.colTSTravelTimeStart.MinWidth = 30;
            this.colTSTravelTimeStart.Name = "colTSTravelTimeStart";
            this.colTSTravelTimeStart.Width = 141;
            // 
            // colTSTravelTimeEnd
            // 
            this.colTSTravelTimeEnd.Caption = "Travel Time End";
            this.colTSTravelTimeEnd.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSTravelTimeEnd.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSTravelTimeEnd.FieldName = "TravelTimeEnd";
            this.colTSTravelTimeEnd.MinWidth = 30;
            this.colTSTravelTimeEnd.Name = "colTSTravelTimeEnd";
            this.colTSTravelTimeEnd.Width = 135;
            // 
            // colTSTravelTime2Start
            // 
            this.colTSTravelTime2Start.Caption = "Travel Time 2 Start";
            this.colTSTravelTime2Start.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSTravelTime2Start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSTravelTime2Start.FieldName = "TravelTime2Start";
            this.colTSTravelTime2Start.MinWidth = 30;
            this.colTSTravelTime2Start.Name = "colTSTravelTime2Start";
            this.colTSTravelTime2Start.Width = 155;
            // 
            // colTSTravelTime2End
            // 
            this.colTSTravelTime2End.Caption = "Travel Time 2 End";
            this.colTSTravelTime2End.DisplayFormat.FormatString = "hh:mm tt";
            this.colTSTravelTime2End.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colTSTravelTime2End.FieldName = "TravelTime2End";
            this.colTSTravelTime2End.MinWidth = 30;
            this.colTSTravelTime2End.Name = "colTSTravelTime2End";
            this.colTSTravelTime2End.Width = 149;
            // 
            // colTSTotalHours
            // 
            this.colTSTotalHours.Caption = "Total Hours";
            this.colTSTotalHours.FieldName = "TotalHours";
            this.colTSTotalHours.MinWidth = 30;
            this.colTSTotalHours.Name = "colTSTotalHours";
            this.colTSTotalHours.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalHours", "{0:0.##}")});
            this.colTSTotalHours.Visible = true;
            this.colTSTotalHours.VisibleIndex = 10;
            this.colTSTotalHours.Width = 112;
            // 
            // colTSOvertimeHours
            // 
            this.colTSOvertimeHours.Caption = "Overtime Hours";
            this.colTSOvertimeHours.FieldName = "OvertimeHours";
            this.colTSOvertimeHours.MinWidth = 30;
            this.colTSOvertimeHours.Name = "colTSOvertimeHours";
            this.colTSOvertimeHours.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OvertimeHours", "{0:0.##}")});
            this.colTSOvertimeHours.Visible = true;
            this.colTSOvertimeHours.VisibleIndex = 11;
            this.colTSOvertimeHours.Width = 130;
            // 
            // colTSDoubleTimeHours
            // 
            this.colTSDoubleTimeHours.Caption = "Double Time Hours";
            this.colTSDoubleTimeHours.FieldName = "DoubleTimeHours";
            this.colTSDoubleTimeHours.MinWidth = 30;
            this.colTSDoubleTimeHours.Name = "colTSDoubleTimeHours";
            this.colTSDoubleTimeHours.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DoubleTimeHours", "{0:0.##}")});
            this.colTSDoubleTimeHours.Visible = true;
            this.colTSDoubleTimeHours.VisibleIndex = 12;
            this.colTSDoubleTimeHours.Width = 156;
            // 
            // colTSTravelHours
            // 
            this.colTSTravelHours.Caption = "Travel Hours";
            this.colTSTravelHours.FieldName = "TravelHours";
            this.colTSTravelHours.MinWidth = 30;
            this.colTSTravelHours.Name = "colTSTravelHours";
            this.colTSTravelHours.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TravelHours", "{0:0.##}")});
            this.colTSTravelHours.Width = 112;
            // 
            // colTSTravelHours2
            // 
            this.colTSTravelHours2.Caption = "Travel Hours 2";
            this.colTSTravelHours2.FieldName = "TravelHours2";
            this.colTSTravelHours2.MinWidth = 30;
            this.colTSTravelHours2.Name = "colTSTravelHours2";
            this.colTSTravelHours2.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TravelHours2", "{0:0.##}")});
            this.colTSTravelHours2.Width = 123;
            // 
            // colTSLunchHours
            // 
            this.colTSLunchHours.Caption = "Lunch Hours";
            this.colTSLunchHours.FieldName = "LunchHours";
            this.colTSLunchHours.MinWidth = 30;
            this.colTSLunchHours.Name = "colTSLunchHours";
            this.colTSLunchHours.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "LunchHours", "{0:0.##}")});
            this.colTSLunchHours.Visible = true;
            this.colTSLunchHours.VisibleIndex = 13;
            this.colTSLunchHours.Width = 112;
            // 
            // colTSPaySchedule
            // 
            this.colTSPaySchedule.Caption = "Pay Schedule";
            this.colTSPaySchedule.FieldName = "PaySchedule";
            this.colTSPaySchedule.MinWidth = 30;
            this.colTSPaySchedule.Name = "colTSPaySchedule";
            this.colTSPaySchedule.Visible = true;
            this.colTSPaySchedule.VisibleIndex = 20;
            this.colTSPaySchedule.Width = 112;
            // 
            // colTSOvertimePaySchedule
            // 
            this.colTSOvertimePaySchedule.Caption = "Overtime Pay Schedule";
            this.colTSOvertimePaySchedule.FieldName = "OvertimePaySchedule";
            this.colTSOvertimePaySchedule.MinWidth = 30;
            this.colTSOvertimePaySchedule.Name = "colTSOvertimePaySchedule";
            this.colTSOvertimePaySchedule.Visible = true;
            this.colTSOvertimePaySchedule.VisibleIndex = 21;
            this.colTSOvertimePaySchedule.Width = 181;
            // 
            // colTSTravelPaySchedule
            // 
            this.colTSTravelPaySchedule.Caption = "Travel Pay Schedule";
            this.colTSTravelPaySchedule.FieldName = "TravelPaySchedule";
            this.colTSTravelPaySchedule.MinWidth = 30;
            this.colTSTravelPaySchedule.Name = "colTSTravelPaySchedule";
            this.colTSTravelPaySchedule.Width = 160;
            // 
            // colTSDoubleTimePaySchedule
            // 
            this.colTSDoubleTimePaySchedule.Caption = "Double Time Pay Schedule";
            this.colTSDoubleTimePaySchedule.FieldName = "DoubleTimePaySchedule";
            this.colTSDoubleTimePaySchedule.MinWidth = 30;
            this.colTSDoubleTimePaySchedule.Name = "colTSDoubleTimePaySchedule";
            this.colTSDoubleTimePaySchedule.Width = 207;
            // 
            // colTSActualCostPerHour
            // 
            this.colTSActualCostPerHour.Caption = "Actual Cost Per Hour";
            this.colTSActualCostPerHour.DisplayFormat.FormatString = "C2";
            this.colTSActualCostPerHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSActualCostPerHour.FieldName = "ActualCostPerHour";
            this.colTSActualCostPerHour.MinWidth = 30;
            this.colTSActualCostPerHour.Name = "colTSActualCostPerHour";
            this.colTSActualCostPerHour.OptionsColumn.ReadOnly = true;
            this.colTSActualCostPerHour.Width = 166;
            // 
            // colTSActualCostPerOvertimeHour
            // 
            this.colTSActualCostPerOvertimeHour.Caption = "Actual Cost Per Over Time Hour";
            this.colTSActualCostPerOvertimeHour.DisplayFormat.FormatString = "C2";
            this.colTSActualCostPerOvertimeHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSActualCostPerOvertimeHour.FieldName = "ActualCostPerOvertimeHour";
            this.colTSActualCostPerOvertimeHour.MinWidth = 30;
            this.colTSActualCostPerOvertimeHour.Name = "colTSActualCostPerOvertimeHour";
            this.colTSActualCostPerOvertimeHour.OptionsColumn.ReadOnly = true;
            this.colTSActualCostPerOvertimeHour.Width = 247;
            // 
            // colTSActualCostPerDoubletimeHour
            // 
            this.colTSActualCostPerDoubletimeHour.Caption = "Actual Cost Per Double Time Hour";
            this.colTSActualCostPerDoubletimeHour.DisplayFormat.FormatString = "C2";
            this.colTSActualCostPerDoubletimeHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSActualCostPerDoubletimeHour.FieldName = "ActualCostPerDoubletimeHour";
            this.colTSActualCostPerDoubletimeHour.MinWidth = 30;
            this.colTSActualCostPerDoubletimeHour.Name = "colTSActualCostPerDoubletimeHour";
            this.colTSActualCostPerDoubletimeHour.OptionsColumn.ReadOnly = true;
            this.colTSActualCostPerDoubletimeHour.Width = 262;
            // 
            // colTSTravelCostPerHour
            // 
            this.colTSTravelCostPerHour.Caption = "Travel Cost Per Hour";
            this.colTSTravelCostPerHour.DisplayFormat.FormatString = "C2";
            this.colTSTravelCostPerHour.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSTravelCostPerHour.FieldName = "TravelCostPerHour";
            this.colTSTravelCostPerHour.MinWidth = 30;
            this.colTSTravelCostPerHour.Name = "colTSTravelCostPerHour";
            this.colTSTravelCostPerHour.OptionsColumn.ReadOnly = true;
            this.colTSTravelCostPerHour.Width = 166;
            // 
            // colTSRegularCost
            // 
            this.colTSRegularCost.Caption = "Regular Cost";
            this.colTSRegularCost.DisplayFormat.FormatString = "C2";
            this.colTSRegularCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSRegularCost.FieldName = "RegularCost";
            this.colTSRegularCost.MinWidth = 30;
            this.colTSRegularCost.Name = "colTSRegularCost";
            this.colTSRegularCost.OptionsColumn.ReadOnly = true;
            this.colTSRegularCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RegularCost", "{0:C2}")});
            this.colTSRegularCost.Visible = true;
            this.colTSRegularCost.VisibleIndex = 14;
            this.colTSRegularCost.Width = 112;
            // 
            // colTSOvertimeCost
            // 
            this.colTSOvertimeCost.Caption = "Over Time Cost";
            this.colTSOvertimeCost.DisplayFormat.FormatString = "C2";
            this.colTSOvertimeCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSOvertimeCost.FieldName = "OvertimeCost";
            this.colTSOvertimeCost.MinWidth = 30;
            this.colTSOvertimeCost.Name = "colTSOvertimeCost";
            this.colTSOvertimeCost.OptionsColumn.ReadOnly = true;
            this.colTSOvertimeCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OvertimeCost", "{0:C2}")});
            this.colTSOvertimeCost.Visible = true;
            this.colTSOvertimeCost.VisibleIndex = 15;
            this.colTSOvertimeCost.Width = 129;
            // 
            // colTSDoubleTimeCost
            // 
            this.colTSDoubleTimeCost.Caption = "Double Time Cost";
            this.colTSDoubleTimeCost.DisplayFormat.FormatString = "C2";
            this.colTSDoubleTimeCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSDoubleTimeCost.FieldName = "DoubleTimeCost";
            this.colTSDoubleTimeCost.MinWidth = 30;
            this.colTSDoubleTimeCost.Name = "colTSDoubleTimeCost";
            this.colTSDoubleTimeCost.OptionsColumn.ReadOnly = true;
            this.colTSDoubleTimeCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DoubleTimeCost", "{0:C2}")});
            this.colTSDoubleTimeCost.Visible = true;
            this.colTSDoubleTimeCost.VisibleIndex = 16;
            this.colTSDoubleTimeCost.Width = 145;
            // 
            // colTSTravelCost
            // 
            this.colTSTravelCost.Caption = "Travel Cost";
            this.colTSTravelCost.DisplayFormat.FormatString = "C2";
            this.colTSTravelCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSTravelCost.FieldName = "TravelCost";
            this.colTSTravelCost.MinWidth = 30;
            this.colTSTravelCost.Name = "colTSTravelCost";
            this.colTSTravelCost.OptionsColumn.ReadOnly = true;
            this.colTSTravelCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TravelCost", "{0:C2}")});
            this.colTSTravelCost.Visible = true;
            this.colTSTravelCost.VisibleIndex = 17;
            this.colTSTravelCost.Width = 112;
            // 
            // colTSTotalCost
            // 
            this.colTSTotalCost.Caption = "Total Cost";
            this.colTSTotalCost.DisplayFormat.FormatString = "C2";
            this.colTSTotalCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTSTotalCost.FieldName = "TotalCost";
            this.colTSTotalCost.MinWidth = 30;
            this.colTSTotalCost.Name = "colTSTotalCost";
            this.colTSTotalCost.OptionsColumn.ReadOnly = true;
            this.colTSTotalCost.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalCost", "{0:C2}")});
            this.colTSTotalCost.Visible = true;
            this.colTSTotalCost.VisibleIndex = 18;
            this.colTSTotalCost.Width = 112;
            // 
            // colTSGasAllowance
            // 
            this.colTSGasAllowance.Caption = "Gas Allowance";
            this.colTSGasAllowance.FieldName = "GasAllowance";
            this.colTSGasAllowance.MinWidth = 30;
            this.colTSGasAllowance.Name = "colTSGasAllowance";
            this.colTSGasAllowance.Width = 121;
            // 
            // colTSTimeStartGeo
            // 
            this.colTSTimeStartGeo.Caption = "Time Start Geo";
            this.colTSTimeStartGeo.FieldName = "TimeStartGeo";
            this.colTSTimeStartGeo.MinWidth = 30;
            this.colTSTimeStartGeo.Name = "colTSTimeStartGeo";
            this.colTSTimeStartGeo.Width = 125;
            // 
            // colTSTimeEndGeo
            // 
            this.colTSTimeEndGeo.Caption = "Time End Geo";
            this.colTSTimeEndGeo.FieldName = "TimeEndGeo";
            this.colTSTimeEndGeo.MinWidth = 30;
            this.colTSTimeEndGeo.Name = "colTSTimeEndGeo";
            this.colTSTimeEndGeo.Width = 119;
            // 
            // colTSLunchStartGeo
            // 
            this.colTSLunchStartGeo.Caption = "Lunch Start Geo";
            this.colTSLunchStartGeo.FieldName = "LunchStartGeo";
            this.colTSLunchStartGeo.MinWidth = 30;
            this.colTSLunchStartGeo.Name = "colTSLunchStartGeo";
            this.colTSLunchStartGeo.Width = 131;
            // 
            // colTSLunchEndGeo
            // 
            this.colTSLunchEndGeo.Caption = "Lunch End Geo";
            this.colTSLunchEndGeo.MinWidth = 30;
            this.colTSLunchEndGeo.Name = "colTSLunchEndGeo";
            this.colTSLunchEndGeo.Width = 125;
            // 
            // colTSDriveStartGeo
            // 
            this.colTSDriveStartGeo.Caption = "Drive Start Geo";
            this.colTSDriveStartGeo.FieldName = "DriveStartGeo";
            this.colTSDriveStartGeo.MinWidth = 30;
            this.colTSDriveStartGeo.Name = "colTSDriveStartGeo";
            this.colTSDriveStartGeo.Width = 126;
            // 
            // colTSDriveEndGeo
            // 
            this.colTSDriveEndGeo.Caption = "Drive End Geo";
            this.colTSDriveEndGeo.FieldName = "DriveEndGeo";
            this.colTSDriveEndGeo.MinWidth = 30;
            this.colTSDriveEndGeo.Name = "colTSDriveEndGeo";
            this.colTSDriveEndGeo.Width = 120;
            // 
            // colTSDriveStart2Geo
            // 
            this.colTSDriveStart2Geo.Caption = "Drive Start 2 Geo";
            this.colTSDriveStart2Geo.FieldName = "DriveStart2Geo";
            this.colTSDriveStart2Geo.MinWidth = 30;
            this.colTSDriveStart2Geo.Name = "colTSDriveStart2Geo";
            this.colTSDriveStart2Geo.Width = 140;
            // 
            // colTSDriveEnd2Geo
            // 
            this.colTSDriveEnd2Geo.Caption = "Drive End 2 Geo";
            this.colTSDriveEnd2Geo.FieldName = "DriveEnd2Geo";
            this.colTSDriveEnd2Geo.MinWidth = 30;
            this.colTSDriveEnd2Geo.Name = "colTSDriveEnd2Geo";
            this.colTSDriveEnd2Geo.Width = 134;
            // 
            // colTSPhase
            // 
            this.colTSPhase.Caption = "Phase";
            this.colTSPhase.FieldName = "Phase";
            this.colTSPhase.MinWidth = 30;
            this.colTSPhase.Name = "colTSPhase";
            this.colTSPhase.Visible = true;
            this.colTSPhase.VisibleIndex = 22;
            this.colTSPhase.Width = 112;
            // 
            // colTSEmployeeFirstName
            // 
            this.colTSEmployeeFirstName.Caption = "First Name";
            this.colTSEmployeeFirstName.FieldName = "Employee.FirstName";
            this.colTSEmployeeFirstName.MinWidth = 30;
            this.colTSEmployeeFirstName.Name = "colTSEmployeeFirstName";
            this.colTSEmployeeFirstName.Width = 112;
            // 
            // colTSEmployeeLastName
            // 
            this.colTSEmployeeLastName.Caption = "Last Name";
            this.colTSEmployeeLastName.FieldName = "Employee.LastName";
            this.colTSEmployeeLastName.MinWidth = 30;
            this.colTSEmployeeLastName.Name = "colTSEmployeeLastName";
            this.colTSEmployeeLastName.Width = 112;
            // 
            // colTSEmployeeFirstLastName
            // 
            this.colTSEmployeeFirstLastName.Caption = "Employee";
            this.colTSEmployeeFirstLastName.FieldName = "Employee.FirstLastName";
            this.colTSEmployeeFirstLastName.MinWidth = 30;
            this.colTSEmployeeFirstLastName.Name = "colTSEmployeeFirstLastName";
            this.colTSEmployeeFirstLastName.Visible = true;
            this.colTSEmployeeFirstLastName.VisibleIndex = 1;
            this.colTSEmployeeFirstLastName.Width = 112;
            // 
            // colTSEmployeeMiddleName
            // 
            this.colTSEmployeeMiddleName.Caption = "Middle Name";
            this.colTSEmployeeMiddleName.FieldName = "Employee.MiddleName";
            this.colTSEmployeeMiddleName.MinWidth = 30;
            this.colTSEmployeeMiddleName.Name = "colTSEmployeeMiddleName";
            this.colTSEmployeeMiddleName.Width = 112;
            // 
            // colTSEmployeeTitle
            // 
            this.colTSEmployeeTitle.Caption = "Title";
            this.colTSEmployeeTitle.FieldName = "Employee.Title";
            this.colTSEmployeeTitle.MinWidth = 30;
            this.colTSEmployeeTitle.Name = "colTSEmployeeTitle";
            this.colTSEmployeeTitle.Visible = true;
            this.colTSEmployeeTitle.VisibleIndex = 23;
            this.colTSEmployeeTitle.Width = 112;
            // 
            // colTSEmployeeVacationRetention
            // 
            this.colTSEmployeeVacationRetention.Caption = "Vacation Retention";
            this.colTSEmployeeVacationRetention.FieldName = "Employee.VacationRetention";
            this.colTSEmployeeVacationRetention.MinWidth = 30;
            this.colTSEmployeeVacationRetention.Name = "colTSEmployeeVacationRetention";
            this.colTSEmployeeVacationRetention.Width = 150;
            // 
            // colTSEmployeeEmployeeNumber
            // 
            this.colTSEmployeeEmployeeNumber.Caption = "Employee Number";
            this.colTSEmployeeEmployeeNumber.FieldName = "Employee.EmployeeNumber";
            this.colTSEmployeeEmployeeNumber.MinWidth = 30;
            this.colTSEmployeeEmployeeNumber.Name = "colTSEmployeeEmployeeNumber";
            this.colTSEmployeeEmployeeNumber.Width = 149;
            // 
            // colTSEmployeeCompanyCode
            // 
            this.colTSEmployeeCompanyCode.Caption = "Company Code";
            this.colTSEmployeeCompanyCode.FieldName = "Employee.CompanyCode";
            this.colTSEmployeeCompanyCode.MinWidth = 30;
            this.colTSEmployeeCompanyCode.Name = "colTSEmployeeCompanyCode";
            this.colTSEmployeeCompanyCode.Width = 126;
            // 
            // colTSEmployeeEmployeeCoverage
            // 
            this.colTSEmployeeEmployeeCoverage.Caption = "Employee Overtime Type";
            this.colTSEmployeeEmployeeCoverage.FieldName = "Employee.EmployeeCoverage";
            this.colTSEmployeeEmployeeCoverage.MinWidth = 30;
            this.colTSEmployeeEmployeeCoverage.Name = "colTSEmployeeEmployeeCoverage";
            this.colTSEmployeeEmployeeCoverage.Visible = true;
            this.colTSEmployeeEmployeeCoverage.VisibleIndex = 24;
            this.colTSEmployeeEmployeeCoverage.Width = 197;
            // 
            // colTSProjectProjectName
            // 
            this.colTSProjectProjectName.Caption = "Project";
            this.colTSProjectProjectName.FieldName = "Project.ProjectName";
            this.colTSProjectProjectName.MinWidth = 30;
            this.colTSProjectProjectName.Name = "colTSProjectProjectName";
            this.colTSProjectProjectName.Visible = true;
            this.colTSProjectProjectName.VisibleIndex = 3;
            this.colTSProjectProjectName.Width = 113;
            // 
            // colTSProjectJobNumber
            // 
            this.colTSProjectJobNumber.Caption = "Job Number";
            this.colTSProjectJobNumber.FieldName = "Project.JobNumber";
            this.colTSProjectJobNumber.MinWidth = 30;
            this.colTSProjectJobNumber.Name = "colTSProjectJobNumber";
            this.colTSProjectJobNumber.Width = 112;
            // 
            // colTSProjectProjectStatus
            // 
            this.colTSProjectProjectStatus.Caption = "Project Status";
            this.colTSProjectProjectStatus.FieldName = "Project.ProjectStatus";
            this.colTSProjectProjectStatus.MinWidth = 30;
            this.colTSProjectProjectStatus.Name = "colTSProjectProjectStatus";
            this.colTSProjectProjectStatus.Width = 115;
            // 
            // colTSProjectProjectType
            // 
            this.colTSProjectProjectType.Caption = "Project Type";
            this.colTSProjectProjectType.FieldName = "Project.ProjectType";
            this.colTSProjectProjectType.MinWidth = 30;
            this.colTSProjectProjectType.Name = "colTSProjectProjectType";
            this.colTSProjectProjectType.Width = 112;
            // 
            // colTSProjectCorporateDivisionID
            // 
            this.colTSProjectCorporateDivisionID.Caption = "Corporate Division ID";
            this.colTSProjectCorporateDivisionID.FieldName = "Project.CorporateDivision.ID";
            this.colTSProjectCorporateDivisionID.MinWidth = 30;
            this.colTSProjectCorporateDivisionID.Name = "colTSProjectCorporateDivisionID";
            this.colTSProjectCorporateDivisionID.Width = 171;
            // 
            // colTSProjectCorporateDivisionName
            // 
            this.colTSProjectCorporateDivisionName.Caption = "Corporate Division";
            this.colTSProjectCorporateDivisionName.FieldName = "Project.CorporateDivision.Name";
            this.colTSProjectCorporateDivisionName.MinWidth = 30;
            this.colTSProjectCorporateDivisionName.Name = "colTSProjectCorporateDivisionName";
            this.colTSProjectCorporateDivisionName.Width = 149;
            // 
            // colTSProjectCorporateDivisionPayrollIdentity
            // 
            this.colTSProjectCorporateDivisionPayrollIdentity.Caption = "Payroll Identity";
            this.colTSProjectCorporateDivisionPayrollIdentity.FieldName = "Project.CorporateDivision.PayrollIdentity";
            this.colTSProjectCorporateDivisionPayrollIdentity.MinWidth = 30;
            this.colTSProjectCorporateDivisionPayrollIdentity.Name = "colTSProjectCorporateDivisionPayrollIdentity";
            this.colTSProjectCorporateDivisionPayrollIdentity.Width = 125;
            // 
            // colTSOrderName
            // 
            this.colTSOrderName.Caption = "Order";
            this.colTSOrderName.FieldName = "Order.Name";
            this.colTSOrderName.MinWidth = 30;
            this.colTSOrderName.Name = "colTSOrderName";
            this.colTSOrderName.Visible = true;
            this.colTSOrderName.VisibleIndex = 4;
            this.colTSOrderName.Width = 112;
            // 
            // colTSOrderOrderBookDate
            // 
            this.colTSOrderOrderBookDate.Caption = "Order Book Date";
            this.colTSOrderOrderBookDate.FieldName = "Order.OrderBookDate";
            this.colTSOrderOrderBookDate.MinWidth = 30;
            this.colTSOrderOrderBookDate.Name = "colTSOrderOrderBookDate";
            this.colTSOrderOrderBookDate.Width = 136;
            // 
            // colTSOrderStatus
            // 
            this.colTSOrderStatus.Caption = "Order Status";
            this.colTSOrderStatus.FieldName = "Order.Status";
            this.colTSOrderStatus.MinWidth = 30;
            this.colTSOrderStatus.Name = "colTSOrderStatus";
            this.colTSOrderStatus.Width = 112;
            // 
            // colTSPayrollGLNumber
            // 
            this.colTSPayrollGLNumber.Caption = "Payroll GL Number";
            this.colTSPayrollGLNumber.FieldName = "PayrollGLNumber";
            this.colTSPayrollGLNumber.MinWidth = 30;
            this.colTSPayrollGLNumber.Name = "colTSPayrollGLNumber";
            this.colTSPayrollGLNumber.Width = 152;
            // 
            // progLoading
            // 
            this.progLoading.EditValue = 0;
            this.progLoading.Location = new System.Drawing.Point(10, 10);
            this.progLoading.MenuManager = this.rbnTimesheetSearch;
            this.progLoading.Name = "progLoading";
            this.progLoading.Properties.ShowTitle = true;
            this.progLoading.Size = new System.Drawing.Size(1912, 27);
            this.progLoading.StyleController = this.layoutControlTimesheetSearch;
            this.progLoading.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutGroupEmployees,
            this.layoutGroupTimesheets,
            this.layoutItemLoadingBar});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1932, 997);
            this.Root.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(261, 33);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 951);
            // 
            // layoutGroupEmployees
            // 
            this.layoutGroupEmployees.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupEmployees.CaptionImageOptions.SvgImage")));
            this.layoutGroupEmployees.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem13.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage12")));
            toolTipTitleItem13.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem13.Text = "Check All";
            toolTipItem13.Text = "Select All Employees in the list below.";
            superToolTip13.Items.Add(toolTipTitleItem13);
            superToolTip13.Items.Add(toolTipSeparatorItem13);
            superToolTip13.Items.Add(toolTipItem13);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem14.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage13")));
            toolTipTitleItem14.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem14.Text = "Refresh";
            toolTipItem14.Text = "Refresh the Employee List below.";
            superToolTip14.Items.Add(toolTipTitleItem14);
            superToolTip14.Items.Add(toolTipSeparatorItem14);
            superToolTip14.Items.Add(toolTipItem14);
            this.layoutGroupEmployees.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip13, true, false, true, "btnCheckAllEmployees", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip14, true, false, true, "btnRefreshEmployees", -1)});
            this.layoutGroupEmployees.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupEmployees.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEmployees,
            this.layoutItemSearchEmployees,
            this.layoutItemLastNameFirst,
            this.layoutItemCheckAll});
            this.layoutGroupEmployees.Location = new System.Drawing.Point(0, 33);
            this.layoutGroupEmployees.Name = "layoutGroupEmployees";
            this.layoutGroupEmployees.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupEmployees.Size = new System.Drawing.Size(261, 951);
            this.layoutGroupEmployees.Text = "Employees";
            this.layoutGroupEmployees.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupEmployees_CustomButtonClick);
            // 
            // layoutItemEmployees
            // 
            this.layoutItemEmployees.Control = this.listEmployees;
            this.layoutItemEmployees.Location = new System.Drawing.Point(0, 72);
            this.layoutItemEmployees.Name = "layoutItemEmployees";
            this.layoutItemEmployees.Size = new System.Drawing.Size(253, 800);
            this.layoutItemEmployees.TextVisible = false;
            // 
            // layoutItemSearchEmployees
            // 
            this.layoutItemSearchEmployees.Control = this.searchEmployees;
            this.layoutItemSearchEmployees.Location = new System.Drawing.Point(0, 34);
            this.layoutItemSearchEmployees.Name = "layoutItemSearchEmployees";
            this.layoutItemSearchEmployees.Size = new System.Drawing.Size(253, 38);
            this.layoutItemSearchEmployees.TextVisible = false;
            // 
            // layoutItemLastNameFirst
            // 
            this.layoutItemLastNameFirst.Control = this.chkLastNameFirst;
            this.layoutItemLastNameFirst.Location = new System.Drawing.Point(0, 872);
            this.layoutItemLastNameFirst.Name = "layoutItemLastNameFirst";
            this.layoutItemLastNameFirst.Size = new System.Drawing.Size(253, 34);
            this.layoutItemLastNameFirst.TextVisible = false;
            // 
            // layoutItemCheckAll
            // 
            this.layoutItemCheckAll.Control = this.chkCheckAll;
            this.layoutItemCheckAll.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCheckAll.Name = "layoutItemCheckAll";
            this.layoutItemCheckAll.Size = new System.Drawing.Size(253, 34);
            this.layoutItemCheckAll.TextVisible = false;
            // 
            // layoutGroupTimesheets
            // 
            this.layoutGroupTimesheets.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupTimesheets.CaptionImageOptions.SvgImage")));
            this.layoutGroupTimesheets.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem15.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage14")));
            toolTipTitleItem15.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem15.Text = "Select All";
            toolTipItem15.Text = "Select all currently displayed timesheets.\r\n\r\nTypically used for Export Pay File functions.";
            superToolTip15.Items.Add(toolTipTitleItem15);
            superToolTip15.Items.Add(toolTipSeparatorItem15);
            superToolTip15.Items.Add(toolTipItem15);
            this.layoutGroupTimesheets.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip15, true, false, true, "btnSelectAllTimesheets", -1)});
            this.layoutGroupTimesheets.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupTimesheets.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGrid});
            this.layoutGroupTimesheets.Location = new System.Drawing.Point(279, 33);
            this.layoutGroupTimesheets.Name = "layoutGroupTimesheets";
            this.layoutGroupTimesheets.Size = new System.Drawing.Size(1639, 951);
            this.layoutGroupTimesheets.Text = "Timesheets";
            this.layoutGroupTimesheets.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupTimesheets_CustomButtonClick);
            // 
            // layoutItemGrid
            // 
            this.layoutItemGrid.Control = this.gridTemplateTimeSheetSearch;
            this.layoutItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGrid.Name = "layoutItemGrid";
            this.layoutItemGrid.Size = new System.Drawing.Size(1605, 880);
            this.layoutItemGrid.TextVisible = false;
            // 
            // layoutItemLoadingBar
            // 
            this.layoutItemLoadingBar.Control = this.progLoading;
            this.layoutItemLoadingBar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLoadingBar.Name = "layoutItemLoadingBar";
            this.layoutItemLoadingBar.Size = new System.Drawing.Size(1918, 33);
            this.layoutItemLoadingBar.TextVisible = false;
            this.layoutItemLoadingBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // pnlFlyoutMoveProject
            // 
            this.pnlFlyoutMoveProject.Controls.Add(this.flyoutPanelControl1);
            this.pnlFlyoutMoveProject.Location = new System.Drawing.Point(230, 189);
            this.pnlFlyoutMoveProject.Name = "pnlFlyoutMoveProject";
            this.pnlFlyoutMoveProject.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.TopLeft;
            this.pnlFlyoutMoveProject.OwnerControl = this.rbnTimesheetSearch;
            this.pnlFlyoutMoveProject.Size = new System.Drawing.Size(411, 203);
            this.pnlFlyoutMoveProject.TabIndex = 3;
            // 
            // flyoutPanelControl1
            // 
            this.flyoutPanelControl1.Controls.Add(this.layoutControlTSMovetoProject);
            this.flyoutPanelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutPanelControl1.FlyoutPanel = this.pnlFlyoutMoveProject;
            this.flyoutPanelControl1.Location = new System.Drawing.Point(0, 0);
            this.flyoutPanelControl1.Name = "flyoutPanelControl1";
            this.flyoutPanelControl1.Size = new System.Drawing.Size(411, 203);
            this.flyoutPanelControl1.TabIndex = 0;
            // 
            // layoutControlTSMovetoProject
            // 
            this.layoutControlTSMovetoProject.Controls.Add(this.btnMoveProject);
            this.layoutControlTSMovetoProject.Controls.Add(this.cboMoveToOrder);
            this.layoutControlTSMovetoProject.Controls.Add(this.cboMoveToProject);
            this.layoutControlTSMovetoProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlTSMovetoProject.Location = new System.Drawing.Point(2, 2);
            this.layoutControlTSMovetoProject.Name = "layoutControlTSMovetoProject";
            this.layoutControlTSMovetoProject.Root = this.layoutGroupMoveToProject;
            this.layoutControlTSMovetoProject.Size = new System.Drawing.Size(407, 199);
            this.layoutControlTSMovetoProject.TabIndex = 0;
            this.layoutControlTSMovetoProject.Text = "layoutControl1";
            // 
            // btnMoveProject
            // 
            this.btnMoveProject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMoveProject.ImageOptions.SvgImage")));
            this.btnMoveProject.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnMoveProject.Location = new System.Drawing.Point(259, 157);
            this.btnMoveProject.Name = "btnMoveProject";
            this.btnMoveProject.Size = new System.Drawing.Size(142, 36);
            this.btnMoveProject.StyleController = this.layoutControlTSMovetoProject;
            this.btnMoveProject.TabIndex = 6;
            this.btnMoveProject.Text = "Move";
            this.btnMoveProject.Click += new System.EventHandler(this.btnMoveProject_Click);
            // 
            // cboMoveToOrder
            // 
            this.cboMoveToOrder.Location = new System.Drawing.Point(73, 44);
            this.cboMoveToOrder.MenuManager = this.rbnTimesheetSearch;
            this.cboMoveToOrder.Name = "cboMoveToOrder";
            this.cboMoveToOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMoveToOrder.Properties.NullText = "";
            this.cboMoveToOrder.Size = new System.Drawing.Size(328, 32);
            this.cboMoveToOrder.StyleController = this.layoutControlTSMovetoProject;
            this.cboMoveToOrder.TabIndex = 5;
            // 
            // cboMoveToProject
            // 
            this.cboMoveToProject.Location = new System.Drawing.Point(73, 6);
            this.cboMoveToProject.MenuManager = this.rbnTimesheetSearch;
            this.cboMoveToProject.Name = "cboMoveToProject";
            this.cboMoveToProject.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMoveToProject.Properties.NullText = "";
            this.cboMoveToProject.Size = new System.Drawing.Size(328, 32);
            this.cboMoveToProject.StyleController = this.layoutControlTSMovetoProject;
            this.cboMoveToProject.TabIndex = 4;
            this.cboMoveToProject.EditValueChanged += new System.EventHandler(this.cboMoveToProject_EditValueChanged);
            // 
            // layoutGroupMoveToProject
            // 
            this.layoutGroupMoveToProject.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMoveToProject.GroupBordersVisible = false;
            this.layoutGroupMoveToProject.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMoveToProject,
            this.emptySpaceItem1,
            this.layoutItemMoveToOrder,
            this.layoutItemMoveProject,
            this.emptySpaceItem2});
            this.layoutGroupMoveToProject.Name = "layoutGroupMoveToProject";
            this.layoutGroupMoveToProject.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            this.layoutGroupMoveToProject.Size = new System.Drawing.Size(407, 199);
            this.layoutGroupMoveToProject.TextVisible = false;
            // 
            // layoutItemMoveToProject
            // 
            this.layoutItemMoveToProject.Control = this.cboMoveToProject;
            this.layoutItemMoveToProject.CustomizationFormText = "Project";
            this.layoutItemMoveToProject.Location = new System.Drawing.Point(0, 0);
            this.layoutItemMoveToProject.Name = "layoutItemMoveToProject";
            this.layoutItemMoveToProject.Size = new System.Drawing.Size(401, 38);
            this.layoutItemMoveToProject.Text = "Project";
            this.layoutItemMoveToProject.TextSize = new System.Drawing.Size(49, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 76);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(401, 75);
            // 
            // layoutItemMoveToOrder
            // 
            this.layoutItemMoveToOrder.Control = this.cboMoveToOrder;
            this.layoutItemMoveToOrder.Location = new System.Drawing.Point(0, 38);
            this.layoutItemMoveToOrder.Name = "layoutItemMoveToOrder";
            this.layoutItemMoveToOrder.Size = new System.Drawing.Size(401, 38);
            this.layoutItemMoveToOrder.Text = "Order";
            this.layoutItemMoveToOrder.TextSize = new System.Drawing.Size(49, 19);
            // 
            // layoutItemMoveProject
            // 
            this.layoutItemMoveProject.Control = this.btnMoveProject;
            this.layoutItemMoveProject.Location = new System.Drawing.Point(253, 151);
            this.layoutItemMoveProject.Name = "layoutItemMoveProject";
            this.layoutItemMoveProject.Size = new System.Drawing.Size(148, 42);
            this.layoutItemMoveProject.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 151);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(253, 42);
            // 
            // ctlTimesheetSearch
            // 
            this.AccessibleDescription = "Timesheet Search";
            this.AccessibleName = "Timesheet Search";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlFlyoutMoveProject);
            this.Controls.Add(this.pnlTimesheetSearch);
            this.Controls.Add(this.rbnTimesheetSearch);
            this.Name = "ctlTimesheetSearch";
            this.Size = new System.Drawing.Size(1936, 1190);
            this.Load += new System.EventHandler(this.ctlTimesheetSearch_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnTimesheetSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStartDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPaySchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateStart.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateEnd.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtBookDateEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlTimesheetSearch)).EndInit();
            this.pnlTimesheetSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTimesheetSearch)).EndInit();
            this.layoutControlTimesheetSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkLastNameFirst.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchEmployees.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTimeSheetSearch.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTimeSheetSearch.SplitContainer.Panel2)).EndInit();
            this.gridTemplateTimeSheetSearch.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateTimeSheetSearch.SplitContainer)).EndInit();
            this.gridTemplateTimeSheetSearch.SplitContainer.ResumeLayout(false);
            this.gridTemplateTimeSheetSearch.ResumeLayout(false);
            this.gridTemplateTimeSheetSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTimesheetSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTimesheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progLoading.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchEmployees)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLastNameFirst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCheckAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTimesheets)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoadingBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFlyoutMoveProject)).EndInit();
            this.pnlFlyoutMoveProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelControl1)).EndInit();
            this.flyoutPanelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlTSMovetoProject)).EndInit();
            this.layoutControlTSMovetoProject.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboMoveToOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMoveToProject.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMoveToProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveToProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveToOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMoveProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
