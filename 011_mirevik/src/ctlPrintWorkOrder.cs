/*
 * Shows one project's installation records in a grid template and opens a work order report for
 * each row the user selects. The constructor loads the rows once, and printing later uses the
 * project ID stored alongside them.
 */
using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public partial class ctlPrintWorkOrder
    {
        private GridTemplate InstallCTL;
        private UltraGrid InstallGrid;
        private int PID;

        public ctlPrintWorkOrder(int ProjectID)
        {
            this.InitializeComponent();

            this.InstallCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
            this.InstallCTL.Dock = DockStyle.Fill;
            this.Panel3.Controls.Add(this.InstallCTL);

            this.InstallGrid = this.InstallCTL.grid;
            // Only installation rows for this project are loaded, and the grid shows whatever
            // columns the query returns.
            DataTable dataTable = subs.CreateDataTable("Select * from InstallationSearch where ProjectID = " + ProjectID.ToString());
            this.InstallGrid.DataSource = dataTable;
            this.InstallCTL.GridName = "New Installation History";
            this.PID = ProjectID;
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // One report opens per selected row, keyed by that row's ProjectInstallationID; with
            // no rows selected, nothing opens.
            foreach (UltraGridRow row in this.InstallGrid.Selected.Rows)
            {
                subs.OpenReport(
                    "WorkOrder",
                    Functions.UserID.ToString(),
                    Conversions.ToString(row.Cells["ProjectInstallationID"].Value),
                    this.PID.ToString(),
                    string.Format("Work Order Project {0}", this.PID),
                    "Work order Report for Project " + this.PID);
            }
        }
    }
}
