using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Linq;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using jalvoTec.BusinessObjects;
using jalvoTec.Services;
using Conversions = Microsoft.VisualBasic.CompilerServices.Conversions;
using Strings = Microsoft.VisualBasic.Strings;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Collections.Generic;
using Globals = jalvoTec.BusinessObjects.Globals;

namespace mirevik
{
    public partial class ServiceScheduleV7 : UserControl
    {
        /// <summary>
        /// Each key is tested in its own if block and acts on whatever appointments are selected in
        /// UltraCalendarInfo1 at that moment.
        /// </summary>
        private void UltraMonthViewSingle2_KeyDown(object sender, KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Delete)
            {
                if (UltraCalendarInfo1.SelectedAppointments.Count > 0)
                {
                    // Nothing is deleted unless the user answers Yes; any other answer leaves the
                    // database and the calendar unchanged.
                    if (Interaction.MsgBox("Are you sure you want to delete the selected items?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                    {
                        Infragistics.Win.UltraWinSchedule.Appointment app;
                        // One command object serves every appointment in the loop. Only its text
                        // changes before it is passed to subs.PerformUpdateQry, and this method
                        // never gives it a connection.
                        SqlCommand cmd = new SqlCommand();

                        foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                        {
                            app = app_loopVariable;
                            // An unlocked service appointment is deleted from Serviceschedule by
                            // its ServiceScheduleID with no further checks.
                            if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent) && !app.Locked)
                            {
                                cmd.CommandText = "delete from Serviceschedule where ServiceScheduleID = " + ((ServiceEvent)app.Tag).ServiceScheduleID.ToString();
                                subs.PerformUpdateQry(cmd);
                            }
                            else if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent) && app.Locked)
                            {
                                // A locked service appointment is deleted only when the logged-in
                                // user holds the "Manage Users" right.
                                if (Globals.LoggedInUser.CheckRight("Manage Users"))
                                {
                                    cmd.CommandText = "delete from Serviceschedule where ServiceScheduleID = " + ((ServiceEvent)app.Tag).ServiceScheduleID.ToString();
                                    subs.PerformUpdateQry(cmd);
                                }
                                else
                                {
                                    // Without that right, the locked appointment is unselected
                                    // instead of having its row deleted.
                                    app.Selected = false;
                                }
                            }
                            else if (app.Tag != null && app.Tag.GetType() == typeof(PreventativeMaintenanceEvent))
                            {
                                // Preventative maintenance appointments go to a different table,
                                // keyed by PreventativeScheduleID. Appointments with any other Tag
                                // type, or no Tag, get no database delete.
                                cmd.CommandText = "delete from PreventativeMaintenanceSchedule where PreventativeScheduleID = " + ((PreventativeMaintenanceEvent)app.Tag).PreventativeMaintenanceScheduleID.ToString();
                                subs.PerformUpdateQry(cmd);
                            }
                        }

                        // A second pass removes the selected appointments from the calendar after
                        // all database deletes have been issued, so the first loop is not walking
                        // a collection that is shrinking.
                        foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                        {
                            app = app_loopVariable;
                            UltraCalendarInfo1.Appointments.Remove(app);
                        }

