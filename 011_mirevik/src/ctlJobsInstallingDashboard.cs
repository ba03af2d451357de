/*
 * Runs an installation dashboard that plots jobs on a map and lists their install dates, with
 * acknowledgements, in an editable grid. The constructor puts a map control and a grid template
 * into panels built by InitializeComponent. LoadMapData reads the period chosen in UltraOptionSet1
 * and the division in cboDivision and builds three SQL queries from them. It drops a marker for
 * each map row that has coordinates, geocoding rows that lack them, then binds a two-table DataSet
 * to the grid. Changing the period or pressing Reload calls LoadMapData, except that picking
 * Custom only shows the date editors. Grid edits are written back to ProjectOrderEntry one column
 * at a time by SelDatesGrid_AfterCellUpdate, and _clearingReceivedDate guards one re-entrant
 * update.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using mirevik;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Globals = jalvoTec.BusinessObjects.Globals;


namespace mirevik
{
    public partial class ctlJobsInstallingDashboard : UserControl
    {
        public ctlJobsInstallingDashboard()
        {
            // Must come first, because the map and grid below are added into panels that
            // InitializeComponent creates.
            InitializeComponent();
            mpCTLThisWeek = new ctlScheduleAsMap();
            mpCTLThisWeek.Dock = DockStyle.Fill;
            // The map fills pnlJobsInstallingThisWeek, which it shares with the hidden criteria
            // panel and the Options drop-down button that pops that panel up.
            pnlJobsInstallingThisWeek.Controls.Add(mpCTLThisWeek);
            // Starts with DragRecordType.None; LoadMapData sets it to Project once data is bound.
            InstallCTL = new GridTemplate(null, "", DragRecordType.None);
            InstallCTL.Dock = DockStyle.Fill;
            // pnlThisWeekGrid is docked to the bottom under UltraSplitter14 and starts at zero
            // height, so the grid shows only after the splitter is moved.
            pnlThisWeekGrid.Controls.Add(InstallCTL);
            // This assignment goes through the InstallGrid property rather than the field, and
            // that is what attaches the edit handlers. Setting _InstallGrid directly would leave
            // grid edits unsaved.
            InstallGrid = InstallCTL.grid;
            // LoadMapData treats the entry whose Text is "All Divisions" as no filter. For any
            // other entry, its Value is appended to the SQL as CorporateDivisionID.
            subs.LoadCorporateDivisionsInfraWithAll(cboDivision);
        }

        /// <summary>
        /// Set to true at the end of every LoadMapData call that gets past the query steps. An
        /// early return for missing custom dates leaves it unchanged.
        /// </summary>
        public bool isDirty;

        /// <summary>
        /// True only while the uncheck branch of SelDatesGrid_AfterCellUpdate clears the
        /// received-date cell. This lets the re-entrant update for that cell be skipped.
        /// </summary>
        private bool _clearingReceivedDate;

        private UltraGrid _InstallGrid;
		/// <summary>
		/// Both accessors lock on the instance. The setter moves the three handlers from the old
		/// grid to the new one, so a grid is never left with stale or doubled subscriptions from a
		/// reassignment.
		/// </summary>
		internal virtual UltraGrid InstallGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _InstallGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Detaching from the previous grid first stops a replaced grid from still writing
                // its edits into ProjectOrderEntry.
                if (_InstallGrid != null)
                {
					_InstallGrid.AfterCellUpdate -= SelDatesGrid_AfterCellUpdate;
					_InstallGrid.AfterEnterEditMode -= SelDatesGrid_AfterEnterEditMode;
					_InstallGrid.AfterExitEditMode -= SelDatesGrid_AfterExitEditMode;
				}
				_InstallGrid = value;
                // Null is accepted and leaves no grid wired.
                if (_InstallGrid != null)
                {
					_InstallGrid.AfterCellUpdate += SelDatesGrid_AfterCellUpdate;
					_InstallGrid.AfterEnterEditMode += SelDatesGrid_AfterEnterEditMode;
					_InstallGrid.AfterExitEditMode += SelDatesGrid_AfterExitEditMode;
				}
			}
		}

        /// <summary>
        /// Rebuilds both the map and the grid for the selected period and division with three
        /// queries: map rows, install dates, and acknowledgements. A Custom period needs both
        /// dtStart and dtEnd. Without them the method shows a message and returns, and by then only
        /// the markers have been cleared.
        /// </summary>
        public void LoadMapData()
        {
            var ds = new DataSet();
            DataTable dt = null;
            DataTable dt2 = null;
            DataTable dtMap;
            string[] results;
            string selected = "";
            // Cleared before any query, so an early return for missing custom dates leaves the map
            // empty.
            mpCTLThisWeek.ovLay.Markers.Clear();
            // The five cases match the data values given to UltraOptionSet1's items, and each
            // picks a view name plus an optional WHERE clause. For example, Today with a division
            // whose Value is 3 gives InstallingtodayDashboard Where CorporateDivisionID = 3.
            switch (UltraOptionSet1.Value)
            {
                case "Today":
                    {
                        selected = "InstallingtodayDashboard" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " Where CorporateDivisionID = " + cboDivision.Value);
                        break;
                    }
                case "Tomorrow":
                    {
                        selected = "InstallingTomorrowDashboard" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " Where CorporateDivisionID = " + cboDivision.Value);
                        break;
                    }

                case "This Week":
                    {
                        selected = "InstallingThisWeekViewForDesktop" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " Where CorporateDivisionID = " + cboDivision.Value);
                        break;
                    }

                case "Next Week":
                    {
                        selected = "InstallingNextWeekViewForDesktop" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " Where CorporateDivisionID = " + cboDivision.Value);
                        break;
                    }

                case "Custom":
                    {
                        // Both dates are formatted as yyyyMMdd HH:mm:ss under the invariant
                        // culture. This gives SQL Server a separator-free literal that reads the
                        // same under any regional settings. BETWEEN makes both ends of the range
                        // inclusive.
                        if (dtStart.Value != null && dtEnd.Value != null)
                            selected = "InstallingCustomViewForDesktop" + Interaction.IIf(cboDivision.Text == "All Divisions", " Where AuditDateStart between '" + Convert.ToDateTime(dtStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + Convert.ToDateTime(dtEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'", " Where CorporateDivisionID = " + cboDivision.Value + " and AuditDateStart between '" + Convert.ToDateTime(dtStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + Convert.ToDateTime(dtEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'");
                        else
                        {
                            Interaction.MsgBox("You must supply start and end dates to run custom queries on the map data");
                            return;
                        }

                        break;
                    }
            }
            // Every column read below must come from these views: Latitude, Longitude, geoloc,
            // CompanyID, JobNumber, ProjectID, ProjectName, the audit dates, CompanyName, Address,
            // Phone and PrimarySalesperson.
            dtMap = subs.CreateDataTable("Select * from " + selected);
            foreach (DataRow r in dtMap.Rows)
            {
                // Appending "" turns DBNull into an empty string, so a NULL latitude counts as
                // missing. Geocoding runs only when the row also has a non-blank geoloc address.
                if (Convert.ToBoolean((r["Latitude"] + "") == "" && Strings.RTrim(Conversions.ToString(r["geoloc"])) != ""))
                {
                    // The reply is read as latitude and longitude joined by '%'. A reply with no
                    // '%' splits into one part and leaves the row without coordinates.
                    results = GeoCoding.GeocodeByAddressForMap(Conversions.ToString(r["geoloc"]), Conversions.ToInteger(r["CompanyID"])).Split('%');
                    if (results.Count() > 1)
                    {
                        r["Latitude"] = results[0];
                        r["Longitude"] = results[1];
                        // Keeps the row in the Unchanged state after its coordinates are filled
                        // in.
                        r.AcceptChanges();
                    }
                }

                // Rows that still lack either coordinate after geocoding get no marker.
                if (Convert.ToBoolean(r["Latitude"] + "" != "" && r["Longitude"] + "" != ""))
                {
                    string overLayStr;
                    // The label lines are the job number (or the project ID when JobNumber is
                    // blank) with the project name, then start date, end date, company, address,
                    // phone and salesperson, joined by CRLF. Address is only trimmed as part of
                    // the combined tail, not on its own.
                    overLayStr = Conversions.ToString((Strings.RTrim(Conversions.ToString(r["JobNumber"])) != "" ? "Job #: " + r["JobNumber"] : "Proj #: " + r["ProjectID"]) + " - " + Strings.RTrim(Conversions.ToString(r["ProjectName"])) + "\r\n" + "Start Date: " + r["AuditDateStart"] + "\r\n" + "End Date: " + r["AuditDateEnd"] + "\r\n" + Strings.RTrim(Conversions.ToString(r["CompanyName"])) + "\r\n" + Strings.RTrim(Conversions.ToString(r["Address"] + "\r\n" + Strings.RTrim(Conversions.ToString(r["Phone"])) + "\r\n" + "Salesperson: " + Strings.RTrim(Conversions.ToString(r["PrimarySalesperson"])))));
                    mpCTLThisWeek.AddOverlayItem(overLayStr, Conversions.ToDouble(r["Latitude"]), Conversions.ToDouble(r["Longitude"]));
                    overLayStr = overLayStr ?? "";
                }
            }

            // Markers are all added first, and the map is refreshed once after the loop.
            mpCTLThisWeek.GMapControl2.Refresh();
            // The second query uses InstallSelectedDates, with the period written in SQL instead
            // of a view. Its division filter starts with "and" because a WHERE is already present,
            // except for Custom, which builds its own WHERE.
            switch (UltraOptionSet1.Value)
            {
                // Matches SQL Server's week number and the year of AuditDateStart to those of
                // GETDATE(). Next Week shifts GETDATE() by one week before both comparisons.
                case "This Week":
                    {
                        dt2 = subs.CreateDataTable(Conversions.ToString("Select * from InstallSelectedDates where  (DATEPART(week, AuditDateStart) = DATEPART(week, GETDATE())) AND (YEAR(AuditDateStart) = YEAR(GETDATE()))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value)));
                        break;
                    }

                case "Next Week":
                    {
                        dt2 = subs.CreateDataTable(Conversions.ToString("Select * from InstallSelectedDates where (DATEPART(week, AuditDateStart) = DATEPART(week,  DATEADD(wk, 1, GETDATE()))) AND (YEAR(AuditDateStart) = YEAR( DATEADD(wk, 1, GETDATE())))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value)));
                        break;
                    }

                // Converting GETDATE() to varchar(11) keeps only the date part, and converting
                // back gives midnight. So only rows whose AuditDateStart has no time part are
                // equal to it.
                case "Today":
                    {
                        dt2 = subs.CreateDataTable(Conversions.ToString("Select * from InstallSelectedDates where AuditDateStart = CONVERT(datetime, CONVERT(varchar(11), GETDATE()))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value)));
                        break;
                    }

                case "Tomorrow":
                    {
                        dt2 = subs.CreateDataTable(Conversions.ToString("Select * from InstallSelectedDates where AuditDateStart = CONVERT(datetime, CONVERT(varchar(11), DATEADD(d, 1, GETDATE())))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value)));
                        break;
                    }

                case "Custom":
                    {
                        if (dtStart.Value != null && dtEnd.Value != null)
                            dt2 = subs.CreateDataTable(Conversions.ToString("Select * from InstallSelectedDates" + Interaction.IIf(cboDivision.Text == "All Divisions", " Where AuditDateStart between '" + Convert.ToDateTime(dtStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + Convert.ToDateTime(dtEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'", " Where CorporateDivisionID = " + cboDivision.Value + " and AuditDateStart between '" + Convert.ToDateTime(dtStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + Convert.ToDateTime(dtEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'")));
                        else
                        {
                            Interaction.MsgBox("You must supply start and end dates to run custom queries on the map data");
                            return;
                        }

                        break;
                    }
            }

            // This table name is the band key used in DisplayLayout.Bands below, so the two must
            // stay identical.
            dt2.TableName = "InstallDatesGrid";
            ds.Tables.Add(dt2);
            // The third query picks acknowledgements whose ProjectOrderID appears in the same
            // InstallSelectedDates rows, repeating dt2's filter as a subquery. It must be kept in
            // step with the second switch.
            switch (UltraOptionSet1.Value)
            {
                case "Today":
                    {
                        dt = subs.CreateDataTable(Conversions.ToString("Select * from TBSAcknowledgements where ProjectOrderID in (Select ProjectOrderID from InstallSelectedDates where AuditDateStart = CONVERT(datetime, CONVERT(varchar(11), GETDATE()))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value) + ")"));
                        break;
                    }

                case "Tomorrow":
                    {
                        dt = subs.CreateDataTable(Conversions.ToString("Select * from TBSAcknowledgements where ProjectOrderID in (Select ProjectOrderID from InstallSelectedDates where AuditDateStart = CONVERT(datetime, CONVERT(varchar(11), DATEADD(d, 1, GETDATE())))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value) + ")"));
                        break;
                    }

                case "This Week":
                    {
                        dt = subs.CreateDataTable(Conversions.ToString("Select * from TBSAcknowledgements where ProjectOrderID in (Select ProjectOrderID from InstallSelectedDates where (DATEPART(week, AuditDateStart) = DATEPART(week, GETDATE())) AND (YEAR(AuditDateStart) = YEAR(GETDATE()))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value) + ")"));
                        break;
                    }

                case "Next Week":
                    {
                        dt = subs.CreateDataTable(Conversions.ToString("Select * from TBSAcknowledgements where ProjectOrderID in (Select ProjectOrderID from InstallSelectedDates where (DATEPART(week, AuditDateStart) = DATEPART(week,  DATEADD(wk, 1, GETDATE()))) AND (YEAR(AuditDateStart) = YEAR( DATEADD(wk, 1, GETDATE())))" + Interaction.IIf(cboDivision.Text == "All Divisions", "", " and CorporateDivisionID = " + cboDivision.Value) + ")"));
                        break;
                    }

                // Needs no date check here, because a Custom run without both dates has already
                // returned in the first switch.
                case "Custom":
                    {
                        dt = subs.CreateDataTable(Conversions.ToString("Select * from TBSAcknowledgements where ProjectOrderID in (Select ProjectOrderID from InstallSelectedDates" + Interaction.IIf(cboDivision.Text == "All Divisions", " Where AuditDateStart between '" + Convert.ToDateTime(dtStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + Convert.ToDateTime(dtEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'", " Where CorporateDivisionID = " + cboDivision.Value + " and AuditDateStart between '" + Convert.ToDateTime(dtStart.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' and '" + Convert.ToDateTime(dtEnd.Value).ToString("yyyyMMdd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'") + ")"));
                        break;
                    }
            }

            dt.TableName = "Acknowledgements";
            ds.Tables.Add(dt);
            // Relation INST nests acknowledgements under each install row by ProjectOrderID.
            // Passing false creates no constraints, so duplicate parent IDs or acknowledgements
            // without a parent do not throw.
            ds.Relations.Add("INST", dt2.Columns["ProjectOrderID"], dt.Columns["ProjectOrderID"], false);
            // Binding the DataSet shows InstallDatesGrid as the parent band, with Acknowledgements
            // as its child band through the relation.
            InstallGrid.DataSource = ds;
            InstallCTL.RecordType = DragRecordType.Project;
            InstallCTL.GridName = "Selected Date Range Installs";
            // Columns become editable only for users who hold the Schedule Project Installation
            // right. Each of the seven columns opened here has a matching case in
            // SelDatesGrid_AfterCellUpdate that saves it.
            if (Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
            {
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["RequestedInstallersPerDay"].CellActivation = Activation.AllowEdit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["RequestedInstallersPerDay"].CellClickAction = CellClickAction.EditAndSelectText;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["RequestedInstallationDays"].CellActivation = Activation.AllowEdit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["RequestedInstallationDays"].CellClickAction = CellClickAction.EditAndSelectText;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["RequestedTrucks"].CellActivation = Activation.AllowEdit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["RequestedTrucks"].CellClickAction = CellClickAction.EditAndSelectText;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceivedDate"].CellActivation = Activation.AllowEdit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceivedDate"].CellClickAction = CellClickAction.Edit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceived"].CellActivation = Activation.AllowEdit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceived"].CellClickAction = CellClickAction.Edit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["ImplementationCompletedOn"].CellActivation = Activation.AllowEdit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["ImplementationCompletedOn"].CellClickAction = CellClickAction.EditAndSelectText;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["OrderStatus"].CellActivation = Activation.AllowEdit;
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["OrderStatus"].CellClickAction = CellClickAction.EditAndSelectText;
                // cboOrderStaus sits outside the control's visible area and serves only as the
                // embedded editor for OrderStatus cells.
                InstallGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["OrderStatus"].EditorComponent = cboOrderStaus;
            }

            isDirty = true;
        }

        /// <summary>
        /// Reacts to a new period choice. Every choice except Custom reloads at once.
        /// </summary>
        private void UltraOptionSet1_ValueChanged(object sender, EventArgs e)
        {
            switch (UltraOptionSet1.Value)
            {
                // Custom does not load here, because LoadMapData would stop at the missing-date
                // message. The user enters the dates and then presses Reload.
                case "Custom":
                    {
                        pnlCustom.Visible = true;
                        dtStart.Focus();
                        break;
                    }

                default:
                    {
                        // Leaving Custom clears both dates, so an old range is not reused the next
                        // time Custom is picked.
                        if (pnlCustom.Visible == true)
                        {
                            dtStart.Value = null;
                            dtEnd.Value = null;
                            pnlCustom.Visible = false;
                        }

                        LoadMapData();
                        break;
                    }
            }
        }

        /// <summary>
        /// Reload is the only path that loads a Custom range, and it also reloads any other period
        /// on demand.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            LoadMapData();
        }
        /// <summary>
        /// Saves one edited cell to ProjectOrderEntry, keyed by the row's ProjectOrderID. The
        /// column key picks the SQL, and a key with no case sends nothing.
        /// </summary>
        private void SelDatesGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // A new command is built for each edit and receives only the parameters of the branch
            // that runs.
            SqlCommand myCMD = new SqlCommand();
            // The ?? "" makes a null column key match no case.
            switch (e.Cell.Column.Key ?? "")
            {
                case "RequestedInstallersPerDay":
                    {
                        myCMD.CommandText = "Update ProjectOrderEntry set InstallersPerDay = @Value where projectorderid = @ProjectOrderID";
                        // A null cell value is sent as DBNull, so the column is set to NULL.
                        myCMD.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCMD);
                        break;
                    }

                case "OrderNote":
                    {
                        myCMD.CommandText = "Update ProjectOrderEntry set OrderNote = @Value where projectorderid = @ProjectOrderID";
                        // Appending "" turns null or DBNull into an empty string, so a cleared
                        // note is stored as '' rather than NULL.
                        myCMD.Parameters.AddWithValue("@Value", e.Cell.Value + "");
                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCMD);
                        break;
                    }

                case "RequestedInstallationDays":
                    {
                        myCMD.CommandText = "Update ProjectOrderEntry set InstallationDays = @Value where projectorderid = @ProjectOrderID";
                        myCMD.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCMD);
                        break;
                    }

                case "RequestedTrucks":
                    {
                        myCMD.CommandText = "Update ProjectOrderEntry set Trucks = @Value where projectorderid = @ProjectOrderID";
                        myCMD.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCMD);
                        break;
                    }

                case "ImplementationCompletedOn":
                    {
                        // A cleared date writes a literal Null and adds no @Value parameter. Only
                        // @ProjectOrderID is added below in that branch.
                        if (e.Cell.Value != DBNull.Value)
                        {
                            myCMD.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = @Value where projectorderid = @ProjectOrderID";
                            myCMD.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                        else
                            myCMD.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = Null where projectorderid = @ProjectOrderID";
                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCMD);
                        break;
                    }

                case "OrderStatus":
                    {
                        myCMD.CommandText = "Update ProjectOrderEntry set OrderStatus = @Value where projectorderid = @ProjectOrderID";
                        // The status is stored as text, whatever type the editor returns.
                        myCMD.Parameters.AddWithValue("@Value", Convert.ToString(e.Cell.Value) ?? "");
                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(myCMD);
                        break;
                    }

                case "AllProductReceived":
                    {
                        // Checkbox values can arrive as bool or short, and both are converted to
                        // int, so true matches Checked (1) and false matches Unchecked (0). Other
                        // values, such as Indeterminate's 2, match no case and write nothing.
                        switch (e.Cell.Value is bool || e.Cell.Value is short ? (object)Convert.ToInt32(e.Cell.Value) : e.Cell.Value)
                        {
                            case (int)CheckState.Unchecked:
                                {
                                    myCMD.CommandText = "Update ProjectOrderEntry set AllProductReceived = 0, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                                    myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                                    subs.PerformUpdateQry(myCMD);
                                    // Without this flag, setting the date cell would re-enter this
                                    // handler in the AllProductReceivedDate case. Its DBNull
                                    // branch would set AllProductReceived back to 1, undoing the
                                    // uncheck just saved.
                                    _clearingReceivedDate = true;
                                    // The finally block resets the flag even if setting the cell
                                    // throws, so later date edits are still saved.
                                    try
                                    {
                                        e.Cell.Row.Cells["AllProductReceivedDate"].Value = DBNull.Value;
                                    }
                                    finally
                                    {
                                        _clearingReceivedDate = false;
                                    }

                                    break;
                                }

                            case (int)CheckState.Checked:
                                {
                                    // An existing received date is kept, and only an empty one is
                                    // filled from the server's getdate().
                                    if (e.Cell.Row.Cells["AllProductReceivedDate"].Value == DBNull.Value)
                                    {
                                        myCMD.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = getdate() where projectorderid = @ProjectOrderID";
                                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                                        subs.PerformUpdateQry(myCMD);
                                    }
                                    else
                                    {
                                        myCMD.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1 where projectorderid = @ProjectOrderID";
                                        myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                                        subs.PerformUpdateQry(myCMD);
                                    }

                                    break;
                                }
                        }

                        break;
                    }

                // A date entered here also sets AllProductReceived to 1. Clearing the date stores
                // NULL but still sets the flag to 1.
                case "AllProductReceivedDate":
                    {
                        // The date cell cleared by unchecking the flag is already saved there.
                        if (_clearingReceivedDate)
                            break;
                        if (e.Cell.Value != DBNull.Value)
                        {
                            myCMD.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = @Value where projectorderid = @ProjectOrderID";
                            myCMD.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                            myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(myCMD);
                        }
                        else
                        {
                            myCMD.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                            myCMD.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(myCMD);
                        }

                        break;
                    }
            }
        }
        /// <summary>
        /// Adds one more subscription of the update handler on top of the one made by the
        /// InstallGrid setter, for the length of the edit.
        /// </summary>
        private void SelDatesGrid_AfterEnterEditMode(object sender, System.EventArgs e)
        {
            InstallGrid.AfterCellUpdate += SelDatesGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Removes a single subscription, so the one attached by the InstallGrid setter stays
        /// between edits.
        /// </summary>
        private void SelDatesGrid_AfterExitEditMode(object sender, System.EventArgs e)
        {
            InstallGrid.AfterCellUpdate -= SelDatesGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Opens ctlGridProperties on the GMapControl2 instance that LoadMapData draws markers on,
        /// hosted through subs.AddV7ToolWindow.
        /// </summary>
        private void btnAdvancedMapProperties_Click(object sender, EventArgs e)
        {
            ctlGridProperties ctl = new ctlGridProperties(mpCTLThisWeek.GMapControl2);
            subs.AddV7ToolWindow(ctl, "Advanced Map Configuration", null);
        }

        /// <summary>
        /// Wired to SizeChanged in InitializeComponent. Its body is empty, so resizing relies on
        /// the docking set on the panels.
        /// </summary>
        private void ctlJobsInstallingDashboard_SizeChanged(object sender, EventArgs e)
        {

        }
    }
}
