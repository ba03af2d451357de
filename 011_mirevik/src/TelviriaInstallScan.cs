/*
 * Runs a scan-driven screen for installation phases. A phase barcode loads one installation's
 * phase, its budget, the installer lists and the phase grid, and an employee barcode assigns that
 * person as an installer. Edits in the three runtime-created grids are written straight to the
 * database, one cell at a time. The payroll button turns the rows of the installer grid into
 * time-clock records. BLoadPhase sets instId, phaseId, projectId and PhaseName, and almost every
 * other handler reads them, so a phase has to be scanned or loaded from the grid before employee
 * scans, assignments, saving or payroll can do anything.
 */
#pragma warning disable

using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;

namespace mirevik
{
    public partial class TelviriaInstallScan : System.Windows.Forms.Form
    {
        // Private Fields 
        private string userId;
        /// <summary>
        /// Project of the loaded installation, read from the schedule row in BLoadPhase. It stays
        /// zero until a phase has been scanned, and the note, action-item and quick-quote buttons
        /// do nothing or warn while it is zero. It also scopes the whole-project budget table and
        /// the MarkFix call in payroll.
        /// </summary>
        private int projectId;
        /// <summary>
        /// Phase of the loaded installation. BLoadPhase sets it back to zero when the phase row
        /// cannot be found. The budget load and btnAssignAllInstallers only run while it is above
        /// zero.
        /// </summary>
        private int phaseId;
        /// <summary>
        /// Installation id taken from the phase barcode after its three-character prefix: "0074521"
        /// gives 4521. Employee scans, selected assignment, division filtering and payroll all key
        /// off this value and refuse to act, or act on nothing, while it is zero.
        /// </summary>
        private int instId;
        /// <summary>
        /// Trimmed name of the loaded phase. It filters the title list, the phase-grid query and
        /// that query's child parts query, all by exact text match.
        /// </summary>
        private string PhaseName;

        // Exposed Form Controls 
        private Infragistics.Win.UltraWinGrid.UltraGrid GridEX2;
        /// <summary>
        /// Installer assignment grid. LoadAssignedInstallers binds it to the payroll view rows of
        /// the installation, and InsertAdvancedTimeClockRecord walks its rows as its only source of
        /// crew data.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid GridEX1;
        /// <summary>
        /// Budget item grid. It is bound to _dtBudget, which BLoadPhase filters down to the loaded
        /// phase.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid gridPhaseBudgets;
        /// <summary>
        /// Host controls built in the constructor. Each one wraps the grid that is pulled out of
        /// its grid member, and the code assigns a GridName to the host after every data bind.
        /// </summary>
        private GridTemplate GridEX1CTL;
        private GridTemplate GridEX2CTL;
        private GridTemplate PhaseBudgetsCTL;
        /// <summary>
        /// The scan box that last received focus, set by the two Enter handlers. scanTimer_Tick
        /// reads it to decide whether pending text is a phase scan or an employee scan. While it is
        /// null, a tick only stops the timer.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor ActiveTextBox;
        /// <summary>
        /// Budget rows for the whole project, not just one phase. The grid shows them through a
        /// phase filter on DefaultView, while btnSave walks every entry in Rows, which ignores that
        /// filter.
        /// </summary>
        private DataTable _dtBudget;
        
        /// <summary>
        /// Class constructor that handles the initial UI load and setup 
        /// </summary>
        public TelviriaInstallScan()
        {
            // Must run first, because every statement below touches controls that
            // InitializeComponent creates.
            InitializeComponent();

            // Puts a new timer in place of the one the designer created. The 500 ms interval is
            // how long the form waits after the first character arrives before it reads the scan
            // box. The timer starts disabled, so nothing fires until text changes.
            scanTimer = new System.Windows.Forms.Timer();
            scanTimer.Interval = 500;
            scanTimer.Enabled = false;
            scanTimer.Tick += new EventHandler(scanTimer_Tick);

            //Event to begin a timer when the textbox for barcode look ups roll in
            txtPhase.TextChanged += new EventHandler(txtTimeControls_TextChanged);
            // Both scan boxes share one handler, so every character typed or sent by a scanner
            // arms the same timer. scanTimer_Tick then uses ActiveTextBox to tell the two boxes
            // apart.
            txtEmpScan.TextChanged += new EventHandler(txtTimeControls_TextChanged);

            
            // Fills the per-pool schedule combo. LoadAssignedInstallers later attaches it as the
            // editor of the PerPoolScheduleID column.
            ddlists.LoadSchedDropDown(cboPerPoolSchedule);

            // The three grids are built at run time inside designer panels. The constructor then
            // keeps a direct reference to each inner grid and wires its events here, because the
            // designer file has no grid fields to attach handlers to.
            PhaseBudgetsCTL = new GridTemplate(null, "", DragRecordType.None);
            PhaseBudgetsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPhaseBudget.Controls.Add(PhaseBudgetsCTL);
            gridPhaseBudgets = PhaseBudgetsCTL.grid;

            GridEX1CTL = new GridTemplate(null, "", DragRecordType.None);
            GridEX1CTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlInstallers.Controls.Add(GridEX1CTL);
            GridEX1 = GridEX1CTL.grid;
            // Edits in the installer grid are written straight to the database by
            // GridEX1_AfterCellUpdate. The Delete key removes assignments through GridEX1_KeyUp.
            GridEX1.AfterCellUpdate += GridEX1_AfterCellUpdate;
            GridEX1.KeyUp += GridEX1_KeyUp;

            GridEX2CTL = new GridTemplate(null, "", DragRecordType.None);
            GridEX2CTL.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlPhaseGrid.Controls.Add(GridEX2CTL);
            GridEX2 = GridEX2CTL.grid;
            // Edits in the phase grid are written back by GridEX2_AfterCellUpdate. Selection
            // changes turn the Load from Grid button on or off.
            GridEX2.AfterCellUpdate += GridEX2_AfterCellUpdate;
            GridEX2.AfterSelectChange += GridEX2_AfterSelectChange;
            
            // Loads the "Installer Rating" list for the current user's corporate division into the
            // off-screen ratings combo. That combo becomes the editor of the Rating column in the
            // phase grid.
            subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref cboRatings, "Installer Rating");

            // Stores the current user's id as a string when the form is built.
            userId = em7User.CurrentUser.UserID.ToString();
            
        }
        
