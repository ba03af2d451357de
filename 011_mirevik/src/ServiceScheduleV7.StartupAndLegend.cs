/*
 * Fills the service schedule calendar and its side lists. Startme clears the calendar and builds a
 * query over the schedule view from the division, type, date range and the caller's filter
 * fragments. Each row becomes an appointment whose description adds the technicians and their
 * hours, read through a second connection. Preventive maintenance visits are then added as all-day
 * items. The class fields filterTicket, set by CheckValidServiceTicket, and CDivID, set by the
 * division combo, narrow the query before ReloadCalendar runs again. LoadOnePending adds one
 * pending item, BuildInstallersIn makes the installer filter, and LoadColorLegend fills the legend
 * grid.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using jalvoTec;
using jalvoTec.BusinessObjects;
using Infragistics.Win;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinTree;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DateInterval = Microsoft.VisualBasic.DateInterval;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ServiceScheduleV7 : UserControl
    {
        /// <summary>
        /// Division and ScheduleType are pasted inside in (...) lists, so they must arrive as
        /// comma-separated SQL literals. Installers and Salespeople are pasted whole and must be
        /// empty or start with a connecting and.
        /// </summary>
        public void Startme(string Division, string ScheduleType, System.DateTime StartDate, System.DateTime EndDate, string Installers, string Salespeople)
        {
            Cursor.Current = Cursors.WaitCursor;
            UltraDayView1.AutoAppointmentCreate = false;
            UltraWeekView1.AutoAppointmentDialog = false;
            UltraMonthViewSingle2.AutoAppointmentDialog = false;

            if (!Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
            {
                UltraDayView1.AutoAppointmentCreate = false;
            }

            // Every call rebuilds the calendar from scratch.
            UltraCalendarInfo1.Appointments.Clear();
            string str = "";
            // This connection serves the schedule query and later the maintenance query; it is
            // closed at the end.
            var sqlcon = new SqlConnection(Functions.ADONet);
            var sqlCmd = new SqlCommand();
            sqlCmd.Connection = sqlcon;
            sqlcon.Open();
            SqlDataReader dr;

            string Tickets = null;
            // A ticket accepted by CheckValidServiceTicket limits the calendar to that ticket's
            // schedules.
            if ((filterTicket > 0))
            {
                Tickets = " AND ServiceTicketID = " + Convert.ToString(filterTicket) + " ";
            }

            string cd;
            // cd narrows both this query and the maintenance query to the chosen corporate
            // division; 0 means no division filter.
            cd = CDivID > 0 ? " AND CorporateDivisionID = " + Convert.ToString(CDivID) + " " : "";

            string ss;
            // When both dates fall in the current year, the ThisYear view is read.
            if (StartDate.Year == System.DateTime.Now.Year & EndDate.Year == System.DateTime.Now.Year)
            {
                ss = "ServiceScheduleViewThisYear";
            }
            else
            {
                ss = "ServiceScheduleView";
            }

            // The four branches differ only in which of the division and type lists they add;
            // every combination is covered, so CommandText is always set. A schedule qualifies
            // when its audit start lies between one month before StartDate and one month after
            // EndDate, or when StartDate falls inside its audit range. So a one-week view reads
            // audit starts across roughly two months and a week.
            if (string.IsNullOrEmpty(Division) & string.IsNullOrEmpty(ScheduleType))
            {
                sqlCmd.CommandText = "Select * from " + ss + " where ((AuditDateStart between '" + StartDate.AddMonths(-1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + EndDate.AddMonths(1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "') or ('" + StartDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' between AuditDateStart and auditdateend)) " + Installers + Salespeople + CurOutsource + Tickets + cd + " order by startdate";
            }
            else if (string.IsNullOrEmpty(Division) & !string.IsNullOrEmpty(ScheduleType))
            {
                sqlCmd.CommandText = "Select * from " + ss + " where ((AuditDateStart between '" + StartDate.AddMonths(-1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + EndDate.AddMonths(1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "') or ('" + StartDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' between AuditDateStart and auditdateend)) and Servicetype in (" + ScheduleType + ") " + Installers + Salespeople + CurOutsource + Tickets + cd + " order by startdate";
            }
            else if (!string.IsNullOrEmpty(Division) & string.IsNullOrEmpty(ScheduleType))
            {
                sqlCmd.CommandText = "Select * from " + ss + " where ((AuditDateStart between '" + StartDate.AddMonths(-1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + EndDate.AddMonths(1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "') or ('" + StartDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' between AuditDateStart and auditdateend)) and division in (" + Division + ") " + Installers + Salespeople + CurOutsource + Tickets + cd + " order by startdate";
            }
            else if (!string.IsNullOrEmpty(Division) & !string.IsNullOrEmpty(ScheduleType))
            {
                sqlCmd.CommandText = "Select * from " + ss + " where ((AuditDateStart between '" + StartDate.AddMonths(-1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + EndDate.AddMonths(1).ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "') or ('" + StartDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' between AuditDateStart and auditdateend)) and division in (" + Division + ") and ServiceType in (" + ScheduleType + ") " + Installers + Salespeople + CurOutsource + Tickets + cd + " order by startdate";
            }

            string SchedDetail = null;
            // A second connection is needed because dr keeps the first one busy with an open
            // reader while technician rows are read for each schedule.
            var sqlcon2 = new SqlConnection(Functions.ADONet);
            var sqlCmd2 = new SqlCommand("", sqlcon2);
            sqlcon2.Open();

            dr = sqlCmd.ExecuteReader(CommandBehavior.Default);
            SqlDataReader dr2;
            var appArray = new ArrayList();
            Appointment appoint = null;
            int NumDays;
            while (dr.Read())
            {
                // Only customization type 2 puts the location name and address at the head of the
                // description; otherwise SchedDetail stays null and adds nothing.
                if (em7User.CurrentUser.CustomizationType == 2)
                {
                    SchedDetail = Strings.RTrim(Conversions.ToString(dr["LocationName"])) + "\r\n\r\n" + Strings.RTrim(Conversions.ToString(dr["Address"])) + "\r\n" + Strings.RTrim(Conversions.ToString(dr["City"])) + ", " + Strings.RTrim(Conversions.ToString(dr["State"])) + " " + Strings.RTrim(Conversions.ToString(dr["zipCode"])) + "\r\n";
                }

                appoint = new Appointment(Conversions.ToDate(dr["StartDate"]), Conversions.ToDate(dr["EndDate"]));
                appoint.Subject = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Ticket #: " + Conversions.ToString(dr["ServiceTicketID"]) + " - " + Strings.RTrim(Conversions.ToString(dr["ServiceType"])) + "\r\n" + Strings.RTrim(Conversions.ToString(dr["CompanyName"])) + "\r\n" + Strings.RTrim(Conversions.ToString(dr["Address"])) + "\r\n" + Strings.RTrim(Conversions.ToString(dr["City"])) + ", ", dr["State"]), " "), dr["ZipCode"]), "\r\n"), "\r\n"), dr["MainPhone"]));
                // The tag ties the appointment back to its ticket and schedule row, and the
                // coordinates are added to it below.
                appoint.Tag = new ServiceEvent(Convert.ToInt32(dr["ServiceTicketID"]), Convert.ToInt32(dr["ServiceScheduleID"]));

                if (em7User.CurrentUser.CustomizationType == 2)
                {
                }
                else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(dr["Techniciancount"], 0, false), Operators.ConditionalCompareObjectEqual(dr["OutSourceCount"], 0, false))))
                {
                }
                else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectEqual(dr["Techniciancount"], 0, false), Operators.ConditionalCompareObjectGreater(dr["OutSourceCount"], 0, false))))
                {
                }
                else if (Conversions.ToBoolean(Operators.AndObject(Operators.ConditionalCompareObjectGreater(dr["Techniciancount"], 0, false), Operators.ConditionalCompareObjectGreater(dr["OutSourceCount"], 0, false))))
                {
                }

                // A coordinate is set only when the column is not DBNull and compares greater than
                // an empty string; otherwise it is left unset.
                if (dr["Latitude"] != System.DBNull.Value)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["Latitude"], "", false)))
                    {
                        ((ServiceEvent)appoint.Tag).Lat = Conversions.ToDouble(dr["Latitude"]);
                    }
                }

                if (dr["Longitude"] != System.DBNull.Value)
                {
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(dr["Longitude"], "", false)))
                    {
                        ((ServiceEvent)appoint.Tag).lng = Conversions.ToDouble(dr["Longitude"]);
                    }
                }

                // Without a stored color the system info color is used, and a stored color name
                // gets a vertical gradient. The foreground likewise falls back to the control text
                // color.
                if (dr["BackColor"] is System.DBNull)
                {
                    appoint.Appearance.BackColor = SystemColors.Info;
                }
                else
                {
                    appoint.Appearance.BackColor = Color.FromName(Conversions.ToString(dr["BackColor"]));
                    appoint.Appearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                }

                if (dr["ForeColor"] is System.DBNull)
                {
                    appoint.Appearance.ForeColor = SystemColors.ControlText;
                }
                else
                {
                    appoint.Appearance.ForeColor = Color.FromName(Conversions.ToString(dr["foreColor"]));
                }

                // A technician with no own start or end time inherits the appointment's, so each
                // technician line always has times.
                sqlCmd2.CommandText = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("SELECT ServiceTechnician, IsNull(StartTime, '" + appoint.StartDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "') as StartTime, IsNull(EndTime, '" + appoint.EndDateTime.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "') As EndTime, isnull(PayrollCreated, 0) as PayrollCreated FROM ServiceScheduleTechnicians WHERE ServiceScheduleID = ", dr["ServiceScheduleID"]), " ORDER BY ServiceTechnician"));

                dr2 = sqlCmd2.ExecuteReader(CommandBehavior.Default);
                try
                {
                    // Counts calendar days inclusively from the dates alone. A start on Monday at
                    // 8:00 and an end on Wednesday at 17:00 gives 2 + 1 = 3. If parsing fails, the
                    // span counts as one day.
                    NumDays = (int)(DateAndTime.DateDiff(DateInterval.Day, DateTime.Parse(appoint.StartDateTime.ToShortDateString()), DateTime.Parse(appoint.EndDateTime.ToShortDateString()), Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1) + 1);
                }
                catch
                {
                    NumDays = 1;
                }

                float TotalHours = 0;
                while (dr2.Read())
                {
                    // Any technician row whose payroll has been created locks the whole
                    // appointment.
                    if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(dr2["PayrollCreated"], 1, false)))
                        appoint.Locked = true;
                    // Both times are moved onto the same fixed day so only the time of day counts.
                    System.DateTime shiftStart = Conversions.ToDate("1/1/1900 " + Conversions.ToDate(dr2["StartTime"]).ToLongTimeString());
                    System.DateTime shiftEnd = Conversions.ToDate("1/1/1900 " + Conversions.ToDate(dr2["EndTime"]).ToLongTimeString());

                    // A shift's hours are counted once per day. For example, 08:00 to 16:30 is 510
                    // minutes, or 8.5 hours, and over 3 days it adds 25.5.
                    short dayCount = (short)NumDays;
                    for (short cntr = 1; cntr <= dayCount; cntr++)
                        TotalHours = (float)(TotalHours + DateAndTime.DateDiff(DateInterval.Minute, shiftStart, shiftEnd, Microsoft.VisualBasic.FirstDayOfWeek.Sunday, Microsoft.VisualBasic.FirstWeekOfYear.Jan1) / 60d);
                    // Each technician line ends with CRLF; the trailing one is cut below.
                    str = str + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr2["ServiceTechnician"], ""))) + " [" + Conversions.ToDate(dr2["StartTime"]).ToShortTimeString() + "-" + Conversions.ToDate(dr2["EndTime"]).ToShortTimeString() + "]\r\n";
                }

                // A non-empty list loses its last two characters, the final line break, and gets a
                // Technicians heading.
                if (Operators.CompareString(str, "", false) > 0)
                {
                    str = Strings.Mid(str, 1, Strings.Len(str) - 2);
                    str = "\r\n\r\nTechnicians: \r\n" + str;
                }

                dr2.Close();

                // Computed hours replace the stored TotalManHours whenever the counted shifts sum
                // to a nonzero value. With no technicians, or shifts summing to zero, the stored
                // value is shown instead.
                appoint.Description = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(SchedDetail + "hrs/day: \r\n", dr["HoursPerDay"]), "\r\n"), "Total Man Hours: "), Interaction.IIf(TotalHours == 0, dr["TotalManHours"], TotalHours)), "\r\n"), "Internal Technicians: "), dr["TechnicianCount"]), "\r\n"), "Subcontractors: "), dr["OutSourceCount"]));
                appoint.Description = appoint.Description + str;
                // Cleared so the next schedule does not carry this one's technicians.
                str = "";

                appArray.Add(appoint);
            }

            sqlcon2.Close();
            dr.Close();

            if ((appArray.Count > 0))
            {
                // Added as one batch; appoint holds the last row's appointment, so its type gives
                // the array element type.
                UltraCalendarInfo1.Appointments.AddRange((Appointment[])appArray.ToArray(appoint.GetType()));
            }

            appArray.Clear();

            // Preventative Maintenance Work Order Calendar
            sqlCmd.CommandText = "SELECT * FROM PreventativeMaintenanceScheduleView WHERE StartDate between '" + StartDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' and '" + EndDate.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture) + "' " + cd;
            dr = sqlCmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                appoint = new Appointment(Conversions.ToDate(dr["StartDate"]), Conversions.ToDate(dr["EndDate"]));

                appoint.Subject = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["Customer"], " - AgreementID: "), dr["ServiceAgreementID"]), " "), dr["City"]));
                appoint.Appearance.BackColor = Color.LightSteelBlue;
                appoint.Appearance.ForeColor = Color.Black;
                appoint.AllDayEvent = true;
                appoint.Tag = new PreventativeMaintenanceEvent(Conversions.ToInteger(dr["PreventativeMaintenanceID"]), Conversions.ToInteger(dr["PreventativeScheduleID"]), Conversions.ToInteger(dr["ServiceAgreementID"]));
                // An appointment the calendar refuses is skipped and loading goes on.
                try
                {
                    UltraCalendarInfo1.Appointments.Add(appoint);
                }
                catch
                {
                }
            }

            dr.Close();
            sqlcon.Close();
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Loads at most the one pending item with this id, and only if its installation type is
        /// among the types checked in ListViewEx2; with nothing checked, the type is not filtered.
        /// Unlike Startme, it adds to the calendar without clearing it.
        /// </summary>
        public void LoadOnePending(int PendingSchedID)
        {
            Appointment appoint;
            var sqlcon = new SqlConnection(Functions.ADONet);
            var sqlCmd = new SqlCommand();
            sqlCmd.Connection = sqlcon;
            sqlcon.Open();
            SqlDataReader dr;

            string ins = null;
            foreach (Infragistics.Win.UltraWinListView.UltraListViewItem li in ListViewEx2.CheckedItems)
            {
                // Single quotes are doubled so each name stays one SQL string literal.
                ins = ins + "'" + Strings.Replace(li.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
            }

            if (!string.IsNullOrEmpty(ins))
            {
                ins = " and installationtype in (" + ins.TrimEnd(',') + ")";
            }

            sqlCmd.CommandText = "SELECT * FROM PendingProjectImplementationItem WHERE PendingProjectImplementationItemID = " + PendingSchedID + ins;
            dr = sqlCmd.ExecuteReader(CommandBehavior.Default);
            while (dr.Read())
            {
                // Start and end are parsed from the date and time columns joined by a space.
                appoint = new Appointment(Conversions.ToDate(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["StartDate"], " "), dr["StartTime"])), Conversions.ToDate(Operators.ConcatenateObject(Operators.ConcatenateObject(dr["EndDate"], " "), dr["EndTime"])));

                appoint.Subject = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["SalesPerson"], "")));
                appoint.Description = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["Description"], ""))) + "\r\n" + Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(dr["InstallationType"], "")));
                appoint.Appearance.BackColor = Color.FromName(Conversions.ToString(dr["ItemColor"]));
                appoint.Appearance.ForeColor = Color.FromName(Conversions.ToString(dr["TextColor"]));
                appoint.Tag = new PendingImplementationItem(Conversions.ToInteger(dr["PendingProjectImplementationItemID"]));

                try
                {
                    UltraCalendarInfo1.Appointments.Add(appoint);
                }
                catch (Exception)
                {
                }
                // Add it to the UltraCalendarInfo
            }

            dr.Close();
            sqlcon.Close();
        }


        /// <summary>
        /// In-place editing is always cancelled, so appointments cannot be changed from the day
        /// view.
        /// </summary>
        private void UltraDayView1_BeforeAppointmentEdited(object sender, CancelableAppointmentEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// The text is shown through subs.DisplayToolTip at the mouse position, and the control's
        /// own tooltip is cancelled.
        /// </summary>
        private void UltraDayView1_BeforeAppointmentToolTipDisplayed(object sender, BeforeAppointmentToolTipDisplayedEventArgs e)
        {
            subs.DisplayToolTip(UltraDayView1, "", e.ToolTipText, new Point(Control.MousePosition.X, Control.MousePosition.Y), Infragistics.Win.ToolTipImage.Info, null, 0.91, 50, Infragistics.Win.ToolTipDisplayStyle.Office2007);
            e.Cancel = true;
        }

        /// <summary>
        /// Returns a filter keeping schedules that have at least one checked installer assigned.
        /// With no items it returns an empty string; with items but none checked it returns null,
        /// which concatenates as nothing in Startme.
        /// </summary>
        private string BuildInstallersIn()
        {
            if (lvwInstallers.Items.Count > 0)
            {
                string tmp = null;
                foreach (Infragistics.Win.UltraWinListView.UltraListViewItem li in lvwInstallers.Items)
                {
                    if (li.CheckState == CheckState.Checked)
                    {
                        {
                            tmp = tmp + "'" + Strings.Replace(li.Text, "'", "''", 1, -1, CompareMethod.Binary) + "',";
                        }
                    }
                }

                if (!string.IsNullOrEmpty(tmp))
                {
                    tmp = tmp.TrimEnd(',');
                    tmp = " and ServiceScheduleid in (Select ServiceScheduleid from ServiceScheduleTechnicians where ServiceTechnician in (" + tmp + ")) ";
                }

                return tmp;
            }

            return "";
        }
        /// <summary>
        /// Sets filterTicket to stk only when that ticket has at least one schedule row, and
        /// reloads the calendar only then. A zero, negative or unscheduled ticket clears the filter
        /// and shows the message without reloading.
        /// </summary>
        public void CheckValidServiceTicket(int stk)
        {
            var sqlcon = new SqlConnection(Functions.ADONet);
            var sqlCmd = new SqlCommand();
            sqlCmd.Connection = sqlcon;
            sqlcon.Open();

            if (stk > 0)
            {
                sqlCmd.CommandText = "Select Count(ServiceScheduleID) from ServiceSchedule where ServiceTicketID = " + Convert.ToString(stk);
                filterTicket = Conversions.ToInteger(sqlCmd.ExecuteScalar()) > 0 ? stk : 0;
            }
            else
            {
                filterTicket = 0;
            }

            if (filterTicket == 0)
            {
                Interaction.MsgBox("This Service Ticket has not yet been scheduled", MsgBoxStyle.OkOnly, null);
            }

            sqlcon.Close();
            if ((filterTicket > 0))
            {
                ReloadCalendar();
            }
        }

        private void LoadCorporateDivisions()
        {
            int SelVal = 0;
            // The handler is detached while items are added, so filling the list reloads nothing.
            // It is re-attached before Value and SelectedIndex are set below, so those assignments
            // are not shielded from it.
            TextComboBox2.SelectionChanged -= TextComboBox2_SelectedIndexChanged;
            foreach (CorporateDivision g in em7User.CurrentUser.GrantedCorporateDivisions)
            {
                TextComboBox2.Items.Add(g.CorporateDivisionID, g.Name);

                // Remembers the division already in CDivID so it is selected again if it is still
                // granted.
                if (g.CorporateDivisionID == CDivID)
                {
                    SelVal = g.CorporateDivisionID;
                }
            }

            TextComboBox2.SelectionChanged += TextComboBox2_SelectedIndexChanged;

            if (SelVal > 0)
            {
                TextComboBox2.Value = SelVal;
            }

            // A single granted division is selected automatically when none is selected yet.
            if (TextComboBox2.Items.Count == 1 & TextComboBox2.SelectedIndex == -1)
                TextComboBox2.SelectedIndex = 0;
        }

        private void TextComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection keeps the previous CDivID and reloads nothing.
            if ((TextComboBox2.SelectedIndex > -1))
            {
                // CDivID feeds the division filter in Startme, so the lists are refreshed before
                // the calendar is reloaded.
                CDivID = Conversions.ToInteger(TextComboBox2.Value);
                LoadSLists();
                ReloadCalendar();
            }
        }

        internal virtual UltraGrid ColorGrid
        {
            // Synchronized locks on this instance for each get and set.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _ColorGrid;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _ColorGrid = value;
            }
        }

        public void LoadColorLegend()
        {
            // The legend grid template is created once; later calls only refill its data.
            if (ColorCTL is null)
            {
                ColorCTL = new GridTemplate(null, "", DragRecordType.None);
                ColorCTL.Dock = System.Windows.Forms.DockStyle.Fill;
                ColorGrid = ColorCTL.grid;
            }

            var sqlcon = new SqlConnection(Functions.ADONet);
            var sqlCmd = new SqlCommand("", sqlcon);
            var adapter = new SqlDataAdapter(sqlCmd);
            var ds = new DataTable("Colors");

            sqlCmd.CommandText = "Select * from ProjectImplementationLegend";
            // Fill opens and closes the connection itself, and the whole legend table replaces the
            // grid's data source on every call.
            adapter.Fill(ds);

            ColorGrid.DataSource = ds;

            ColorCTL.GridName = "Color Legend V7";
        }
    }
}
