/*
 * Shows one event invitation and lets the user accept or decline it. Accepting runs a chain of
 * commands on one open connection: it creates the user's own schedule entry, adds the user as an
 * attendee, marks the invitation accepted, and leaves a note and alert for the event's owner. It
 * may then copy the entry to Outlook before closing the parent form. Declining requires a reason.
 * The designer half's Dispose also reports the window closed using InviteID.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik;

public partial class Invitation
{
	/// <summary>
	/// EVID is the invited event; InviteID is the invitation row, which both buttons and Dispose
	/// use.
	/// </summary>
	private int EVID, InviteID;
	public Invitation(int evID, int InvitationID)
	{
		InitializeComponent();
		EVID = evID;
		InviteID = InvitationID;
		// The attendee grid fills Panel1, and attendeeGrid exposes its inner grid to callers.
		attendeeCTL = new GridTemplate(null, "", DragRecordType.None);
		attendeeCTL.Dock = System.Windows.Forms.DockStyle.Fill;
		Panel1.Controls.Add(attendeeCTL);
		attendeeGrid = attendeeCTL.grid;
	}

	private void Button4_Click(object sender, EventArgs e)
	{
		System.Data.SqlClient.SqlConnection con = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
		System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
		cmd.Connection = con;
		con.Open();
		// Invariant-culture ISO formatting keeps the timestamp text the same whatever the user's
		// regional settings.
		cmd.CommandText = "AddScheduleInviteV7 " + EVID + "," + Functions.UserID + ",'" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "'";
		System.Data.SqlClient.SqlDataReader reader;
		// Create event
		int eventScheduleID = (int)Conversions.ToInteger(cmd.ExecuteScalar());
		// Add myself as an attendee
		cmd.CommandText = "AddAttendees " + eventScheduleID + "," + Functions.UserID;
		cmd.ExecuteNonQuery();
		// Mark invitation as accepted
		cmd.CommandText = "InvitationAccepted " + InviteID;
		cmd.ExecuteNonQuery();
		// Get the ID of the originator
		cmd.CommandText = "SELECT UserID FROM Events WHERE EventID = " + EVID;
		// The owner's user ID becomes the recipient of both the note and the alert below.
		int ownerUserID = (int)Conversions.ToInteger(cmd.ExecuteScalar());
		// Create note for originator
		cmd.CommandText = "INSERT INTO UserNotes (AssignedUserID, UserID, NoteType, Pub, Note) VALUES (" + ownerUserID + "," + Functions.UserID + ",'Events','0',@Note); SELECT @@IDENTITY";
		cmd.Parameters.AddWithValue("@Note", "Your event invitation was accepted by " + em7User.CurrentUser.FullName + " for " + Label2.Text + " " + Label3.Text + " to " + Label4.Text);
		// The trailing SELECT @@IDENTITY makes ExecuteScalar return the new note's ID, which the
		// alert procedure needs.
		object noteID = cmd.ExecuteScalar();
		// The same command object is reused, so parameters are cleared before each new text.
		cmd.Parameters.Clear();
		cmd.CommandText = "InsertSystemNoteAlert 'User'," + Functions.UserID + ",@FullName," + ownerUserID + "," + noteID;
		cmd.Parameters.AddWithValue("@FullName", (object)em7User.CurrentUser.FullName ?? string.Empty);
		cmd.ExecuteNonQuery();
		cmd.Parameters.Clear();
		// The Outlook copy happens only when the user opted in and an Outlook instance exists;
		// otherwise it is skipped silently.
		if (em7User.CurrentUser.IntegrateOutlookCalendar)
		{
			if (Functions.olApp is not null)
			{
				cmd.CommandText = "Select * from Events where EventID = " + eventScheduleID;
				reader = cmd.ExecuteReader(System.Data.CommandBehavior.SingleRow);
				if (reader.Read())
				{
					Microsoft.Office.Interop.Outlook.AppointmentItem oAppointment = (Microsoft.Office.Interop.Outlook.AppointmentItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem);
					oAppointment.Body = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(reader["description"], "")));
					oAppointment.Start = Conversions.ToDate(reader["StartDate"]);
					if (object.ReferenceEquals(reader["AllDayEvent"], DBNull.Value) == false)
					{
						oAppointment.AllDayEvent = Conversions.ToBoolean(reader["AllDayEvent"]);
					}
					else
					{
						oAppointment.AllDayEvent = false;
					}

					// The end date is set only when AllDayEvent is present and equals 0; all-day
					// or null rows leave Outlook's default end.
					if (object.ReferenceEquals(reader["AllDayEvent"], DBNull.Value) == false && Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(reader["AllDayEvent"], 0, false)))
						oAppointment.End = Conversions.ToDate(reader["EndDate"]);
					if (object.ReferenceEquals(reader["LeadTimeNumber"], DBNull.Value) == false)
						oAppointment.ReminderMinutesBeforeStart = (int)Conversions.ToInteger(reader["LeadTimeNumber"]);
					oAppointment.ReminderSet = Conversions.ToBoolean(reader["Alarm"]);
					oAppointment.Subject = Conversions.ToString(reader["Subject"]);
					oAppointment.Save();
					// The reader must close before the connection runs the UPDATE, since an open
					// reader blocks other commands on it.
					reader.Close();
					cmd.CommandText = "UPDATE EVENTS SET EntryID = @EntryID WHERE EventID = " + eventScheduleID;
					// Storing the Outlook EntryID links the schedule row to the appointment item.
					cmd.Parameters.AddWithValue("@EntryID", (object)oAppointment.EntryID ?? string.Empty);
					cmd.ExecuteNonQuery();
					cmd.Parameters.Clear();
				}
			}
		}

		con.Close();
		// The calendar refresh and message run only for a positive ID, but the form closes either
		// way.
		if (eventScheduleID > 0)
		{
			subs.AddOneCalendarAppt((int)eventScheduleID);
			Interaction.MsgBox("Appointment added to your schedule.", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
		}

		ParentForm.Close();
	}

	private void Button1_Click(object sender, EventArgs e)
	{
		string reason = Interaction.InputBox("Enter a reason for declining", "Decline Invitation", "Time already booked.");
		// A cancelled InputBox returns an empty string and is rejected, as is exactly one space;
		// two spaces would pass.
		if (!string.IsNullOrEmpty(reason) & reason != " ")
		{
			var cmd = new System.Data.SqlClient.SqlCommand();
			cmd.CommandText = "InvitationDeclined2 " + InviteID + ",@Reason";
			cmd.Parameters.AddWithValue("@Reason", reason);
			subs.PerformUpdateQry(cmd);
			ParentForm.Close();
		}
		else
		{
			Interaction.MsgBox("You must supply a reason for declining an invitation", Microsoft.VisualBasic.MsgBoxStyle.OkOnly);
		}
	}
}
