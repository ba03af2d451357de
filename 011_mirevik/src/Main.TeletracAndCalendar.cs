/*
 * Runs the main form's background Teletrac import and handles the schedule's appointment events. A
 * timer starts a BackgroundWorker, which imports through a single shared TeletracDataImport field.
 * The completion handler clears that field so the next tick can import again. The calendar
 * handlers open custom editors in place of the built-in appointment dialog, save a new untagged
 * appointment to the Events table at once, and pass reminder snooze or enable changes on to subs.
 * CheckInvitations opens one tool window for each unread invitation of the current user and fills
 * it through nested stored-procedure calls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Text.Json;




using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text.Json.Serialization;

using DevExpress.XtraRichEdit;
using DevExpress.XtraEditors;
using Infragistics.Win.UltraWinGrid;
using DevExpress.XtraGrid.Columns;

namespace mirevik
{
    public partial class Main
    {
        private void UltraTabbedMdiManager1_TabClosed(object sender, Infragistics.Win.UltraWinTabbedMdi.MdiTabEventArgs e)
        {
            // The fill panel shows again only once the last tabbed MDI window has closed, so the
            // main area is not left blank.
            if (UltraTabbedMdiManager1.TabGroups.Count == 0 && Main_Fill_Panel.Visible == false)
            {
                Main_Fill_Panel.Visible = true;
            }
        }

        private void TeletracTimer_Tick(object sender, EventArgs e)
        {
            // After the first tick, the interval is reset to 3,800,000 ms, which is 3,800 seconds
            // or about 63 minutes between imports.
            TeletracTimer.Interval = 3800000;
            // A tick that comes while an import is still running is skipped, so only one import
            // runs at a time.
            if (TeletracWorker.IsBusy != true)
            {
                TeletracWorker.RunWorkerAsync();
            }
        }

        private void TeletracWorker_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // ttracImportCTL is shared with RunWorkerCompleted. The import runs only while it is
            // null, and the completion handler sets it back to null.
            if (ttracImportCTL == null)
            {
                ttracImportCTL = new TeletracDataImport();
                ttracImportCTL.ImportTeletracDataRecords();
            }
        }

        private void TeletracWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // The message shows the count held in Functions.teletracCount when the worker
            // finishes.
            subs.GenerateShowInfo2("Teletrac Notification", "\r\ne-manage Imported " + Functions.teletracCount + " items from Teletrac", false, "Teletrac");
            // Clearing the field lets the next DoWork build a new importer.
            ttracImportCTL = null;
        }

        private void UltraCalendarInfo2_AfterAppointmentAdded(object sender,
            Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
        {
            var cmd = new System.Data.SqlClient.SqlCommand();

            if (e.Appointment.DataKey == null)
            {
            }
            else if (e.Appointment.IsRemoved == true)
            {
                return;
            }
        }
        public void UltraCalendarInfo1_CalendarInfoChanged(object sender,
            Infragistics.Win.UltraWinSchedule.CalendarInfoChangedEventArgs e)
        {
            // Walks the chain of PropChangeInfo triggers to find a reminder change on an
            // appointment.
            if (!(e.PropChangeInfo.Trigger == null))
            {
                Infragistics.Shared.PropChangeInfo pci = e.PropChangeInfo;
                if (!(pci.Source == null))
                {
                    if (!(pci.Trigger == null))
                    {
                        // For a chain A→B→C, pci becomes B and B is checked, with C's text as the
                        // trigger. Then pci becomes C, C has no trigger, and the loop breaks. Only
                        // the links between the first and the last are checked.
                        while (!(pci.Trigger == null))
                        {
                            pci = pci.Trigger;
                            if (pci.Trigger == null)
                                break;
                            if (pci.Source == null)
                            {
                            }
                            else if (pci.Source != null)
                            {
                                // The check uses the exact type, so only a plain Appointment
                                // source matches.
                                if (pci.Source.GetType() == typeof(Infragistics.Win.UltraWinSchedule.Appointment))
                                {
                                    var appointmentString = pci.Trigger.ToString();
                                    var appt = (Infragistics.Win.UltraWinSchedule.Appointment)pci.Source;

                                    // Only these two trigger texts are passed on. Any other change
                                    // on the appointment is ignored.
                                    if (appointmentString == "Reminder.Snoozed")
                                    {
                                        subs.UpdateSnoozedOrDismissed(appt, "Reminder.Snoozed");
                                    }
                                    else if (appointmentString == "Reminder.Enabled")
                                    {
                                        subs.UpdateSnoozedOrDismissed(appt, "Reminder.Enabled");
                                    }

                                }
                            }
                        }
                    }
                }
            }
        }
        private void UltraCalendarInfo1_BeforeDisplayAppointmentDialog(object sender,
            Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventArgs e)
        {
            // A locked appointment only shows the permission message. For an unlocked one, the Tag
            // type chooses which editor opens.
            if (e.Appointment.Locked == false)
            {
                if (e.Appointment.Tag != null)
                {
                    // The match is on the exact runtime type. A Tag of any other type opens
                    // nothing.
                    if (e.Appointment.Tag.GetType() == typeof(AppointmenV7))
                    {
                        ctlEventItem pEvent = new ctlEventItem(e.Appointment, (AppointmenV7)e.Appointment.Tag);
                        subs.AddV7ToolWindow(pEvent, "New / Edit e-manage User Event Item", null);
                    }
                    else if (e.Appointment.Tag.GetType() == typeof(TouchTypeEvent))
                    {
                        Functions.ShowExplorer.OpenProject(((TouchTypeEvent)e.Appointment.Tag).ProjectID.ToString());
                    }
                    else if (e.Appointment.Tag.GetType() == typeof(TaskEvent))
                    {
                        ctlQuickNoteEntry ctlQNoteEntry = new ctlQuickNoteEntry(((TaskEvent)e.Appointment.Tag).QuickNoteID, 0, false);
                        subs.AddV7ToolWindow(ctlQNoteEntry, "Edit Note / Task", null);
                    }
                }
            }
            else
            {
                Interaction.MsgBox("You do not have the proper authority to modify this user's events",
                    MsgBoxStyle.OkOnly);
            }
            // The built-in dialog is cancelled in every case. This handler replaces it.
            e.Cancel = true;
        }
        private void UltraCalendarInfo1_BeforeAppointmentAdded(object sender,
            Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs e)
        {
            // Only an appointment created straight on the calendar has no Tag. Appointments loaded
            // with an AppointmenV7, TouchTypeEvent or TaskEvent Tag skip the insert.
            if (e.Appointment.Tag == null)
            {
                AppointmenV7 ev = new AppointmenV7();
                ev.SyncOutlook = em7User.CurrentUser.IntegrateOutlookCalendar;
                var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var cmd = new System.Data.SqlClient.SqlCommand("", cn);
                // Inserts a placeholder row with an empty Regarding and EventType and Alarm set to
                // 0. Select @@Identity then returns the new EventID through ExecuteScalar.
                cmd.CommandText = "Insert Events(UserID,Regarding,StartDate,EndDate,Alarm,Duration,EventType,Creator) VALUES(@UserID,'',@StartDate,@EndDate,0,@Duration,'',@Creator) Select @@Identity";
                // The owner's key is stored as the event's UserID. Creator is the signed-in user,
                // who may differ from the owner.
                cmd.Parameters.AddWithValue("@UserID", e.Appointment.Owner.Key);
                cmd.Parameters.AddWithValue("@StartDate", e.Appointment.StartDateTime);
                cmd.Parameters.AddWithValue("@EndDate", e.Appointment.EndDateTime);
                // Duration is stored in minutes, as the event editor and the calendar's resize
                // handlers store it, so a 9:00 to 10:45 appointment stores 105.
                cmd.Parameters.AddWithValue("@Duration", DateAndTime.DateDiff(DateInterval.Minute, e.Appointment.StartDateTime, e.Appointment.EndDateTime, FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1));
                cmd.Parameters.AddWithValue("@Creator", em7User.CurrentUser.UserID);
                cn.Open();
                // ExecuteScalar returns the identity as a numeric object, which
                // Conversions.ToInteger turns into an int.
                ev.EventID = Conversions.ToInteger(cmd.ExecuteScalar());
                // The new EventID is kept as the appointment's DataKey and inside its Tag, so
                // later edits can find the database row.
                e.Appointment.DataKey = ev.EventID;
                cn.Close();

                e.Appointment.Tag = ev;
            }


        }
        private void CheckInvitations()
        {
            var cn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand();
            cmd.CommandTimeout = 9000000;
            cmd.Connection = cn;
            cn.Open();

            // cn1 holds the outer invitation reader open. The nested calls need their own
            // connection, cn2, because an ADO.NET connection cannot run another command while a
            // reader is open on it.
            var cn1 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd1 = new System.Data.SqlClient.SqlCommand();
            cmd1.Connection = cn1;
            cn1.Open();

            Infragistics.Win.UltraWinListView.UltraListViewItem itm;

            var cn2 = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd2 = new System.Data.SqlClient.SqlCommand();
            cmd2.Connection = cn2;
            cn2.Open();

            System.Data.SqlClient.SqlDataReader dr;
            System.Data.SqlClient.SqlDataReader dr2;

            // loop through the unread invitation
            cmd1.CommandText = "LoadInvitations @UserID";
            cmd1.Parameters.AddWithValue("@UserID", Functions.UserID);
            // Each row is one unread invitation for Functions.UserID. It gives one Invitation tool
            // window.
            dr = cmd1.ExecuteReader();
            while (dr.Read())
            {
                Invitation inv = new Invitation(Conversions.ToInteger(dr["EventID"]), Conversions.ToInteger(dr["EventInvitationID"]));

                // Adding "" makes a DBNull column into empty text, not an exception.
                inv.Label1.Text = Conversions.ToString(Operators.ConcatenateObject(dr["FullName"], ""));

                inv.Label2.Text = Conversions.ToString(Operators.ConcatenateObject(dr["EventType"], ""));
                inv.Label5.Text = Conversions.ToString(Operators.ConcatenateObject(dr["Subject"], ""));
                inv.txtDescription.Text = Conversions.ToString(Operators.ConcatenateObject(dr["Description"], ""));
                inv.Label3.Text = Conversions.ToString(dr["StartDate"]);
                inv.Label4.Text = Conversions.ToString(dr["EndDate"]);

                subs.AddV7ToolWindow(inv, "Event Invitation Window", null);

                cmd2.Parameters.Clear();
                // Marks the invitation's window as shown, passing the flag 1.
                cmd2.CommandText = "ShowInvitationWindow @EventInvitationID,1";
                cmd2.Parameters.AddWithValue("@EventInvitationID", dr["EventInvitationID"]);
                cmd2.ExecuteNonQuery();

                cmd2.Parameters.Clear();
                cmd2.CommandText = "LoadEventAttendees @EventID";
                cmd2.Parameters.AddWithValue("@EventID", dr["EventID"]);
                dr2 = cmd2.ExecuteReader();

                while (dr2.Read())
                {
                    itm = inv.ListView1.Items.Add(Conversions.ToString(Operators.ConcatenateObject(dr2["Salutation"], "")).TrimEnd() + " " + Conversions.ToString(Operators.ConcatenateObject(dr2["FirstName"], "")).TrimEnd() + " " + Conversions.ToString(Operators.ConcatenateObject(dr2["LastName"], "")).TrimEnd());
                    // The first column of each attendee row is stored as the item's Tag.
                    itm.Tag = dr2[0];

                }
                dr2.Close();


                int Creator;
                int NewEvent;
                int recurrenceID;
                if (dr["RecurrenceCreatorID"] == System.DBNull.Value)
                {
                    recurrenceID = 0;
                }
                else
                {
                    recurrenceID = Conversions.ToInteger(dr["RecurrenceCreatorID"]);
                }

                if (!(dr["OriginalEventID"] is DBNull))
                {
                    NewEvent = Conversions.ToInteger(dr["OriginalEventID"]);
                }
                else
                {
                    NewEvent = 0;
                }

                Creator = Conversions.ToInteger(dr["EventID"]);

                cmd2.Parameters.Clear();
                cmd2.CommandText = "LoadEventUsers @UserID,@EventID";
                cmd2.Parameters.AddWithValue("@UserID", Functions.UserID);
                cmd2.Parameters.AddWithValue("@EventID", dr["EventID"]);

                dr2 = cmd2.ExecuteReader();

                while (dr2.Read())
                {
                    // A row whose add or assignment throws is skipped silently, and the rest of
                    // the list still loads.
                    try
                    {
                        itm = inv.ListView2.Items.Add(Conversions.ToString(dr2["UserID"]));

                        itm.Value = Conversions.ToString(Operators.ConcatenateObject(dr2["FullName"], "")).TrimEnd();
                        itm.Tag = dr2["UserID"];
                    }
                    catch
                    {
                    }

                }
                dr2.Close();

                cmd2.Parameters.Clear();
                cmd2.CommandText = "LoadInvites @EventID";
                cmd2.Parameters.AddWithValue("@EventID", dr["EventID"]);

                dr2 = cmd2.ExecuteReader();

                while (dr2.Read())
                {
                    try
                    {
                        itm = inv.ListView2.Items.Add(Conversions.ToString(dr2[0]));

                        // Invited users go into the same list as event users, marked with the "
                        // (Invited)" suffix.
                        itm.Value = Conversions.ToString(Operators.ConcatenateObject(dr2["FullName"], "")).TrimEnd() + " (Invited)";
                        itm.Tag = dr2["UserID"];
                    }
                    catch
                    {
                    }
                }

                dr2.Close();

                var dt = new System.Data.DataTable("Events");
                var da = new System.Data.SqlClient.SqlDataAdapter();
                da.SelectCommand = cmd2;
                cmd2.Parameters.Clear();
                cmd2.CommandText = "LoadUserEvents @UserID,@StartDate,@EndDate";
                cmd2.Parameters.AddWithValue("@UserID", Functions.UserID);
                // Both bounds come from the invitation's start date, so an event starting in
                // mid-afternoon gives a range from that day's midnight to 11:59 PM on the same
                // day.
                cmd2.Parameters.AddWithValue("@StartDate", Strings.Format(dr["StartDate"], "Short Date"));
                cmd2.Parameters.AddWithValue("@EndDate", Strings.Format(dr["StartDate"], "Short Date") + " 11:59 PM");
                // The user's other events on that day are shown in the invitation's grid, so
                // clashes can be seen.
                da.Fill(dt);
                inv.attendeeGrid.DataSource = dt;
                inv.attendeeCTL.GridName = "Other Events V7";


                dr2.Close();
            }
            // The outer reader closes only after every invitation row is handled. The connections
            // then close in reverse order of opening.
            dr.Close();

            cn2.Close();
            cn1.Close();
            cn.Close();
        }
    }
}
