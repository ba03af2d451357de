/*
 * Lists the employees of the chosen corporate division in a grid and sends the selected ones to
 * QuickBooks. Opening the control, or changing the division in the toolbar combo, sets CorpDivID
 * and then calls LoadEmployees, and the Refresh button calls it again. The send button runs
 * SendSelectedEmployees, which evaluates each selected employee one at a time, writes the
 * successful ones back through the repository, and then reloads the grid. The loadVersion counter
 * is shared by overlapping loads, so only the newest load fills the grid and hides the progress
 * indicators.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using QBPIntegration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class ctlSendEmployees : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Division whose employees are shown; 0 stands for no division, and LoadEmployees then
        /// refuses to query.
        /// </summary>
        public int CorpDivID;
        public BarEditItem cboCorp;

        /// <summary>
        /// The toolbar item is passed in from outside, and subscribing to its EditValueChanged
        /// makes a division change there reload this grid.
        /// </summary>
        public ctlSendEmployees(BarEditItem corpDrop)
        {
            InitializeComponent();
            cboCorp = corpDrop;

            // Hook up for this tab only
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        /// <summary>
        /// An empty combo falls back to the logged-in user's default division, so the first load
        /// still has a nonzero ID.
        /// </summary>
        private async void ctlSendEmployees_Load(object sender, EventArgs e)
        {
            // PREVENT CRASH WHEN NO CORP IS SELECTED
            CorpDivID = cboCorp.EditValue != null
                ? (cboCorp.EditValue as EMCorporateDivision).ID
                : Globals.LoggedInUser.DefaultDivision.ID;

            await LoadEmployees();
        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            EMCorporateDivision corporateDivision = cboCorp.EditValue as EMCorporateDivision;
            // A null value, or one that is not an EMCorporateDivision, gives 0, so the following
            // load shows the selection prompt instead of querying.
            CorpDivID = corporateDivision?.ID ?? 0;
            await LoadEmployees();
        }

        /// <summary>
        /// Numbers each LoadEmployees call so that a slower, older load cannot overwrite a newer
        /// one. For example, load 1 starts, the user switches division and load 2 starts; when load
        /// 1 returns, 1 != 2, so it leaves the grid and the progress bar to load 2.
        /// </summary>
        private int loadVersion;

        private async Task LoadEmployees()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The number is taken before the first await, so a call that starts later always gets
            // a higher number.
            int version = ++loadVersion;

            viewSendEmployees.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Employees to Send";
            layoutItemProgressBar.Visibility = LayoutVisibility.Always;

            try
            {
                // Create new context in repository calls to avoid QueryTimeouts from the context retaining data

                using (var context = new EMDataContext())
                {
                    var empRepo = new EMEmployeeRepository(context);
                    var emps = await empRepo.GetEmployeesForQBAsync(CorpDivID, QBOProxy.qboActive);
                    // Checked after the await because another load may have started while this
                    // query was running.
                    if (version != loadVersion) return;
                    gridQBSendEmployees.DataSource = emps;
                    gridQBSendEmployees.Refresh();
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show($"An error occured while loading Employees to send\n\n{e.Message}");
                Console.WriteLine($"An error occured while loading Employees to send\n\n{e.Message}");
            }
            finally
            {
                // Only the newest load hides the indicators; an older one finishing must not hide
                // them while a newer load is still running.
                if (version == loadVersion)
                {
                    viewSendEmployees.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = LayoutVisibility.Never;
                }
            }
        }

        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadEmployees();
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SendSelectedEmployees();
        }

        private async Task SendSelectedEmployees()
        {
            var rowCount = viewSendEmployees.SelectedRowsCount;
            if (rowCount == 0)
            {
                XtraMessageBox.Show($"Please select at least one Employee to send.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (XtraMessageBox.Show($"Are you sure you'd like to send {rowCount} Employees(s)?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            viewSendEmployees.LoadingPanelVisible = true; 
            // Disabled so the send cannot be started a second time while one is still running; the
            // finally block enables it again.
            btnSendToQB.Enabled = false;
            loadingBar.Text = $"Attempting to Send {rowCount} Employees(s) to QB";
            layoutItemProgressBar.Visibility = LayoutVisibility.Always;
            List<EMEmployee> entries = new List<EMEmployee>(); // Keep track of everything sent succesfully

            try
            {
                // Awaited before any employee is evaluated; if it throws, the outer catch reports
                // the error and nothing is sent.
                await Subs.GetQBPath(CorpDivID);

                QBEmployee emp = new QBEmployee();
                using (var context = new EMDataContext())
                {
                    // GetSelectedRows returns row handles; GetRow turns each handle into its bound
                    // object.
                    foreach (var row in viewSendEmployees.GetSelectedRows())
                    {
                        if (!(viewSendEmployees.GetRow(row) is EMEmployee employee)) continue; // only use employee rows; ignore group rows

                        try
                        {
                            // A false result only leaves the employee out of the list; an
                            // exception is reported for that employee and the loop moves on to the
                            // next one.
                            var success = await emp.EvaluateEmployeeAsync(employee);
                            if (success)
                            {
                                entries.Add(employee); // Add to the list of succesfully sent employees to be updated in DB
                            }
                        }
                        catch (Exception ex1)
                        {
                            Console.WriteLine($"Error received from QB during Employee.SendTimeSheetToQBAsync:\n\n{ex1.Message}");
                            XtraMessageBox.Show($"Error received from QB during Employee.SendTimeSheetToQBAsync:\n\n{ex1.Message}");
                        }
                    }

                    /* Update Employees with any QB ID's that got generated from QB */
                    int successCount = entries.Count;
                    // Only employees that were sent are written back, using the same context. If
                    // that update fails, the success count is still shown, because the employees
                    // did reach QuickBooks.
                    if (successCount > 0)
                    {
                        try
                        {
                            var empRepo = new EMEmployeeRepository(context);
                            await empRepo.UpdateEmployeesSentToQBAsync(entries);
                        }
                        catch (Exception ex2)
                        {
                            XtraMessageBox.Show($"Employees - SendSelectedEmployees: Employees were sucesfully sent but an error occured when updating the QB ID:\n\n{ex2.Message}");
                            Console.WriteLine($"Employees - SendSelectedEmployees: Employees were sucesfully sent but an error occured when updating the QB ID:\n\n{ex2.Message}");
                        }
                        XtraMessageBox.Show($"{successCount} Employees(s) were succesfully sent to QuickBooks.", "Employees Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine($"Employees - SendSelectedEmployees:\n\n{ex.Message}");
                XtraMessageBox.Show($"An error occured while sending Employees:\n\n{ex.Message}");
            }
            finally
            {
                viewSendEmployees.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                layoutItemProgressBar.Visibility = LayoutVisibility.Never;
                // Reloads after both success and failure so the grid shows any QB IDs that were
                // stored; LoadEmployees also replaces the progress bar text.
                await LoadEmployees(); // Refresh the grid with any changes
            }
        }
    }
}
