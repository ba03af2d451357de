/*
 * Shows costing rows tied to time clock entries for one project, project order, service ticket or
 * service agreement, and lets users with the right permission delete them. The constructor stores
 * the caller's cost type and IDs, builds the panels, embeds a GridTemplate whose grid becomes
 * CostingGrid, and fills the employee combo from the database. No data is bound until
 * ReloadCostingGrid is called; it picks a CostingView filter from CostType and the stored IDs.
 * Pressing Delete in the grid removes the matching CostingTable records first, then the grid rows.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using jalvoTec.BusinessObjects;
using Globals = jalvoTec.BusinessObjects.Globals;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ctlCostGrid : UserControl
    {
        internal Panel Panel1;
        internal Panel pnlCostGrid;
        internal UltraSplitter UltraSplitter1;
        internal Panel pnlAddToCost;
        internal UltraComboEditor cboEmployee;
        /// <summary>
        /// InitializeComponent never assigns this, so it stays null and Dispose skips it.
        /// </summary>
        private IContainer components;
        private GridTemplate CostingCTL;
        private UltraGrid _CostingGrid;

        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs in finally so the base control is disposed even if disposing the container
                // throws.
                base.Dispose(disposing);
            }
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Panel1 = new Panel();
            pnlCostGrid = new Panel();
            UltraSplitter1 = new UltraSplitter();
            pnlAddToCost = new Panel();
            cboEmployee = new UltraComboEditor();
            Panel1.SuspendLayout();
            pnlAddToCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboEmployee).BeginInit();
            SuspendLayout();
            // 
            // Panel1
            // 
            Panel1.Controls.Add(pnlCostGrid);
            Panel1.Controls.Add(UltraSplitter1);
            Panel1.Controls.Add(pnlAddToCost);
            Panel1.Dock = DockStyle.Fill;
            Panel1.Location = new Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(633, 382);
            Panel1.TabIndex = 0;
            // 
            // pnlCostGrid
            // 
            pnlCostGrid.Dock = DockStyle.Fill;
            pnlCostGrid.Location = new Point(0, 0);
            pnlCostGrid.Name = "pnlCostGrid";
            pnlCostGrid.Size = new Size(633, 343);
            pnlCostGrid.TabIndex = 2;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = SystemColors.Control;
            UltraSplitter1.Dock = DockStyle.Bottom;
            UltraSplitter1.Location = new Point(0, 343);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 33;
            UltraSplitter1.Size = new Size(633, 6);
            UltraSplitter1.TabIndex = 1;
            // 
            // ctlCostGrid
            // 
            AutoScaleMode = AutoScaleMode.None;
            Controls.Add(Panel1);
            Name = "ctlCostGrid";
            Size = new Size(633, 382);
            Panel1.ResumeLayout(false);
            pnlAddToCost.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboEmployee).EndInit();
            ResumeLayout(false);
        }

        internal virtual UltraGrid CostingGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get => _CostingGrid;

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking the old grid before replacing it stops a previously assigned grid from
                // still firing the delete handler.
                if (_CostingGrid != null)
                    _CostingGrid.KeyDown -= CostingGrid_KeyDown;
                _CostingGrid = value;
                if (_CostingGrid != null)
                    _CostingGrid.KeyDown += CostingGrid_KeyDown;
            }
        }

        /// <summary>
        /// Zero means no specific order, so ReloadCostingGrid filters by ProjectID instead.
        /// </summary>
        public int ProjectOrderID;

        public string CostType;
        public int ProjectID, BillableServiceID, ServiceTicketID, PreventativeMaintenanceID;

        public ctlCostGrid(string CTP, int ProjOrderID, int ProjID, int BillServiceID, int sTicketID, int PMaintenanceID)
        {
            // Must run first because the lines below use pnlAddToCost, pnlCostGrid and
            // cboEmployee, which it creates.
            InitializeComponent();

            CostType = CTP;
            ProjectOrderID = ProjOrderID;
            ProjectID = ProjID;
            BillableServiceID = BillServiceID;
            ServiceTicketID = sTicketID;
            PreventativeMaintenanceID = PMaintenanceID;

            pnlAddToCost.Enabled = Globals.LoggedInUser.CheckRight("Can Schedule Invoices and Payments");

            CostingCTL = new GridTemplate(null, "", DragRecordType.None);
            CostingCTL.Dock = DockStyle.Fill;
            pnlCostGrid.Controls.Add(CostingCTL);
            // Going through the property rather than the field is what attaches the Delete key
            // handler to the embedded grid.
            CostingGrid = CostingCTL.grid;

            var EmployeesVL = new Infragistics.Win.ValueList();
            var cs = new SqlConnection(Functions.ADONet);
            var cmd = new SqlCommand("", cs);
            cs.Open();
            // Lists only employees with no termination date in the current user's granted
            // corporate divisions, displayed as "Last, First" and sorted by last name.
            cmd.CommandText = "Select employeeID, rtrim(LastName) + ', ' + rtrim(FirstName) from employees where CorporateDivisionID in (" + em7User.CurrentUser.GrantedInCorpDivs + ") and terminationDate is null order by LastName";
            SqlDataReader rst = cmd.ExecuteReader();
            // The item's data value is employeeID and its display text is the trimmed name, so the
            // combo shows names but yields IDs.
            while (rst.Read())
                EmployeesVL.ValueListItems.Add(rst[0], Conversions.ToString(rst[1]));
            rst.Close();
            cs.Close();
            cboEmployee.ValueList = EmployeesVL;
        }

        public void ReloadCostingGrid()
        {
            // CompareString treats null like an empty string, so a null or empty CostType leaves
            // the grid unbound; any value not matched below also leaves the current data in place.
            if (Conversions.ToBoolean(Operators.CompareString(CostType, "", false) > 0))
            {
                switch (CostType ?? "")
                {
                    case "Project":
                        {
                            // For example, ProjectOrderID 0 with ProjectID 42 loads every costing
                            // row for project 42, while ProjectOrderID 7 loads only the rows for
                            // that order.
                            if (ProjectOrderID == 0)
                            {
                                // The subquery keeps only view rows whose TimeClockID still exists
                                // in CostingTable, so records deleted through the key handler drop
                                // out on reload.
                                CostingGrid.DataSource = subs.CreateDataTable("Select * from CostingView where ProjectID = " + Conversions.ToString(ProjectID) + " AND TimeClockID IN (Select TimeClockID FROM CostingTable)");
                                CostingCTL.GridName = "Costing View V7";
                            }
                            else
                            {
                                CostingGrid.DataSource = subs.CreateDataTable(string.Format("SELECT * FROM CostingView WHERE ProjectOrderID = {0} AND TimeClockID IN (Select TimeClockID FROM CostingTable)", ProjectOrderID));
                                CostingCTL.GridName = "Costing View V7";
                            }

                            break;
                        }

                    case "Service Ticket":
                        {
                            CostingGrid.DataSource = subs.CreateDataTable("Select * from CostingView where ServiceTicketID = " + Conversions.ToString(ServiceTicketID) + " AND TimeClockID IN (Select TimeClockID FROM CostingTable)");
                            CostingCTL.GridName = "Costing View V7";
                            break;
                        }

                    case "Service Agreement":
                        {
                            CostingGrid.DataSource = subs.CreateDataTable("Select * from CostingView where PreventativeMaintenanceID = " + Conversions.ToString(PreventativeMaintenanceID) + " AND TimeClockID IN (Select TimeClockID FROM CostingTable)");
                            CostingCTL.GridName = "Costing View V7";
                            break;
                        }
                }
            }
        }

        private void CostingGrid_KeyDown(object sender, KeyEventArgs e)
        {
            // Acts only on the Delete key, only for users who may enter time for all users, and
            // only when at least one row is selected.
            if (e.KeyCode == Keys.Delete && Globals.LoggedInUser.CheckRight("Can Enter Time on the Time Clock for All Users") && CostingGrid.Selected.Rows.Count > 0)
            {
                if (Interaction.MsgBox("Are you sure you wnant to delete the selected item(s)? There is no undo", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes)
                {
                    var cs = new SqlConnection(Functions.ADONet);
                    var cmd = new SqlCommand("", cs);
                    cs.Open();
                    foreach (UltraGridRow Row in CostingGrid.Selected.Rows)
                    {
                        // Skips non-data rows such as group-by headers, which have no TimeClockID
                        // cell.
                        if (Row.IsDataRow)
                        {
                            cmd.CommandText = "Delete from costingTable where timeclockID = @TimeClockID";
                            cmd.Parameters.Clear();
                            // A null cell value is sent as DBNull so the parameter is still
                            // supplied.
                            cmd.Parameters.AddWithValue("@TimeClockID", Row.Cells["TimeClockID"].Value ?? DBNull.Value);
                            cmd.ExecuteNonQuery();
                        }
                    }
                    // Removes the rows from the grid without a second prompt, since the user
                    // already confirmed; the database deletes above have already been executed by
                    // this point.
                    CostingGrid.DeleteSelectedRows(false);
                    cs.Close();
                }
            }
        }
    }
}
