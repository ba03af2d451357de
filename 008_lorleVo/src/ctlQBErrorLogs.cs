/*
 * A user control that lists the logged QB errors for one corporate division in a read-only grid,
 * lets the user delete selected log rows, and opens a focused row's request, response or detailed
 * error text in a separate window. The load event, a change in the shared division drop-down and
 * the refresh button all go through LoadLogs, which queries the repository and binds the result to
 * the grid. The delete handler removes the chosen IDs and then calls LoadLogs again. Overlapping
 * loads share the loadVersion counter, so only the newest one updates the grid and the loading
 * indicators.
 */
using DevExpress.XtraEditors;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using jalvoTec;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Base;

namespace lorleVo
{
    /// <summary>
    /// This is the control for all UI/code associated with allowing the user to view logged Quick Books Errors. 
    /// Use has the ability to delete logs.
    /// </summary>
    public partial class ctlQBErrorLogs : XtraUserControl
    {
        /// <summary>
        /// Division whose logs are queried. A value of 0 means no division is known, and LoadLogs
        /// then shows a message instead of querying.
        /// </summary>
        private int CorpDivID;
        #region Constructor
        /// <summary>
        /// Parameterized Constructor that takes in the top corp div ddrop-down bar-edit-item
        /// </summary>
        /// <param name="corpDrop"></param>
        public ctlQBErrorLogs(BarEditItem corpDrop)
        {
            InitializeComponent();

            // The drop-down belongs to the host and is shared, so the control keeps a reference to
            // it and reloads whenever its value changes.
            cboCorp = corpDrop;
            cboCorp.EditValueChanged += cboCorp_EditValueChanged;
        }
        #endregion

        #region Generic Event Handlers
        /// <summary>
        /// This is the load event. Calls the populate method to load data.
        /// </summary>
        private async void ctlQBErrorLogs_Load(object sender, EventArgs e)
        {
            // With nothing chosen in the drop-down yet, the first load uses the logged-in user's
            // default division.
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;
            await LoadLogs();
        }

        /// <summary>
        /// When user selects a new division, refresh the data
        /// </summary>
        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            var corp = cboCorp.EditValue as EMCorporateDivision;
            // A null or non-division value gives 0, so the reload that follows stops at the "No
            // Division Selected" message.
            CorpDivID = corp?.ID ?? 0;

            await LoadLogs();
        }
        #endregion

        #region Data-Loading Methods
        /// <summary>
        /// Incremented at the start of each accepted load. A load binds its result and hides the
        /// indicators only if its number is still current. Example: load 1 starts and loadVersion
        /// becomes 1, then a division change starts load 2 and loadVersion becomes 2. When load 1
        /// finishes it sees 1 != 2 and drops its stale list, and its finally block leaves the
        /// indicators showing for load 2.
        /// </summary>
        private int loadVersion;

        private async Task LoadLogs()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            // The increment comes after the division check, so a rejected call cannot make a load
            // that is already running look stale.
            int version = ++loadVersion;

            viewLogs.LoadingPanelVisible = true;
            loadingBar.Text = $"Loading QB Logs";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMQBErrorLogRepository logRepo = new EMQBErrorLogRepository(context);

                    List<EMQBErrorLog> logs = await logRepo.GetAllLogsForCorpDiv(CorpDivID);
                    // By this point a newer load has started, so binding this list would overwrite
                    // that newer division's data.
                    if (version != loadVersion) return;

                    gridLogs.DataSource = logs;
                    gridLogs.Refresh();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occured while loading logs\n\n{ex.Message}");
                Console.WriteLine($"An error occured while loading logs\n\n{ex.Message}");
            }
            finally
            {
                // Only the newest load hides the indicators, so a stale load that finishes early
                // does not hide them while another load is still running.
                if (version == loadVersion)
                {
                    viewLogs.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }
        #endregion

        #region Action Button Event Handlers
        private async void btnDeleteLogs_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This count only gates the prompt and fills in the confirmation text. The IDs
            // actually deleted come from the loop below.
            int rowCount = viewLogs.SelectedRowsCount;
            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Log to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            var confirm = XtraMessageBox.Show($"Are you sure you'd like to delete {rowCount} log(s)?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (confirm != DialogResult.Yes)
                return;

            // The set drops duplicate IDs. Selected handles whose row is not a log object, such as
            // a null row, are skipped by the type test.
            var ids = new HashSet<int>();
            foreach (int handle in viewLogs.GetSelectedRows())
            {
                if (viewLogs.GetRow(handle) is EMQBErrorLog log)
                    ids.Add(log.ID);
            }
            // Catches a selection that held rows but no log objects, so the repository is never
            // called with an empty list.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one Log to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            viewLogs.LoadingPanelVisible = true;
            loadingBar.Text = "Deleting selected QB Logs";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (EMDataContext context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    EMQBErrorLogRepository logRepo = new EMQBErrorLogRepository(context);
                    await logRepo.DeleteLogsByIds(ids.ToList());
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"An error occured while deleting logs\n\n{ex.Message}");
                Console.WriteLine($"An error occured while deleting logs\n\n{ex.Message}");
            }
            finally
            {
                // The indicators are hidden here, but LoadLogs shows them again for the reload.
                // The reload runs in finally, so the grid is re-read even when the delete threw.
                viewLogs.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                await LoadLogs();
            }
        }

        private async void btnRefreshGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadLogs();
        }

        private void btnViewRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the focused row, not the selection, so when several rows are selected only the
            // focused one is shown.
            EMQBErrorLog log = viewLogs.GetFocusedRow() as EMQBErrorLog;
            if (log is null)
            {
                XtraMessageBox.Show("Please ensure you have one row selected when trying to open the request sent to QB.", "Select a Row", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ShowXMLForm(log.LastRequest, "Request Sent to QB");
        }

        private void btnViewResponse_ItemClick(object sender, ItemClickEventArgs e)
        {
            EMQBErrorLog log = viewLogs.GetFocusedRow() as EMQBErrorLog;
            if(log is null)
            {
                XtraMessageBox.Show("Please ensure you have one row selected when trying to open the response received from QB.", "Select a Row", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ShowXMLForm(log.LastResponse, "Response Received from QB");
        }

        private void btnViewDetailedError_ItemClick(object sender, ItemClickEventArgs e)
        {
            EMQBErrorLog log = viewLogs.GetFocusedRow() as EMQBErrorLog;
            if (log is null)
            {
                XtraMessageBox.Show("Please ensure you have one row selected when trying to view the detailed error.", "Select a Row", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            ShowXMLForm(log.DetailedError, "Detailed Error");
        }
        #endregion

        #region Util
        /// <summary>
        /// Opens a new non-modal window on each call, so several can be open at once. The text is
        /// set as plain text in the simple view.
        /// </summary>
        private void ShowXMLForm(string xml, string caption)
        {
            Form xmlForm = new Form();
            xmlForm.Height = 800;
            xmlForm.Width = 600;
            xmlForm.StartPosition = FormStartPosition.CenterScreen;
            xmlForm.ShowIcon = false;
            xmlForm.ShowInTaskbar = true;
            xmlForm.Text = caption;

            DevExpress.XtraRichEdit.RichEditControl xmlMemo = new DevExpress.XtraRichEdit.RichEditControl();
            xmlMemo.Text = xml;
            xmlMemo.Dock = DockStyle.Fill;
            xmlMemo.TabStop = false;
            xmlMemo.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            xmlForm.Controls.Add(xmlMemo);
            xmlForm.Show(); 
        }
        #endregion
    }
}