        /// <summary>
        /// Method to load phase grid with divisions and such 
        /// </summary>
        private void LoadWithParts()
        {
            // Loads the phase grid by a date range on AuditDateStart instead of by project and
            // phase. It is called from the Reload button, and the parts child table is added only
            // when at least one parent row comes back.
            SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
            SqlDataAdapter sqlAdapter = new SqlDataAdapter("Select * from PhaseGrid where AuditDateStart between @DateStart and @DateEnd", sqlConn);
            // An empty date editor is sent as a SQL NULL. BETWEEN against NULL matches no rows, so
            // leaving either date blank yields an empty grid.
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@DateStart", dtInstallDateStart.Value ?? DBNull.Value);
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@DateEnd", dtInstallDateEnd.Value ?? DBNull.Value);

            DataSet dsProject = new DataSet("CompanyAssets");
            DataTable dtAssets = new DataTable("Asset");
            sqlAdapter.Fill(dtAssets);
            dsProject.Tables.Add(dtAssets);

            // The child query and relation are only built when parents exist. createConstraints is
            // false, so part rows whose installation id has no parent row in the grid do not raise
            // a constraint error.
            if (dtAssets.Rows.Count > 0)
            {
                sqlAdapter = new SqlDataAdapter("Select * From TelviriaUsedParts2 where ProjectInstallationID in (Select ProjectInstallationID from phaseGrid where auditdatestart between @DateStart and @DateEnd)", sqlConn);
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@DateStart", dtInstallDateStart.Value ?? DBNull.Value);
                sqlAdapter.SelectCommand.Parameters.AddWithValue("@DateEnd", dtInstallDateEnd.Value ?? DBNull.Value);
                DataTable dtCompanyIssuance = new DataTable("Company Issuance");
                sqlAdapter.Fill(dtCompanyIssuance);
                dsProject.Tables.Add(dtCompanyIssuance);
                dsProject.Relations.Add("Company Issuance", dtAssets.Columns["ProjectInstallationID"], dtCompanyIssuance.Columns["ProjectInstallationID"], false);
            }

            // Binding to the "Asset" member makes the phase rows band 0. The relation, when
            // present, becomes band 1.
            GridEX2.SetDataBinding(dsProject, "Asset");
            
            GridEX2CTL.GridName = "Install Scan Phase V7";
            // Sets each listed column in band 0 to Activation.NoEdit. The click action differs by
            // kind: text and date columns use EditAndSelectText, and flag columns use CellSelect.
            this.GridEX2.DisplayLayout.Bands[0].Columns["RatingNotes"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["RatingNotes"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            // The Rating cell uses the ratings combo loaded in the constructor as its drop-down
            // editor.
            this.GridEX2.DisplayLayout.Bands[0].Columns["Rating"].EditorComponent = cboRatings;
            this.GridEX2.DisplayLayout.Bands[0].Columns["CollectPayment"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["CollectPayment"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX2.DisplayLayout.Bands[0].Columns["Redo"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["Redo"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX2.DisplayLayout.Bands[0].Columns["b4"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["b4"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX2.DisplayLayout.Bands[0].Columns["InstallReadyDate"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["InstallReadyDate"].CellClickAction =
               Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridEX2.DisplayLayout.Bands[0].Columns["CompletedOn"].CellActivation =
               Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["CompletedOn"].CellClickAction =
               Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridEX2.DisplayLayout.Bands[0].Columns["CollectedAmount"].CellActivation =
               Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["CollectedAmount"].CellClickAction =
               Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridEX2.DisplayLayout.Bands[0].Columns["PaymentCollected"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["PaymentCollected"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX2.DisplayLayout.Bands[0].Columns["OnHold"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX2.DisplayLayout.Bands[0].Columns["OnHold"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            // Band 1 exists only when the relation was added above, that is, when the date range
            // returned rows. Without this check the Bands[1] lookup would fail on an empty result.
            if (this.GridEX2.DisplayLayout.Bands.Count > 1)
            {
                this.GridEX2.DisplayLayout.Bands[1].Columns["Verified"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[1].Columns["Verified"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                this.GridEX2.DisplayLayout.Bands[1].Columns["VerifiedDate"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[1].Columns["VerifiedDate"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            }

            // Puts the cursor back to normal and redraws the grid after binding and column setup.
            this.Cursor = Cursors.Default;

            GridEX2.Refresh();
        }

        /// <summary>
        /// Method that loads the phase information and gets it ready to be processed 
        /// </summary>
        public void BLoadPhase()
        {
            // Acts only on text longer than three characters that starts with "007". Anything else
            // is ignored. A timer tick still stops the timer afterwards, so a non-matching scan
            // does not loop.
            if (txtPhase.Text.Length > 3 && txtPhase.Text.Substring(0, 3) == "007")
            {
                // Stops the scan timer before the slow database work. Otherwise a pending tick
                // would run this load a second time.
                scanTimer.Enabled = false;
                scanTimer.Stop();

                UltraListViewItem lvwItem;

                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                
                sqlConn.Open();

                // Everything after the three-character prefix is the installation id. "0074521"
                // becomes 4521, the same form that btnLoadFromGrid builds.
                instId = Convert.ToInt32(txtPhase.Text.ToString().Substring(3));


                // Looks up which phase this installation belongs to. The result drives the budget
                // list and every later phase query.
                sqlComm.CommandText = "Select projectphaseid from projectinstallationschedule where projectinstallationid = " + instId.ToString();
                phaseId = (int)sqlComm.ExecuteScalar();

                lvwPhaseBudgets.Items.Clear();
                // Returns one row for the phase: Total is the sum of UnitPrice × QTY from the
                // budget join view, or 0 when there are no items, together with IsVerified, which
                // drives the checkbox below.
                sqlComm.CommandText = "SELECT ProjectPhases.ProjectPhaseID, ProjectPhases.PhaseName, isnull((SELECT sum(UnitPrice * QTY) FROM ProjectPhaseBudgetItemJoinView WHERE ProjectPhaseBudgetItemJoinView.ProjectPhaseID = ProjectPhases.ProjectPhaseID ),0) as Total, IsVerified, isnull((SELECT sum(PhaseBudgetItemID) FROM ProjectPhaseBudgetItemView WHERE ProjectPhaseBudgetItemView.PhaseName = ProjectPhases.PhaseName ),0) as ItemCount FROM ProjectPhases where projectPhaseid = " + phaseId.ToString() + " and projectOptionID = projectphases.projectoptionid";
               
                SqlDataReader sqlRead = sqlComm.ExecuteReader(CommandBehavior.Default);
                if (sqlRead.Read())
                {
                    PhaseName = sqlRead["PhaseName"].ToString().Trim();
                    lvwItem = new UltraListViewItem(PhaseName, new UltraListViewSubItem[] { new UltraListViewSubItem(String.Format("{0:C}", sqlRead["Total"])) });
                    // The Tag keeps the ProjectPhaseID. btnSave reads it back to update IsVerified
                    // and to clear the phase's budget items.
                    lvwItem.Tag = sqlRead["ProjectPhaseID"];
                    // A stored IsVerified of 1 shows as a checked box. btnSave writes the box
                    // state back as 1 or 0.
                    if (Convert.ToInt16(sqlRead["IsVerified"]) == 1)
                    {
                        lvwItem.CheckState = System.Windows.Forms.CheckState.Checked;
                    }
                    lvwPhaseBudgets.Items.Add(lvwItem);
                }
                else
                {
                    // The schedule pointed at a phase that no longer exists. phaseId is cleared so
                    // the phase-dependent buttons refuse to act, and the load stops after clearing
                    // the scan box.
                    phaseId = 0;

                    System.Windows.Forms.MessageBox.Show("Invalid Phase... The phase has been deleted. Please check your paperwork.");

                    // The handler is detached while the box is cleared. Without that, clearing the
                    // text would re-arm the scan timer and start a second, empty load.
                    txtPhase.TextChanged -= new EventHandler(txtTimeControls_TextChanged);
                    txtPhase.Text = "";
                    txtPhase.TextChanged += new EventHandler(txtTimeControls_TextChanged);
                    return;
                }

                sqlRead.Close();

                // An id of zero, as from the scan "0070", skips all project, title and installer
                // loading. The phase grid query further down then runs with the old or zero
                // projectId.
                if (instId > 0)
                {
                    sqlComm.CommandText = "Select ProjectID from ProjectInstallationSchedule where projectInstallationid = " + instId.ToString();
                    // Sets projectId from the installation. The division lookups, the budget table
                    // and the project buttons depend on it.
                    projectId = (int)sqlComm.ExecuteScalar();

                    // Both pay schedule combos get the "Employee Pay Schedules" list of the
                    // project's division. cboPaySchedule becomes the PaySchedule column editor in
                    // LoadAssignedInstallers.
                    subs.LoadDropDownInfra(subs.getDivisionFromRecordString("Project", projectId), ref cboPaySchedule, "Employee Pay Schedules");
                    subs.LoadDropDownInfra(subs.getDivisionFromRecordString("Project", projectId), ref cboDTPaySchedule, "Employee Pay Schedules");

                    //Determines the Phase Name 
                    sqlComm.CommandText = "Select rtrim(PhaseName) from ProjectPhases where ProjectPhaseID = " + phaseId.ToString();
                    // Reads the phase name again, trimmed in SQL. The title lookup and the phase
                    // grid queries below match on this exact text.
                    PhaseName = sqlComm.ExecuteScalar().ToString();

                    cboTitles.Items.Clear();
                    // Fills the title combo with the PayrollConfig titles for this phase, in title
                    // order. The list must be loaded before LoadAssignedInstallers attaches the
                    // combo to the Title column.
                    sqlComm.CommandText = "Select title from PayrollConfig where ProductType = '" + PhaseName.Replace("'", "''") + "' order by Title";
                    sqlRead = sqlComm.ExecuteReader();
                    while (sqlRead.Read())
                    {
                        cboTitles.Items.Add(sqlRead[0]);
                    }
                    sqlRead.Close();
                    
                    
                    // The empty division string selects the unfiltered available-installer query.
                    // The assigned grid and the division list are then loaded for the same
                    // installation.
                    LoadAvailableInstallers(instId, "");
                    LoadAssignedInstallers(instId);
                    subs.LoadDropDownNoDivision(txtDivision, "Installer Divisions");

                    
                }

                if (phaseId > 0)
                {
                    
                    // The whole project's budget is re-read every time. A RowFilter such as
                    // "ProjectPhaseID = 812" then limits what the grid shows to the scanned phase.
                    BuildProjectPhaseBudgetDatatable(true);
                    
                   _dtBudget.DefaultView.RowFilter = "ProjectPhaseID = " + phaseId.ToString();
                    
                    gridPhaseBudgets.DataSource = _dtBudget;

                    PhaseBudgetsCTL.GridName = "Grid Phase Budgets V7";
                    this.gridPhaseBudgets.DisplayLayout.Bands[0].Columns["QTY"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                    // The quantity column is set to NoEdit activation with EditAndSelectText as
                    // its click action.
                    this.gridPhaseBudgets.DisplayLayout.Bands[0].Columns["QTY"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

                    txtPhase.TextChanged -= new EventHandler(txtTimeControls_TextChanged);
                    txtPhase.Text = "";
                    txtPhase.TextChanged += new EventHandler(txtTimeControls_TextChanged);

                    // Moving focus fires txtEmpScan_Enter, which sets ActiveTextBox. The next
                    // timer tick is then treated as an employee scan instead of another phase
                    // scan.
                    txtEmpScan.Focus();
                }

                // Shows a wait cursor while the phase grid query runs. It is reset after the
                // column setup below.
                this.Cursor = Cursors.WaitCursor;

                // Selects the phase grid rows for this project and phase that have an installation
                // attached. Quotes in the phase name are doubled before being placed in the text.
                string SQL = "Select * from PhaseGrid where projectid =  " + projectId.ToString() + " and phasename = '" + PhaseName.Replace("'", "''") + "' and projectinstallationid is not null";
                SqlDataAdapter dataAdapter = new SqlDataAdapter(SQL, sqlConn);

                DataSet dsProject = new DataSet("CompanyAssets");
                DataTable dtAssets = new DataTable("Asset");
                dataAdapter.Fill(dtAssets);
                dsProject.Tables.Add(dtAssets);

                if (dtAssets.Rows.Count > 0)
                {
                    // The child parts rows are limited to installations found by the same project
                    // and phase filter as the parent rows.
                    string SQL2 = "Select * From TelviriaUsedParts2 where ProjectInstallationID in (Select ProjectInstallationID from phaseGrid where ProjectID = " + projectId.ToString() + " and Phase = '" + PhaseName.Replace("'", "''") + "' and projectinstallationid is not null)";
                    dataAdapter = new SqlDataAdapter(SQL2, sqlConn);
                    DataTable dtCompanyIssuance = new DataTable("Company Issuance");
                    dataAdapter.Fill(dtCompanyIssuance);
                    dsProject.Tables.Add(dtCompanyIssuance);
                    dsProject.Relations.Add("Company Issuance", dtAssets.Columns["ProjectInstallationID"], dtCompanyIssuance.Columns["ProjectInstallationID"], false);
                }

                // Binds the phase grid to the new dataset, so a fresh phase scan replaces whatever
                // the Reload button or an earlier scan had shown.
                GridEX2.SetDataBinding(dsProject, "Asset");
                GridEX2CTL.GridName = "Install Scan Phase V7";
                this.GridEX2.DisplayLayout.Bands[0].Columns["RatingNotes"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["RatingNotes"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                this.GridEX2.DisplayLayout.Bands[0].Columns["Rating"].CellActivation =
                   Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["Rating"].CellClickAction =
                   Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                this.GridEX2.DisplayLayout.Bands[0].Columns["Rating"].EditorComponent = cboRatings;
                this.GridEX2.DisplayLayout.Bands[0].Columns["CollectPayment"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["CollectPayment"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                this.GridEX2.DisplayLayout.Bands[0].Columns["Redo"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["Redo"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                this.GridEX2.DisplayLayout.Bands[0].Columns["InstallReadyDate"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["InstallReadyDate"].CellClickAction =
                   Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                this.GridEX2.DisplayLayout.Bands[0].Columns["CompletedOn"].CellActivation =
                   Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["CompletedOn"].CellClickAction =
                   Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                this.GridEX2.DisplayLayout.Bands[0].Columns["CollectedAmount"].CellActivation =
                   Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["CollectedAmount"].CellClickAction =
                   Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                this.GridEX2.DisplayLayout.Bands[0].Columns["PaymentCollected"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["PaymentCollected"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                this.GridEX2.DisplayLayout.Bands[0].Columns["OnHold"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands[0].Columns["OnHold"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                // The child band is looked up by the relation's name, "Company Issuance". Renaming
                // the relation above means changing these lookups as well.
                this.GridEX2.DisplayLayout.Bands["Company Issuance"].Columns["Verified"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands["Company Issuance"].Columns["Verified"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
                this.GridEX2.DisplayLayout.Bands["Company Issuance"].Columns["VerifiedDate"].CellActivation =
                    Infragistics.Win.UltraWinGrid.Activation.NoEdit;
                this.GridEX2.DisplayLayout.Bands["Company Issuance"].Columns["VerifiedDate"].CellClickAction =
                    Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;

                this.Cursor = Cursors.Default;
                // Closes the connection that the phase lookups and the grid adapters shared.
                sqlConn.Close();
            }
        }
        
        /// <summary>
        /// Method that loads the employee information and gets ready for employee time 
        /// </summary>
        public void bLoadEmp()
        {
            // Requires a loaded installation, because assigning needs an installation to attach
            // the employee to.
            if (instId == 0)
            {
                System.Windows.Forms.MessageBox.Show("You must scan a phase before assigning installers.");
            }
            else
            {
                if (txtEmpScan.Text.Length > 3)
                {
                    // Only text longer than three characters that starts with "003" counts as an
                    // employee scan. Shorter or differently prefixed text is ignored without a
                    // message.
                    if (txtEmpScan.Text.Substring(0, 3) == "003")
                    {
                        int _k;
                        // The whole string, prefix included, is parsed as the employee id, so
                        // "0031234" becomes 1234. Text with non-digits after the prefix gets the
                        // invalid barcode message.
                        if (int.TryParse(txtEmpScan.Text, out _k))
                        {
                            scanTimer.Enabled = false;
                            scanTimer.Stop();

                            string employeeName;
                            UltraListViewItem lvwItem = new UltraListViewItem();

                            SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                            SqlCommand sqlComm = new SqlCommand();

                            sqlComm.Connection = sqlConn;
                            sqlConn.Open();

                            sqlComm.CommandText = "Select Installer from Employees where employeeid = " + _k.ToString();
                            // Convert.ToString of a missing result gives an empty string. An
                            // unknown employee id therefore skips the assignment below without any
                            // message.
                            employeeName = Convert.ToString(sqlComm.ExecuteScalar()).Trim();

                            if (!string.IsNullOrEmpty(employeeName))
                            {
                                // Matches the employee's installer name against the display text
                                // of the available list and selects only the first match. An
                                // installer who is already assigned, or is filtered out by
                                // division, is not found.
                                foreach (UltraListViewItem _lvwItem in lvwAvailableInstallers.Items)
                                {
                                    if (_lvwItem.Text == employeeName)
                                    {
                                        //assign the installer
                                        lvwAvailableInstallers.SelectedItems.Add(_lvwItem);
                                        break;
                                    }
                                }

                                if (lvwAvailableInstallers.SelectedItems.Count > 0)
                                {
                                    // Reuses the assign-selected button, so a scanned employee
                                    // goes through the same assignment path as a manual pick.
                                    btnAssignSelectedInstallers.PerformClick();
                                }

                                // Clears the box without re-arming the timer, then gives it focus
                                // again so the next badge can be scanned straight away.
                                txtEmpScan.TextChanged -= new EventHandler(txtTimeControls_TextChanged);
                                txtEmpScan.Text = "";
                                txtEmpScan.Select();
                                txtEmpScan.TextChanged += new EventHandler(txtTimeControls_TextChanged);

                                // Marks the installation as scanned once a known employee was
                                // processed, whether or not a matching available installer was
                                // found.
                                sqlComm.CommandText = "Update ProjectInstallationschedule set scanned = 1 where ProjectInstallationID = " + instId.ToString();
                                sqlComm.ExecuteNonQuery();
                            }
                            sqlConn.Close();

                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Invalid BarCode or Employee");
                            txtEmpScan.Focus();
                        }
                    }
                }

            }
        }
        
        /// <summary>
        /// Method that loads up the grid with available installers 
        /// </summary>
        /// <param name="installationID"></param>
        /// <param name="division"></param>
        private void LoadAvailableInstallers(int installationID, string division)
        {
            // Picks one of four stored procedures. Passing an installation id chooses the "2"
            // variants, and a division text adds the division filter. The list is cleared first,
            // so an empty result leaves it empty.
            this.Cursor = Cursors.WaitCursor;
            SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
            SqlCommand sqlComm = new SqlCommand();
            System.Collections.Generic.List<UltraListViewItem> lvwItems = new System.Collections.Generic.List<UltraListViewItem>();
            lvwAvailableInstallers.Items.Clear();

            sqlComm.Connection = sqlConn;

            if (installationID > 0)
            {
                if (!string.IsNullOrEmpty(division))
                {
                    // The division name is placed inside quotes with its own quotes doubled. The
                    // command text is a bare procedure call with its arguments.
                    sqlComm.CommandText = "LoadAvailableInstallersDivision2 " + installationID.ToString() + ",'" + division.Replace("'", "''") + "'";
                }
                else
                {
                    sqlComm.CommandText = "LoadAvailableInstallers2 " + installationID.ToString();
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(division))
                {
                    sqlComm.CommandText = "LoadAvailableInstallersDivision '" + division.Replace("'", "''") + "'";
                }
                else
                {
                    sqlComm.CommandText = "LoadAvailableInstallers";
                }
            }

            sqlConn.Open();

            SqlDataReader sqlRead = sqlComm.ExecuteReader(CommandBehavior.Default);
            while (sqlRead.Read())
            {
                UltraListViewItem li = new UltraListViewItem();
                // Each item's value is the trimmed installer name. The assign buttons pass
                // item.Text on to the installation control, and bLoadEmp matches on the same text.
                li.Value = sqlRead["Installer"].ToString().Trim();
                lvwItems.Add(li);
            }

            if (lvwItems.Count > 0)
            {
                // Adds all rows in one AddRange call instead of one Add per row.
                lvwAvailableInstallers.Items.AddRange(lvwItems.ToArray());
            }

            sqlRead.Close();
            sqlConn.Close();

            this.Cursor = Cursors.Default;
        }
        
        /// <summary>
        /// Method that loads up the assigned installers grid as needed 
        /// </summary>
        /// <param name="installationID"></param>
        private void LoadAssignedInstallers(int installationID)
        {
            // Binds the assignment grid to the payroll view for one installation. It then sets the
            // activation, click action and drop-down editor of each editable column.
            this.Cursor = Cursors.WaitCursor;

            ddlists.GetSchedList();

            // A new table is bound on every call, so grid rows always reflect the database as it
            // is after the latest change.
            GridEX1.DataSource = subs.CreateDataTable("Select * from ScanPayrollview where ProjectInstallationID = " + installationID.ToString());
            GridEX1CTL.GridName = "Scan Payroll View V7";
            // Deleting rows through the grid's own delete is switched off. Removal goes through
            // GridEX1_KeyUp, which deletes in the database first.
            this.GridEX1.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;

            this.GridEX1.DisplayLayout.Bands[0].Columns["PerPoolScheduleID"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PerPoolScheduleID"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX1.DisplayLayout.Bands[0].Columns["Pot"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["Pot"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PerPool"].CellActivation =
               Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PerPool"].CellClickAction =
               Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX1.DisplayLayout.Bands[0].Columns["UseDayRate"].CellActivation =
               Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["UseDayRate"].CellClickAction =
               Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX1.DisplayLayout.Bands[0].Columns["CrewLeader"].CellActivation =
               Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["CrewLeader"].CellClickAction =
               Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX1.DisplayLayout.Bands[0].Columns["GasAllowance"].CellActivation =
               Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["GasAllowance"].CellClickAction =
               Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            // The per-pool schedule, title and pay schedule cells use the off-screen combos as
            // drop-down editors. The title and pay schedule lists must already be loaded by
            // BLoadPhase.
            this.GridEX1.DisplayLayout.Bands[0].Columns["PerPoolScheduleID"].EditorComponent =
                cboPerPoolSchedule;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PoolQty"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PoolQty"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PotPercentage"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PotPercentage"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridEX1.DisplayLayout.Bands[0].Columns["Title"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["Title"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX1.DisplayLayout.Bands[0].Columns["Title"].EditorComponent =
                cboTitles;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PerPoolRate"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PerPoolRate"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PaySchedule"].CellActivation =
                Infragistics.Win.UltraWinGrid.Activation.NoEdit;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PaySchedule"].CellClickAction =
                Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            this.GridEX1.DisplayLayout.Bands[0].Columns["PaySchedule"].EditorComponent =
                cboPaySchedule;

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Method to handle the building/loading of the of the phase budget datatablew 
        /// </summary>
        /// <param name="forceReload"></param>
        private void BuildProjectPhaseBudgetDatatable(bool forceReload)
        {
            // The non-short-circuit | gives the same result as || here. The table is rebuilt when
            // none exists or when a reload is forced, and BLoadPhase always forces one.
            if (_dtBudget == null | forceReload)
            {
                this.Cursor = Cursors.WaitCursor;
                // Covers every budget row of projectId, across all phases. Callers filter the rows
                // through DefaultView.
                _dtBudget = new DataTable("PhaseBudget");
                SqlConnection _cnn = new SqlConnection(Functions.ADONet);
                SqlCommand _cmd = new SqlCommand("SELECT * FROM ProjectPhaseBudgetView WHERE ProjectID = " + projectId.ToString(), _cnn);
                SqlDataAdapter _sda = new SqlDataAdapter(_cmd);

                _sda.Fill(_dtBudget);
                // Adds a computed Total column kept equal to QTY × UnitPrice, so 3 × 12.50 shows
                // 37.50 and follows any change to QTY.
                DataColumn dc = new DataColumn("Total", typeof(decimal), "QTY * UnitPrice");
                _dtBudget.Columns.Add(dc);

                this.Cursor = Cursors.Default;
            }
        }
        
        /// <summary>
        /// Marks the phase box as the target of the next timer tick.
        /// </summary>
        private void txtPhase_Enter(object sender, EventArgs e)
        {
            ActiveTextBox = txtPhase;
        }

        /// <summary>
        /// Marks the employee box as the target of the next timer tick.
        /// </summary>
        private void txtEmpScan_Enter(object sender, EventArgs e)
        {
            ActiveTextBox = txtEmpScan;
        }

        /// <summary>
        /// Decides what pending scan text means by which box last had focus, then always disables
        /// the timer.
        /// </summary>
        private void scanTimer_Tick(object sender, EventArgs e)
        {
            if (ActiveTextBox == txtPhase)
            {
                // The form timer already ticks on the UI thread, so Invoke runs the loader at once
                // and returns only after it finishes.
                Invoke(new Action(BLoadPhase));
            }
            else if (ActiveTextBox == txtEmpScan)
            {
                Invoke(new Action(bLoadEmp));
            }

            // Stops the timer even when no loader ran or a loader ignored the text. Only new text
            // can arm it again.
            scanTimer.Enabled = false;
            scanTimer.Stop();
        }

        private void txtTimeControls_TextChanged(object sender, EventArgs e)
        {
            // Setting Enabled on a form timer that is already running does not restart it. The
            // tick therefore comes about 500 ms after the first character of a burst, which gives
            // a scanner time to deliver the whole code.
            scanTimer.Enabled = true;
        }

        private void lvwAvailableInstallers_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
        {
            // The single-arrow assign button is only enabled while at least one available
            // installer is selected.
            if (lvwAvailableInstallers.SelectedItems.Count > 0)
            {
                btnAssignSelectedInstallers.Enabled = true;
            }
            else
            {
                btnAssignSelectedInstallers.Enabled = false;
            }
        }

        private void lvwAvailableInstallers_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Pressing Return in the available list assigns the selection, the same as the
            // single-arrow button.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                btnAssignSelectedInstallers.PerformClick();
            }
        }

        /// <summary>
        /// Method that reloads the available and assigned grids 
        /// </summary>
        /// <param name="installationID"></param>
        private void Installers_Added(int installationID)
        {
            // Runs when the installation control raises InstallersAdded. It reloads both lists so
            // newly assigned people drop out of the available list and show up in the grid.
            LoadAvailableInstallers(installationID, "");
            LoadAssignedInstallers(installationID);
        }

        private void txtDivision_SelectionChanged(object sender, EventArgs e)
        {
            // Filters the available list by the chosen division, but only after an installation
            // has been loaded.
            int _installId = instId;
            if (_installId > 0)
            {
                LoadAvailableInstallers(_installId, txtDivision.Text);
            }
        }

        /// <summary>
        /// Method to handle the deletion of an employee from a project
        /// </summary>
        private void crewLeaders_KeyUp()
        {
            // After confirmation, removes each selected entry of the assigned list. For each one
            // it first rebalances that employee's other time records for the same completion day,
            // then deletes the entry through DeleteInstaller.
            if (MessageBox.Show("Are you sure you wish to remove these installers?", "", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                if (lvwAssignedInstallers.SelectedItems.Count > 0)
                {
                    SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                    SqlCommand sqlComm = new SqlCommand();

                    sqlComm.Connection = sqlConn;
                    sqlConn.Open();

                    // Each item's Tag is its ProjectInstallationInstallerID. SubItems[1] is the
                    // installer name and SubItems[2] is the product type used in the PayrollConfig
                    // lookup.
                    foreach (System.Windows.Forms.ListViewItem _lvwItem in lvwAssignedInstallers.SelectedItems)
                    {
                        // Deletes the time record linked to this assignment. A null Tag produces
                        // an empty id in the query text.
                        sqlComm.CommandText = "DELETE FROM EmployeeTime WHERE TimeCLockID = (SELECT TimeClockID From ProjectInstallationInstallers WHERE ProjectInstallationInstallerID = " + _lvwItem.Tag?.ToString() + ")";
                        sqlComm.ExecuteNonQuery();

                        // Looks up the employee behind the installer name to learn whether they
                        // are paid by day rate and what their id is.
                        sqlComm.CommandText = "SELECT EmployeeID, OverTimeType, UseDayRate FROM Employees WHERE Installer = '" + _lvwItem.SubItems[1].Text.TrimEnd().Replace("'", "''") + "'";

                        SqlDataReader sqlRead = sqlComm.ExecuteReader(CommandBehavior.SingleRow);

                        object UseDayRate = null;
                        int employeeID = 0;
                        
                        if (sqlRead.Read())
                        {
                            if (sqlRead.HasRows)
                            {
                                UseDayRate = sqlRead["UseDayRate"];
                                employeeID = (int)sqlRead["EmployeeID"];

                                // A NULL UseDayRate is treated as 0, which sends this item to the
                                // double-time branch below.
                                if (UseDayRate == DBNull.Value) UseDayRate = 0;
                            }
                        }
                        sqlRead.Close();

                        // Equals(1) is true only when the boxed value is an Int32 equal to 1. Only
                        // an unchecked day-rate installer takes this branch.
                        if (UseDayRate.Equals(1) && !_lvwItem.Checked)
                        {
                            sqlComm.CommandText = "SELECT CompletedOn FROM ProjectInstallationSchedule WHERE ProjectInstallationID = (SELECT ProjectInstallationID FROM ProjectInstallationInstallers WHERE ProjectInstallationInstallerID = " + _lvwItem.Tag + ")";
                            // Without a completion date there is no same-day set to rebalance, so
                            // the block is skipped.
                            object CompletedOn = sqlComm.ExecuteScalar();

                            if (CompletedOn != null && CompletedOn != DBNull.Value)
                            {
                                // Counts this installer's other assignments completed on the same
                                // date, leaving out the one being removed.
                                sqlComm.CommandText = "select count(projectinstallationinstallerID) from projectinstallationinstallers, ProjectInstallationschedule where projectinstallationinstallers.projectinstallationid = projectinstallationschedule.projectinstallationid and installer = '" + _lvwItem.SubItems[1].Text.TrimEnd().Replace("'", "''") + "' AND CompletedOn = '" + CompletedOn + "' AND not ProjectInstallationInstallerID = " + _lvwItem.Tag;
                                int _isDouble = (int)sqlComm.ExecuteScalar();
                                if (_isDouble > 0)
                                {
                                    sqlComm.CommandText = "SELECT DayRate FROM Employees INNER JOIN PayrollConfig ON Employees.Title = PayrollConfig.Title AND ProductType = '" + _lvwItem.SubItems[2].Text.TrimEnd().Replace("'", "''") + "' and employeeID = " + employeeID;
                                    object DayRate = sqlComm.ExecuteScalar();
                                    if (DayRate != null && DayRate != DBNull.Value)
                                    {
                                        // The day rate is shared across the remaining same-day
                                        // assignments: a rate of 10 with two left gives 5 each.
                                        DayRate = (double)DayRate / _isDouble;
                                        
                                        sqlComm.CommandText = "SELECT TimeClockID FROM ProjectInstallationInstallerView WHERE CompletedOn = '" + CompletedOn + "' AND EmployeeID = " + employeeID + " AND Not ProjectInstallationInstallerID = " + _lvwItem.Tag;
                                        sqlRead = sqlComm.ExecuteReader(CommandBehavior.Default);

                                        // A second connection is needed because sqlRead still
                                        // holds sqlConn open. Each remaining record's TotalHours
                                        // is set to the share rounded to two places.
                                        SqlConnection sqlConn2 = new SqlConnection(Functions.ADONet);
                                        SqlCommand sqlComm2 = new SqlCommand("", sqlConn2);
                                        sqlConn2.Open();

                                        while (sqlRead.Read())
                                        {
                                            sqlComm2.CommandText = "UPDATE EmployeeTime SET TotalHours = " + Math.Round((double)DayRate, 2).ToString() + " WHERE TimeClockID = " + sqlRead[0];
                                            sqlComm2.ExecuteNonQuery();
                                        }

                                    }
                                }
                            }
                        }
                        else
                        {
                            // Rebalancing only happens when the removed assignment was not the
                            // double-time one, that is, when its UseDoubleTime is 0.
                            sqlComm.CommandText = "SELECT UseDoubleTime FROM ProjectInstallationInstallers WHERE ProjectInstallationInstallerID = " + _lvwItem.Tag;
                            if ((int)sqlComm.ExecuteScalar() == 0)
                            {
                                sqlComm.CommandText = "SELECT CompletedOn FROM ProjectInstallationSchedule WHERE ProjectInstallationID = (SELECT ProjectInstallationID FROM ProjectInstallationInstallers WHERE ProjectInstallationInstallerID = " + _lvwItem.Tag + ")";
                                object CompletedOn = sqlComm.ExecuteScalar();
                                if (CompletedOn != null && CompletedOn != DBNull.Value)
                                {
                                    sqlComm.CommandText = "SELECT EmployeeID FROM Employees WHERE Installer = '" + _lvwItem.SubItems[1].Text.TrimEnd().Replace("'", "''") + "'";
                                    sqlRead = sqlComm.ExecuteReader(CommandBehavior.Default);
                                    if (sqlRead.Read())
                                    {

                                        // Finds another assignment of the same employee on the
                                        // same completion date.
                                        sqlComm.CommandText = "SELECT UseDoubleTime, ProjectInstallationInstallerID FROM ProjectInstallationInstallerView WHERE CompletedOn = '" + CompletedOn + "' AND EmployeeID = " + sqlRead[0] + " AND NOT ProjectInstallationInstallerID = " + _lvwItem.Tag;
                                        sqlRead.Close();
                                        sqlRead = sqlComm.ExecuteReader(CommandBehavior.Default);
                                        if (sqlRead.Read())
                                        {
                                            // Only the first such assignment is handled. Its id is
                                            // saved before the reader is closed, so that sqlComm
                                            // can run the updates that follow.
                                            int _ProjectInstallationInstallerID = (int)sqlRead[1];
                                            sqlRead.Close();

                                            sqlComm.CommandText = "UPDATE ProjectInstallationInstallers SET UseDoubleTime = 0 WHERE ProjectInstallationInstallerID = " + _ProjectInstallationInstallerID;
                                            sqlComm.ExecuteNonQuery();

                                            sqlComm.CommandText = "SELECT TimeClockID FROM ProjectInstallationInstallers WHERE ProjectInstallationInstallerID = " + _ProjectInstallationInstallerID;
                                            object TimeClockID = sqlComm.ExecuteScalar();

                                            sqlComm.CommandText = "SELECT OverTime FROM EmployeeTime WHERE TimeCLockID = " + TimeClockID;
                                            double Overtime = (double)sqlComm.ExecuteScalar();

                                            // That record's overtime is turned back into regular
                                            // hours at twice its amount, so an OverTime of 3
                                            // becomes TotalHours 6 with OverTime 0. Its
                                            // double-time flag is cleared as well.
                                            sqlComm.CommandText = "UPDATE EmployeeTime SET TotalHours = " + (Overtime * 2).ToString() + ", OverTime = 0, UseDoubleTime = 0 WHERE TimeCLockID = " + TimeClockID;
                                            sqlComm.ExecuteNonQuery();
                                        }
                                    }
                                }
                            }
                        }

                        sqlRead.Close();

                        // DeleteInstaller removes the assignment itself once its time records have
                        // been dealt with.
                        sqlComm.CommandText = "DeleteInstaller " + _lvwItem.Tag;
                        sqlComm.ExecuteNonQuery();
                    }

                    sqlConn.Close();

                    int installId = 0;
                    if (instId > 0)
                    {
                        installId = instId;
                    }

                    // Reloads both lists for the loaded installation, or for id 0 when none is
                    // loaded. The current division text is kept.
                    LoadAvailableInstallers(installId, txtDivision.Text);
                    LoadAssignedInstallers(installId);
                }
            }
        }
        
        private void lvwAssignedInstallers_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                // The Delete key starts the removal confirmation for the assigned list.
                crewLeaders_KeyUp();
            }
        }

        private void btnCheckAllParts_Click(object sender, EventArgs e)
        {
            // Uses the first selected data row of the phase grid. Every unverified purchase order
            // item of that row's project is marked verified with today's date.
            if (GridEX2.Selected.Rows.Count > 0 && GridEX2.Selected.Rows[0].IsDataRow)
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                sqlComm.CommandText = String.Format("Update ProjectPurchaseOrderItems set Verified = 1, VerifiedDate = getdate() where Projectid = {0} and verified = 0", GridEX2.Selected.Rows[0].Cells["ProjectID"].Value);
                sqlComm.ExecuteNonQuery();

                sqlConn.Close();
            }
        }

        private void btnCheckSelectedParts_Click(object sender, EventArgs e)
        {
            if (GridEX2.Selected.Rows.Count > 0 && GridEX2.Selected.Rows[0].IsDataRow)
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // Limited to purchase orders of the selected row's project whose Phase matches the
                // row's PhaseName. Items already verified keep their old date.
                sqlComm.CommandText = "Update ProjectPurchaseOrderItems set Verified = 1, VerifiedDate = getdate() where POID in (Select POID from ProjectPurchaseOrders where Projectid = @ProjectID and Phase = @Phase) and verified = 0";
                sqlComm.Parameters.AddWithValue("@ProjectID", GridEX2.Selected.Rows[0].Cells["ProjectID"].Value);
                sqlComm.Parameters.AddWithValue("@Phase", GridEX2.Selected.Rows[0].Cells["PhaseName"].Value);
                sqlComm.ExecuteNonQuery();

                sqlConn.Close();
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Stops at once when subs.CrystalReportRetired() returns true. Otherwise it opens one
            // report window per selected row, labelled with that row's project id.
            if (subs.CrystalReportRetired()) return;
            foreach (UltraGridRow _row in GridEX2.Selected.Rows)
            {
                frmReport w = new frmReport();
                w.Initialize();
                w.AccessibleDescription = string.Format("Work Order for Project {0}", _row.Cells["ProjectID"].Value);
                subs.AddNewMDIWindow(w);
            }
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
            // Re-queries the phase grid by the install date range. This replaces whatever
            // BLoadPhase had bound.
            LoadWithParts();
        }

        private void btnLoadFromGrid_Click(object sender, EventArgs e)
        {
            // Selecting the box first fires txtPhase_Enter. The text set next then re-arms the
            // timer, and its tick routes to BLoadPhase, so id 4521 is loaded through "0074521"
            // just like a scan.
            txtPhase.Select();
            if (GridEX2.Selected.Rows.Count > 0)
                txtPhase.Text = String.Format("007{0}", GridEX2.Selected.Rows[0].Cells["ProjectInstallationID"].Value);
            else
                MessageBox.Show("Please select an installation to load then hit Load From Grid again.");
        }

        

        private void btnAssignAllInstallers_Click(object sender, EventArgs e)
        {
            // Requires a loaded phase. Puts every name in the available list on one installation
            // control, then clicks its add button.
            if (phaseId > 0)
            {
                int installationID = instId;
                string Phase;

                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                sqlComm.CommandText = "Select phasename from projectphases where projectphaseid = " + phaseId.ToString();
                // Reads the phase name for the installing field of the control.
                Phase = (sqlComm.ExecuteScalar().ToString().TrimEnd()) ?? "";

                // The control is created for an internal crew, with today as both dates and the
                // project's division.
                ctlInstallationProduct _instControl = new ctlInstallationProduct(ctlInstallationProduct.InstallationCrew.Internal, DateTime.Now, DateTime.Now, subs.getDivisionFromRecordString("Project", projectId));
                _instControl._projectInstallationID = installationID;
                _instControl._useInternalList = true;
                _instControl.Height = 100;
                _instControl.cboInstalling.Text = Phase;
                _instControl.cboPay.ItemIndex = 1;

                _instControl.Show();

                // Subscribing means Installers_Added reloads both lists for this form when the
                // control reports that installers were added.
                _instControl.InstallersAdded += Installers_Added;

                subs.AddV7ToolWindow(_instControl, "Installer Details");

                //Add Each installer in the available list to the worksheet
                foreach (UltraListViewItem item in lvwAvailableInstallers.Items)
                {
                    // Passes the whole available list, not just the selection.
                    _instControl.AddInstaller(item.Text);
                }

                //Update the Project Installation Scheduler to set the Scanned flag up
                sqlComm.CommandText = "Update ProjectInstallationschedule set scanned = 1 where ProjectInstallationID = " + installationID.ToString();
                // Marks the installation scanned before the add click.
                sqlComm.ExecuteNonQuery();

                // The add click runs after the tool window is registered and filled with names.
                _instControl.btnAdd.PerformClick();
            }
           
        }

        private void btnAssignSelectedInstallers_Click(object sender, EventArgs e)
        { 
            // Same flow as the assign-all button, limited to the selected available installers. It
            // checks instId instead of phaseId.
            if (instId > 0)
            {
                int installationID = instId;
                string Phase;

                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                sqlComm.CommandText = "Select phasename from projectphases where projectphaseid = " + phaseId.ToString();
                Phase = sqlComm.ExecuteScalar().ToString().TrimEnd();


                ctlInstallationProduct _instControl = new ctlInstallationProduct(ctlInstallationProduct.InstallationCrew.Internal, DateTime.Now, DateTime.Now, subs.getDivisionFromRecordString("Project", projectId));
                _instControl._projectInstallationID = installationID;
                _instControl._useInternalList = true;
                _instControl.cboPay.Text = "Standard Pay";
                _instControl.cboInstalling.Text = Phase;
                _instControl.cboPay.ItemIndex = 1;

                _instControl.Show();

                _instControl.InstallersAdded += Installers_Added;

                subs.AddV7ToolWindow(_instControl, "Installer Details");

                //Add Each installer in the available list to the worksheet
                foreach (UltraListViewItem item in lvwAvailableInstallers.SelectedItems)
                {
                    _instControl.AddInstaller(item.Text);
                }

                // Both flags on the control are cleared before the add click.
                _instControl.startReq = false;
                _instControl.endReq = false;

                _instControl.btnAdd.PerformClick();

                //Update the Project Installation Scheduler to set the Scanned flag up
                sqlComm.CommandText = "Update ProjectInstallationschedule set scanned = 1 where ProjectInstallationID = " + installationID.ToString();
                // Here the scanned flag is set after the add click.
                sqlComm.ExecuteNonQuery();
            }
        }

        private void btnProcessPayroll_Click(object sender, EventArgs e)
        {
            //Check for missing Pay Schedules before attempting to process
            if (GridEX1.DisplayLayout.Bands[0].Columns["OverTimePaySchedule"].Hidden == false)
            {
                // While the OverTimePaySchedule column is visible, every row must carry both it
                // and PaySchedule. The first row missing either one stops processing with a
                // message.
                foreach (UltraGridRow _gr in GridEX1.Rows)
                {
                    if (_gr.Cells["OverTimePaySchedule"].Value == DBNull.Value || _gr.Cells["PaySchedule"].Value == DBNull.Value)
                    {
                        MessageBox.Show("Pay Schedule and Double Time Pay Schedule are required to create payroll records on each employee. Please set these values and try again.");
                        return;
                    }
                }
            }

            // Payroll needs a loaded installation. Its id is the only argument
            // InsertAdvancedTimeClockRecord takes.
            if (instId > 0)
            {
                InsertAdvancedTimeClockRecord(instId);
            }
            else
            {
                MessageBox.Show("Must look up phase before processing payroll.");
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Writes the budget in two passes. First each listed phase's verified flag is stored
            // and its budget items are deleted, then each table row with a quantity above 0 is
            // re-inserted.
            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            
            SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
            SqlCommand sqlComm = new SqlCommand();

            sqlComm.Connection = sqlConn;
            sqlConn.Open();

            //Phases Section
            IEnumerator lvwEnum = lvwPhaseBudgets.Items.GetEnumerator();
            UltraListViewItem lvwItem;

            while (lvwEnum.MoveNext())
            {
                lvwItem = (UltraListViewItem)lvwEnum.Current;
                // Only items with a Tag, meaning phases loaded by BLoadPhase, are written.
                if (lvwItem.Tag != null)
                {
                    sqlComm.CommandText = string.Format("UPDATE ProjectPhases SET IsVerified = {0} WHERE ProjectPhaseID = {1}", (lvwItem.CheckState == System.Windows.Forms.CheckState.Checked ? 1 : 0), lvwItem.Tag);
                    sqlComm.ExecuteNonQuery();
                    //remove existing phase budget items for this phase
                    sqlComm.CommandText = string.Format("DELETE ProjectPhaseBudgetItem WHERE ProjectPhaseID = {0}", lvwItem.Tag);
                    // Wipes every budget item of that phase. Rows whose QTY is 0 are then not
                    // re-inserted, so clearing a quantity removes the item.
                    sqlComm.ExecuteNonQuery();
                }
            }

            //Phase Budget Items section - Overwrite method
            if (_dtBudget != null)
            {
                IEnumerator dtEnum;
                DataRow dtRow;

                // Walks _dtBudget.Rows, which ignores the grid's phase filter. Rows of every phase
                // in the project are re-written.
                dtEnum = _dtBudget.Rows.GetEnumerator();

                while (dtEnum.MoveNext())
                {
                    dtRow = (DataRow)dtEnum.Current;

                    // A QTY of 3 is written, while a QTY of 0 leaves the row out. The delete
                    // before each insert keeps rows of phases not wiped above from being
                    // duplicated.
                    if (Convert.ToInt32(dtRow["QTY"]) > 0)
                    {
                        sqlComm.CommandText = string.Format("DELETE FROM ProjectPhaseBudgetItem WHERE PhaseBudgetItemID = {0} AND ProjectPhaseID = {1}", dtRow["PhaseBudgetItemID"], dtRow["ProjectPhaseID"]);
                        sqlComm.ExecuteNonQuery();

                        sqlComm.CommandText = string.Format("INSERT INTO ProjectPhaseBudgetItem (PhaseBudgetItemID, ProjectPhaseID, QTY) VALUES({0}, {1}, {2})", dtRow["PhaseBudgetItemID"], dtRow["ProjectPhaseID"], dtRow["QTY"]);
                        sqlComm.ExecuteNonQuery();
                    }
                }
            }

            sqlConn.Close();
            this.Cursor = System.Windows.Forms.Cursors.Default;

        }
        private void btnOpenQuickQuote_Click(object sender, EventArgs e)
        {
            // Opens the project checker for the loaded project. Without a project nothing happens
            // and no message is shown.
            if (projectId > 0)
            {
                subs.OpenProjectChecker(projectId);
            }
        }

        private void btnActionItem_Click(object sender, EventArgs e)
        {
            // Needs a loaded project and passes the project's name to the action window.
            if (projectId > 0)
            {
                subs.OpenActionWindow(projectId, subs.getProjectName(projectId));
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No Valid Project Loaded");
            }
        }

        private void btnAddNote_Click(object sender, EventArgs e)
        {
            // Opens a project note for the loaded project.
            if (projectId > 0)
            {
                subs.OpenNote(HistoryType.Project, 0, projectId);
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("No Valid Project Loaded");
            }
        }
        
        /// <summary>
        /// Method to handle the scanning of employees ids 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEmpScan_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return loads the employee at once, without waiting for the timer.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Invoke(new Action(bLoadEmp));
        }//End subroutine

        /// <summary>
        /// Method to handle the manual entry of scanned ids 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtPhase_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return loads the phase at once. BLoadPhase stops the timer, so the pending tick does
            // not repeat the load.
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
                Invoke(new Action(BLoadPhase));
        }
        
        /// <summary>
        /// A method to handle the filling in and removal of information from the grid of installers 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridEX1_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // Each column is handled separately, and most write the single changed value straight
            // to ProjectInstallationInstallers for this row's assignment id.
            if (e.Cell.Column.Key == "PerPoolScheduleID")
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // Every branch of this column uses the row's assignment id, so it is added before
                // the null check.
                sqlComm.Parameters.AddWithValue("@ProjectInstallationInstallerID", e.Cell.Row.Cells["ProjectinstallationinstallerId"].Value);

                // A cleared schedule removes the link in the database and zeroes the rate, pool
                // pay and pool quantity in the grid.
                if (e.Cell.Row.Cells["PerPoolScheduleID"].Value == DBNull.Value)
                {
                    sqlComm.CommandText = "Update ProjectInstallationInstallers set perpoolscheduleid = null where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                    sqlComm.ExecuteNonQuery();
                    e.Cell.Row.Cells["PerPoolRate"].Value = 0;
                    e.Cell.Row.Cells["PoolPay"].Value = 0;
                    e.Cell.Row.Cells["PoolQty"].Value = 0;
                }
                else
                {
                    // The new schedule id is stored, and the per-pool rate is read from it, with 0
                    // when the schedule has no PerPool value.
                    sqlComm.Parameters.AddWithValue("@PerPoolScheduleID", e.Cell.Value);
                    sqlComm.CommandText = "Update ProjectInstallationInstallers set perpoolscheduleid = @PerPoolScheduleID where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                    sqlComm.ExecuteNonQuery();
                    sqlComm.CommandText = "Select isnull(PerPool,0) from PerPoolPaySchedule where PerPoolScheduleID = @PerPoolScheduleID";
                    e.Cell.Row.Cells["PerPoolRate"].Value = sqlComm.ExecuteScalar();

                    // Pool pay is quantity times rate: 3 pools at 45.00 gives 135.00.
                    e.Cell.Row.Cells["PoolPay"].Value = Convert.ToDecimal(e.Cell.Row.Cells["PoolQty"].Value) * Convert.ToDecimal(e.Cell.Row.Cells["PerPoolRate"].Value);
                }

                sqlConn.Close();
            }
            else if (e.Cell.Column.Key == "PoolQty")
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // Stores the new quantity, then recomputes pool pay from the current rate in the
                // row.
                sqlComm.CommandText = "Update ProjectInstallationInstallers set PoolQty = @PoolQty where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                sqlComm.Parameters.AddWithValue("@PoolQty", e.Cell.Row.Cells["PoolQty"].Value);
                sqlComm.Parameters.AddWithValue("@ProjectInstallationInstallerID", e.Cell.Row.Cells["ProjectinstallationinstallerId"].Value);
                sqlComm.ExecuteNonQuery();

                e.Cell.Row.Cells["PoolPay"].Value = Convert.ToDecimal(e.Cell.Row.Cells["PoolQty"].Value) * Convert.ToDecimal(e.Cell.Row.Cells["PerPoolRate"].Value);
                sqlConn.Close();
            }
            else if (e.Cell.Column.Key == "Pot")
            {
                // Ticking Pot clears the per-pool schedule and the per-pool flag in the grid row
                // only. The two options are kept from both being set on one row.
                if (Convert.ToDouble(e.Cell.Value) == 1)
                {
                    e.Cell.Row.Cells["PerPoolScheduleID"].Value = DBNull.Value;
                    e.Cell.Row.Cells["PerPool"].Value = 0;
                }

            }
            else if (e.Cell.Column.Key == "PerPool")
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // Ticking PerPool fills in the employee's default per-pool schedule when one
                // exists. Unticking clears the schedule cell.
                if (Convert.ToDouble(e.Cell.Value) == 1)
                {
                    sqlComm.CommandText = "Select PerPoolScheduleID from employees where employeeID = @EmployeeID";
                    sqlComm.Parameters.AddWithValue("@EmployeeID", e.Cell.Row.Cells["EmployeeID"].Value);
                    // The scalar is read once for the check and again for the value, so the same
                    // query runs twice.
                    if (sqlComm.ExecuteScalar() != DBNull.Value)
                    {
                        e.Cell.Row.Cells["PerPoolScheduleID"].Value = sqlComm.ExecuteScalar();
                    }
                }
                else
                {
                    e.Cell.Row.Cells["PerPoolScheduleID"].Value = DBNull.Value;
                }
                sqlConn.Close();
            }
            else if (e.Cell.Column.Key == "PaySchedule")
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // The pay schedule is stored as text. A cleared cell holds DBNull, whose ToString
                // is an empty string, so the column gets an empty string, not NULL.
                sqlComm.CommandText = "Update ProjectInstallationInstallers set PaySchedule = @PaySchedule where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                sqlComm.Parameters.AddWithValue("@PaySchedule", e.Cell.Row.Cells["PaySchedule"].Value.ToString());
                sqlComm.Parameters.AddWithValue("@ProjectInstallationInstallerID", e.Cell.Row.Cells["ProjectinstallationinstallerId"].Value);
                sqlComm.ExecuteNonQuery();

                sqlConn.Close();
            }
            else if (e.Cell.Column.Key == "TravelTimePaySchedule")
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // Same text write as PaySchedule, for the travel-time schedule.
                sqlComm.CommandText = "Update ProjectInstallationInstallers set TravelTimePaySchedule = @PaySchedule where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                sqlComm.Parameters.AddWithValue("@PaySchedule", e.Cell.Row.Cells["TravelTimePaySchedule"].Value.ToString());
                sqlComm.Parameters.AddWithValue("@ProjectInstallationInstallerID", e.Cell.Row.Cells["ProjectinstallationinstallerId"].Value);
                sqlComm.ExecuteNonQuery();

                sqlConn.Close();
            }
            else if (e.Cell.Column.Key == "OvertimePaySchedule")
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // Same text write, for the overtime schedule. The column key is matched with this
                // exact casing.
                sqlComm.CommandText = "Update ProjectInstallationInstallers set OvertimePaySchedule = @PaySchedule where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                sqlComm.Parameters.AddWithValue("@PaySchedule", e.Cell.Row.Cells["OvertimePaySchedule"].Value.ToString());
                sqlComm.Parameters.AddWithValue("@ProjectInstallationInstallerID", e.Cell.Row.Cells["ProjectinstallationinstallerId"].Value);
                sqlComm.ExecuteNonQuery();

                sqlConn.Close();
            }
            else if (e.Cell.Column.Key == "DoubleTimePaySchedule")
            {
                SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                SqlCommand sqlComm = new SqlCommand();

                sqlComm.Connection = sqlConn;
                sqlConn.Open();

                // Same text write, for the double-time schedule.
                sqlComm.CommandText = "Update ProjectInstallationInstallers set DoubleTimePaySchedule = @PaySchedule where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                sqlComm.Parameters.AddWithValue("@PaySchedule", e.Cell.Row.Cells["DoubleTimePaySchedule"].Value.ToString());
                sqlComm.Parameters.AddWithValue("@ProjectInstallationInstallerID", e.Cell.Row.Cells["ProjectinstallationinstallerId"].Value);
                sqlComm.ExecuteNonQuery();

                sqlConn.Close();
            }
            else if (e.Cell.Column.Key == "PerPoolRate")
            {
                // A hand-edited rate recomputes pool pay from the quantity already in the row.
                e.Cell.Row.Cells["PoolPay"].Value = Convert.ToDecimal(e.Cell.Row.Cells["PoolQty"].Value) * Convert.ToDecimal(e.Cell.Row.Cells["PerPoolRate"].Value);
            }
        }
        
        /// <summary>
        /// Method to remove selected crew members from the grid 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridEX1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Delete removes the selected assignments after confirmation. The database rows go
            // first and the grid rows after.
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (GridEX1.Selected.Rows.Count > 0)
                {
                    if (MessageBox.Show("Are you sure you want to delete the selected crew members from the grid?", "Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                    {
                        SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                        SqlCommand sqlComm = new SqlCommand();
                        sqlComm.Connection = sqlConn;
                        sqlConn.Open();

                        foreach (UltraGridRow _row in GridEX1.Selected.Rows)
                        {
                            // The command is reused across rows, so its parameters are cleared
                            // before the next id is added.
                            sqlComm.Parameters.Clear();
                            sqlComm.CommandText = "Delete from ProjectInstallationInstallers where ProjectinstallationInstallerID = @ProjectInstallationInstallerID";
                            sqlComm.Parameters.AddWithValue("@ProjectInstallationInstallerID", _row.Cells["ProjectinstallationinstallerId"].Value);
                            sqlComm.ExecuteNonQuery();
                        }

                        sqlConn.Close();
                        // The false argument removes the rows from the grid without the grid's own
                        // confirmation prompt, since the user already confirmed above.
                        GridEX1.DeleteSelectedRows(false);
                    }
                }
            }
        }
        
        /// <summary>
        /// Method to handle the on grid editing of a variety of pieces of information 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridEX2_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // One connection is opened for every cell update in the phase grid, whichever column
            // changed.
            SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
            SqlCommand sqlComm = new SqlCommand();

            sqlComm.Connection = sqlConn;
            sqlConn.Open();

            // Only data rows are written, not group-by or other non-data rows.
            if (e.Cell.Row.IsDataRow)
            {
                // Acts only when the row has an installation and the flag has a value.
                if (e.Cell.Column.Key == "CollectPayment" && !Convert.IsDBNull(e.Cell.Row.Cells["ProjectInstallationID"].Value) && !Convert.IsDBNull(e.Cell.Row.Cells["CollectPayment"].Value))
                {
                    sqlComm.Parameters.AddWithValue("@CollectPayment", e.Cell.Row.Cells["CollectPayment"].Value);
                    sqlComm.Parameters.AddWithValue("@ProjectPhaseID", e.Cell.Row.Cells["projectphaseID"].Value);
                    sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);

                    // Turning collection on copies the phase's PaymentAmount, or 0 when it is
                    // NULL, into the schedule. It then reads the same value back into the grid
                    // cell.
                    if (Convert.ToInt16(e.Cell.Row.Cells["CollectPayment"].Value) == 1)
                    {
                        sqlComm.CommandText = "Update ProjectInstallationSchedule set CollectPayment = @CollectPayment, PaymentAmount = (Select isnull(PaymentAmount, 0) from Projectphases where projectphaseid = @ProjectPhaseID) where ProjectInstallationID = @ProjectInstallationID";
                        sqlComm.ExecuteNonQuery();

                        sqlComm.CommandText = "Select isnull(PaymentAmount, 0) from Projectphases where projectphaseid = @ProjectPhaseID";
                        e.Cell.Row.Cells["PaymentAmount"].Value = sqlComm.ExecuteScalar();
                    }
                    else
                    {
                        // Turning it off stores a zero payment amount in the database and in the
                        // grid.
                        sqlComm.CommandText = "Update ProjectInstallationSchedule set CollectPayment = @CollectPayment, PaymentAmount = 0 where ProjectInstallationID = @ProjectInstallationID";
                        sqlComm.ExecuteNonQuery();

                        e.Cell.Row.Cells["PaymentAmount"].Value = 0;
                    }

                    sqlComm.ExecuteNonQuery();
                }
                else if (e.Cell.Column.Key == "PaymentCollected")
                {
                    // A null flag is ignored. @CollectPayment here carries the PaymentCollected
                    // value.
                    if (!Convert.IsDBNull(e.Cell.Row.Cells["PaymentCollected"].Value))
                    {
                        sqlComm.Parameters.AddWithValue("@CollectPayment", e.Cell.Row.Cells["PaymentCollected"].Value);
                        sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);

                        // Marking payment as collected records the row's PaymentAmount as
                        // CollectedAmount. Unmarking records 0. The grid cell is updated to match
                        // in both cases.
                        if (Convert.ToInt16(e.Cell.Row.Cells["PaymentCollected"].Value) == 1)
                        {
                            sqlComm.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = @CollectPayment, CollectedAmount = @PaymentAmount where ProjectInstallationID = @ProjectInstallationID";
                            sqlComm.Parameters.AddWithValue("@PaymentAmount", e.Cell.Row.Cells["PaymentAmount"].Value);
                            e.Cell.Row.Cells["CollectedAmount"].Value = e.Cell.Row.Cells["PaymentAmount"].Value;
                        }
                        else
                        {
                            sqlComm.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = @CollectPayment, CollectedAmount = 0 where ProjectInstallationID = @ProjectInstallationID";
                            e.Cell.Row.Cells["CollectedAmount"].Value = 0;
                        }
                        sqlComm.ExecuteNonQuery();
                    }
                }
                else if (e.Cell.Column.Key == "Redo")
                {
                    // A non-null Redo value is stored against the installation.
                    if (e.Cell.Row.Cells["Redo"].Value != DBNull.Value)
                    {
                        sqlComm.CommandText = "Update ProjectInstallationSchedule set Redo = @Redo where ProjectInstallationID = @ProjectInstallationID";
                        sqlComm.Parameters.AddWithValue("@Redo", e.Cell.Row.Cells["Redo"].Value);
                        sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                        sqlComm.ExecuteNonQuery();
                    }
                }
                else if (e.Cell.Column.Key == "CollectedAmount")
                {
                    if (e.Cell.Row.Cells["CollectedAmount"].Value != DBNull.Value)
                    {
                        sqlComm.Parameters.AddWithValue("@CollectedAmount", e.Cell.Row.Cells["CollectedAmount"].Value);
                        sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);

                        // The collected flag follows the amount: 250.00 sets PaymentCollected to
                        // 1, and 0 sets it to 0.
                        if (Convert.ToDouble(e.Cell.Row.Cells["CollectedAmount"].Value) > 0)
                        {
                            sqlComm.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = 1, CollectedAmount = @CollectedAmount where ProjectInstallationID = @ProjectInstallationID";
                        }
                        else
                        {
                            sqlComm.CommandText = "Update ProjectInstallationSchedule set PaymentCollected = 0, CollectedAmount = @CollectedAmount where ProjectInstallationID = @ProjectInstallationID";
                        }
                        sqlComm.ExecuteNonQuery();
                    }
                }
                else if (e.Cell.Column.Key == "InstallReadyDate")
                {
                    // A date either updates the install-ready row the grid already knows about, or
                    // inserts a new one.
                    if (e.Cell.Row.Cells["InstallReadyDate"].Value != DBNull.Value)
                    {

                        sqlComm.Parameters.AddWithValue("@InstallReadyDate", e.Cell.Row.Cells["InstallReadyDate"].Value);

                        if (e.Cell.Row.Cells["InstallReadyID"].Value != DBNull.Value)
                        {
                            sqlComm.CommandText = "Update TelviriaInstallReady set InstallReadyDate = @InstallReadyDate where InstallReadyID = @InstallReadyID";
                            sqlComm.Parameters.AddWithValue("@InstallReadyID", e.Cell.Row.Cells["InstallReadyID"].Value);
                            sqlComm.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlComm.Parameters.AddWithValue("@ProjectPhaseID", e.Cell.Row.Cells["ProjectPhaseID"].Value);
                            // The installation id is part of the insert only when the row has one.
                            // Otherwise only the date and phase are stored.
                            if (e.Cell.Row.Cells["ProjectInstallationID"].Value != DBNull.Value)
                            {
                                sqlComm.CommandText = "Insert TelviriaInstallReady (InstallReadyDate, ProjectPhaseID, ProjectInstallationID) VALUES(@InstallReadyDate, @ProjectPhaseID, @ProjectInstallationID); Select @@IDENTITY";
                                sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                            }
                            else
                            {
                                sqlComm.CommandText = "Insert TelviriaInstallReady (InstallReadyDate, ProjectPhaseID) VALUES(@InstallReadyDate, @ProjectPhaseID); Select @@IDENTITY";
                            }


                            // SELECT @@IDENTITY returns the new row's id. Keeping it in the cell
                            // makes the next edit of this date an update, not another insert.
                            e.Cell.Row.Cells["InstallReadyID"].Value = sqlComm.ExecuteScalar();
                        }
                    }
                    else
                    {
                        // Clearing the date deletes the install-ready row and forgets its id, so a
                        // later date inserts a fresh row.
                        if (e.Cell.Row.Cells["InstallReadyID"].Value != DBNull.Value)
                        {
                            sqlComm.CommandText = "Delete from TelviriaInstallReady where InstallReadyID = @InstallReadyID";
                            sqlComm.Parameters.AddWithValue("@InstallReadyID", e.Cell.Row.Cells["InstallReadyID"].Value);
                            sqlComm.ExecuteNonQuery();

                            e.Cell.Row.Cells["InstallReadyID"].Value = DBNull.Value;
                        }
                    }
                }
                else if (e.Cell.Column.Key == "OnHold")
                {
                    // Stores the OnHold value for rows that have an installation.
                    if (e.Cell.Row.Cells["projectInstallationID"].Value != DBNull.Value)
                    {
                        sqlComm.CommandText = "Update ProjectInstallationSchedule set OnHold = @OnHold where ProjectInstallationID = @ProjectInstallationID";
                        sqlComm.Parameters.AddWithValue("@OnHold", e.Cell.Row.Cells["OnHold"].Value);
                        sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                        sqlComm.ExecuteNonQuery();
                    }
                }
                else if (e.Cell.Column.Key == "CompletedOn")
                {
                    if (e.Cell.Row.Cells["projectInstallationID"].Value != DBNull.Value)
                    {
                        sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);

                        // Setting a completion date stores it with the colours 'Transparent' and
                        // 'Black'. Clearing it stores NULL with 'Black' and 'White'.
                        if (e.Cell.Row.Cells["CompletedOn"].Value != DBNull.Value)
                        {
                            sqlComm.CommandText = "Update ProjectInstallationSchedule set CompletedOn = @CompletedOn, BackColor = 'Transparent', ForeColor = 'Black' where ProjectInstallationID = @ProjectInstallationID";
                            sqlComm.Parameters.AddWithValue("@CompletedOn", e.Cell.Row.Cells["CompletedOn"].Value);
                            sqlComm.ExecuteNonQuery();
                        }
                        else
                        {
                            sqlComm.CommandText = "Update ProjectInstallationSchedule set CompletedOn = Null, BackColor = 'Black', ForeColor = 'White' where ProjectInstallationID = @ProjectInstallationID";
                            sqlComm.ExecuteNonQuery();
                        }
                    }
                }
                else if (e.Cell.Column.Key == "Rating")
                {
                    // Ratings are stored on the assignment row whose installer name equals the
                    // Foreman cell. Rows without a foreman are skipped.
                    if (e.Cell.Row.Cells["Foreman"].Value != DBNull.Value)
                    {
                        sqlComm.CommandText = "Update ProjectInstallationInstallers set Rating = @Rating where ProjectInstallationID = @ProjectInstallationID and Installer = @Installer";
                        sqlComm.Parameters.AddWithValue("@Rating", e.Cell.Row.Cells["Rating"].Value.ToString());
                        sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                        sqlComm.Parameters.AddWithValue("@Installer", e.Cell.Row.Cells["Foreman"].Value.ToString());
                        sqlComm.ExecuteNonQuery();
                    }
                }
                else if (e.Cell.Column.Key == "RatingNotes")
                {
                    if (e.Cell.Row.Cells["Foreman"].Value != DBNull.Value)
                    {
                        // Same keying as Rating, applied to the notes text.
                        sqlComm.CommandText = "Update ProjectInstallationInstallers set RatingNotes = @RatingNotes where ProjectInstallationID = @ProjectInstallationID and Installer = @Installer";
                        sqlComm.Parameters.AddWithValue("@RatingNotes", e.Cell.Row.Cells["RatingNotes"].Value.ToString());
                        sqlComm.Parameters.AddWithValue("@ProjectInstallationID", e.Cell.Row.Cells["ProjectInstallationID"].Value);
                        sqlComm.Parameters.AddWithValue("@Installer", e.Cell.Row.Cells["Foreman"].Value.ToString());
                        sqlComm.ExecuteNonQuery();
                    }
                }

                // A separate if chain for columns of the parts band. Keys that matched nothing
                // above are tested here again.
                if (e.Cell.Column.Key == "Done")
                {
                    // Clears any parameters left by the chain above before adding this branch's
                    // parameters.
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@Verified", e.Cell.Row.Cells["Verified"].Value);
                    sqlComm.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);

                    // The Verified cell, not the Done cell, decides the value. Verifying stamps
                    // today's date in the database and in the grid, and un-verifying clears the
                    // date.
                    if (Convert.ToInt16(e.Cell.Row.Cells["Verified"].Value) == 1)
                    {
                        sqlComm.CommandText = "Update ProjectPurchaseOrderItems set Verified = @Verified, VerifiedDate = getdate() where ProjectPOItemID = @ProjectPOItemID";
                        e.Cell.Row.Cells["VerifiedDate"].Value = DateTime.Now;
                    }
                    else
                    {
                        sqlComm.CommandText = "Update ProjectPurchaseOrderItems set Verified = @Verified, VerifiedDate = Null where ProjectPOItemID = @ProjectPOItemID";
                        e.Cell.Row.Cells["VerifiedDate"].Value = DBNull.Value;
                    }
                    sqlComm.ExecuteNonQuery();
                    // Counts the project's purchase order items that are still unverified.
                    sqlComm.CommandText = "SELECT count(ProjectPOItemID) FROM ProjectPurchaseOrderItems WHERE ProjectID = @ProjectID and verified = 0";
                    sqlComm.Parameters.AddWithValue("@ProjectID", e.Cell.Row.Cells["ProjectID"].Value);

                    // When none remain, the action window opens for the form's projectId, the
                    // loaded project, not for the edited row's ProjectID.
                    if (Convert.ToDouble(sqlComm.ExecuteScalar()) == 0)
                    {
                        subs.OpenActionWindow(projectId, subs.GetProjectTitle(projectId));
                    }
                }
                else if (e.Cell.Column.Key == "Date Used")
                {
                    // An edited date-used value is written to VerifiedDate, or NULL when cleared.
                    sqlComm.Parameters.Clear();
                    sqlComm.Parameters.AddWithValue("@ProjectPOItemID", e.Cell.Row.Cells["ProjectPOItemID"].Value);

                    if (e.Cell.Row.Cells["VerifiedDate"].Value != DBNull.Value)
                    {
                        sqlComm.CommandText = "Update ProjectPurchaseOrderItems set VerifiedDate = @VerifiedDate where ProjectPOItemID = @ProjectPOItemID";
                        sqlComm.Parameters.AddWithValue("@VerifiedDate", e.Cell.Row.Cells["VerifiedDate"].Value);
                        sqlComm.ExecuteNonQuery();
                    }
                    else
                    {
                        sqlComm.CommandText = "Update ProjectPurchaseOrderItems set VerifiedDate = Null where ProjectPOItemID = @ProjectPOItemID";
                        sqlComm.ExecuteNonQuery();
                    }
                }
            }

            sqlConn.Close();
        }//End subroutine

        /// <summary>
        /// Method to handle the grid select change for the grid that contains the phase problems 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GridEX2_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
        {
            // Load from Grid is only enabled while the first selected row is a data row.
            if (GridEX2.Selected.Rows.Count > 0 && GridEX2.Selected.Rows[0].IsDataRow)
            {
                btnLoadFromGrid.Enabled = true;
            }
            else
            {
                btnLoadFromGrid.Enabled = false;
            }
        }

        /// <summary>
        /// Payroll processing subroutine 
        /// </summary>
        /// <param name="implementationID"></param>
        private void InsertAdvancedTimeClockRecord(int implementationID)
        {
            #region Variable Definitions

            // Builds payroll time records for every row of the installer grid, one per day of the
            // installation. Pot rows share the phase budget as money that is later divided by the
            // hourly rate, per-pool rows use their pool pay, and the rest use configured hours.
            // Overtime and double time are split off above 8 hours a day.
            int installationID = implementationID;
            DateTime AuditDateStart;
            DateTime StartDate;
            Int64 deltaDays;
            int hours;
            int minutes;

            short assoGasAllow = 0;
            decimal potPercentage;
            potPercentage = 0;
            int installProjectId;

            // Two connections are used because commands on sqlConn3 run while a reader holds
            // employeeConn open, and one SQL Server connection without MARS allows only one open
            // reader.
            SqlConnection employeeConn = new SqlConnection(Functions.ADONet);
            SqlCommand ThisCommand = new SqlCommand();

            SqlConnection sqlConn3 = new SqlConnection(Functions.ADONet);
            SqlCommand sqlComm3 = new SqlCommand("", sqlConn3);

            SqlDataReader sqlRead;

            short crewLeaderCount = 0;
            short recordCount = 0;

            decimal regularHours;
            regularHours = 0;
            decimal remPerpotPercentage;
            remPerpotPercentage = 0;

            short POT = 0;
            short PerPool = 0;

            #endregion

            // Counts the pot and per-pool rows not yet marked PayrollCreated. A row flagged both
            // ways counts as Pot only.
            foreach (UltraGridRow GrpRec in GridEX1.Rows)
            {
                if (Convert.ToInt16(GrpRec.Cells["PayrollCreated"].Value) == 0)
                {
                    if (Convert.ToInt16(GrpRec.Cells["Pot"].Value) == 1)
                    {
                        POT = (short)(POT + 1);
                    }
                    else if (Convert.ToInt16(GrpRec.Cells["PerPool"].Value) == 1)
                    {
                        PerPool = (short)(PerPool + 1);
                    }
                }
            }

            ThisCommand.Connection = employeeConn;
            employeeConn.Open();
            // Reads the schedule's dates, hours per day and project for the installation.
            ThisCommand.CommandText = "SELECT AuditDateStart, StartDate, EndDate, HoursPerDay, ProjectID, CompletedOn FROM ProjectInstallationScheduleView WHERE ProjectInstallationID = " + installationID;
            sqlConn3.Open();


            sqlRead = ThisCommand.ExecuteReader(CommandBehavior.SingleRow);
            if (sqlRead.Read())
            {
                // Without a completion date there is no first payroll day, so nothing is
                // processed.
                if (sqlRead["CompletedOn"] == DBNull.Value)
                {
                    System.Windows.Forms.MessageBox.Show("Phase does not have a completed on date. Can not process.");
                    sqlRead.Close();
                    employeeConn.Close();
                    sqlConn3.Close();
                    return;
                }

                // The first payroll day is CompletedOn, not StartDate.
                AuditDateStart = (DateTime)sqlRead["CompletedOn"];
                StartDate = (DateTime)sqlRead["StartDate"];
                // The whole-day length is EndDate minus StartDate, truncated. Mon 08:00 to Wed
                // 17:00 is 2.375 days, which becomes 2, so the day loop below runs for 3 days
                // starting at CompletedOn.
                deltaDays = (Int64)((TimeSpan)((DateTime)sqlRead["EndDate"] - StartDate)).TotalDays;
                minutes = (int)(deltaDays % 1 * 100);
                hours = Convert.ToInt32(sqlRead["HoursPerDay"]);
                installProjectId = (int)sqlRead["ProjectID"];

            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Could not generate Payroll for selected users. The Project Is Probably Cancelled.");
                sqlRead.Close();
                employeeConn.Close();
                sqlConn3.Close();
                return;
            }
            sqlRead.Close();

            decimal Amount = 0;
            decimal AmountPCF = 0;
            short Redo = 0;
            short RedoCount = 0;

            // Runs MarkFix for the form's projectId before any records are built.
            ThisCommand.CommandText = "MarkFix " + projectId;
            ThisCommand.ExecuteNonQuery();

            ThisCommand.CommandText = "Select ProjectPhaseID from projectinstallationschedule WHERE ProjectInstallationID =" + installationID;
            int PhaseID = (int)ThisCommand.ExecuteScalar();

            ThisCommand.CommandText = "SELECT IsVerified FROM ProjectPhases WHERE ProjectPhaseID = " + PhaseID;
            object IsVerified = ThisCommand.ExecuteScalar();

            if (POT > 0)
            {
                // Pot pay is only processed once the phase has been verified. A NULL or 0
                // IsVerified stops the run with a message.
                if (!(IsVerified != null && IsVerified != DBNull.Value) || (int)IsVerified == 0)
                {
                    MessageBox.Show("This Phase has not been verified. Please check the box above in the Phase Budget heading");
                    employeeConn.Close();
                    sqlConn3.Close();
                    return;
                }
            }

            ThisCommand.CommandText = "SELECT PhaseName FROM ProjectPhases WHERE ProjectPhaseID = " + PhaseID;
            string PhaseName = (string)ThisCommand.ExecuteScalar();

            

            if (POT > 0)
            {
                // AmountPCF sums only items with a positive unit price, while Amount sums all
                // items. With 10 × 50 and 2 × −25 that gives 500 and 450.
                ThisCommand.CommandText = "SELECT ISNULL(SUM(QTy * UnitPrice), 0) FROM ProjectPhaseBudgetItemView WHERE UnitPrice > 0 AND ProjectPhaseBudgetItemView.ProjectPhaseID = " + PhaseID;
                AmountPCF = (decimal)ThisCommand.ExecuteScalar();
                ThisCommand.CommandText = "SELECT ISNULL(SUM(QTy * UnitPrice), 0) FROM ProjectPhaseBudgetItemView WHERE ProjectPhaseBudgetItemView.ProjectPhaseID = " + PhaseID;
                Amount = (decimal)ThisCommand.ExecuteScalar();
                ThisCommand.CommandText = "SELECT COUNT(ProjectInstallationID) FROM ProjectInstallationSchedule WHERE ProjectPhaseID = " + PhaseID;
                // Counts how many installations the phase has and reads this installation's Redo
                // flag.
                RedoCount = Convert.ToInt16(ThisCommand.ExecuteScalar());
                ThisCommand.CommandText = "SELECT ISNULL(Redo, 0) as redo FROM projectinstallationschedule WHERE ProjectInstallationID = " + installationID;
                Redo = (short)ThisCommand.ExecuteScalar();

                if (RedoCount > 0)
                {
                    if (Redo == 0)
                    {
                        Amount = Amount;
                    }
                }
                else
                {
                    // A phase with no installations has no budget to share, so Amount becomes 0
                    // and pot rows are skipped later.
                    Amount = 0;
                }
            }

            // Splits the Pot rows into crew leaders and others. Unlike the first count, this one
            // includes rows already marked PayrollCreated.
            foreach (UltraGridRow Row in GridEX1.Rows)
            {
                if (Convert.ToInt16(Row.Cells["Pot"].Value) == 1)
                {
                    if (Convert.ToInt16(Row.Cells["CrewLeader"].Value) == 1)
                    {
                        crewLeaderCount = (short)(crewLeaderCount + 1);
                    }
                    else
                    {
                        recordCount = (short)(recordCount + 1);
                    }
                }
            }

            // More than one crew leader blocks pot pay. Both amounts become 0, so the main loop
            // skips every pot row.
            if (crewLeaderCount > 1)
            {
                MessageBox.Show("Can not process the phase budget because there are more than 1 crew leaders on the implementation item.");
                Amount = 0;
                AmountPCF = 0;
            }
            else
            {
                // Here's where we grab the Union head's potPercentage.
                foreach (UltraGridRow Row in GridEX1.Rows)
                {

                    // Takes the pot percentage from the first row that is both crew leader and
                    // Pot.
                    if (Convert.ToInt16(Row.Cells["CrewLeader"].Value) == 1 && Convert.ToInt16(Row.Cells["Pot"].Value) == 1)
                    {
                        potPercentage = Convert.ToDecimal(Row.Cells["PotPercentage"].Value);
                        break;
                    }
                }

                decimal percent;
                // Values above 1 are read as whole percents, so 35 becomes 0.35, while 0.35 is
                // kept as it is.
                percent = (potPercentage > 1) ? potPercentage / 100 : potPercentage;

                if (percent > 0)
                {
                    //If the percentage was already entered on the grid, use it.
                    potPercentage = percent;
                    if (recordCount > 0)
                    {
                        // The leader's share and the per-person rest are money amounts. With
                        // Amount 1000, 0.35 and 3 others, the leader gets 350 and each other
                        // person gets 650 / 3 = 216.67.
                        regularHours = potPercentage * Amount;
                        remPerpotPercentage = ((Convert.ToDecimal(1) - potPercentage) * Amount) / recordCount;
                    }
                    else
                    {
                        // With no other pot members, the leader takes the whole amount.
                        regularHours = Amount;
                        remPerpotPercentage = 0;
                    }
                }
                else
                {
                    //Find the breakdown for the crew size that the Union uses now
                    ThisCommand.CommandText = "SELECT BreakOutPercentage FROM PhaseBudgetBreakoutView WHERE Phase = '" + PhaseName.Replace("'", "''")
                        + "' AND NumberInCrew=  " + (recordCount + crewLeaderCount);
                    // Without a grid percentage, the breakout for this phase and crew size is used
                    // as it stands, with no division by 100. A missing row converts to 0.
                    potPercentage = Convert.ToDecimal(ThisCommand.ExecuteScalar());

                    if (potPercentage != 0 && !Convert.IsDBNull(potPercentage))
                    {
                        //Assign the correct breakdowns from our table
                        regularHours = potPercentage * Amount;
                        // Same split as above using the configured breakout, and 0 for others when
                        // the leader works alone.
                        remPerpotPercentage = (recordCount > 0) ? ((Convert.ToDecimal(1) - potPercentage) * Amount) / recordCount : 0;
                    }
                    else
                    {
                        //Error out so they know what's missing
                        //Only display if union crew members exist
                        if (lvwAssignedInstallers.CheckedItems.Count > 0)
                        {
                            // The missing-breakout warning only appears when the assigned list has
                            // checked items. Either way, the amounts are zeroed.
                            MessageBox.Show("Can not process the phase budget because " + PhaseName.Trim() + " does not have a foreman's cut for a crew of " + (recordCount + crewLeaderCount).ToString() + " people.");
                        }

                        //Set amounts to zero to block processing further on

                        Amount = 0;
                        // With Amount at 0, the main loop skips every pot row.
                        regularHours = 0;

                    }
                }

            }

            #region Loop Through Employees
            // Keeps the default shares. Rows with the UseGross flag overwrite the working values,
            // so later rows must be able to restore them.
            decimal baseRegularHours = regularHours;
            decimal baseRemPerpotPercentage = remPerpotPercentage;
            //This is the main loop that runs through each installer and computes their time
            foreach (UltraGridRow Grp in GridEX1.Rows)
            {
                //If there is no divisor assume this was an overhead job and don't bother processing
                if (Amount == 0 && Convert.ToInt16(Grp.Cells["Pot"].Value) == 1)
                {
                    // Pot rows are skipped when there is no budget to share. Other rows still get
                    // records.
                    continue;
                }

                int employeeId = 0;
                object payScheduleId = null;
                object hourlyPayRate = null;
                object hourlyOverTimePayRate = null;
                object hourlyInternalCost = null;
                object hourlyOTInternalCost = null;
                object hourlyActualCost = null;
                object hourlyOTActualCost = null;
                object hourlyBillablePayRate = null;
                object hourlyOTBillablePayRate = null;
                decimal otTime = 0;
                int overTimeType = 0;
                object useDayRate = 0;
                decimal gasAllowance;
                gasAllowance = 0;
                short assoGasAllowCLock = 0;
                short gasCount = 0;
                object doubleTimeSched = null;
                object doubleTimeRate = null;
                object doubleTimeActualCostHR = null;

                // The employee is found by the grid's Crewman name. The OverTimeType read from
                // this row is not used again in the code shown.
                ThisCommand.CommandText = "SELECT EmployeeID, OverTimeType FROM Employees WHERE Installer = '" + Grp.Cells["Crewman"].Value.ToString().TrimEnd().Replace("'", "''") + "'";

                sqlRead = ThisCommand.ExecuteReader(CommandBehavior.SingleRow);
                if (sqlRead.Read())
                {
                    employeeId = (int)sqlRead["EmployeeID"];
                    if (Grp.Cells["GasAllowance"].Value != DBNull.Value && Convert.ToDouble(Grp.Cells["GasAllowance"].Value) > 0)
                    {
                        // Reads a positive gas allowance from the row. Otherwise it stays 0.
                        gasAllowance = (decimal)Grp.Cells["GasAllowance"].Value;

                    }
                    else { gasAllowance = 0; }

                    // Reads the OnePerDay flag, 0 when NULL, from the salary lookup for the row's
                    // pay schedule. When it is 1, the gas allowance is paid at most once per day.
                    sqlComm3.CommandText = "Select isnull(OnePerDay, 0) as OnePerDay from EmployeeSalaryLookup where employeeid = " + employeeId + " and paySchedule = '" + Grp.Cells["PaySchedule"].Value.ToString().TrimEnd().Replace("'", "''") + "' and defaultpay = 1 and effectivedate < getdate()";
                    assoGasAllowCLock = (short)sqlComm3.ExecuteScalar();

                    if (Convert.ToInt16(Grp.Cells["Pot"].Value) == 1)
                    {
                        sqlComm3.CommandText = "Select isnull(UseGross, 0) from EmployeeSalaryLookup where employeeid = " + employeeId + " and paySchedule = '" + Grp.Cells["PaySchedule"].Value.ToString().TrimEnd().Replace("'", "''") + "' and defaultpay = 1 and effectivedate < getdate()";
                        // For Pot rows with UseGross set, the shares come from AmountPCF, and the
                        // rest also gets the signed non-positive part Amount − AmountPCF. With
                        // AmountPCF 500, Amount 450, 0.35 and 2 others, the leader gets 175 and
                        // each other person gets (325 − 50) / 2 = 137.5.
                        assoGasAllow = (short)sqlComm3.ExecuteScalar();
                        if (assoGasAllow == 1)
                        {
                            regularHours = potPercentage * AmountPCF;
                            remPerpotPercentage = (recordCount > 0) ? ((Convert.ToDecimal(1) - potPercentage) * AmountPCF - (decimal)-1 * (Amount - AmountPCF)) / recordCount : 0;
                        }
                        else
                        {
                            // Rows without UseGross go back to the shares computed before the
                            // loop.
                            regularHours = baseRegularHours;
                            remPerpotPercentage = baseRemPerpotPercentage;
                        }
                    }

                    overTimeType = (short)sqlRead["OverTimeType"];
                    // UseDayRate from the grid chooses the day-rate or standard record path below.
                    // An empty cell means standard.
                    if (Grp.Cells["UseDayRate"].Value != DBNull.Value)
                    {
                        useDayRate = Grp.Cells["UseDayRate"].Value;
                    }
                    else
                    {
                        useDayRate = 0;
                    }

                    if (useDayRate == DBNull.Value) useDayRate = 0;
                        
                    sqlRead.Close();
                    // Takes the newest default-pay salary row for the pay schedule that is already
                    // in effect.
                    ThisCommand.CommandText = "Select * from employeeSalaryLookup where employeeID = " + employeeId + " and defaultpay = 1 and paySchedule = '" + Grp.Cells["PaySchedule"].Value.ToString().TrimEnd().Replace("'", "''") + "' and effectivedate <= getdate() order by effectivedate desc";
                    sqlRead = ThisCommand.ExecuteReader(CommandBehavior.SingleRow);
                    if (sqlRead.Read())
                    {
                        payScheduleId = sqlRead["PaySchedule"].ToString().TrimEnd() ?? "";
                        hourlyPayRate = sqlRead["PayRate"];
                        // Overtime pays 1.5 times and double time 2 times the base rate, so a rate
                        // of 20 gives 30 and 40.
                        hourlyOverTimePayRate = Convert.ToDouble(sqlRead["PayRate"]) * 1.5;
                        hourlyInternalCost = sqlRead["InternalCostHr"];
                        hourlyOTInternalCost = sqlRead["OTInternalCostHr"];
                        hourlyActualCost = sqlRead["ActualCostHr"];
                        hourlyOTActualCost = sqlRead["OTActualCostHr"];
                        hourlyBillablePayRate = sqlRead["BillablePayRate"];
                        hourlyOTBillablePayRate = sqlRead["OTBillablePayRate"];

                        doubleTimeRate = Convert.ToDecimal(sqlRead["PayRate"]) * 2;
                        doubleTimeActualCostHR = Convert.ToDecimal(sqlRead["ActualCostHr"]) * 2;
                        
                    }
                    else
                    {
                        // Without a salary row all rates are 0. The double-time values stay null,
                        // and Convert.ToDecimal turns them into 0 when the parameters are built.
                        payScheduleId = "No Schedule";
                        hourlyPayRate = 0;
                        hourlyOverTimePayRate = 0;
                        hourlyInternalCost = 0;
                        hourlyOTInternalCost = 0;
                        hourlyActualCost = 0;
                        hourlyOTActualCost = 0;
                        hourlyBillablePayRate = 0;
                        hourlyOTBillablePayRate = 0;
                    }
                    sqlRead.Close();

                    //Use different Overtime Pay Schedule as needed
                    if (Grp.Cells["OverTimePaySchedule"].Value != DBNull.Value)
                    {
                        //We have a better Pay Schedule so use it
                        ThisCommand.CommandText = "Select * from employeeSalaryLookup where employeeID = " + employeeId + " and defaultpay = 1 and paySchedule = '" + Grp.Cells["OverTimePaySchedule"].Value.ToString().TrimEnd().Replace("'", "''") + "' and effectivedate <= getdate() order by effectivedate desc";
                        
                            // A row-level overtime schedule replaces the overtime rate and
                            // overtime actual cost with 1.5 times that schedule's figures.
                            sqlRead = ThisCommand.ExecuteReader(CommandBehavior.SingleRow);
                            if (sqlRead.Read())
                            {

                                hourlyOverTimePayRate = Convert.ToDouble(sqlRead["PayRate"]) * 1.5;
                                hourlyOTActualCost = Convert.ToDouble(sqlRead["ActualCostHr"]) * 1.5;
                                
                            }
                            sqlRead.Close();
                        
                    }
                    

                    if (Grp.Cells["DoubleTimePaySchedule"].Value != DBNull.Value)
                    {
                        //We have a better Pay Schedule so use it
                        ThisCommand.CommandText = "Select * from employeeSalaryLookup where employeeID = " + employeeId + " and defaultpay = 1 and paySchedule = '" + Grp.Cells["DoubleTimePaySchedule"].Value.ToString().TrimEnd().Replace("'", "''") + "' and effectivedate <= getdate() order by effectivedate desc";
                        

                            // A row-level double-time schedule replaces the double-time rate and
                            // cost with twice that schedule's figures.
                            sqlRead = ThisCommand.ExecuteReader(CommandBehavior.SingleRow);
                            if (sqlRead.Read())
                            {
                                doubleTimeSched = sqlRead["PaySchedule"].ToString().TrimEnd() ?? "";
                                doubleTimeRate = Convert.ToDecimal(sqlRead["PayRate"]) * 2;
                                doubleTimeActualCostHR = Convert.ToDecimal(sqlRead["ActualCostHr"]) * 2;
                                
                            }
                            sqlRead.Close();
                        
                    }
                }
                else
                {
                    MessageBox.Show("Could not generate Payroll record for " + Grp.Cells["Crewman"].Value + " because no employee has been mapped.");
                    sqlRead.Close();
                    // An unmapped crewman stops the whole employee loop, so no row after it gets
                    // records in this run.
                    break;
                }

                long delta;
                // droppedRecord is reset at the start of each day. Only the last day's outcome
                // decides whether the row is marked PayrollCreated.
                bool droppedRecord = false;

                #region Date Loop
                //This loop caluclates the running totals for each day.
                for (delta = 0; delta <= deltaDays; delta++)
                {

                    droppedRecord = false;
                    bool groupRowValid = true;
                    otTime = 0;

                    // Day 0 is the completion date, and each further iteration adds one day.
                    System.DateTime activityDate = AuditDateStart.AddDays(delta);

                    if (Convert.ToInt16(useDayRate) == 1)
                    {
                        #region Create Day Based Payroll Record

                        SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                        SqlCommand sqlComm = new SqlCommand();

                        sqlComm.Connection = sqlConn;
                        sqlConn.Open();

                        // Counts this installer's assignments on any installation completed on
                        // this date. The day rate is split across them.
                        ThisCommand.CommandText = "select count(projectinstallationinstallerID) from projectinstallationinstallers, ProjectInstallationschedule where projectinstallationinstallers.projectinstallationid = projectinstallationschedule.projectinstallationid and installer = '" + Grp.Cells["Crewman"].Value.ToString().TrimEnd().Replace("'", "''") + "' AND CompletedOn = '" + activityDate + "'";
                        short totalInstallers = Convert.ToInt16(ThisCommand.ExecuteScalar());

                        // Loads the assignment joined to its schedule. The same query text is
                        // executed again further down to read ProjectID.
                        ThisCommand.CommandText = "select * from projectinstallationinstallers, ProjectInstallationschedule where projectinstallationinstallers.projectinstallationid = projectinstallationschedule.projectinstallationid and projectinstallationinstallerID = " + Grp.Cells["ProjectInstallationInstallerID"].Value;

                        sqlRead = ThisCommand.ExecuteReader();
                        if (sqlRead.Read())
                        {
                            if (sqlRead["TimeClockID"] != DBNull.Value)
                            {
                                // Any earlier time record of this assignment is deleted first, so
                                // a re-run replaces it instead of adding a second one.
                                sqlComm.CommandText = "DELETE FROM EmployeeTime WHERE TimeClockID = " + sqlRead["TimeClockID"];
                                sqlComm.ExecuteNonQuery();
                            }

                            // A day-rate record needs an employee title. Without one, a project
                            // note is opened and this day is skipped.
                            object title2 = Grp.Cells["Title"].Value;
                            if (Convert.IsDBNull(title2))
                            {
                                groupRowValid = false;
                                subs.OpenNote(HistoryType.Project, 0, installProjectId, "The installer " + Grp.Cells["Crewman"].Value + "'s associated employee does not have an employee title. Please remedy this so that this installer's time can be processed into payroll from the installation calendar.");
                            }
                            else
                            {
                                sqlComm.CommandText = "SELECT DayRate FROM PayrollConfig WHERE Title = '" + title2.ToString().TrimEnd().Replace("'", "''") + "' and ProductType = '" + Convert.ToString(Grp.Cells["Phase"].Value).Replace("'", "''") + "'";
                                object dayRate = sqlComm.ExecuteScalar();
                                // ExecuteScalar returns null when no PayrollConfig row matches and
                                // DBNull when the DayRate is NULL. Both cases open the same note
                                // and skip the day.
                                if (dayRate == null)
                                {
                                    subs.OpenNote(HistoryType.Project, 0, installProjectId, "Payroll Configuration Problem. There is no entry for a Day Rate having a Phase of " + Grp.Cells["Phase"].Value.ToString().TrimEnd() + " and an employee title of " + title2 + ". Please make an entry for this configuration so that the installer's time can be processed to payroll from the implementation calendar.");
                                    groupRowValid = false;
                                }
                                else
                                {
                                    //Day Rate will be set here. This will handle the final OT and stuff after.
                                    if (dayRate == DBNull.Value)
                                    {
                                        subs.OpenNote(HistoryType.Project, 0, installProjectId, "Payroll Configuration Problem. There is no entry for a Day Rate having a Phase of " + Grp.Cells["Phase"].Value.ToString().TrimEnd() + " and an employee title of " + title2 + ". Please make an entry for this configuration so that the installer's time can be processed to payroll from the implementation calendar.");
                                        groupRowValid = false;
                                    }
                                }
                            }


                        }
                        sqlRead.Close();
                        sqlConn.Close();

                        //Now that all the prelimaries have been checked, we need this to be a valid record before continuing on
                        if (groupRowValid)
                        {
                            sqlConn = new SqlConnection(Functions.ADONet);
                            sqlComm = new SqlCommand();

                            sqlComm.Connection = sqlConn;
                            sqlConn.Open();

                            // ThisCommand still holds the assignment query, so this re-reads the
                            // same row to get its ProjectID.
                            sqlRead = ThisCommand.ExecuteReader(CommandBehavior.Default);
                            if (sqlRead.Read())
                            {
                                //Assign overtime values and day rate
                                sqlComm.CommandText = "SELECT DayRate FROM Employees INNER JOIN PayrollConfig ON Employees.Title = PayrollConfig.Title AND ProductType = '" + Grp.Cells["Phase"].Value.ToString().TrimEnd().Replace("'", "''") + "' and employeeID = " + employeeId;
                                // The employee's configured day rate, treated as hours from here
                                // on, is split over the same-day installations: 10 over 2 gives 5.
                                double dayRate = (double)sqlComm.ExecuteScalar();
                                dayRate = dayRate / (totalInstallers);

                                //Check to see if another installation occurred that same day
                                if (totalInstallers > 1)
                                {
                                    //There's another Pot installation on the same auditdate as this one.
                                    //We need to diminish the hours and adjust the rest of the records.
                                    sqlComm.CommandText = "SELECT TimeClockID FROM ProjectInstallationInstallerView WHERE CompletedOn = '" + activityDate + "' AND EmployeeID = " + employeeId + " AND Not ProjectInstallationInstallerID = " + Grp.Cells["ProjectInstallationInstallerID"].Value;
                                    // Other same-day records of this employee are rewritten to the
                                    // new share, through a separate connection while otherRead is
                                    // open.
                                    SqlDataReader otherRead = sqlComm.ExecuteReader(CommandBehavior.Default);
                                    
                                    SqlConnection sqlConn2 = new SqlConnection(Functions.ADONet);
                                    SqlCommand sqlComm2 = new SqlCommand("", sqlConn2);
                                    sqlConn2.Open();

                                    while (otherRead.Read())
                                    {
                                        sqlComm2.CommandText = "UPDATE EmployeeTime SET TotalHours = " + Math.Round(dayRate, 2).ToString() + " WHERE TimeClockID = " + otherRead[0];
                                        sqlComm2.ExecuteNonQuery();
                                    }
                                    otherRead.Close();
                                }

                                // For once-a-day gas, checks whether a record with gas already
                                // exists for this employee on this date.
                                if (gasAllowance > 0 && assoGasAllowCLock == 1)
                                {
                                    sqlComm3.CommandText = "Select Count(TimeClockID) from EmployeeTime where auditdate = '" + activityDate + "' and employeeID = " + employeeId + " and ga > 0";
                                    gasCount = Convert.ToInt16(sqlComm3.ExecuteScalar());
                                }

                                sqlComm.CommandType = CommandType.StoredProcedure;
                                sqlComm.CommandText = "InsertTimeEntryGas4";

                                SqlParameter para;
                                para = new SqlParameter("@EmployeeID", employeeId);
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@AuditDate", activityDate);
                                sqlComm.Parameters.Add(para);

                                // Gas is paid when the employee is once-a-day and none was paid
                                // yet, or is not once-a-day. Either way the allowance must be
                                // above 0, and the gas code "G" follows the same rule.
                                if (assoGasAllowCLock == 1 && gasCount == 0 && gasAllowance > 0)
                                {
                                    para = new SqlParameter("@GasAllowance", gasAllowance);
                                }
                                else if (assoGasAllowCLock == 0 && gasAllowance > 0)
                                {
                                    para = new SqlParameter("@GasAllowance", gasAllowance);
                                }
                                else
                                {
                                    // In the fallback case the allowance parameter is created
                                    // typed but with no value set. The standard path passes 0.00
                                    // money instead.
                                    para = new SqlParameter("@GasAllowance", SqlDbType.BigInt);
                                }
                                sqlComm.Parameters.Add(para);

                                if (assoGasAllowCLock == 1 && gasCount == 0 && gasAllowance > 0)
                                {
                                    para = new SqlParameter("@GasCode", "G");
                                }
                                else if (assoGasAllowCLock == 0 && gasAllowance > 0)
                                {
                                    para = new SqlParameter("@GasCode", "G");
                                }
                                else
                                {
                                    para = new SqlParameter("@GasCode", DBNull.Value);
                                }
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@TimeIn", DBNull.Value);
                                sqlComm.Parameters.Add(para);
                                para = new SqlParameter("@LunchTimeOut", DBNull.Value);
                                sqlComm.Parameters.Add(para);
                                para = new SqlParameter("@LunchTimeIn", DBNull.Value);
                                sqlComm.Parameters.Add(para);
                                para = new SqlParameter("@TimeOut", DBNull.Value);
                                sqlComm.Parameters.Add(para);


                                double dtTime;
                                
                                // Hours above 8 become overtime at the 1.5 divisor while the
                                // double-time schedule column is hidden, and double time at the 2
                                // divisor otherwise. 11 hours gives 8 regular plus either 2
                                // overtime or 1.5 double time.
                                if (dayRate > 8)
                                {

                                    if (Grp.Band.Columns["DoubleTimePayschedule"].Hidden)
                                    {
                                        otTime = Convert.ToDecimal((dayRate - 8) / 1.5);
                                        dtTime = 0;
                                    }
                                    else
                                    {
                                        otTime = 0;
                                        dtTime = (dayRate - 8) / 2;
                                    }
                                    dayRate = 8;
                                }
                                else
                                {
                                    dtTime = 0;
                                }

                                // Regular and overtime are rounded to four places and double time
                                // to two before they are sent.
                                para = new SqlParameter("@RegularHours", Math.Round((decimal)dayRate, 4));
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@Overtime", Math.Round(otTime, 4));
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@Doubletime", Math.Round(dtTime, 2));
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@DoubletimePayRate", Math.Round(Convert.ToDecimal(doubleTimeRate), 2));
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@DTActualCostHR", Math.Round(Convert.ToDecimal(doubleTimeActualCostHR), 2));
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@OvertimeReason", "");
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@AdminTime", SqlDbType.Float);
                                para.Value = 0f;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@adminTimeReason", "");
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@PaySchedule", Grp.Cells["PaySchedule"].Value);
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@PayRate", SqlDbType.Money);
                                para.Value = hourlyPayRate;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@OTPayRate", SqlDbType.Money);
                                para.Value = hourlyOverTimePayRate;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@PerJobAdditions", SqlDbType.Money);
                                para.Value = 0;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@InternalCostHr", SqlDbType.Money);
                                para.Value = hourlyInternalCost;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@OTInternalCostHR", SqlDbType.Money);
                                para.Value = hourlyOTInternalCost;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@BillablePayRate", SqlDbType.Money);
                                para.Value = hourlyBillablePayRate;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@OTBillablePayRate", SqlDbType.Money);
                                para.Value = hourlyOTBillablePayRate;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@ActualCostHR", SqlDbType.Money);
                                para.Value = hourlyActualCost;
                                sqlComm.Parameters.Add(para);

                                para = new SqlParameter("@ProjectID", sqlRead["ProjectID"]);
                                sqlComm.Parameters.Add(para);

                                try
                                {
                                    // InsertTimeEntryGas4 returns the new TimeClockID. The text
                                    // commands after it reuse the same command, so its parameters
                                    // are cleared first.
                                    int timeClockID = (int)sqlComm.ExecuteScalar();
                                    sqlComm.Parameters.Clear();

                                    sqlComm.CommandType = CommandType.Text;

                                    if (Grp.Cells["ProjectInstallationInstallerID"].Value != DBNull.Value)
                                    {
                                        // Auto-created records of this employee on this date get
                                        // TotalHours set to the capped regular hours.
                                        sqlComm.CommandText = "UPDATE EmployeeTime SET TotalHours = " + dayRate.ToString() + " WHERE EmployeeID = " + employeeId.ToString() + " And AutoCreated = 1 AND AuditDate = '" + activityDate + "'";
                                        sqlComm.ExecuteNonQuery();

                                        //If there's a better rate use it, besides we need it if there's OT hours
                                        if (Grp.Cells["OverTimePaySchedule"].Value != DBNull.Value)
                                        {
                                            sqlComm.CommandText = "UPDATE EmployeeTime SET OverTimePaySchedule = '" + ((string)Grp.Cells["OverTimePaySchedule"].Value).Replace("'", "''") + "' WHERE EmployeeID = " + employeeId.ToString() + " And AutoCreated = 1 AND AuditDate = '" + activityDate + "'";
                                            sqlComm.ExecuteNonQuery();
                                        }

                                        // Links the new time record to the assignment. A later
                                        // re-run or a removal can then find it and delete it.
                                        sqlComm.CommandText = "UPDATE ProjectInstallationInstallers SET TimeClockID = " + timeClockID + " WHERE ProjectInstallationInstallerID = " + Grp.Cells["ProjectInstallationInstallerID"].Value;
                                        sqlComm.ExecuteNonQuery();
                                        droppedRecord = true;

                                        // Posts the new time record to costing. A record marked
                                        // droppedRecord is what later sets PayrollCreated.
                                        sqlComm.CommandText = "InsertTimeSheetIntoCosting " + timeClockID;
                                        sqlComm.ExecuteNonQuery();
                                    }

                                }
                                catch (Exception ex)
                                {
                                    // A failed insert is reported and the loop goes on to the next
                                    // day.
                                    MessageBox.Show("There was a problem generating one of the Payroll Records: " + ex.Message);

                                }
                                sqlComm.Parameters.Clear();
                            }
                            sqlRead.Close();
                            sqlConn.Close();
                        }
                        #endregion
                    }
                    else
                    {
                        #region Standard Payroll Records

                        // The standard path uses the same assignment query to find and delete the
                        // earlier time record.
                        ThisCommand.CommandText = "select * from projectinstallationinstallers, ProjectInstallationschedule where projectinstallationinstallers.projectinstallationid = projectinstallationschedule.projectinstallationid and projectinstallationinstallerID = " + Grp.Cells["ProjectInstallationInstallerID"].Value;

                        SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
                        SqlCommand sqlComm = new SqlCommand();

                        sqlComm.Connection = sqlConn;
                        sqlConn.Open();


                        //The Points data for the installation process, that would be the foreman
                        if (Convert.ToInt16(Grp.Cells["Pot"].Value) == 0 && Convert.ToInt16(Grp.Cells["PerPool"].Value) == 0)
                        {

                            // Only hourly rows, neither Pot nor PerPool, need a title and
                            // configured hours in PayrollConfig. The null and DBNull cases are
                            // handled as in the day-rate path.
                            sqlRead = ThisCommand.ExecuteReader(CommandBehavior.Default);
                            if (sqlRead.Read())
                            {
                                object title2 = Grp.Cells["Title"].Value;
                                if (Convert.IsDBNull(title2))
                                {
                                    groupRowValid = false;
                                    subs.OpenNote(HistoryType.Project, 0, installProjectId, "The installer " + Grp.Cells["Crewman"].Value + "'s associated employee does not have an employee title. Please remedy this so that this installer's time can be processed into payroll from the installation calendar.");
                                }
                                else
                                {
                                    sqlComm.CommandText = "SELECT Hours FROM PayrollConfig WHERE Title = '" + ((string)title2).Replace("'", "''") + "' and ProductType = '" + Grp.Cells["Phase"].Value.ToString().TrimEnd().Replace("'", "''") + "'";
                                    object dayRateHours = sqlComm.ExecuteScalar();
                                    if (dayRateHours == null)
                                    {
                                        subs.OpenNote(HistoryType.Project, 0, installProjectId, "Payroll Configuration Problem. There is no entry for a Day Rate having a Phase of " + Grp.Cells["Phase"].Value.ToString().TrimEnd());
                                        groupRowValid = false;
                                    }
                                    else
                                    {
                                        //Day Rate will be set here. This will handle the final OT and stuff after.
                                        if (dayRateHours == DBNull.Value)
                                        {
                                            subs.OpenNote(HistoryType.Project, 0, installProjectId, "Payroll Configuration Problem. There is no entry for a Day Rate having a Phase of " + Grp.Cells["Phase"].Value.ToString().TrimEnd());
                                            groupRowValid = false;
                                        }
                                    }
                                }
                                sqlRead.Close();
                            }
                        }
                        sqlConn.Close();

                        // An invalid hourly row skips this day entirely. Pot and per-pool rows
                        // always continue from here.
                        if (groupRowValid)
                        {
                            SqlConnection sqlConn2 = new SqlConnection(Functions.ADONet);
                            SqlCommand sqlComm2 = new SqlCommand();

                            sqlComm2.Connection = sqlConn2;
                            sqlConn2.Open();

                            double dayRateHours = 0;

                            sqlRead = ThisCommand.ExecuteReader(CommandBehavior.Default);
                            
                            if (sqlRead.Read())
                            {
                                //Delete any old records that are associated with this payroll if they exist
                                if (sqlRead["TimeClockID"] != DBNull.Value)
                                {
                                    // Deletes the assignment's earlier time record before a new
                                    // one is inserted.
                                    sqlComm2.CommandText = "DELETE FROM EmployeeTime WHERE TimeClockID = " + sqlRead["TimeClockID"];
                                    sqlComm2.ExecuteNonQuery();
                                }

                                decimal dtTime = 0;

                                if (Convert.ToInt16(Grp.Cells["Pot"].Value) == 1 || Convert.ToInt16(Grp.Cells["PerPool"].Value) == 1)
                                {
                                    // Pot and per-pool pay is turned into hours by dividing by the
                                    // hourly rate, so a zero rate stops this row for the day.
                                    if (Convert.ToDecimal(hourlyPayRate) == 0)
                                    {
                                        System.Windows.Forms.MessageBox.Show(Grp.Cells["Crewman"].Value + " does not have a pay rate set up. Unable to process payroll record.");
                                        groupRowValid = false;
                                    }
                                    else
                                    {
                                        if (Convert.ToInt16(Grp.Cells["Pot"].Value) == 1)
                                        {
                                            if (Grp.Cells["CrewLeader"].Value != DBNull.Value && Grp.Cells["CrewLeader"].Value.Equals(1))
                                            {
                                                // Equals(1) matches only an Int32 value of 1. The
                                                // leader's share of 350 at 25 an hour gives 14
                                                // hours.
                                                dayRateHours = Convert.ToDouble(regularHours / Convert.ToDecimal(hourlyPayRate));

                                            }
                                            else
                                            {
                                                // Other pot members get the per-person rest divided
                                                // by their own rate.
                                                dayRateHours = Convert.ToDouble(remPerpotPercentage / Convert.ToDecimal(hourlyPayRate));
                                            }
                                        }
                                        else if (Convert.ToInt16(Grp.Cells["PerPool"].Value) == 1)
                                        {
                                            // Per-pool hours are pool pay over the rate: 135 at 18
                                            // gives 7.5.
                                            dayRateHours = Convert.ToDouble(Convert.ToDecimal((object)Grp.Cells["PoolPay"].Value) / Convert.ToDecimal(hourlyPayRate));
                                        }

                                        // Marks this assignment as double-time before checking the
                                        // employee's other same-day assignments.
                                        sqlComm2.CommandText = "UPDATE ProjectInstallationInstallers SET UseDoubleTime = 1 WHERE ProjectInstallationInstallerID = " + Grp.Cells["ProjectInstallationInstallerID"].Value;
                                        sqlComm2.ExecuteNonQuery();

                                        //Check to see if other installers had dbl pay too
                                        sqlComm2.CommandText = "SELECT UseDoubleTime, ProjectInstallationInstallerID FROM ProjectInstallationInstallerView WHERE CompletedOn = '" + activityDate + "' AND EmployeeID = " + employeeId;
                                        // Lists every assignment of this employee completed on
                                        // this date, including this one.
                                        SqlDataReader sqlRead2 = sqlComm2.ExecuteReader(CommandBehavior.Default);

                                        bool firstDoublePay = false;
                                        while (sqlRead2.Read())
                                        {
                                            // Any same-day assignment still flagged 0 means
                                            // another record already holds this day's regular
                                            // hours.
                                            if (sqlRead2["UseDoubleTime"].Equals(0))
                                            {
                                                firstDoublePay = true; //One of the people had no dbl time
                                            }
                                        }
                                        sqlRead2.Close();

                                        // All hours of this second record become overtime (hours /
                                        // 1.5) or double time (hours / 2), with 0 regular. 6 hours
                                        // gives 4 overtime or 3 double time.
                                        if (firstDoublePay) //Kind of goofy record. Meaning its someone's second record
                                        {
                                            
                                            if (Grp.Band.Columns["DoubleTimePayschedule"].Hidden)
                                            {
                                                otTime = Convert.ToDecimal(dayRateHours / 1.5);
                                                dtTime = 0;
                                            }
                                            else
                                            {
                                                otTime = 0;
                                                dtTime = Convert.ToDecimal(dayRateHours / 2);
                                            }
                                            dayRateHours = 0;

                                            sqlComm2.CommandText = "UPDATE ProjectInstallationInstallers SET UseDoubleTime = 1 WHERE ProjectInstallationInstallerID = " + Grp.Cells["ProjectInstallationInstallerID"].Value;
                                            sqlComm2.ExecuteNonQuery();
                                        }
                                        else
                                        {
                                            // The first record of the day keeps up to 8 regular
                                            // hours. 10 hours gives 8 regular plus 1.3333
                                            // overtime, or 1 double time, and its flag is set back
                                            // to 0.
                                            if (dayRateHours > 8)
                                            {
                                                
                                                if (Grp.Band.Columns["DoubleTimePayschedule"].Hidden)
                                                {
                                                    otTime = Convert.ToDecimal((dayRateHours - 8) / 1.5);
                                                    dtTime = 0;
                                                }
                                                else
                                                {
                                                    otTime = 0;
                                                    dtTime = Convert.ToDecimal((dayRateHours - 8) / 2);
                                                }
                                                dayRateHours = 8;
                                            }
                                            else
                                            {
                                                dtTime = 0;
                                            }

                                            sqlComm2.CommandText = "UPDATE ProjectInstallationInstallers SET UseDoubleTime = 0 WHERE ProjectInstallationInstallerID = " + Grp.Cells["ProjectInstallationInstallerID"].Value;
                                            sqlComm2.ExecuteNonQuery();
                                        }
                                    }
                                }
                                else
                                {
                                    // Hourly rows take their hours from the PayrollConfig entry
                                    // for the employee's title and this phase.
                                    sqlComm2.CommandText = "SELECT Hours FROM Employees INNER JOIN PayrollConfig ON Employees.Title = PayrollConfig.Title AND ProductType = '" + Grp.Cells["Phase"].Value.ToString().TrimEnd().Replace("'", "''") + "' and employeeID = " + employeeId;
                                    dayRateHours = (double)sqlComm2.ExecuteScalar();
                                    // Totals the hours this employee already has recorded on this
                                    // date.
                                    sqlComm2.CommandText = "SELECT isnull(SUM(TotalHours), 0) FROM EmployeeTime WHERE AuditDate = '" + activityDate + "' AND EmployeeID = " + employeeId;
                                    decimal hoursWorked = (decimal)sqlComm2.ExecuteScalar();

                                    if (Convert.ToDecimal(dayRateHours) + hoursWorked > 8)
                                    {
                                        double tempHours = dayRateHours;
                                        // The regular hours fill up to 8, and the gap between
                                        // configured and regular hours is the excess. Configured 6
                                        // with 5 already worked gives 3 regular and 3 excess, so 2
                                        // overtime or 1.5 double time.
                                        dayRateHours = 8 - (double)hoursWorked;
                                        if (Grp.Band.Columns["DoubleTimePayschedule"].Hidden)
                                        {
                                            otTime = Convert.ToDecimal(Math.Abs(tempHours - dayRateHours) / 1.5);
                                            dtTime = 0;
                                        }
                                        else
                                        {
                                            dtTime = (decimal)(Math.Abs(tempHours - dayRateHours) / 2);
                                            otTime = 0;
                                        }
                                        // The clamp comes after the excess is worked out. With 10
                                        // hours already worked, regular becomes −2, the excess |6
                                        // − (−2)| = 8 gives 5.3333 overtime, and regular is then
                                        // set to 0.
                                        if (dayRateHours < 0) dayRateHours = 0;    
                                        
                                    }
                                }
                                if (groupRowValid)
                                {

                                    // Same once-per-day gas check as in the day-rate path.
                                    if (gasAllowance > 0 && assoGasAllowCLock == 1)
                                    {
                                        sqlComm3.CommandText = "Select Count(TimeClockID) from EmployeeTime where auditdate = '" + activityDate + "' and employeeID = " + employeeId + " and ga > 0";
                                        gasCount = Convert.ToInt16(sqlComm3.ExecuteScalar());
                                    }

                                    sqlComm2.CommandType = CommandType.StoredProcedure;
                                    // The standard path uses InsertTimeEntryGas3 with the same gas
                                    // rules. It also passes UseDoubleTime 0 and sends no admin
                                    // time.
                                    sqlComm2.CommandText = "InsertTimeEntryGas3";

                                    SqlParameter para;
                                    para = new SqlParameter("@EmployeeID", employeeId);
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@AuditDate", activityDate);
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@TimeIn", DBNull.Value);
                                    sqlComm2.Parameters.Add(para);
                                    para = new SqlParameter("@LunchTimeOut", DBNull.Value);
                                    sqlComm2.Parameters.Add(para);
                                    para = new SqlParameter("@LunchTimeIn", DBNull.Value);
                                    sqlComm2.Parameters.Add(para);
                                    para = new SqlParameter("@TimeOut", DBNull.Value);
                                    sqlComm2.Parameters.Add(para);

                                    if (assoGasAllowCLock == 1 && gasCount == 0 && gasAllowance > 0)
                                    {
                                        para = new SqlParameter("@GasAllowance", gasAllowance);
                                    }
                                    else if (assoGasAllowCLock == 0 && gasAllowance > 0)
                                    {
                                        para = new SqlParameter("@GasAllowance", gasAllowance);
                                    }
                                    else
                                    {
                                        // The standard path sends an explicit 0.00 money allowance
                                        // when no gas applies.
                                        para = new SqlParameter("@GasAllowance", SqlDbType.Money);
                                        para.Value = 0.00M;
                                    }
                                    sqlComm2.Parameters.Add(para);

                                    if (assoGasAllowCLock == 1 && gasCount == 0 && gasAllowance > 0)
                                    {
                                        para = new SqlParameter("@GasCode", "G");
                                    }
                                    else if (assoGasAllowCLock == 0 && gasAllowance > 0)
                                    {
                                        para = new SqlParameter("@GasCode", "G");
                                    }
                                    else
                                    {
                                        para = new SqlParameter("@GasCode", DBNull.Value);
                                    }
                                    sqlComm2.Parameters.Add(para);

                                    // Regular hours are rounded to two places and overtime to
                                    // four, while double time is sent unrounded.
                                    para = new SqlParameter("@RegularHours", Math.Round(dayRateHours, 2));
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@Overtime", Math.Round(otTime, 4));
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@Doubletime", dtTime);
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@DoubletimePayRate", Math.Round(Convert.ToDouble(doubleTimeRate), 2));
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@DTActualCostHR", Math.Round(Convert.ToDouble(doubleTimeActualCostHR), 2));
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@OvertimeReason", "");
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@AdminTime", DBNull.Value);
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@adminTimeReason", "");
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@PaySchedule", Grp.Cells["PaySchedule"].Value);
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@PayRate", SqlDbType.Money);
                                    para.Value = hourlyPayRate;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@OTPayRate", SqlDbType.Money);
                                    para.Value = hourlyOverTimePayRate;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@PerJobAdditions", SqlDbType.Money);
                                    para.Value = 0;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@InternalCostHr", SqlDbType.Money);
                                    para.Value = hourlyInternalCost;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@OTInternalCostHr", SqlDbType.Money);
                                    para.Value = hourlyOTInternalCost;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@BillablePayRate", SqlDbType.Money);
                                    para.Value = hourlyBillablePayRate;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@OTBillablePayRate", SqlDbType.Money);
                                    para.Value = hourlyOTBillablePayRate;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@ActualCostHR", SqlDbType.Money);
                                    para.Value = hourlyActualCost;
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@ProjectID", sqlRead["ProjectID"]);
                                    sqlComm2.Parameters.Add(para);

                                    para = new SqlParameter("@UseDoubleTime", Convert.ToInt16(0));
                                    sqlComm2.Parameters.Add(para);

                                    try
                                    {
                                        // The returned TimeClockID is converted with
                                        // Convert.ToInt32, so any numeric type the procedure
                                        // returns is accepted.
                                        int timeClockID = Convert.ToInt32(sqlComm2.ExecuteScalar());
                                        sqlComm2.Parameters.Clear();

                                        sqlComm2.CommandType = CommandType.Text;

                                        //If there's a better rate use it, besides we need it if there's OT hours or Double
                                        if (Grp.Cells["OverTimePaySchedule"].Value != DBNull.Value)
                                        {
                                            sqlComm2.CommandText = String.Format("UPDATE EmployeeTime SET OverTimePaySchedule = '{0}' WHERE EmployeeID = {1} And AutoCreated = 1 AND AuditDate = '{2}'", Convert.ToString(Grp.Cells["OverTimePaySchedule"].Value).Replace("'", "''"), employeeId, activityDate);
                                            sqlComm2.ExecuteNonQuery();
                                        }


                                        sqlComm2.CommandText = String.Format("UPDATE ProjectInstallationInstallers SET TimeClockID = {0} WHERE ProjectInstallationInstallerID = {1}", timeClockID, Convert.ToInt32(Grp.Cells["ProjectInstallationInstallerID"].Value));
                                        sqlComm2.ExecuteNonQuery();

                                        // Posts the new time record to costing and links it to the
                                        // assignment, as in the day-rate path.
                                        sqlComm2.CommandText = "InsertTimeSheetIntoCosting " + timeClockID;
                                        sqlComm2.ExecuteNonQuery();

                                        // Unlike the day-rate path, a successful insert here
                                        // always marks the day as recorded.
                                        droppedRecord = true;
                                    }
                                    catch (Exception ex)
                                    {
                                        System.Windows.Forms.MessageBox.Show("There was a problem generating one of the Payroll Records: " + ex.Message);
                                    }
                                    sqlComm2.Parameters.Clear();
                                }
                            }
                            sqlRead.Close();


                            sqlConn2.Close();
                        }
                        #endregion
                    }
                }
                #endregion

                // Rows whose last day produced a record are marked PayrollCreated in the database
                // and in the grid. The first count in this method leaves such rows out of the Pot
                // and PerPool totals.
                if (droppedRecord)
                {
                    //To prevent duplicates
                    ThisCommand.CommandText = String.Format("UPDATE ProjectInstallationInstallers SET PayrollCreated = 1 WHERE ProjectInstallationInstallerID = {0}", Grp.Cells["ProjectInstallationInstallerID"].Value);
                    ThisCommand.ExecuteNonQuery();

                    Grp.Cells["PayrollCreated"].Value = 1; //This will the be displayed on the grid.
                }
            }
            #endregion

            // Both connections stay open through the whole loop, because the lookups and readers
            // above share them.
            sqlConn3.Close();
            employeeConn.Close();
        }

    }
}
