/*
 * Lists the commission payments still waiting to be sent for the selected corporate division. The
 * user can push selected rows to QB under a chosen wage type, or mark them as sent without
 * pushing, and a navigation menu element's caption keeps showing the row count. Opening the
 * control or changing division first sets CorpDivID, then reloads the wage type dropdown, then the
 * grid, in that order. A shared load counter means only the most recent grid load may fill the
 * grid or hide the loading indicators. Sending always ends by reloading the grid.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Microsoft.EntityFrameworkCore;
using QBPIntegration;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;

namespace lorleVo
{
    public partial class ctlSendCommissions : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// ID of the division whose data is shown; 0 means no usable division, and LoadCommissions
        /// then refuses to load.
        /// </summary>
        public int CorpDivID;
        /// <summary>
        /// Keeps references to the shared division dropdown and the menu element whose caption
        /// shows the count, and subscribes to the dropdown so a division change made elsewhere
        /// reloads this control.
        /// </summary>
        public ctlSendCommissions(ref DevExpress.XtraBars.Navigation.AccordionControlElement commissionMnu,
                                     DevExpress.XtraBars.BarEditItem corpDrop)
        {
            InitializeComponent();
            mnuCommissions = commissionMnu;
            cboCorp = corpDrop;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }

        private async void ctlSendCommissions_Load(object sender, EventArgs e)
        {
            // An empty dropdown falls back to the logged-in user's default division; a value that
            // is not an EMCorporateDivision gives null and so ID 0.
            EMCorporateDivision corpDiv = cboCorp.EditValue == null ? Globals.LoggedInUser.DefaultDivision : cboCorp.EditValue as EMCorporateDivision;
            CorpDivID = corpDiv == null ? 0 : corpDiv.ID;

            // Load Dropdown
            await LoadWageTypes();

            // Load Grid
            await LoadCommissions();
        }

        private async Task LoadWageTypes()
        {
            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCommissionPaymentRepository commRepo = new EMCommissionPaymentRepository(context);
                    // Wage types are queried for the current CorpDivID, so CorpDivID must be set
                    // before this runs.
                    List<EMWageType> wageTypes = await commRepo.GetWageTypesForQBCommsAsync(CorpDivID);
                    cboWageTypes.DataSource = wageTypes;
                    cboWageTypes.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoComplete;
                    cboWageTypes.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
                }
            }
            catch (Exception ex)
            {
                // The error is shown but not rethrown, so the caller still goes on to load the
                // grid after a failed wage type load.
                XtraMessageBox.Show("An error occured while loading Wage Types\n\n" + ex.Message);
                Console.WriteLine("An error occured while loading Wage Types\n\n" + ex.Message);
            }
        }

        /// <summary>
        /// Incremented by each grid load that passes its precondition. If load A takes version 1
        /// and load B takes version 2 before A's query returns, A sees 1 != 2, drops its results
        /// and leaves the indicators for B to hide.
        /// </summary>
        private int loadVersion;

        private async Task LoadCommissions()
        {
            // This check comes before the version bump, so a rejected call does not cancel a load
            // that is already running.
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            int version = ++loadVersion;

            viewSendCommissions.LoadingPanelVisible = true;
            loadingBar.Text = "Loading Sales Commissions to Send";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (EMDataContext context = new EMDataContext())
                {
                    EMCommissionPaymentRepository commRepo = new EMCommissionPaymentRepository(context);
                    List<EMCommissionPayment> comms = await commRepo.GetCommissionsToSendToQBAsync(CorpDivID);
                    // Stale result: a newer load has started since this query began, so this one
                    // must not overwrite the grid or the caption.
                    if (version != loadVersion) return;
                    gridQBSendCommissions.DataSource = comms;
                    gridQBSendCommissions.Refresh();
                    mnuCommissions.Text = String.Format("Sales Commissions ({0})", comms.Count);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show("An error occured while loading Commissions to send\n\n" + ex.Message);
                Console.WriteLine("An error occured while loading Commissions to send\n\n" + ex.Message);
            }
            finally
            {
                // Only the newest load hides the indicators; an older load finishing early would
                // otherwise hide them while the newer one is still running.
                if (version == loadVersion)
                {
                    viewSendCommissions.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        /// <summary>
        /// The wage-type dropdown is filled on load and again here whenever the division value
        /// changes.
        /// </summary>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the Load handler, there is no fallback to the default division here: clearing
            // the dropdown gives ID 0, and LoadCommissions shows its division error.
            EMCorporateDivision corpDiv = cboCorp.EditValue as EMCorporateDivision;
            CorpDivID = corpDiv == null ? 0 : corpDiv.ID;

            // Load Dropdown
            await LoadWageTypes();
            // Load Grid
            await LoadCommissions();
        }


        private async void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadCommissions();
        }

        private async void btnMarkAsSent_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The confirmation uses this raw selection count, while the IDs actually marked come
            // from rows that resolve to an EMCommissionPayment.
            int rowCount = viewSendCommissions.SelectedRowsCount;

            if (rowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Commission to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            DialogResult ds = DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Are you sure you'd like to mark {0} Commission(s) as Sent?", rowCount), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (ds != DialogResult.Yes)
                return;

            // A set, so each commission ID is passed at most once to the repository.
            HashSet<int> ids = new HashSet<int>();
            foreach (int handle in viewSendCommissions.GetSelectedRows())
            {
                EMCommissionPayment comm = viewSendCommissions.GetRow(handle) as EMCommissionPayment;
                if (comm != null)
                    ids.Add(comm.ID);
            }

            // Covers a selection where no row resolved to a commission.
            if (ids.Count == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Commission to Mark as Sent.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            viewSendCommissions.LoadingPanelVisible = true;

            try
            {
                // Unlike the reading contexts in this control, this one is built with the
                // connection string and the logged-in user's ID.
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMCommissionPaymentRepository commRepo = new EMCommissionPaymentRepository(context);
                    await commRepo.MarkCommissionAsSentToAccountingAsync(ids);
                }

                // Rows are removed locally instead of reloading; this raises RowCountChanged, and
                // the next line also sets the caption.
                viewSendCommissions.DeleteSelectedRows();
                mnuCommissions.Text = string.Format("Sales Commissions ({0})", viewSendCommissions.RowCount);
            }
            catch (Exception ex)
            {
                Console.WriteLine("An error occured while marking Commissions as sent:\n\n" + ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while marking Commissions as sent:\n\n" + ex.Message);
            }
            finally
            {
                viewSendCommissions.LoadingPanelVisible = false;
            }
        }

        private async void btnSendToQB_ItemClick(object sender, ItemClickEventArgs e)
        {
            await SendSelectedCommissions();
        }

        private async Task SendSelectedCommissions()
        {
            int rowCount = viewSendCommissions.SelectedRowsCount;
            // The lookup's values must be EMWageType objects; any other value or no selection
            // gives null and stops the send.
            EMWageType wageType = barWageTypes.EditValue as EMWageType;

            if (rowCount == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select at least one Commission to send.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            if (wageType == null)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Please select a Wage Type in the Ribbon.", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            DialogResult ds = DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Are you sure you'd like to send {0} Commission(s)?", rowCount), "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (ds != DialogResult.Yes)
                return;

            viewSendCommissions.LoadingPanelVisible = true;
            btnSendToQB.Enabled = false;
            loadingBar.Text = String.Format("Attempting to Send {0} Commission(s) to QB", rowCount);
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                // Awaited before any commission is sent; if it throws, no row is sent and the
                // outer catch reports the error.
                await Subs.GetQBPath(CorpDivID);
                // One instance handles every selected commission.
                QBEmployee emp = new QBEmployee();


                using (EMDataContext context = new EMDataContext())
                {
                    // Only IDs that QB reported as sent are collected here, and only these are
                    // marked as sent afterwards.
                    HashSet<int> succesfulIds = new HashSet<int>();
                    foreach (int row in viewSendCommissions.GetSelectedRows())
                    {
                        EMCommissionPayment comm = viewSendCommissions.GetRow(row) as EMCommissionPayment;
                        // Zero-amount rows are skipped without a message, but rowCount still
                        // includes them, so they are counted as failures in the summary below.
                        if (comm == null || comm.PayAmount == 0)
                        {
                            continue;
                        }

                        try
                        {
                            Globals.GenericError = "SendCommission";
                            bool success = await emp.SendCommissionToQBAsync(comm, wageType);

                            if (success)
                            {
                                succesfulIds.Add(comm.ID);
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure on one commission is logged and the loop moves on to the
                            // next one, so one bad row does not stop the rest.
                            Console.WriteLine(String.Format("Error received from QB during Employee.SendCommissionToQBAsync for Commission with ID: {0}:\n\n{1}", comm.ID, ex.Message));
                            NewExplorer63.QBExceptionLogger(ex);
                        }
                    }

                    EMCommissionPaymentRepository commRepo = new EMCommissionPaymentRepository(context);

                    if (succesfulIds.Count > 0)
                    {
                        try
                        {
                            // If marking fails after a successful send, the user is told, and the
                            // success count message is still shown.
                            await commRepo.MarkCommissionAsSentToAccountingAsync(succesfulIds);
                        }
                        catch (Exception ex)
                        {
                            DevExpress.XtraEditors.XtraMessageBox.Show("Commissions - SendSelectedCommissions: Commissions were sucesfully sent but an error occured when marking them as sent:\n\n" + ex.Message);
                            Console.WriteLine("Commissions - SendSelectedCommissions: Commissions were sucesfully sent but an error occured when marking them as sent:\n\n" + ex.Message);
                        }

                        DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0} Commission(s) were succesfully sent to QuickBooks.", succesfulIds.Count), "Commissions Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }

                    // Failures are rowCount minus successes. For example, 5 selected rows with 1
                    // zero-amount and 3 sent give "3 sent" and "2 failed".
                    string message = String.Format("{0} Timesheet(s) were succesfully sent to QuickBooks.", succesfulIds.Count);
                    if (rowCount > 0 && succesfulIds.Count != rowCount)
                        message += String.Format("\n{0} Timesheet(s) failed to send to QuickBooks. Check the logs for more details.", rowCount - succesfulIds.Count);

                    DevExpress.XtraEditors.XtraMessageBox.Show(message, "Timesheets Sent", MessageBoxButtons.OK, MessageBoxIcon.Information);

                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("Commissions - SendSelectedCommissions:\n\n" + ex.Message);
                DevExpress.XtraEditors.XtraMessageBox.Show("An error occured while sending Commissions:\n\n" + ex.Message);
            }
            finally
            {
                // The send button is re-enabled and the indicators hidden whether the send
                // succeeded or failed.
                viewSendCommissions.LoadingPanelVisible = false;
                btnSendToQB.Enabled = true;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

                // The grid is reloaded after every send attempt so rows marked as sent drop out;
                // LoadCommissions shows its own indicators while it runs.
                await LoadCommissions();
            }
        }

        private void viewSendCommissions_RowCountChanged(object sender, EventArgs e)
        {
            // Runs after a data source swap or a row deletion, which keeps the menu count in step
            // with the grid.
            mnuCommissions.Text = string.Format("Sales Commissions ({0})", viewSendCommissions.RowCount);
        }
    }
}