                        // The calendar is reloaded and LoadTBS is called once, after all deletions
                        // and removals are done, rather than once per appointment.
                        ReloadCalendar();
                        LoadTBS();

                    }
                }
            }

            // Insert duplicates the schedules behind the selected service appointments, but only
            // for users who hold the "Manage Service Agreements" right.
            if (e.KeyCode == Keys.Insert)
            {
                if (Globals.LoggedInUser.CheckRight("Manage Service Agreements"))
                {
                    // A single connection is opened before the loop and shared by every stored
                    // procedure call. It is closed after the loop.
                    SqlConnection Con = new SqlConnection(Functions.ADONet);
                    SqlCommand cmd = new SqlCommand("", Con);
                    cmd.Connection = Con;
                    Con.Open();
                    foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                    {
                        Infragistics.Win.UltraWinSchedule.Appointment app = app_loopVariable;
                        if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                        {
                            // Runs the DuplicateTicketSchedule procedure by name with positional
                            // parameters. Parameters are cleared on every pass so values from the
                            // previous appointment are not sent again.
                            cmd.CommandText = "DuplicateTicketSchedule @ServiceScheduleID, @UserID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ServiceScheduleID", ((ServiceEvent)app.Tag).ServiceScheduleID);
                            cmd.Parameters.AddWithValue("@UserID", em7User.CurrentUser.UserID);
                            // ExecuteScalar returns the first column of the first row, which is
                            // converted to an int.
                            int newScheduleId = Conversions.ToInteger(cmd.ExecuteScalar());
                        }
                    }
                    Con.Close();
                    // Reloading after the connection is closed lets the duplicated schedules show
                    // up on the calendar.
                    ReloadCalendar();
                }
            }

            // J prints the "JobHistory" project report for each selected install appointment,
            // using its PID. The whole branch is skipped when subs.CrystalReportRetired returns
            // true.
            if (e.KeyCode == Keys.J)
            {
                if (!subs.CrystalReportRetired())
                {
                    foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                    {
                        Infragistics.Win.UltraWinSchedule.Appointment app = app_loopVariable;
                        if (app.Tag != null && app.Tag.GetType() == typeof(InstallEvent))
                        {
                            subs.PrintProjectReport(((InstallEvent)app.Tag).PID, "JobHistory");
                        }
                    }
                }
            }

            if (e.KeyCode == Keys.I)
            {
                foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                {
                    Infragistics.Win.UltraWinSchedule.Appointment app = app_loopVariable;
                    if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                    {
                        // Users whose CustomizationType is 2 get no service ticket report; their
                        // preventative maintenance reports still open.
                        if (em7User.CurrentUser.CustomizationType != 2)
                        {
                            if (subs.CrystalReportRetired())
                            {
                                // The break ends the whole loop, so no later selected appointment
                                // gets a report either.
                                break;
                            }

                            // Each report gets its own frmReport, which is initialized, run with
                            // the current user ID and the ticket's STID, labelled, and then added
                            // as an MDI window.
                            frmReport reportForm = new frmReport();
                            reportForm.Initialize();
                            reportForm.RunReport2("ServiceTicket", Functions.UserID.ToString(), null, ((ServiceEvent)app.Tag).STID.ToString());
                            reportForm.AccessibleDescription = "Service Ticket Report " + ((ServiceEvent)app.Tag).STID.ToString();
                            subs.AddNewMDIWindow(reportForm);
                        }
                    }
                    else if (app.Tag != null && app.Tag.GetType() == typeof(PreventativeMaintenanceEvent))
                    {
                        if (subs.CrystalReportRetired())
                        {
                            break;
                        }

                        frmReport cctl = new frmReport();
                        cctl.Initialize();
                        // Preventative maintenance reports are run with PreventativeMaintenanceID,
                        // not with the schedule ID used for deletes.
                        cctl.RunReport2("PM", Functions.UserID.ToString(), null, ((PreventativeMaintenanceEvent)app.Tag).PreventativeMaintenanceID.ToString());
                        cctl.AccessibleDescription = "Maintenance Report Report";
                        subs.AddNewMDIWindow(cctl);
                    }
                }
            }
        }

        /// <summary>
        /// On right-click with a selection, this builds the ticket context popup for the week view.
        /// On right-click with no selection, it shows the pending popup instead.
        /// </summary>
        private void UltraWeekView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {

                // The global drag type is set to ServiceTicket before the record array is filled.
                // This happens even if no service appointment ends up in the list.
                Functions.PublicDragType = DragRecordType.ServiceTicket;

                // Example: selected tickets with STID 12 and 40 build "12,40,". The trailing comma
                // is trimmed to "12,40", which becomes the IN list in the query.
                string tickIDs = "";

                foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                {
                    Infragistics.Win.UltraWinSchedule.Appointment app = app_loopVariable;
                    if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                    {
                        tickIDs += ((ServiceEvent)app.Tag).STID.ToString() + ",";
                    }
                }

                // If no selected appointment is a service event, the string stays empty: no query
                // is run and no popup appears.
                if (tickIDs.Length > 0)
                {
                    tickIDs = tickIDs.TrimEnd(',');
                    DataTable dt = subs.CreateDataTable("Select * from ServiceticketNodeBuilderView where ServiceTicketID in (" + tickIDs + ")");
                    dt.TableName = "ServiceTickets";
                    SelectedAppointmentsGrid.DataSource = dt;
                    SelectedAppointmentsCTL.GridName = "Service Context";
                    // Every row of the freshly bound grid is selected so that AddToRecordArray
                    // receives all of the queried tickets.
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                    // The popup is shown only if AddToRecordArray left at least one record in
                    // Functions.RecordArray.
                    if (Functions.RecordArray.Count > 0)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraWeekView1);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right & UltraCalendarInfo1.SelectedAppointments.Count == 0)
            {
                // With nothing selected, the pending popup from tlbMain is shown, anchored to the
                // week view.
                this.tlbMain.ShowPopup("PendingContext", UltraWeekView1);
            }
        }

        private void UltraCalendarInfo1_BeforeDisplayAppointmentDialog(object sender, Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventArgs e)
        {
            // Cancelling here stops the calendar from opening its built-in appointment dialog, for
            // every appointment.
            e.Cancel = true;
        }

        private void tabCalendarControls_ActiveTabChanging(object sender, Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventArgs e)
        {
            // Markers are rebuilt each time the Map tab is about to become active, so they follow
            // the current selection.
            if (e.Tab.Key == "Map")
            {
                LoadMarkers();
            }

        }
        /// <summary>
        /// On the first call the map control is created, docked and added to pnlMap; later calls
        /// reuse it. Markers come from the selected service appointments, or from all service
        /// appointments when nothing is selected.
        /// </summary>
        public void LoadMarkers()
        {
            if (mpCTL == null)
            {
                mpCTL = new ctlScheduleAsMap();
                mpCTL.Dock = DockStyle.Fill;
                pnlMap.Controls.Add(mpCTL);
            }
            // Old markers are cleared on every call so that repeated visits to the tab do not
            // stack duplicates.
            mpCTL.ovLay.Markers.Clear();
            Infragistics.Win.UltraWinSchedule.Appointment app;
            if (this.UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {

                foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in this.UltraCalendarInfo1.SelectedAppointments)
                {
                    app = app_loopVariable;
                    if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                    {
                        var st = (ServiceEvent)app.Tag;
                        // Only positive latitude with negative longitude is plotted. For example,
                        // (40.7, -74.0) gets a marker, while (0, 0) or (-33.9, 151.2) is skipped.
                        if (st.Lat > 0 && st.lng < 0)
                        {
                            mpCTL.AddOverlayItem(app.Subject, st.Lat, st.lng);
                        }
                    }
                }

            }
            else
            {
                // With no selection, every appointment in the calendar is scanned, using the same
                // service-event and coordinate tests as above.
                foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in this.UltraCalendarInfo1.Appointments)
                {
                    app = app_loopVariable;

                    if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                    {
                        var st = (ServiceEvent)app.Tag;
                        if (st.Lat > 0 && st.lng < 0)
                        {
                            mpCTL.AddOverlayItem(app.Subject, st.Lat, st.lng);
                        }
                    }
                }
            }

            // The map is refreshed once, after all markers have been added.
            mpCTL.GMapControl2.Refresh();
        }

        /// <summary>
        /// This is the month view version of the right-click handler. It works the same way as the
        /// week view handler, but anchors the ticket popup to the month view.
        /// </summary>
        private void UltraMonthViewSingle2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {

                Functions.PublicDragType = DragRecordType.ServiceTicket;

                string tickIDs = "";

                foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                {
                    Infragistics.Win.UltraWinSchedule.Appointment app = app_loopVariable;
                    if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                    {
                        tickIDs += ((ServiceEvent)app.Tag).STID.ToString() + ",";
                    }
                }

                if (tickIDs.Length > 0)
                {
                    tickIDs = tickIDs.TrimEnd(',');
                    DataTable dt = subs.CreateDataTable("Select * from ServiceticketNodeBuilderView where ServiceTicketID in (" + tickIDs + ")");
                    dt.TableName = "ServiceTickets";
                    SelectedAppointmentsGrid.DataSource = dt;
                    SelectedAppointmentsCTL.GridName = "Service Context";
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraMonthViewSingle2);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right & UltraCalendarInfo1.SelectedAppointments.Count == 0)
            {
                // The pending popup is anchored to UltraWeekView1 here too, not to the month view.
                this.tlbMain.ShowPopup("PendingContext", UltraWeekView1);
            }
        }

        /// <summary>
        /// This is the day view version of the right-click handler, with the ticket popup anchored
        /// to UltraDayView1.
        /// </summary>
        private void UltraDayView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {

                Functions.PublicDragType = DragRecordType.ServiceTicket;

                string tickIDs = "";

                foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                {
                    Infragistics.Win.UltraWinSchedule.Appointment app = app_loopVariable;
                    if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                    {
                        tickIDs += ((ServiceEvent)app.Tag).STID.ToString() + ",";
                    }
                }

                if (tickIDs.Length > 0)
                {
                    tickIDs = tickIDs.TrimEnd(',');
                    DataTable dt = subs.CreateDataTable("Select * from ServiceticketNodeBuilderView where ServiceTicketID in (" + tickIDs + ")");
                    dt.TableName = "ServiceTickets";
                    SelectedAppointmentsGrid.DataSource = dt;
                    SelectedAppointmentsCTL.GridName = "Service Context";
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                    if (Functions.RecordArray.Count > 0)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraDayView1);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right & UltraCalendarInfo1.SelectedAppointments.Count == 0)
            {
                // As in the other views, the pending popup is anchored to UltraWeekView1.
                this.tlbMain.ShowPopup("PendingContext", UltraWeekView1);
            }
        }

        /// <summary>
        /// This is the timeline view version of the right-click handler, with the ticket popup
        /// anchored to UltraTimelineView1.
        /// </summary>
        private void UltraTimelineView1_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && UltraCalendarInfo1.SelectedAppointments.Count > 0)
            {

                Functions.PublicDragType = DragRecordType.ServiceTicket;

                string tickIDs = "";

                foreach (Infragistics.Win.UltraWinSchedule.Appointment app_loopVariable in UltraCalendarInfo1.SelectedAppointments)
                {
                    Infragistics.Win.UltraWinSchedule.Appointment app = app_loopVariable;
                    if (app.Tag != null && app.Tag.GetType() == typeof(ServiceEvent))
                    {
                        tickIDs += ((ServiceEvent)app.Tag).STID.ToString() + ",";
                    }
                }

                if (tickIDs.Length > 0)
                {
                    tickIDs = tickIDs.TrimEnd(',');
                    DataTable dt = subs.CreateDataTable("Select * from ServiceticketNodeBuilderView where ServiceTicketID in (" + tickIDs + ")");
                    dt.TableName = "ServiceTickets";
                    SelectedAppointmentsGrid.DataSource = dt;
                    SelectedAppointmentsCTL.GridName = "Service Context";
                    SelectedAppointmentsGrid.Selected.Rows.AddRange((UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                    // Unlike the other views, AddToRecordArray is passed only the selected rows
                    // here, without the grid's isAgingWindow flag or the other arguments.
                    subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows);
                    if (Functions.RecordArray.Count > 0)
                    {
                        Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("STContext", UltraTimelineView1);
                    }
                }
            }
            else if (e.Button == MouseButtons.Right & UltraCalendarInfo1.SelectedAppointments.Count == 0)
            {
                // The pending popup is again anchored to UltraWeekView1.
                this.tlbMain.ShowPopup("PendingContext", UltraWeekView1);
            }
        }

        /// <summary>
        /// When the mouse enters an appointment element in the month view, this shows a tooltip at
        /// the cursor. The text is the trimmed subject followed directly by the trimmed
        /// description, with no separator between them.
        /// </summary>
        private void UltraMonthViewSingle2_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)
            {
                Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement apptElem = (Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)e.Element;
                Infragistics.Win.UltraWinSchedule.Appointment appt = apptElem.Appointment;

                subs.DisplayToolTip(UltraMonthViewSingle2, "", Strings.Trim(appt.Subject) + Strings.Trim(appt.Description), new Point(Cursor.Position.X, Cursor.Position.Y));

            }
        }
        /// <summary>
        /// The week view handler only reacts to elements of the month view AppointmentUIElement
        /// type. It trims the joined subject and description once more before showing the tooltip
        /// at the cursor.
        /// </summary>
        private void UltraWeekView1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)
            {
                Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement apptElem = (Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)e.Element;
                Infragistics.Win.UltraWinSchedule.Appointment appt = apptElem.Appointment;

                subs.DisplayToolTip(UltraWeekView1, "", Strings.Trim(Strings.Trim(appt.Subject) + Strings.Trim(appt.Description)), new Point(Cursor.Position.X, Cursor.Position.Y));

            }
        }
    }

}
