/*
 * Shows the time entries for the selected corporate division that still need to go to QuickBooks.
 * From here the user can pick pay schedules per row, send the selected rows, or mark them as sent
 * without sending. Loading the control, or changing the shared toolbar division dropdown, sets
 * CorpDivID and then loads the grid followed by the four pay-schedule lookup editors. Sending
 * processes the selected rows one at a time, marks the successful IDs as sent, updates sent types
 * for the processed entries, and then reloads the grid. The navigation menu element's caption is
 * rewritten with the pending row count after loads, mark-as-sent and row count changes.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Intuit.Ipp.Data;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.Repositories;
using jalvoTec.BusinessObjects;
using DevExpress.XtraBars.Navigation;
using QBPIntegration;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Base;

namespace lorleVo
{
    public partial class ctlSendEmployeeTimeSheets : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Zero means no division is selected; LoadTimesheets and LoadEmployeePayTypes show an
        /// error and return without querying while it is zero.
        /// </summary>
        public int CorpDivID = 0;
        /// <summary>
        /// Menu element whose caption shows the number of pending timesheets; it is used without a
        /// null check wherever the caption is updated.
        /// </summary>
        private AccordionControlElement mnuTimesheets = null;
        public BarEditItem cboCorp = null;
        /// <summary>
        /// Set while CellValueChanged writes list IDs back with SetRowCellValue, which raises
        /// CellValueChanged again; the flag makes those nested calls return at once.
        /// </summary>
        bool isUpdating = false;

        /// <summary>
        /// Subscribes to the toolbar division dropdown passed in, so picking another division
        /// reloads this control's grid and pay types.
        /// </summary>
        public ctlSendEmployeeTimeSheets(ref AccordionControlElement timesheetMnu, BarEditItem corpDrop)
        {
            InitializeComponent();

            mnuTimesheets = timesheetMnu;
            cboCorp = corpDrop;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void ctlSendEmployeeTimeSheets_Load(object sender, EventArgs e)
        {
            // Falls back to the logged-in user's default division when the toolbar dropdown has no
            // value yet.
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;

            // Awaited one after the other, so the two loads do not overlap on the shared loading
            // panel and progress bar.
            await LoadTimesheets();

            await LoadEmployeePayTypes();
        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            EMCorporateDivision div = cboCorp.EditValue as EMCorporateDivision;
            // A cleared dropdown gives 0, which makes LoadTimesheets show the "select a division"
            // message instead of querying.
            CorpDivID = div?.ID ?? 0;

            await LoadTimesheets();

            // Pay types are skipped when there is no division, so the user sees the message once
            // rather than twice.
            if (CorpDivID != 0)
                await LoadEmployeePayTypes();
        }

        /// <summary>
        /// Incremented by each LoadTimesheets call. A call whose query finishes after a newer call
        /// started sees a mismatch and drops its results. For example, switching division A then B
        /// fires loads 1 and 2; if load 1 returns last, 1 != 2 and the grid keeps B's rows.
        /// </summary>
        private int loadVersion;

        private async System.Threading.Tasks.Task LoadTimesheets()
        {
            if (cboCorp == null || CorpDivID == 0) 
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }
            // Captured before the await so the check after the query can tell whether another load
            // began meanwhile.
            int version = ++loadVersion;

            viewSendTimesheets.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Employee Timesheets to Send";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext())
                {
                    jalvoTec.Repositories.EMEmployeeRepository empRepo = new jalvoTec.Repositories.EMEmployeeRepository(context);
                    List<EMTimeEntry> timesheets = await empRepo.GetTimeEntriesToSendAsync(CorpDivID);
                    if (version != loadVersion) return;

                    // The grid binds directly to these EMTimeEntry objects, so later edits and
                    // sends act on the same instances.
                    gridQBSendTimesheets.DataSource = timesheets;

                    gridQBSendTimesheets.Refresh();

                    mnuTimesheets.Text = $"Employee Timesheets ({timesheets.Count})";
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show("An error occured while loading Timesheets to send\n\n" + er.Message);
                Console.WriteLine("An error occured while loading Timesheets to send\n\n" + er.Message);
            }
            finally
            {
                // Only the newest load hides the loading UI; an older one finishing early would
                // otherwise hide it while the newer query is still running.
                if (version == loadVersion)
                {
                    viewSendTimesheets.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// Fills the four pay-schedule lookup editors with the division's wage types; unlike
        /// LoadTimesheets it has no version check.
        /// </summary>
        private async System.Threading.Tasks.Task LoadEmployeePayTypes()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                return;
            }

            viewSendTimesheets.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Employee Pay Types";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext())
                {
                    jalvoTec.Repositories.EMEmployeeRepository empRepo = new jalvoTec.Repositories.EMEmployeeRepository(context);
                    List<EMWageType> salaryInfo = await empRepo.GetAllEmployeePaySchedulesAsync(CorpDivID);

                    // The dropdowns show a single Name column.
                    DevExpress.XtraEditors.Controls.LookUpColumnInfo[] cols = new DevExpress.XtraEditors.Controls.LookUpColumnInfo[]
                    {
                        new DevExpress.XtraEditors.Controls.LookUpColumnInfo { FieldName = "Name" }
                    };

                    // All four editors receive the same list; each schedule column in the grid
                    // uses its own editor.
                    Subs.LoadRepositoryDevExpressDropDownProperties(cboGridPaySchedule, salaryInfo, cols, "Name", "Name", 0);
                    Subs.LoadRepositoryDevExpressDropDownProperties(cboGridOvertimeSchedule, salaryInfo, cols, "Name", "Name", 0);
                    Subs.LoadRepositoryDevExpressDropDownProperties(cboGridDoubleTimeSchedule, salaryInfo, cols, "Name", "Name", 0);
                    Subs.LoadRepositoryDevExpressDropDownProperties(cboGridTravelSchedule, salaryInfo, cols, "Name", "Name", 0);
                }
            }
            catch (Exception er)
            {
                XtraMessageBox.Show("An error occured while loading Employee Pay Types\n\n" + er.Message);
                Console.WriteLine("An error occured while loading Employee Pay Types\n\n" + er.Message);
            }
            finally
            {
                viewSendTimesheets.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SendSelectedTimesheets();
        }

        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Counts selected handles, which is the number shown in the confirmation before the
            // rows are filtered down to entries.
            int rowCount = viewSendTimesheets.SelectedRowsCount;

            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Timesheet to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult result = XtraMessageBox.Show($"Are you sure you'd like to mark {rowCount} Timesheet as Sent?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != System.Windows.Forms.DialogResult.Yes)
                return;

            // A set of IDs; selected handles whose row is not an EMTimeEntry are skipped.
            HashSet<int> ids = new HashSet<int>();

            foreach (int handle in viewSendTimesheets.GetSelectedRows())
            {
                if (viewSendTimesheets.GetRow(handle) is EMTimeEntry time)
                    ids.Add(time.ID);
            }

            // Covers a selection where none of the handles resolved to a time entry.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one Timesheet to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            viewSendTimesheets.LoadingPanelVisible = true;

            try
            {
                // This context is built with the connection string and the logged-in user's ID,
                // unlike the parameterless contexts used elsewhere.
                using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext(jalvoTec.BusinessObjects.Globals.ConnectionString, jalvoTec.BusinessObjects.Globals.LoggedInUser.ID))
                {
                    jalvoTec.Repositories.EMEmployeeRepository empRepo = new jalvoTec.Repositories.EMEmployeeRepository(context);
                    await empRepo.MarkTimesheetsAsSentAsync(ids);
                }

                // Removes the rows locally instead of reloading, and only after the database call
                // returned without throwing.
                viewSendTimesheets.DeleteSelectedRows();

                mnuTimesheets.Text = $"Employee Timesheets ({viewSendTimesheets.RowCount})";
            }
            catch (Exception er)
            {
                Console.WriteLine("An error occured while marking Timesheets as sent:\n\n" + er.Message);
                XtraMessageBox.Show("An error occured while marking Timesheets as sent:\n\n" + er.Message);
            }
            finally
            {
                viewSendTimesheets.LoadingPanelVisible = false;
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadTimesheets();
        }

        /// <summary>
        /// Sends each selected entry to QuickBooks through QBEmployee and reports how many
        /// succeeded. The finally block always updates the sent types, restores the UI and reloads
        /// the grid.
        /// </summary>
        private async System.Threading.Tasks.Task SendSelectedTimesheets()
        {
            int rowCount = viewSendTimesheets.SelectedRowsCount;

            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Timesheet to send.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult userChoice = XtraMessageBox.Show($"Are you sure you'd like to send {rowCount} Timesheet(s)?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (userChoice != DialogResult.Yes) return;


            viewSendTimesheets.LoadingPanelVisible = true;
            // Stays disabled until the finally block, so a second click cannot start an
            // overlapping send.
            btnSendToQB.Enabled = false;
            loadingBar.Text = $"Attempting to Send {rowCount} Timesheet(s) to QB";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Declared outside the try so the finally block can pass whatever was processed to
            // UpdateTimeSheetTypesAsSentAsync, even if the outer try failed.
            List<EMTimeEntry> entries = new List<EMTimeEntry>();

            try
            {
                // Runs before any row is sent; if it throws, the outer catch reports the error and
                // no row is attempted.
                await Subs.GetQBPath(CorpDivID);

                QBEmployee emp = new QBEmployee();

                using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext())
                {
                    HashSet<int> succesfulIds = new HashSet<int>();

                    foreach (int row in viewSendTimesheets.GetSelectedRows())
                    {
                        if (viewSendTimesheets.GetRow(row) is not EMTimeEntry timesheet) continue;

                        // Each row has its own try, so a QuickBooks error on one entry is logged
                        // and the loop moves on to the next.
                        try
                        {
                            // Sets the shared Globals.GenericError string before each send call.
                            Globals.GenericError = "SendEmployeeTimesheet";
                            // A true result records the ID for marking. The entry is added to
                            // entries whether the call returns true or false, but not when it
                            // throws.
                            if (await emp.SendTimeSheetToQBAsync(timesheet))
                            {
                                succesfulIds.Add(timesheet.ID);
                            }
                            entries.Add(timesheet);
                        }
                        catch (Exception er)
                        {
                            Console.WriteLine("Error received from QB during Employee.SendTimeSheetToQBAsync:\n\n" + er.Message);
                            NewExplorer63.QBExceptionLogger(er);
                        }
                    }

                    jalvoTec.Repositories.EMEmployeeRepository empRepo = new jalvoTec.Repositories.EMEmployeeRepository(context);

                    // Marking happens only when at least one send succeeded; a failure here is
                    // reported separately, because those timesheets already reached QuickBooks.
                    if (succesfulIds.Count > 0)
                    {
                        try
                        {
                            await empRepo.MarkTimesheetsAsSentAsync(succesfulIds);
                        }
                        catch (Exception er)
                        {
                            XtraMessageBox.Show("Employee Timesheets - SendSelectedTimesheets: Timesheets were sucesfully sent but an error occured when marking them as sent:\n\n" + er.Message);
                            Console.WriteLine("Employee Timesheets - SendSelectedTimesheets: Timesheets were sucesfully sent but an error occured when marking them as sent:\n\n" + er.Message);
                        }
                    }

                    // With 5 rows selected and 3 successes, the message reads "3 … sent" followed
                    // by "2 … failed to send".
                    string successMessage = $"{succesfulIds.Count} Timesheet(s) were succesfully sent to QuickBooks.";
                    if (rowCount > 0 && succesfulIds.Count != rowCount)
                        successMessage += $"\n{rowCount - succesfulIds.Count} Timesheet(s) failed to send to QuickBooks. Check the logs for more details.";

                    XtraMessageBox.Show(successMessage, "Timesheets Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception er)
            {
                Console.WriteLine("Employee Timesheets - SendSelectedTimesheets:\n\n" + er.Message);
                XtraMessageBox.Show("An error occured while sending Timesheets:\n\n" + er.Message);
            }
            finally
            {
                // Runs after success or failure alike, using a new context because the first one
                // has been disposed by now.
                try
                {
                    using (jalvoTec.EMDataContext context = new jalvoTec.EMDataContext())
                    {
                        jalvoTec.Repositories.EMEmployeeRepository empRepo = new jalvoTec.Repositories.EMEmployeeRepository(context);
                        await empRepo.UpdateTimeSheetTypesAsSentAsync(entries);
                    }
                }
                catch (Exception er)
                {
                    Console.WriteLine("Employee Timesheets - SendSelectedTimesheets: An error occured while updating Timesheet types:\n\n" + er.Message);
                    XtraMessageBox.Show("An error occured while updating Timesheet types:\n\n" + er.Message);
                }


                viewSendTimesheets.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // Reloads from the database so the grid and menu caption reflect what is still
                // unsent.
                await LoadTimesheets();
            }
        }

        private void viewSendTimesheets_RowCountChanged(object sender, EventArgs e)
        {
            // Tracks the view's RowCount, so the caption follows row deletions made by
            // mark-as-sent.
            mnuTimesheets.Text = $"Employee Timesheets ({viewSendTimesheets.RowCount})";
        }

        private void viewSendTimesheets_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            if (isUpdating) return;

            // Rows without a time entry, or with an EmployeeID of 0, are not saved.
            if (viewSendTimesheets.GetRow(e.RowHandle) is not EMTimeEntry timesheet || timesheet.EmployeeID == 0) return;

            isUpdating = true;

            try
            {
            int payScheduleType = 0;

            // Maps the edited column to a schedule type: regular 0, overtime 1, double time 2,
            // travel 3. Any other field name keeps 0, the same value as regular.
            switch (e.Column.FieldName)
            {
                case "QBRegularPaySchedule":
                    payScheduleType = 0;
                    break;
                case "QBOvertimePaySchedule":
                    payScheduleType = 1;
                    break;
                case "QBDoubletimePaySchedule":
                    payScheduleType = 2;
                    break;
                case "QBTravelPaySchedule":
                    payScheduleType = 3;
                    break;
            }

            // Null when the new value is not an EMWageType; it is passed on as null.
            EMWageType wage = e.Value as EMWageType;
            
            using (EMDataContext context = new EMDataContext())
            {
                EMEmployeeRepository empRepo = new EMEmployeeRepository(context);

                // Runs synchronously on the UI thread; the list ID values written back below are
                // read from the timesheet object after this call.
                empRepo.UpdateEmployeePayScheduleDetails(timesheet, payScheduleType, wage);
            }

            // Pushes all eight list IDs back into the row through the view. The CellValueChanged
            // events these writes raise are ignored because isUpdating is set.
            viewSendTimesheets.SetRowCellValue(e.RowHandle, "RegularPayListID", timesheet.RegularPayListID);
            viewSendTimesheets.SetRowCellValue(e.RowHandle, "RegularPayListIDQBO", timesheet.RegularPayListIDQBO);
            
            viewSendTimesheets.SetRowCellValue(e.RowHandle, "OvertimePayListID", timesheet.OvertimePayListID);
            viewSendTimesheets.SetRowCellValue(e.RowHandle, "OvertimePayListIDQBO", timesheet.OvertimePayListIDQBO);

            viewSendTimesheets.SetRowCellValue(e.RowHandle, "DoubleTimePayListID", timesheet.DoubleTimePayListID);
            viewSendTimesheets.SetRowCellValue(e.RowHandle, "DoubleTimePayListIDQBO", timesheet.DoubleTimePayListIDQBO);

            viewSendTimesheets.SetRowCellValue(e.RowHandle, "TravelTimePayListID", timesheet.TravelTimePayListID);
            viewSendTimesheets.SetRowCellValue(e.RowHandle, "TravelTimePayListIDQBO", timesheet.TravelTimePayListIDQBO);

            }
            finally
            {
                // Cleared in finally so an exception in the save does not leave every later edit
                // ignored.
                isUpdating = false;
            }
        }
    }
}
