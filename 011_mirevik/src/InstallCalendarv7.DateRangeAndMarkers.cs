/*
 * Drives the install-scheduling calendar's interaction: right-click menus on the timeline, a
 * two-band grid of installs and acknowledgements for the selected date range, a search by project
 * ID, map markers for install sites, and writing selected-dates grid edits back to
 * ProjectOrderEntry. The appointments selected in UltraCalendarInfo1 feed the context menu and the
 * map, and its selected date range feeds the grid queries. Grid edits reach the database only
 * while a cell is in edit mode, because the update handler is attached on entering edit mode and
 * detached on leaving it. Both search handlers detach the date-range handler while they move the
 * selection. Appointment deletion is gated by the goAheadDelete flag, which allows one delete and
 * is then reset.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using GMap.NET;
using GMap.NET.WindowsForms;
using GMap.NET.WindowsForms.Markers;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using DateInterval = Microsoft.VisualBasic.DateInterval;

namespace mirevik
{
    public partial class InstallCalendarv7 : UserControl
    {
        private void UltraTimelineView1_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click with selected appointments builds a project-ID list for the context
            // menu; with none selected, the pending menu is shown instead.
            if (e.Button == MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {
                // The shared drag type becomes Project on any right-click with a selection, even
                // if none of the selected appointments carries an InstallEvent.
                mirevik.Functions.PublicDragType = DragRecordType.Project;
                string strProjectOrderIDs = null;
                foreach (Appointment item in UltraCalendarInfo1.SelectedAppointments)
                {
                    if (item.Tag != null)
                    {
                        // The exact-type check means tags whose type derives from InstallEvent are
                        // skipped.
                        if (item.Tag.GetType() == typeof(InstallEvent))
                        {
                            // IDs build up with a trailing comma, e.g. PIDs 12 and 40 give
                            // "12,40,", which the trim below turns into "12,40" for the IN list.
                            strProjectOrderIDs = strProjectOrderIDs + ((InstallEvent)item.Tag).PID.ToString() + ",";
                        }
                    }
                }
                // When no selected appointment has an InstallEvent tag, no query runs and no menu
                // is shown.
                if (!string.IsNullOrEmpty(strProjectOrderIDs))
                {
                    strProjectOrderIDs = strProjectOrderIDs.TrimEnd(',');
                    DataTable dtSelProjectOrderEntries = subs.CreateDataTable("Select * from ProjectNodeBuilderView where ProjectID in (" + strProjectOrderIDs + ")");
                    dtSelProjectOrderEntries.TableName = "InstallProjects";
                    SelectedAppointmentsGrid.DataSource = dtSelProjectOrderEntries;
                    SelectedAppointmentsCTL.GridName = "Install Context";
                    // Every row of the freshly bound grid is selected, so all the chosen projects
                    // are passed on together.
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((UltraGridRow[])SelectedAppointmentsGrid.Rows.All);

                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                    // The menu only appears when Functions.RecordArray holds entries after the
                    // call above.
                    if (mirevik.Functions.RecordArray.Count > 0)
                    {
                        mirevik.Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", UltraTimelineView1);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count == 0)
            {
                tlbMain.ShowPopup("PendingContext", UltraTimelineView1);
            }
        }


        /// <summary>
        /// Only the first selected range is used. Its start goes in as a short date string, and its
        /// end goes in as yyyyMMdd with the time.
        /// </summary>
        private void UltraCalendarInfo1_AfterSelectedDateRangeChange(object sender, EventArgs e)
        {
            if (UltraCalendarInfo1.SelectedDateRanges.Count > 0)
            {

                string Types = null;
                DataSet dstmp = new DataSet();

                foreach (UltraListViewItem item in ListViewEx2.CheckedItems)
                {
                    // Each checked type is quoted and its single quotes doubled, e.g. items O'Neil
                    // and Floor give "'O''Neil','Floor',".
                    Types = Types + "'" + Strings.Replace(item.Text, "'", "''") + "',";
                }

                if (!string.IsNullOrEmpty(Types))
                {
                    Types = Types.TrimEnd(',');
                }

                DataTable dtInstalls;
                // The Visual Basic string compare treats a null string as empty, so with no
                // checked items Types stays null and the type filter is dropped, which includes
                // every installation type.
                if (Operators.CompareString(Types, "", false) > 0)
                {
                    // The end bound adds 86399 seconds (23:59:59) to the last selected day and
                    // keeps the time, so the range ends at that day's end. Example: a range
                    // ending 3/5 at midnight yields 3/5 23:59:59.
                    dtInstalls = subs.CreateDataTable("Select * from InstallSelectedDates where corporatedivisionid = " + CDivID + " and auditdatestart between '" + UltraCalendarInfo1.SelectedDateRanges[0].StartDate.ToShortDateString() + "' and '" + DateAndTime.DateAdd(DateInterval.Second, 86399, UltraCalendarInfo1.SelectedDateRanges[0].EndDate).ToString("yyyyMMdd HH:mm:ss") + "' and InstallationType in (" + Types + ")");
                }
                else
                {
                    dtInstalls = subs.CreateDataTable("Select * from InstallSelectedDates where corporatedivisionid = " + CDivID + " and auditdatestart between '" + UltraCalendarInfo1.SelectedDateRanges[0].StartDate.ToShortDateString() + "' and '" + DateAndTime.DateAdd(DateInterval.Second, 86399, UltraCalendarInfo1.SelectedDateRanges[0].EndDate).ToString("yyyyMMdd HH:mm:ss") + "'");
                }
                // The table name becomes the grid band key; the column settings below look up the
                // band "InstallDatesGrid" by this name.
                dtInstalls.TableName = "InstallDatesGrid";
                DataTable dtAcknowledgements;

                if (Operators.CompareString(Types, "", false) > 0)
                {
                    // Acknowledgements use the same date and type filter as a subquery, so they
                    // belong to the same project orders as the install rows.
                    dtAcknowledgements = subs.CreateDataTable("Select * from TBSAcknowledgements where ProjectOrderID in (Select ProjectOrderID from InstallSelectedDates where corporatedivisionid = " + CDivID + " and auditdatestart between '" + UltraCalendarInfo1.SelectedDateRanges[0].StartDate.ToShortDateString() + "' and '" + DateAndTime.DateAdd(DateInterval.Second, 86399, UltraCalendarInfo1.SelectedDateRanges[0].EndDate).ToString("yyyyMMdd HH:mm:ss") + "' and InstallationType in (" + Types + "))");
                }
                else
                {
                    dtAcknowledgements = subs.CreateDataTable("Select * from TBSAcknowledgements where ProjectOrderID in (Select ProjectOrderID from InstallSelectedDates where corporatedivisionid = " + CDivID + " and auditdatestart between '" + UltraCalendarInfo1.SelectedDateRanges[0].StartDate.ToShortDateString() + "' and '" + DateAndTime.DateAdd(DateInterval.Second, 86399, UltraCalendarInfo1.SelectedDateRanges[0].EndDate).ToString("yyyyMMdd HH:mm:ss") + "')");
                }
                dtAcknowledgements.TableName = "Acknowledgements";

                dstmp.Tables.Add(dtInstalls);
                dstmp.Tables.Add(dtAcknowledgements);
                // The relation makes acknowledgements the child band under each install row,
                // linked by ProjectOrderID. Passing false creates no constraints, so
                // acknowledgement rows without a matching install do not make the add fail.
                dstmp.Relations.Add("INST", dtInstalls.Columns["ProjectOrderID"], dtAcknowledgements.Columns["ProjectOrderID"], false);

                SelDatesGrid.DataSource = dstmp;
                SelDatesCTL.RecordType = DragRecordType.Project;
                SelDatesCTL.GridName = "Selected Date Range Installs";

                // Users with the scheduling right get three editable columns; other users keep the
                // layout's default activation for them.
                if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
                {
                    SelDatesGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceivedDate"].CellActivation = Activation.AllowEdit;
                    SelDatesGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceivedDate"].CellClickAction = CellClickAction.Edit;
                    SelDatesGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceived"].CellActivation = Activation.AllowEdit;
                    SelDatesGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["AllProductReceived"].CellClickAction = CellClickAction.Edit;
                    SelDatesGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["ImplementationCompletedOn"].CellActivation = Activation.AllowEdit;
                    SelDatesGrid.DisplayLayout.Bands["InstallDatesGrid"].Columns["ImplementationCompletedOn"].CellClickAction = CellClickAction.EditAndSelectText;
                }
            }
        }

        private void UltraCalendarInfo1_BeforeDisplayAppointmentDialog(object sender, global::Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventArgs e)
        {
            // Every request for the built-in appointment dialog is cancelled, so the control never
            // opens it.
            e.Cancel = true;
        }

        private void Timer1_Tick(object sender, EventArgs e)
        {
            // The tick keeps firing until the control sits on a form. The title is then set once
            // and the timer stops.
            if (ParentForm != null)
            {
                ParentForm.Text = windTitle;
                Timer1.Stop();
            }
        }

        private void cboWeeksInMonthView_SelectionChanged(object sender, EventArgs e)
        {
            // An index of -1 means nothing is chosen, so the view and the stored setting stay as
            // they are.
            if (cboWeeksInMonthView.SelectedIndex > -1)
            {
                UltraMonthViewSingle2.VisibleWeeks = Conversions.ToInteger(cboWeeksInMonthView.Value);
                // The week count is stored with the Visual Basic settings API under the "emanage"
                // Startup section, to be read back elsewhere under this key.
                Interaction.SaveSetting("emanage", "Startup", "MonthVViewVisiableWeeks", Conversions.ToString(cboWeeksInMonthView.Value));
            }
        }

        private void tabCalendarControls_ActiveTabChanging(object sender, ActiveTabChangingEventArgs e)
        {
            // The markers are rebuilt each time the Map tab is about to become active, so they
            // follow the calendar's current selection.
            if (e.Tab.Key == "Map")
            {
                LoadMarkers();
            }
        }

        /// <summary>
        /// The map control is created and docked only on the first call, then reused. Its overlay
        /// is cleared and refilled on every call.
        /// </summary>
        public void LoadMarkers()
        {
            if (mpCTL == null)
            {
                mpCTL = new ctlScheduleAsMap();
                mpCTL.Dock = DockStyle.Fill;
                pnlMap.Controls.Add(mpCTL);
            }
            mpCTL.ovLay.Markers.Clear();
            // Selected appointments are plotted when there are any; otherwise every appointment in
            // the calendar is plotted.
            if (UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {
                foreach (Appointment item in UltraCalendarInfo1.SelectedAppointments)
                {
                    Appointment appointment = item;

                    if (appointment.Tag != null)
                    {
                        if (appointment.Tag.GetType() == typeof(InstallEvent))
                        {
                            // Only positive latitudes with negative longitudes are plotted, e.g.
                            // 40.7 and -74.0 is added, while 0 and 0 or any eastern longitude is
                            // skipped.
                            if (((InstallEvent)appointment.Tag).Lat > 0 && ((InstallEvent)appointment.Tag).lng < 0)
                            {
                                mpCTL.AddOverlayItem(appointment.Subject, ((InstallEvent)appointment.Tag).Lat, ((InstallEvent)appointment.Tag).lng);
                            }
                        }
                    }
                }
            }
            else
            {
                foreach (Appointment item in UltraCalendarInfo1.Appointments)
                {
                    Appointment appointment = item;
                    if (appointment.Tag != null)
                    {
                        if (appointment.Tag.GetType() == typeof(InstallEvent))
                        {
                            if (((InstallEvent)appointment.Tag).Lat > 0 && ((InstallEvent)appointment.Tag).lng < 0)
                            {
                                mpCTL.AddOverlayItem(appointment.Subject, ((InstallEvent)appointment.Tag).Lat, ((InstallEvent)appointment.Tag).lng);
                            }
                        }
                    }
                }
            }
            // The refresh redraws the map with the new overlay contents.
            mpCTL.GMapControl2.Refresh();
        }



        private void UltraButton1_Click(object sender, EventArgs e)
        {
            SqlCommand sc = new SqlCommand();
            // Each CheckState is written as its enum number: Unchecked 0, Checked 1, Indeterminate
            // 2.
            sc.CommandText = "Update Users Set PrintInstallers = " + ((int)chkPrintInstallers.CheckState).ToString() + ", PrintContacts = " + ((int)chkPrintContacts.CheckState).ToString() + ", PrintSubcontractors = " + ((int)chkPrintSubcontractors.CheckState).ToString() + ", PrintScopeOfWork = " + ((int)chkPrintScope.CheckState).ToString() + ", PrintPunchList = " + ((int)chkPunchList.CheckState).ToString() + ", PrintMap = " + ((int)chkPrintMap.CheckState).ToString() + ", PrintProjectName = " + ((int)chkPrintProjectName.CheckState).ToString() + ", PrintOrderName = " + ((int)chkPrintOrderName.CheckState).ToString() + " where UserID = " + mirevik.em7User.CurrentUser.UserID;
            subs.PerformUpdateQry(sc);
            // The same values are copied into the in-memory current user, so later reads match the
            // saved row without reloading it.
            mirevik.em7User.CurrentUser.PrintContacts = (short)chkPrintContacts.CheckState;
            mirevik.em7User.CurrentUser.PrintInstallers = (short)chkPrintInstallers.CheckState;
            mirevik.em7User.CurrentUser.PrintMap = (short)chkPrintMap.CheckState;
            mirevik.em7User.CurrentUser.PrintOrderName = (short)chkPrintOrderName.CheckState;
            mirevik.em7User.CurrentUser.PrintProjectName = (short)chkPrintProjectName.CheckState;
            mirevik.em7User.CurrentUser.printPunchList = (short)chkPunchList.CheckState;
            mirevik.em7User.CurrentUser.PrintScopeOfWork = (short)chkPrintScope.CheckState;
            mirevik.em7User.CurrentUser.PrintSubcontractors = (short)chkPrintSubcontractors.CheckState;
        }

        private void TextBoxEx1_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Return key runs the search.
            if (e.KeyCode == Keys.Return)
            {
                // The handler is detached so the date range set below does not run the
                // selected-date-range queries.
                UltraCalendarInfo1.AfterSelectedDateRangeChange -= new EventHandler(UltraCalendarInfo1_AfterSelectedDateRangeChange);
                // The selection is cleared before the search, so a search with no match leaves
                // nothing selected.
                UltraCalendarInfo1.SelectedAppointments.Clear();
                foreach (Appointment item in UltraCalendarInfo1.Appointments)
                {
                    Appointment appt = item;
                    if (appt.Tag != null && appt.Tag.GetType() == typeof(InstallEvent))
                    {
                        if (Information.IsNumeric(TextBoxEx1.Text) && ((InstallEvent)appt.Tag).PID == Conversions.ToDouble(TextBoxEx1.Text))
                        {
                            // you can then select it as shown below...
                            appt.Selected = true;

                            UltraCalendarInfo1.SelectedDateRanges.Clear();
                            // Converting the start to a short date string and back drops the time,
                            // so the selected range is that whole day.
                            UltraCalendarInfo1.SelectedDateRanges.Add(Conversions.ToDate(appt.StartDateTime.ToShortDateString()));
                            UltraCalendarInfo1.ActiveDay = appt.Day;
                            // Exit for the first appointment found
                            break;
                        }
                    }

                }
            }

            UltraCalendarInfo1.AfterSelectedDateRangeChange += new EventHandler(UltraCalendarInfo1_AfterSelectedDateRangeChange);
        }

        private void TextBoxEx1_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            // A null button key becomes an empty string, so it does not match "Find".
            string index = e.Button.Key ?? "";
            if (index == "Find")
            {
                // In this handler the date-range handler is detached during the search and
                // reattached after it.
                UltraCalendarInfo1.AfterSelectedDateRangeChange -= new EventHandler(UltraCalendarInfo1_AfterSelectedDateRangeChange);
                UltraCalendarInfo1.SelectedAppointments.Clear();
                foreach (Appointment item in UltraCalendarInfo1.Appointments)
                {
                    Appointment appt = item;
                    if (appt.Tag != null && appt.Tag.GetType() == typeof(InstallEvent))
                    {
                        if (Information.IsNumeric(TextBoxEx1.Text) && ((InstallEvent)appt.Tag).PID == Conversions.ToDouble(TextBoxEx1.Text))
                        {
                            // you can then select it as shown below...
                            appt.Selected = true;

                            UltraCalendarInfo1.SelectedDateRanges.Clear();
                            UltraCalendarInfo1.SelectedDateRanges.Add(Conversions.ToDate(appt.StartDateTime.ToShortDateString()));
                            UltraCalendarInfo1.ActiveDay = appt.Day;
                            // Exit for the first appointment found
                            break;
                        }
                    }

                }
                UltraCalendarInfo1.AfterSelectedDateRangeChange += new EventHandler(UltraCalendarInfo1_AfterSelectedDateRangeChange);
            }
        }

        /// <summary>
        /// True only while the update handler clears AllProductReceivedDate itself.
        /// </summary>
        private bool clearingReceivedDate;

        /// <summary>
        /// Each handled column writes just that field to ProjectOrderEntry for the row's
        /// ProjectOrderID; edits to any other column write nothing. Null cell values go in as
        /// DBNull.
        /// </summary>
        private void SelDatesGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            // A cell change made by this handler returns here and writes nothing.
            if (clearingReceivedDate)
                return;
            SqlCommand sc = new SqlCommand();
            switch (e.Cell.Column.Key ?? "")
            {
                case "InstallersPerDay":
                    {
                        sc.CommandText = "Update ProjectOrderEntry set InstallersPerDay = @Value where projectorderid = @ProjectOrderID";
                        sc.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(sc);
                        break;
                    }
                case "OrderNote":
                    {
                        sc.CommandText = "Update ProjectOrderEntry set OrderNote = @Value where projectorderid = @ProjectOrderID";
                        // Concatenating with an empty string turns a null note into "", so the
                        // note is written as an empty string.
                        sc.Parameters.AddWithValue("@Value", Conversions.ToString(Operators.ConcatenateObject(e.Cell.Value, "")));
                        sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(sc);
                        break;
                    }

                case "InstallationDays":
                    {
                        sc.CommandText = "Update ProjectOrderEntry set InstallationDays = @Value where projectorderid = @ProjectOrderID";
                        sc.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(sc);
                        break;
                    }
                case "Trucks":
                    {
                        sc.CommandText = "Update ProjectOrderEntry set Trucks = @Value where projectorderid = @ProjectOrderID";
                        sc.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(sc);
                        break;
                    }

                case "ImplementationCompletedOn":
                    {
                        // A cleared date writes an explicit SQL Null; any other value goes in as a
                        // parameter.
                        if (e.Cell.Value is System.DBNull == false)
                        {
                            sc.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = @Value where projectorderid = @ProjectOrderID";
                            sc.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                        }
                        else
                        {
                            sc.CommandText = "Update ProjectOrderEntry set ImplementationCompletedOn = Null where projectorderid = @ProjectOrderID";
                        }
                        sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(sc);
                    }
                    break;
                case "OrderStatus":
                    {
                        sc.CommandText = "Update ProjectOrderEntry set OrderStatus = @Value where projectorderid = @ProjectOrderID";
                        sc.Parameters.AddWithValue("@Value", Conversions.ToString(e.Cell.Value));
                        sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                        subs.PerformUpdateQry(sc);
                        break;
                    }

                case "AllProductReceived":
                    {
                        if (e.Cell.Value is int || e.Cell.Value is short || e.Cell.Value is bool)
                        {
                            // The checkbox value arrives as an int, a short or a bool. Any value
                            // other than 0 or 1, or another type, writes nothing.
                            switch (Convert.ToInt32(e.Cell.Value))
                            {
                                case 0:
                                    {
                                        // Unchecking also clears the received date in the
                                        // database.
                                        sc.CommandText = "Update ProjectOrderEntry set AllProductReceived = 0, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                                        sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                                        subs.PerformUpdateQry(sc);
                                        // The cell is cleared to match the row that was just
                                        // written. The flag is set while the cell is cleared, so
                                        // the update it raises does not re-run this switch.
                                        clearingReceivedDate = true;
                                        e.Cell.Row.Cells["AllProductReceivedDate"].Value = DBNull.Value;
                                        clearingReceivedDate = false;
                                        break;
                                    }
                                case 1:
                                    {
                                        // Checking with no date stamps the server's current time
                                        // through getdate(); an existing date is kept. Example: a
                                        // blank date becomes the moment of the check, while a date
                                        // already entered stays as it is.
                                        if (e.Cell.Row.Cells["AllProductReceivedDate"].Value is System.DBNull == true)
                                        {
                                            sc.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = getdate() where projectorderid = @ProjectOrderID";
                                            sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                                            subs.PerformUpdateQry(sc);
                                        }
                                        else
                                        {
                                            sc.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1 where projectorderid = @ProjectOrderID";
                                            sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                                            subs.PerformUpdateQry(sc);
                                        }

                                        break;
                                    }
                            }
                        }

                        break;
                    }

                case "AllProductReceivedDate":
                    {
                        // Both branches set AllProductReceived to 1; the date value is either
                        // stored or written as Null.
                        if (e.Cell.Value is System.DBNull == false)
                        {
                            sc.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = @Value where projectorderid = @ProjectOrderID";
                            sc.Parameters.AddWithValue("@Value", e.Cell.Value ?? DBNull.Value);
                            sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(sc);
                        }
                        else
                        {
                            sc.CommandText = "Update ProjectOrderEntry set AllProductReceived = 1, AllProductReceivedDate = Null where projectorderid = @ProjectOrderID";
                            sc.Parameters.AddWithValue("@ProjectOrderID", e.Cell.Row.Cells["ProjectOrderID"].Value ?? DBNull.Value);
                            subs.PerformUpdateQry(sc);
                        }

                        break;
                    }
            }
        }

        private void SelDatesGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            // The update handler is attached only while a cell is being edited, so binding and
            // other changes made from code reach no database write.
            SelDatesGrid.AfterCellUpdate += new CellEventHandler(SelDatesGrid_AfterCellUpdate);
        }

        private void SelDatesGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            SelDatesGrid.AfterCellUpdate -= new CellEventHandler(SelDatesGrid_AfterCellUpdate);
        }

        private void UltraDayView1_BeforeAppointmentsDeleted(object sender, BeforeAppointmentsDeletedEventArgs e)
        {
            // The built-in delete prompt is always hidden.
            e.DisplayPromptMsg = false;
            if (goAheadDelete)
            {
                // The flag lets exactly one delete through and is reset, so a later delete is
                // cancelled until the flag is set again.
                goAheadDelete = false;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void UltraSplitter1_Resize(object sender, EventArgs e)
        {
            // The panel height is saved as "TBSSize" on each splitter resize.
            Interaction.SaveSetting("emanage", "Startup", "TBSSize", pnlTBS.Height.ToString());

        }
    }
}
