/*
 * Shows an invitation to a recurring event, with its details, its attendees and the users already
 * invited, and lets the current user accept or decline it. Accepting schedules the event held in
 * the form's Tag for Functions.UserID, then schedules every occurrence row that names that event
 * as its recurrence creator, then marks the invitation accepted. Declining asks for a reason and
 * records it with the invitation. Every close, including the one that follows accept or decline,
 * reports the window as closed for the invitation id kept in Label1.Tag. The caller is expected to
 * fill this.Tag and Label1.Tag before the user acts; a null Tag is sent to the database as DBNull.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace mirevik
{
	public class RecurringInvitation : Form
	{
		public RecurringInvitation()
		{
			// The Closing handler is wired before the controls exist and fires on every close, so
			// InvitationWindowClosed also runs after InvitationAccepted or InvitationDeclined once
			// those handlers call Close.
			Closing += new System.ComponentModel.CancelEventHandler(Invitation_Closing);
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		internal virtual ListView ListView1
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ListView1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				// The handler is detached from the previous list before the new one is stored, so
				// a replaced ListView no longer calls ListView1_MouseDown; InitializeComponent
				// writes the field directly and subscribes there instead of going through this
				// setter.
				if (_ListView1 != null)
				{
					_ListView1.MouseDown -= ListView1_MouseDown;
				}
				_ListView1 = value;
				if (_ListView1 != null)
				{
					_ListView1.MouseDown += ListView1_MouseDown;
				}
			}
		}

		internal virtual ColumnHeader ColumnHeader1
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ColumnHeader1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_ColumnHeader1 = value;
			}
		}

		internal virtual ListView ListView2
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ListView2;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_ListView2 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader2
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ColumnHeader2;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_ColumnHeader2 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton Button4
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Button4;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				// Same swap pattern as ListView1: the Click handler follows whichever button is
				// assigned, so Button4_Click fires only for the current button.
				if (_Button4 != null)
				{
					_Button4.Click -= Button4_Click;
				}
				_Button4 = value;
				if (_Button4 != null)
				{
					_Button4.Click += Button4_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraButton Button1
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Button1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				// Button1_Click is moved across in the same way when this property is reassigned.
				if (_Button1 != null)
				{
					_Button1.Click -= Button1_Click;
				}
				_Button1 = value;
				if (_Button1 != null)
				{
					_Button1.Click += Button1_Click;
				}
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label1
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label1;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label1 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label2
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label2;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label2 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label3
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label3;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label3 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label4
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label4;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label4 = value;
			}
		}

		internal virtual ListView ListView3
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ListView3;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_ListView3 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader3
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ColumnHeader3;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_ColumnHeader3 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label5
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label5;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label5 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader4
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ColumnHeader4;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_ColumnHeader4 = value;
			}
		}

		internal virtual ColumnHeader ColumnHeader5
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _ColumnHeader5;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_ColumnHeader5 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label6
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label6;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label6 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label7
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label7;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label7 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label8
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label8;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label8 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label9
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label9;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label9 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label10
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label10;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label10 = value;
			}
		}

		internal virtual Infragistics.Win.Misc.UltraLabel Label11
		{
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
			{
				return _Label11;
			}
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
			{
				_Label11 = value;
			}
		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components = null;
		private ListView _ListView1;
		private ColumnHeader _ColumnHeader1;
		private ListView _ListView2;
		private ColumnHeader _ColumnHeader2;
		private Infragistics.Win.Misc.UltraButton _Button4;
		private Infragistics.Win.Misc.UltraButton _Button1;
		/// <summary>
		/// Label1 to Label5 are the value fields beside the captions Invited By, Event Type, Start
		/// Time, End Time and Re; Label1 also carries the invitation id in its Tag, which every
		/// database call here reads.
		/// </summary>
		private Infragistics.Win.Misc.UltraLabel _Label1;
		private Infragistics.Win.Misc.UltraLabel _Label2;
		private Infragistics.Win.Misc.UltraLabel _Label3;
		private Infragistics.Win.Misc.UltraLabel _Label4;
		private ListView _ListView3;
		private ColumnHeader _ColumnHeader3;
		private Infragistics.Win.Misc.UltraLabel _Label5;
		private ColumnHeader _ColumnHeader4;
		private ColumnHeader _ColumnHeader5;
		private Infragistics.Win.Misc.UltraLabel _Label6;
		private Infragistics.Win.Misc.UltraLabel _Label7;
		private Infragistics.Win.Misc.UltraLabel _Label8;
		private Infragistics.Win.Misc.UltraLabel _Label9;
		private Infragistics.Win.Misc.UltraLabel _Label10;
		private Infragistics.Win.Misc.UltraLabel _Label11;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]private void InitializeComponent()
		{
			_ListView1 = new ListView();
			_ListView1.MouseDown += new System.Windows.Forms.MouseEventHandler(ListView1_MouseDown);
			_ColumnHeader1 = new ColumnHeader();
			_ListView2 = new ListView();
			_ColumnHeader2 = new ColumnHeader();
			_Button4 = new Infragistics.Win.Misc.UltraButton();
			_Button4.Click += new System.EventHandler(Button4_Click);
			_Button1 = new Infragistics.Win.Misc.UltraButton();
			_Button1.Click += new System.EventHandler(Button1_Click);
			_Label1 = new Infragistics.Win.Misc.UltraLabel();
			_Label2 = new Infragistics.Win.Misc.UltraLabel();
			_Label3 = new Infragistics.Win.Misc.UltraLabel();
			_Label4 = new Infragistics.Win.Misc.UltraLabel();
			_ListView3 = new ListView();
			_ColumnHeader3 = new ColumnHeader();
			_ColumnHeader4 = new ColumnHeader();
			_ColumnHeader5 = new ColumnHeader();
			_Label5 = new Infragistics.Win.Misc.UltraLabel();
			_Label6 = new Infragistics.Win.Misc.UltraLabel();
			_Label7 = new Infragistics.Win.Misc.UltraLabel();
			_Label8 = new Infragistics.Win.Misc.UltraLabel();
			_Label9 = new Infragistics.Win.Misc.UltraLabel();
			_Label10 = new Infragistics.Win.Misc.UltraLabel();
			_Label11 = new Infragistics.Win.Misc.UltraLabel();
			SuspendLayout();
			// 
			// ListView1
			// 
			_ListView1.AllowDrop = true;
			_ListView1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			_ListView1.BorderStyle = BorderStyle.FixedSingle;
			_ListView1.Columns.AddRange(new ColumnHeader[] {_ColumnHeader1});
			_ListView1.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			_ListView1.Location = new System.Drawing.Point(332, 2);
			_ListView1.Name = "_ListView1";
			_ListView1.Size = new System.Drawing.Size(196, 150);
			_ListView1.TabIndex = 29;
			_ListView1.View = System.Windows.Forms.View.Details;
			// 
			// ColumnHeader1
			// 
			_ColumnHeader1.Text = "Attendees";
			_ColumnHeader1.Width = 194;
			// 
			// ListView2
			// 
			_ListView2.AllowDrop = true;
			_ListView2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			_ListView2.BorderStyle = BorderStyle.FixedSingle;
			_ListView2.Columns.AddRange(new ColumnHeader[] {_ColumnHeader2});
			_ListView2.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			_ListView2.Location = new System.Drawing.Point(332, 156);
			_ListView2.Name = "_ListView2";
			_ListView2.Size = new System.Drawing.Size(196, 198);
			_ListView2.TabIndex = 30;
			_ListView2.View = System.Windows.Forms.View.Details;
			// 
			// ColumnHeader2
			// 
			_ColumnHeader2.Text = "Users invited/scheduled";
			_ColumnHeader2.Width = 194;
			// 
			// Button4
			// 
			_Button4.Location = new System.Drawing.Point(218, 334);
			_Button4.Name = "_Button4";
			_Button4.Size = new System.Drawing.Size(110, 20);
			_Button4.TabIndex = 31;
			_Button4.Text = "Accept Invitation";
			// 
			// Button1
			// 
			_Button1.Location = new System.Drawing.Point(100, 334);
			_Button1.Name = "_Button1";
			_Button1.Size = new System.Drawing.Size(114, 20);
			_Button1.TabIndex = 32;
			_Button1.Text = "Decline Invitation";
			// 
			// Label1
			// 
			_Label1.BackColor = Color.White;
			_Label1.ForeColor = Color.MidnightBlue;
			_Label1.Location = new System.Drawing.Point(88, 4);
			_Label1.Name = "_Label1";
			_Label1.Size = new System.Drawing.Size(240, 20);
			_Label1.TabIndex = 33;
			// 
			// Label2
			// 
			_Label2.BackColor = Color.White;
			_Label2.ForeColor = Color.MidnightBlue;
			_Label2.Location = new System.Drawing.Point(88, 26);
			_Label2.Name = "_Label2";
			_Label2.Size = new System.Drawing.Size(240, 20);
			_Label2.TabIndex = 34;
			// 
			// Label3
			// 
			_Label3.BackColor = Color.White;
			_Label3.ForeColor = Color.MidnightBlue;
			_Label3.Location = new System.Drawing.Point(88, 48);
			_Label3.Name = "_Label3";
			_Label3.Size = new System.Drawing.Size(240, 20);
			_Label3.TabIndex = 35;
			// 
			// Label4
			// 
			_Label4.BackColor = Color.White;
			_Label4.ForeColor = Color.MidnightBlue;
			_Label4.Location = new System.Drawing.Point(88, 70);
			_Label4.Name = "_Label4";
			_Label4.Size = new System.Drawing.Size(240, 20);
			_Label4.TabIndex = 36;
			// 
			// ListView3
			// 
			_ListView3.AllowDrop = true;
			_ListView3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			_ListView3.BorderStyle = BorderStyle.FixedSingle;
			_ListView3.Columns.AddRange(new ColumnHeader[] {_ColumnHeader3, _ColumnHeader4, _ColumnHeader5});
			_ListView3.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			_ListView3.Location = new System.Drawing.Point(2, 156);
			_ListView3.Name = "_ListView3";
			_ListView3.Size = new System.Drawing.Size(326, 128);
			_ListView3.TabIndex = 37;
			_ListView3.View = System.Windows.Forms.View.Details;
			// 
			// ColumnHeader3
			// 
			_ColumnHeader3.Text = "Event Type";
			_ColumnHeader3.Width = 160;
			// 
			// ColumnHeader4
			// 
			_ColumnHeader4.Text = "Start Time";
			_ColumnHeader4.Width = 85;
			// 
			// ColumnHeader5
			// 
			_ColumnHeader5.Text = "Duration";
			_ColumnHeader5.Width = 80;
			// 
			// Label5
			// 
			_Label5.BackColor = Color.White;
			_Label5.ForeColor = Color.MidnightBlue;
			_Label5.Location = new System.Drawing.Point(88, 92);
			_Label5.Name = "_Label5";
			_Label5.Size = new System.Drawing.Size(240, 60);
			_Label5.TabIndex = 38;
			// 
			// Label6
			// 
			_Label6.Location = new System.Drawing.Point(4, 92);
			_Label6.Name = "_Label6";
			_Label6.Size = new System.Drawing.Size(78, 20);
			_Label6.TabIndex = 43;
			_Label6.Text = "Re";
			// 
			// Label7
			// 
			_Label7.Location = new System.Drawing.Point(4, 70);
			_Label7.Name = "_Label7";
			_Label7.Size = new System.Drawing.Size(78, 20);
			_Label7.TabIndex = 42;
			_Label7.Text = "End Time";
			// 
			// Label8
			// 
			_Label8.Location = new System.Drawing.Point(4, 48);
			_Label8.Name = "_Label8";
			_Label8.Size = new System.Drawing.Size(78, 20);
			_Label8.TabIndex = 41;
			_Label8.Text = "Start Time";
			// 
			// Label9
			// 
			_Label9.Location = new System.Drawing.Point(4, 26);
			_Label9.Name = "_Label9";
			_Label9.Size = new System.Drawing.Size(78, 20);
			_Label9.TabIndex = 40;
			_Label9.Text = "Event Type";
			// 
			// Label10
			// 
			_Label10.Location = new System.Drawing.Point(4, 4);
			_Label10.Name = "_Label10";
			_Label10.Size = new System.Drawing.Size(78, 20);
			_Label10.TabIndex = 39;
			_Label10.Text = "Invited By";
			// 
			// Label11
			// 
			_Label11.Location = new System.Drawing.Point(4, 288);
			_Label11.Name = "_Label11";
			_Label11.Size = new System.Drawing.Size(324, 42);
			_Label11.TabIndex = 44;
			_Label11.Text = "This is a recurring event that repeats . Would you like to accept the invitation for all recurring events?";
			// 
			// RecurringInvitation
			// 
			AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			BackColor = System.Drawing.SystemColors.Control;
			ClientSize = new System.Drawing.Size(532, 358);
			Controls.Add(_Label11);
			Controls.Add(_Label6);
			Controls.Add(_Label7);
			Controls.Add(_Label8);
			Controls.Add(_Label9);
			Controls.Add(_Label10);
			Controls.Add(_Label5);
			Controls.Add(_ListView3);
			Controls.Add(_Label4);
			Controls.Add(_Label3);
			Controls.Add(_Label2);
			Controls.Add(_Label1);
			Controls.Add(_Button1);
			Controls.Add(_Button4);
			Controls.Add(_ListView2);
			Controls.Add(_ListView1);
			Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Name = "RecurringInvitation";
			ShowInTaskbar = false;
			Text = "Event Invitation Notification Window";
			ResumeLayout(false);
		}
		
		private void ListView1_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// GetItemAt returns the row under the pointer, or null when the click lands on empty
			// space below the rows.
			ListViewItem index = ListView1.GetItemAt(e.X, e.Y);
			
			// A click on empty space removes the list's context menu; a click on a row stores that
			// attendee in the shared Functions fields for code outside this form to use.
			if (index == null) {
				ListView1.ContextMenu = null;
			}
            else
			{
				// Convert.ToInt32 turns a null Tag into 0, and a Tag that is not numeric throws
				// here.
				Functions.ContactID = System.Convert.ToInt32(index.Tag);
				Functions.ContactName = index.Text;
			}
		}
		
		private void Invitation_Closing(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			SqlConnection myConn = new SqlConnection(Functions.ADONet);
			SqlCommand myComm = new SqlCommand("", myConn);
			
			myConn.Open();
			
			myComm.CommandText = "InvitationWindowClosed @invitationID";
			// Label1.Tag is an object, so a missing invitation id is passed as DBNull rather than
			// as a null parameter value, which SqlClient would not send.
			myComm.Parameters.AddWithValue("@invitationID", Label1.Tag ?? DBNull.Value);
			myComm.ExecuteNonQuery();
			
			myConn.Close();

            // Owner is null when the form was shown without one; the exception is swallowed so
            // closing still completes.
            try {
                Owner.Focus();
            } catch {}
		}
		
		private void Button4_Click(System.Object sender, System.EventArgs e)
		{
			System.Data.SqlClient.SqlDataReader myReader;
			int eventID;
			
			SqlConnection myConn = new SqlConnection(Functions.ADONet);
			SqlCommand myComm = new SqlCommand("", myConn);
			// A second connection is needed because myReader keeps myConn busy while the loop runs
			// wComm once per row; sharing one connection would fail while the reader is open.
			SqlConnection wConn = new SqlConnection(Functions.ADONet);
			SqlCommand wComm = new SqlCommand("", wConn);
			
			myConn.Open();
			wConn.Open();
			
			myComm.CommandText = "AddSchedule @eventID,@userID,@scheduled";
			myComm.Parameters.AddWithValue("@eventID", this.Tag ?? DBNull.Value);
			myComm.Parameters.AddWithValue("@userID", Functions.UserID);
			// The timestamp is sent as text in the current culture's date format, not as a
			// DateTime parameter.
			myComm.Parameters.AddWithValue("@scheduled", DateTime.Now.ToString());
			myComm.ExecuteNonQuery();
			// Parameters are cleared because the following query uses none, and the next one adds
			// its own @eventID.
			myComm.Parameters.Clear();
			
			myComm.CommandText = "SELECT max(eventID) from events";
			// This is the largest eventID in the events table when the query runs; if it returns
			// 120, every AddSchedule3 call below receives 120 as @newEventID.
			eventID = System.Convert.ToInt32(myComm.ExecuteScalar());
			
			// Only generated occurrences are picked: rows with originaleventid 0 whose
			// recurrencecreatorid equals the form's Tag. Each returned eventID is passed as both
			// @eventID and @recurringEventID.
			myComm.CommandText = "SELECT eventID From events WHERE originaleventid = 0 and recurrencecreatorid = @eventID";
			myComm.Parameters.AddWithValue("@eventID", this.Tag ?? DBNull.Value);
			myReader = myComm.ExecuteReader((CommandBehavior.Default));
			// Clearing after ExecuteReader does not affect the reader, which has already run, and
			// leaves myComm ready for InvitationAccepted.
			myComm.Parameters.Clear();
			while (myReader.Read()) {
				// Cleared on every pass so the five parameters are not added again on each row;
				// without this the second row would throw because of duplicate names.
				wComm.Parameters.Clear();
				wComm.CommandText = "AddSchedule3 @eventID,@userID,@scheduled,@newEventID,@recurringEventID";
				wComm.Parameters.AddWithValue("@eventID", myReader[0]);
				wComm.Parameters.AddWithValue("@userID", Functions.UserID);
				wComm.Parameters.AddWithValue("@scheduled", DateTime.Now.ToString());
				wComm.Parameters.AddWithValue("@newEventID", eventID);
				wComm.Parameters.AddWithValue("@recurringEventID", myReader[0]);

				wComm.ExecuteNonQuery();
			}
			// The reader must be closed before myComm runs again on myConn, otherwise
			// InvitationAccepted fails because the connection is still in use.
			myReader.Close();
			
			myComm.CommandText = "InvitationAccepted @invitationID";
			myComm.Parameters.AddWithValue("@invitationID", Label1.Tag ?? DBNull.Value);
			myComm.ExecuteNonQuery();
			
			wConn.Close();
			myConn.Close();

			Interaction.MsgBox("Appointment added to your schedule.", MsgBoxStyle.OkOnly, null);

			// Closing raises Invitation_Closing, which opens its own connection and sends
			// InvitationWindowClosed after the acceptance.
			this.Close();
		}
		
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			string reason;
			
			SqlConnection myConn = new SqlConnection(Functions.ADONet);
			SqlCommand myComm = new SqlCommand("", myConn);
			
			myConn.Open();
			// InputBox returns an empty string when the user cancels, so Cancel falls through to
			// the rejection message; the text box starts filled with a default reason.
			reason = Interaction.InputBox("Enter a reason for declining", "Decline Invitation", "Time already booked.", -1, -1);
			// Only an empty reason or exactly one space is rejected; a reason of two spaces
			// passes. The single & evaluates both sides, which is harmless here because InputBox
			// does not return null.
			if (!(string.IsNullOrEmpty(reason)) & reason != " ") {
				myComm.CommandText = "InvitationDeclined @invitationID,@reason";
				myComm.Parameters.AddWithValue("@invitationID", Label1.Tag ?? DBNull.Value);
				myComm.Parameters.AddWithValue("@reason", reason);
				myComm.ExecuteNonQuery();
				
				myConn.Close();
				
				this.Close();
			}
            else
			{
				// On a rejected reason the form stays open so the user can decline again or accept
				// instead.
				Interaction.MsgBox("You must supply a reason for declining an invitation", MsgBoxStyle.OkOnly, null);
			}
		}
	}
}
