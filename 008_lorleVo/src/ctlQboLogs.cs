/*
 * Shows the QB log records of one corporate division in a read-only grid and lets the user delete
 * selected records or open one record's request, response or detailed error text in its own
 * window. The division comes from a toolbar combo passed to the constructor, and both the Load
 * event and each change of that combo set CorpDivID and then call LoadLogs. LoadLogs opens a fresh
 * data context per call, fetches the logs through the repository and binds them to the grid.
 * loadVersion makes sure only the newest of several overlapping loads binds its result and hides
 * the loading indicators. Deleting sends the selected IDs to the repository and then reloads.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace lorleVo
{
    public partial class ctlQboLogs : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Division whose logs are shown; 0 means none is selected, and LoadLogs refuses to run on
        /// 0.
        /// </summary>
        private int CorpDivID;
        private BarEditItem cboCorp;
        /// <summary>
        /// Raised by each LoadLogs call that passes its checks; a load whose captured number no
        /// longer matches has been overtaken by a newer one.
        /// </summary>
        private int loadVersion;

        /// <summary>
        /// corpDrop is dereferenced right away, so it must not be null; the handler stays attached
        /// to that shared toolbar item.
        /// </summary>
        public ctlQboLogs(BarEditItem corpDrop)
        {
            InitializeComponent();
            cboCorp = corpDrop;
            cboCorp.EditValueChanged += new EventHandler(cboCorp_EditValueChanged);
        }

        private async void ctlQboLogs_Load(object sender, EventArgs e)
        {
            // An empty combo falls back to the user's default division; a set EditValue must be an
            // EMCorporateDivision, or the cast yields null and reading ID throws.
            CorpDivID = cboCorp.EditValue != null ? (cboCorp.EditValue as EMCorporateDivision).ID : Globals.LoggedInUser.DefaultDivision.ID;
            await LoadLogs();
        }

        private async void cboCorp_EditValueChanged(object sender, EventArgs e)
        {
            var selection = cboCorp.EditValue as EMCorporateDivision;
            // Clearing the combo yields 0, so LoadLogs shows its message and the grid keeps the
            // previous division's rows.
            CorpDivID = selection?.ID ?? 0;
            await LoadLogs();
        }

        private async Task LoadLogs()
        {
            if (cboCorp == null || CorpDivID == 0)
            {
                XtraMessageBox.Show("Please select a Corporate Division from the Top Toolbar.", "No Division Selected", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Example: load A takes version 1, the user switches division, load B takes 2; when
            // A's query returns, 1 != 2, so A returns without binding and leaves the indicators
            // for B to hide.
            int version = ++loadVersion;
            viewLogs.LoadingPanelVisible = true;
            loadingBar.Text = "Loading QB Logs";
            layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var logRepo = new EMQboLogRepository(context);
                    var logs = await logRepo.GetAllLogsForCorpDiv(CorpDivID);
                    // Checked after the await because another load may have started while this
                    // query ran.
                    if (version != loadVersion) return;
                    gridLogs.DataSource = logs;
                    gridLogs.Refresh();
                }
            }
            catch (Exception exe)
            {
                XtraMessageBox.Show("An error occured while loading logs\n\n" + exe.Message);
                Console.WriteLine("An error occured while loading logs\n\n" + exe.Message);
            }
            finally
            {
                // An overtaken load skips this so it doesn't hide the indicators of the load still
                // running.
                if (version == loadVersion)
                {
                    viewLogs.LoadingPanelVisible = false;
                    layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
        }

        private async void btnDeleteLogs_ItemClick(object sender, ItemClickEventArgs e)
        {
            int rowCount = viewLogs.SelectedRowsCount;

            if (rowCount == 0)
            {
                XtraMessageBox.Show("Please select at least one Log to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show($"Are you sure you'd like to delete {rowCount} log(s)?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

            // A set, so duplicate handles can't send one ID twice; handles whose row isn't an
            // EMQboLog are skipped below.
            var ids = new HashSet<int>();
            foreach (var handle in viewLogs.GetSelectedRows())
            {
                var log = viewLogs.GetRow(handle) as EMQboLog;
                if (log != null) ids.Add(log.ID);
            }

            // Reached when selected handles map to no log rows, even though SelectedRowsCount was
            // not zero.
            if (ids.Count == 0)
            {
                XtraMessageBox.Show("Please select at least one Log to delete", "No Selection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            viewLogs.LoadingPanelVisible = true;
            loadingBar.Text = "Deleting selected QB Logs";

            try
            {
                using (var context = new EMDataContext(Globals.ConnectionString, Globals.LoggedInUser.ID))
                {
                    var logRepo = new EMQboLogRepository(context);
                    await logRepo.DeleteLogsByIds(ids.ToList());
                }
            }
            catch (Exception exe)
            {
                XtraMessageBox.Show("An error occured while deleting logs\n\n" + exe.Message);
                Console.WriteLine("An error occured while deleting logs\n\n" + exe.Message);
            }
            finally
            {
                viewLogs.LoadingPanelVisible = false;
                layoutItemProgressBar.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                // Runs after a failed delete too, so the grid is reloaded from the database either
                // way; LoadLogs turns the indicators back on while it runs.
                await LoadLogs();
            }
        }

        private async void btnRefreshGrid_ItemClick(object sender, ItemClickEventArgs e)
        {
            await LoadLogs();
        }

        private void btnViewRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Uses the focused row, not the selection, so with several rows selected only the
            // focused one is shown.
            var rowToPrint = viewLogs.GetFocusedRow() as EMQboLog;
            if (rowToPrint == null)
            {
                XtraMessageBox.Show("Please ensure you have one row selected when trying to open the request sent to QB.", "Select a Row", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ShowXMLForm(rowToPrint.LastRequest, "Request Sent to QB");
        }

        private void btnViewResponse_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowToPrint = viewLogs.GetFocusedRow() as EMQboLog;
            if (rowToPrint == null)
            {
                XtraMessageBox.Show("Please ensure you have one row selected when trying to open the response received from QB.", "Select a Row", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ShowXMLForm(rowToPrint.LastResponse, "Response Received from QB");
        }

        private void btnViewDetailedError_ItemClick(object sender, ItemClickEventArgs e)
        {
            var rowToPrint = viewLogs.GetFocusedRow() as EMQboLog;
            if (rowToPrint == null)
            {
                XtraMessageBox.Show("Please ensure you have one row selected when trying to view the detailed error.", "Select a Row", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            ShowXMLForm(rowToPrint.DetailedError, "Detailed Error");
        }

        /// <summary>
        /// Builds a new window on every call and shows it modeless, so several can stay open at
        /// once; the text goes into a simple-view rich edit control as plain text, whatever its
        /// content.
        /// </summary>
        private void ShowXMLForm(string xml, string caption)
        {
            Form form = new Form();
            form.Height = 800;
            form.Width = 600;
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowIcon = false;
            form.ShowInTaskbar = true;
            form.Text = caption;

            DevExpress.XtraRichEdit.RichEditControl richEdit = new DevExpress.XtraRichEdit.RichEditControl()
            {
                Text = xml,
                Dock = DockStyle.Fill,
                TabStop = false,
                ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple,
            };
            form.Controls.Add(richEdit);
            form.Show();
        }
    }
}
