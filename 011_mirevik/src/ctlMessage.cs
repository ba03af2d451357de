/*
 * Lets a user create or edit a phone message, attach it to records, and assign a callback user or
 * group. One constructor starts a new message with a single record attached. The other opens a
 * saved message: it flags the database row as in transit, then loads the attached records, the
 * message details and the result history. Attachments collect in the GridData table, which is
 * bound to a grid in Panel1. AddRecord, drag-and-drop and Save all work through that table's
 * column order. MsgID 0 marks an unsaved message, and the InTransit field tracks whether Dispose
 * must clear the row's flag.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Runtime.CompilerServices;
using System.Data.SqlClient;

namespace mirevik
{
	public partial class ctlMessage
	{
        /// <summary>
        /// New-message constructor. DefineDataTable must run before AddRecord, because AddRecord
        /// writes rows into GridData. MsgID stays 0, so Save runs its validation and inserts a new
        /// message.
        /// </summary>
        public ctlMessage(int RecID, string Type)
		{
			Load += ctlMessage_Load;
			InitializeComponent();
			// Needs the list views that InitializeComponent creates, so it must come after that
			// call.
			LoadMessageRE();

			Button1.Visible = false;

			DefineDataTable();
			AddRecord(RecID,Type);
			ReloadGrid();

			// A new message has no history, so the history group and the forward and
			// complete-and-new buttons are hidden.
			UltraGroupBox1.Visible = false;
			Button2.Visible = false;
			Button5.Visible = false;
		}

		/// <summary>
		/// Existing-message constructor. MsgID is set before LoadMessageRE, LoadMessageDetails and
		/// LoadMessageNotes. The last two build their queries from MsgID, and LoadMessageDetails
		/// checks items that LoadMessageRE has already filled.
		/// </summary>
		public ctlMessage(int mID)
		{
			Load += ctlMessage_Load;
			InitializeComponent();
			DefineDataTable();
			MsgID = mID;
			LoadMessageRE();

			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			// Flags the row while this control has it open. The InTransit field is set to true
			// below, so Dispose resets the flag to 0 if the control closes without a callback or
			// forward.
			cmd.CommandText = "Update PhoneMessages set InTransit = 1 where PhoneMessageID = " + MsgID;
			cmd.ExecuteNonQuery();

			cmd.CommandText = "Select * from PhoneMessageRecords where PhoneMessageID = " + MsgID; 
			SqlDataReader rs = cmd.ExecuteReader();
			while (rs.Read()) {
				// RecordType is right-trimmed because AddRecord matches it against exact case
				// labels. Padded text would match no case, and the record would be skipped.
				AddRecord(Conversions.ToInteger(rs["RecordID"]),Strings.RTrim(Conversions.ToString(rs["RecordType"])));
			}
			rs.Close();
			cn.Close();

			LoadMessageDetails();
			InTransit = true;

			// Saved messages open read-only for type, callback and priority. When
			// CustomizationType is 2, the callback time, message text and Save are enabled again.
			Button3.Enabled = false;
			ReloadGrid();
			LoadMessageNotes();
			ListView1.Enabled = false;
			CheckBoxEx1.Enabled = false;
			axaeentrybox8.Enabled = false;
			CheckBoxEx3.Enabled = false;
			Button2.Visible = true;
			if (em7User.CurrentUser.CustomizationType == 2) {
				axaeentrybox8.Enabled = true;
				TextboxEX4.Enabled = true;
				Button3.Enabled = true;
			}
            // Widens the control from the designer's 535 to 875 pixels. The call history group
            // starts at x=545 and is 324 wide, so it ends at 869 and would otherwise fall outside
            // the control.
            this.Size = new System.Drawing.Size(875, 621);
        }

		/// <summary>
		/// Creates the attachment grid on the first call only. Assigning msgGrid through its
		/// property also hooks the drag and mouse handlers. Each call rebinds GridData so newly
		/// added rows show.
		/// </summary>
		public void ReloadGrid()
		{
			if (MsgControl == null) {
				MsgControl = new mirevik.GridTemplate((DataSet)null, "", DragRecordType.None);
				MsgControl.Dock = DockStyle.Fill;
				msgGrid = MsgControl.grid;
				Panel1.Controls.Add(MsgControl);
			}
			msgGrid.DataSource = GridData;
            MsgControl.GridName = "New Message Attachments";
		}

		/// <summary>
		/// Looks up one record by type and ID and appends it to GridData. Column 0 gets an image, 1
		/// the first result column as ItemID, 2 the display text, 3 the type as passed in, and 4 to
		/// 7 the phone numbers. Nothing is added if the type is unknown or no source row exists.
		/// Duplicates are not filtered here, so the same record dropped twice gives two rows.
		/// </summary>
		public void AddRecord(int recID,string Type)
		{
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			// Spaced and unspaced spellings of a type select the same query.
			switch (Type) {
				case "Contact":
					cmd.CommandText = "Select * from PhoneSearch where ContactID = " + recID;
					break;
				case "Company":
					cmd.CommandText = "Select * from Companies where CompanyID = " + recID;
					break;
				case "Project":
					cmd.CommandText = "Select ProjectID, ProjectName, ProjectStatus from Projects where projects.projectid = " + recID;
					break;
				case "Service Ticket":
				case "ServiceTicket":
					cmd.CommandText = "Select ServiceTicketID, ServiceTicketType from ServiceTickets where ServiceTicketID = " + recID;
					break;
				case "Serviceable Item":
				case "ServiceableItem":
					cmd.CommandText = "Select * from Equipment where EquipmentID = " + recID;
					break;
				case "Help Desk":
				case "Help Desk Incident":
					cmd.CommandText = "Select HelpDeskIncidentID, IncidentType from HelpDeskIncidents where HelpDeskIncidentID = " + recID;
					break;
				case "Service Agreement":
				case "ServiceAgreement":
					cmd.CommandText = "Select ServiceAgreementID, AgreementType from ServiceAgreements where ServiceAgreementID = " + recID;
					break;
				case "Installation":
					cmd.CommandText = "Select ProjectInstallationID, InstallationType from TodayInstallation where ProjectInstallationID = " + recID;
					break;
				case "Asset":
					cmd.CommandText = "Select CompanyAssetID, CompanyAssetType from CompanyAssets where CompanyAssetID = " + recID;
					break;
			}
			// The command was created with empty text, so a type that matched no case ends here. A
			// null type, as from a drag with an unknown suffix, also matches no case.
			if (string.IsNullOrEmpty(cmd.CommandText)) {
				cn.Close();
				return;
			}
			// Only the first row is read, even if the query matches more than one.
			SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (rs.Read()) {
				DataRow dr = GridData.NewRow();
				switch (Type) {
					case "Contact":
						dr[0] = Functions.frmLogin.ImageList1.Images[3];
						break;
					case "Company":
						dr[0] = Functions.frmLogin.ImageList1.Images[0];
						break;
					case "Project":
						dr[0] = Functions.frmLogin.ImageList1.Images[14];
						break;
					case "Service Ticket":
					case "ServiceTicket":
						dr[0] = Functions.frmLogin.ImageList1.Images[16];
						break;
					case "Serviceable Item":
					case "ServiceableItem":
						dr[0] = Functions.frmLogin.ImageList1.Images[17];
						break;
					case "Help Desk Incident":
						dr[0] = Functions.frmLogin.ImageList1.Images[35];
						break;
					case "Service Agreement":
					case "ServiceAgreement":
						dr[0] = Functions.frmLogin.ImageList1.Images[15];
						break;
					case "Installation":
						dr[0] = Functions.frmLogin.ImageList1.Images[17];
						break;
					case "Asset":
						dr[0] = Functions.frmLogin.ImageList1.Images[7];
						break;
				}
				// The first result column becomes ItemID. Save and MouseDown later use it as the
				// record's ID, so each query should return the ID first.
				dr[1] = rs[0];
				switch (Type) {
					case "Contact":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["ContactName"]));
						break;
					case "Company":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["CompanyName"])) + " - " + Strings.RTrim(Conversions.ToString(rs["LocationName"]));
						break;
					case "Project":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["ProjectName"])) + " - " + Strings.RTrim(Conversions.ToString(rs["ProjectStatus"]));
						break;
					case "Service Ticket":
					case "ServiceTicket":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["ServiceTicketType"]));
						break;
					case "Serviceable Item":
					case "ServiceableItem":
						// Appending "" turns a DBNull column into an empty string before
						// conversion. For example, type "Pump", a null serial and reference "A1"
						// give "Pump -  - A1".
						dr[2] = Strings.RTrim(Conversions.ToString(rs["EquipmentType"])) + " - " + Strings.RTrim(Conversions.ToString(rs["SerialNumber"] + "")) + " - " + Strings.RTrim(Conversions.ToString(rs["Reference"] + ""));
						break;
					case "Help Desk":
					case "Help Desk Incident":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["IncidentType"]));
						break;
					case "Service Agreement":
					case "ServiceAgreement":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["AgreementType"]));
						break;
					case "Installation":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["InstallationType"]));
						break;
					case "Asset":
						dr[2] = Strings.RTrim(Conversions.ToString(rs["CompanyAssetType"]));
						break;
				}
				dr[3] = Type;

				// Only the Contact and Company queries return MainPhone. Other types get "" so the
				// cell is a blank string rather than null.
				if (Type == "Contact" | Type == "Company") {
					dr[4] = Strings.RTrim(Conversions.ToString(rs["MainPhone"] + ""));
				} else {
					dr[4] = "";
				}

				// The extra phone columns are read only from the PhoneSearch row used for
				// contacts.
				if (Type == "Contact") {
					dr[5] = Strings.RTrim(Conversions.ToString(rs["MobilePhone"] + ""));
					dr[6] = Strings.RTrim(Conversions.ToString(rs["HomePhone"] + ""));
					dr[7] = Strings.RTrim(Conversions.ToString(rs["DirectPhone"] + ""));
				} else {
					dr[5] = "";
					dr[6] = "";
					dr[7] = "";
				}
				GridData.Rows.Add(dr);
			}
			rs.Close();
			cn.Close();
		}

		/// <summary>
		/// Replaces any existing table, which drops its rows. AddRecord fills these columns by
		/// index 0 to 7, and Save and MouseDown read ItemID and RecordType by name, so reordering
		/// or renaming the columns breaks those methods.
		/// </summary>
		public void DefineDataTable()
		{
			GridData = null;
			GridData = new DataTable();
			GridData.Columns.Add("", typeof(Image));
			GridData.Columns.Add("ItemID", typeof(int));
			GridData.Columns.Add("Record", typeof(string));
			GridData.Columns.Add("RecordType", typeof(string));
			GridData.Columns.Add("MainPhone", typeof(string));
			GridData.Columns.Add("MobilePhone", typeof(string));
			GridData.Columns.Add("HomePhone", typeof(string));
            GridData.Columns.Add("DirectPhone", typeof(string));
        }

        /// <summary>
        /// Has no body, so calling it changes nothing.
        /// </summary>
        public void LoadAttachments()
		{
		}

		/// <summary>
		/// Rebuilds both pick lists from the database. Because the lists are cleared first, Button5
		/// can call this again to reset checks and selection. ListView2 holds groups first and then
		/// active users. Each item's Tag is the ID followed by "Grp" or "Usr".
		/// </summary>
		public void LoadMessageRE()
		{
			ListView1.Items.Clear();
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cn;
			cn.Open();
			cmd.CommandText = "loaddropdown 'Message Type/RE'";
			SqlDataReader rs = cmd.ExecuteReader();
			UltraListViewItem lvitem;
			while (rs.Read()) {
				lvitem = ListView1.Items.Add(Strings.RTrim(Conversions.ToString(rs["DropDownListItemText"]+"")));
				lvitem.Value = Strings.RTrim(Conversions.ToString(rs["DropDownListItemText"]+""));
            }
            rs.Close();
            ListView2.Items.Clear();
			cmd.CommandText = "ListGroups";
			rs = cmd.ExecuteReader();
			while (rs.Read()) {
				lvitem =  ListView2.Items.Add(rs["GroupName"].ToString());
				lvitem.Value = Strings.RTrim(Conversions.ToString(rs["GroupName"]));
				// For example, group ID 12 gives the Tag "12Grp". Save and Forward read the last
				// three characters to tell groups from users, and Val reads the leading 12.
				lvitem.Tag = Conversions.ToString(rs[0]) + "Grp";
			}
			rs.Close();
			cmd.CommandText = "Select UserID, FullName from users where disabled = 0 order by Fullname";
			rs = cmd.ExecuteReader();
			while (rs.Read()) {
				lvitem = ListView2.Items.Add(Strings.RTrim(Conversions.ToString(rs[0])));
				lvitem.Value = Strings.RTrim(Conversions.ToString(rs[1]));
				lvitem.Tag = Conversions.ToString(rs[0]) + "Usr";
			}
			rs.Close();
			cn.Close();
		}

		/// <summary>
		/// Copies one PhoneMessageView row into the controls. The group is applied after the user,
		/// so if both are set the group name ends up in ListView2.Text. Checking CheckBoxEx1 here
		/// raises CheckedChanged. Because MsgID is already nonzero, that handler keeps the stored
		/// callback time instead of replacing it with the current time.
		/// </summary>
		public void LoadMessageDetails()
		{
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			cmd.CommandText = "Select * from PhoneMessageView where PhoneMessageID = " + MsgID.ToString();
			SqlDataReader rs = cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (rs.Read()) {
				// The stored integer maps onto the CheckState enum: 0 is Unchecked, 1 is Checked
				// and 2 is Indeterminate.
				CheckBoxEx3.CheckState = (CheckState)Conversions.ToInteger(rs["High Priority"]);
				if (!((rs["Assigned To User"]) is DBNull)) {
					ListView2.Text = Strings.RTrim(Conversions.ToString(rs["Assigned To User"]));
				}
				if (!((rs["Assigned To Group"]) is DBNull)) {
					ListView2.Text = Strings.RTrim(Conversions.ToString(rs["Assigned To Group"]));
				}

				if (!(rs["Required Callback Time"] is DBNull)) {
					CheckBoxEx1.Checked = true;
					axaeentrybox8.Value = rs["Required Callback Time"];
				}
				TextboxEX4.Text = Conversions.ToString(rs["Notes"]);
				foreach (UltraListViewItem lvItem in ListView1.Items) {
					// Save stores the checked types joined by commas. Here an item is checked when
					// its text occurs anywhere in that string, ignoring case. "Billing,Sales"
					// checks both Billing and Sales, and it would also check any item whose text
					// is a substring of either.
					if (Strings.InStr(Conversions.ToString(rs["Message Type"]), lvItem.Text, CompareMethod.Text) > 0) {
						lvItem.CheckState = CheckState.Checked;
					}
				}
			}
			rs.Close();
			cn.Close();
			LoadMessageNotes();
		}

		/// <summary>
		/// Callback time and priority are editable only while a callback is required. Defaulting
		/// the time to now, or clearing it and the priority, happens only for unsaved messages.
		/// Saved messages keep their loaded values.
		/// </summary>
		private void CheckBoxEx1_CheckedChanged(System.Object sender, System.EventArgs e)
		{
			axaeentrybox8.Enabled = CheckBoxEx1.Checked;
			CheckBoxEx3.Enabled = CheckBoxEx1.Checked;
			if (MsgID == 0) {
				if (CheckBoxEx1.Checked) {
					axaeentrybox8.Value = DateTime.Now;
				} else {
					axaeentrybox8.Value = null;
					CheckBoxEx3.Checked = false;
				}
			}
		}

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid MSGHistGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _MSGHistGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set { _MSGHistGrid = value; }
		}
		private Infragistics.Win.UltraWinGrid.UltraGrid _MSGHistGrid;

		private GridTemplate MSGHistControl;

		/// <summary>
		/// Builds the history grid on the first call only, then binds a new table on every call,
		/// newest results first. SqlDataAdapter.Fill opens and closes the closed connection itself.
		/// </summary>
		public void LoadMessageNotes()
		{
			if (MSGHistControl == null) {
				MSGHistControl = new mirevik.GridTemplate((DataSet)null, "", DragRecordType.None);
				MSGHistControl.Dock = DockStyle.Fill;
				MSGHistGrid = MSGHistControl.grid;
				Panel2.Controls.Add(MSGHistControl);
			}
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			DataTable t = new DataTable("Results");
			SqlDataAdapter adap = new SqlDataAdapter("Select * from PhoneMessageReturnView where phonemessageid = " + MsgID.ToString() + " order by createdate desc", cn);
			adap.Fill(t);
			MSGHistGrid.DataSource = t;
            MSGHistControl.GridName = "New Message Result History";
		}

		/// <summary>
		/// Completing a callback requires at least one history row. isdirty is set only when a
		/// result is added in this session, so results entered earlier still trigger a
		/// confirmation. Clearing InTransit in both the database and the field keeps Dispose from
		/// resetting the row again.
		/// </summary>
		private void Button1_Click(System.Object sender, System.EventArgs e)
		{
			if (MSGHistGrid.Rows.Count == 0) {
				Interaction.MsgBox("You must supply results to mark this message as called back.");
				return;
			}

			if (isdirty == false) {
				if (Interaction.MsgBox("You have not entered any results for this session.  Are you sure you want to mark this message as called back without logging any results?", MsgBoxStyle.YesNo, "Confirm Called Back Status") == MsgBoxResult.No) {
					return;
				}
			}
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();

			// The invariant ISO-style timestamp gives the server the same text whatever the
			// client's locale.
			cmd.CommandText = "Update PhoneMessages set CalbackUser = " + em7User.CurrentUser.UserID + ", CallbackDatetime = '" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', InTransit = 0 where PhoneMessageID = " + MsgID;
			cmd.ExecuteNonQuery();
			cn.Close();
			InTransit = false;
			ParentForm.Close();
		}

        /// <summary>
        /// Moves the drop, drag-enter and mouse-down handlers from any previous grid to the new
        /// one, so they stay attached to the grid currently in use.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid msgGrid {
			[MethodImpl(MethodImplOptions.Synchronized)]
			get { return _msgGrid; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			set {
				if (_msgGrid != null) {
					_msgGrid.DragDrop -= msgGrid_DragDrop;
					_msgGrid.DragEnter -= msgGrid_DragEnter;
					_msgGrid.MouseDown -= msgGrid_MouseDown;
				}
				_msgGrid = value;
				if (_msgGrid != null) {
					_msgGrid.DragDrop += msgGrid_DragDrop;
					_msgGrid.DragEnter += msgGrid_DragEnter;
					_msgGrid.MouseDown += msgGrid_MouseDown;
				}
			}
		}
		private Infragistics.Win.UltraWinGrid.UltraGrid _msgGrid;

		private GridTemplate MsgControl;
        /// <summary>
        /// 0 means the message is not saved yet. The existing-message constructor sets it, and
        /// Button5 resets it to 0.
        /// </summary>
        private int MsgID;
		/// <summary>
		/// True while this control holds the row's InTransit = 1 flag. Dispose clears the row's
		/// flag when this is still true.
		/// </summary>
		private bool InTransit;

        /// <summary>
        /// Each validation check applies only when MsgID is 0, so saving an existing message skips
        /// all of them. The first failing check shows its message and nothing is written. The
        /// single &amp; evaluates every operand.
        /// </summary>
        private void Button3_Click(System.Object sender, System.EventArgs e)
        {
            int userid = 0;
            int groupid = 0;
            string messagetype;

            if (ListView1.CheckedItems.Count == 0 & MsgID == 0) {
				Interaction.MsgBox("You must supply a message Type/RE.  Please check the appropriate Message Type/RE and try saving again.");
			} else if (CheckBoxEx1.Checked & ListView2.SelectedItems.Count == 0 & MsgID == 0) {
				Interaction.MsgBox("If you are requiring a callback, you must supply a group or user to have call the customer back.  Please choose a group or user and try again.");
			} else if (CheckBoxEx1.Checked & string.IsNullOrEmpty(axaeentrybox8.Text) & MsgID == 0) {
				Interaction.MsgBox("You must supply a date and time for callback to save this message.");
			} else if (CheckBoxEx1.Checked && !Information.IsDate(axaeentrybox8.Value) && MsgID == 0) {
				Interaction.MsgBox("You must supply a date and time for callback to save this message.");
			} else {
				// The assignee is resolved only for new messages. For example, Tag "7Usr" gives
				// userid 7 and groupid 0. With nothing selected, both stay 0.
				if ((ListView2.SelectedItems.Count > 0 & MsgID == 0)) {
					if (Strings.Right(Conversions.ToString(ListView2.SelectedItems[0].Tag), 3) == "Grp") {
						userid = 0;
						groupid = (int)Math.Round(Conversion.Val(ListView2.SelectedItems[0].Tag));
					} else {
						userid = (int)Math.Round(Conversion.Val(ListView2.SelectedItems[0].Tag));
						groupid = 0;
					}
				}

				messagetype = null;
				// Joins the checked texts and strips the last comma, so "A," followed by "B,"
				// becomes "A,B". If nothing is checked the value stays null and is saved as "".
				foreach (UltraListViewItem lvItem in ListView1.Items) {
					if ((lvItem.CheckState == CheckState.Checked)) {
						messagetype = messagetype + lvItem.Text + ",";
					}
				}
				if (messagetype != null) {
					messagetype = Strings.Mid(messagetype, 1, Strings.Len(messagetype) - 1);
				}
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cn);
				int newMsgID = 0;
				cn.Open();
				// New messages go through one of two insert commands, depending on whether a
				// callback is required. ExecuteScalar's value becomes the new message ID used for
				// the attachments below. Existing messages only update the callback date, which is
				// null when the editor holds no date, and the notes.
				if ((MsgID == 0)) {
					if (CheckBoxEx1.Checked) {
						cmd.CommandText = "InsertPhoneMessage " + userid + "," + groupid + "," + em7User.CurrentUser.UserID + "," + (int)CheckBoxEx1.CheckState + "," + (int)CheckBoxEx3.CheckState + ",'" + Conversions.ToString(axaeentrybox8.Value) + "',@messagetype,@notes";
					} else {
						cmd.CommandText = "InsertPhoneMessageNoCallback " + em7User.CurrentUser.UserID + "," + (int)CheckBoxEx1.CheckState + "," + (int)CheckBoxEx3.CheckState + ",@messagetype,@notes";
					}
					cmd.Parameters.AddWithValue("@messagetype", messagetype ?? "");
					cmd.Parameters.AddWithValue("@notes", TextboxEX4.Text ?? "");
					newMsgID = Conversions.ToInteger(cmd.ExecuteScalar());
                } else {
					cmd.CommandText = "Update PhoneMessages set RequiredCallBackDate = @callbackdate, notes = @notes where PhoneMessageID = " + Conversions.ToString(MsgID);
					cmd.Parameters.AddWithValue("@callbackdate", Information.IsDate(axaeentrybox8.Value) ? (object)Conversions.ToString(axaeentrybox8.Value) : DBNull.Value);
					cmd.Parameters.AddWithValue("@notes", TextboxEX4.Text ?? "");
					cmd.ExecuteNonQuery();
					newMsgID = MsgID;
				}
				// Non-data rows, such as group-by rows, are skipped. Parameters are cleared each
				// pass, so only this row's values are bound.
				foreach (UltraGridRow dr in msgGrid.Rows) {
					if (dr.IsDataRow) {
						cmd.Parameters.Clear();
						// The exists check keeps each message, type and ID pair unique. Re-saving
						// a message whose rows were loaded from PhoneMessageRecords inserts
						// nothing for those rows.
						cmd.CommandText = "If not exists (Select 1 from PhoneMessageRecords where PhoneMessageID = @msgid and RecordType = @recordtype and RecordID = @recordid) Insert PhoneMessageRecords(PhoneMessageID, RecordType, RecordID) VALUES(" + newMsgID + ",@recordtype," + Conversions.ToString(dr.Cells["ItemID"].Value) + ")";
						cmd.Parameters.AddWithValue("@recordtype", dr.Cells["RecordType"].Value + "");
						cmd.Parameters.AddWithValue("@msgid", newMsgID);
						cmd.Parameters.AddWithValue("@recordid", dr.Cells["ItemID"].Value);
						cmd.ExecuteNonQuery();
					}
				}
				// InvoiceID is set by the caller. Only a positive value links the payment, and the
				// default 0 leaves the column unchanged.
				if ((InvoiceID > 0)) {
					cmd.CommandText = "Update PhoneMessages set ProjectPaymentID = " + InvoiceID.ToString() + " where PhoneMessageID = " + newMsgID;
					cmd.ExecuteNonQuery();
				}

				cn.Close();
				ParentForm.Close();
			}
		}

		/// <summary>
		/// Forwarding requires a selected group or user. It logs a result note, reassigns the
		/// message, saves the message text and clears InTransit before closing the form.
		/// </summary>
		private void Button2_Click(System.Object sender, System.EventArgs e)
		{
            int userid;
            int groupid;

			if ((ListView2.SelectedItems.Count > 0)) {
				if (Strings.Right(Conversions.ToString(ListView2.SelectedItems[0].Tag), 3) == "Grp") {
					userid = 0;
					groupid = (int)Math.Round(Conversion.Val(ListView2.SelectedItems[0].Tag));
				} else {
					userid = (int)Math.Round(Conversion.Val(ListView2.SelectedItems[0].Tag));
					groupid = 0;
				}
			} else {
				Interaction.MsgBox("You must select a user or a group to forward this message.  Please try again.", MsgBoxStyle.Exclamation, "Save Aborted");
				return;
			}
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();

            string note;
			// For example, forwarding to a group named Support produces "Message forwarded to
			// Support by " followed by the current user's full name.
			note = "Message forwarded to " + ListView2.SelectedItems[0].Text + " by " + em7User.CurrentUser.FullName;

			cmd.CommandText = "Insert PhoneMessageReturnNotes(PhoneMessageID, UserID, Results) VALUES(" + MsgID + "," + em7User.CurrentUser.UserID + ",@results)";
			cmd.Parameters.AddWithValue("@results", note);
			cmd.ExecuteNonQuery();
			cmd.Parameters.Clear();
			cmd.CommandText = "Update PhoneMessages set MessageUser = " + userid + ", MessageGroup = " + groupid + ", InTransit = 0, Notes = @notes where phonemessageid = " + MsgID;
			cmd.Parameters.AddWithValue("@notes", TextboxEX4.Text ?? "");
			cmd.ExecuteNonQuery();
			cn.Close();
			InTransit = false;
			ParentForm.Close();
		}

		/// <summary>
		/// Stamps the callback like Button1 but skips its checks. It then switches the control to
		/// new-message mode by setting MsgID to 0, so the next Save inserts. GridData is not
		/// cleared, so the new message keeps the current attachments.
		/// </summary>
		private void Button5_Click(System.Object sender, System.EventArgs e)
		{
			SqlConnection cn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand("", cn);
			cn.Open();
			cmd.CommandText = "Update PhoneMessages set CalbackUser = " + em7User.CurrentUser.UserID + ", CallbackDatetime = '" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "', InTransit = 0 where PhoneMessageID = " + MsgID;
			cmd.ExecuteNonQuery();
			cn.Close();

			MsgID = 0;
			ListView1.Enabled = true;
			CheckBoxEx1.Enabled = true;
			axaeentrybox8.Enabled = true;
			CheckBoxEx3.Enabled = true;
			Button2.Visible = false;
			Button1.Visible = false;
			Button5.Visible = false;
			Button3.Enabled = true;
			// If a callback is still required, the time restarts at now, converted with the
			// current culture.
			if (CheckBoxEx1.CheckState == CheckState.Checked) {
				axaeentrybox8.Text = Conversions.ToString(DateTime.Now);
			}
			LoadMessageRE();
			UltraGroupBox1.Visible = false;
			InTransit = false;
			TextboxEX4.Text = "";
			ListView1.Select();
		}

		/// <summary>
		/// Text drops carry an ID followed by a three-letter type code. For example, "245cmp" adds
		/// Company 245. An unknown code leaves Type null, so AddRecord adds nothing. Other drops
		/// read IDs from the keys of Functions.RecordArray, and a single Functions.PublicDragType
		/// sets the type for every entry.
		/// </summary>
		private void msgGrid_DragDrop(object sender, DragEventArgs e)
		{
			string Type = null;
			if (e.Data.GetDataPresent(DataFormats.Text)) {
				switch (Strings.Right(Conversions.ToString (e.Data.GetData(DataFormats.Text , true)) , 3)) {
					case "cmp":
						Type = "Company";
						break;
					case "cnt":
						Type = "Contact";
						break;
					case "LDE":
						Type = "Contact";
						break;
					case "prj":
						Type = "Project";
						break;
					case "svc":
						Type = "Service Ticket";
						break;
					case "sag":
						Type = "Service Agreement";
						break;
					case "eqp":
						Type = "Serviceable Item";
						break;
					case "ast":
						Type = "Asset";
						break;
                }
                AddRecord((int)Math.Round(Conversion.Val(e.Data.GetData(DataFormats.Text, true))), Type);
                ReloadGrid();
            } else if (!(Functions.RecordArray == null)) {
				foreach (DictionaryEntry RV in Functions.RecordArray) {
					switch (Functions.PublicDragType) {
						case DragRecordType.Contact:
							Type = "Contact";
							break;
						case DragRecordType.Project:
							Type = "Project";
							break;
						case DragRecordType.Company:
							Type = "Company";
							break;
						case DragRecordType.Lead:
							Type = "Contact";
							break;
						case DragRecordType.ServiceAgreement:
							Type = "Service Agreement";
							break;
						case DragRecordType.ServiceableItem:
							Type = "Serviceable Item";
							break;
						case DragRecordType.ServiceTicket:
							Type = "Service Ticket";
							break;
						case DragRecordType.HelpDesk:
							Type = "Help Desk Incident";
							break;
						case DragRecordType.Asset:
							Type = "Asset";
							break;
                    }
                    AddRecord(Conversions.ToInteger(RV.Key), Type);
                    ReloadGrid ();
				}
			}
		}

		/// <summary>
		/// Every drag is accepted as a copy, and DragDrop decides what is actually added.
		/// </summary>
		private void msgGrid_DragEnter(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.Copy;
		}

		/// <summary>
		/// Copies the active row's ID, and a name where one is looked up, into the shared Functions
		/// fields, and sets the GridTemplate's RecordType. An installation resolves to its parent
		/// project and is treated as a Project. Assets, help desk incidents and rows with no active
		/// row change nothing.
		/// </summary>
		private void msgGrid_MouseDown(object sender, MouseEventArgs e)
		{
			if (msgGrid.ActiveRow == null) {
				return;
			}
			switch (msgGrid.ActiveRow.Cells["RecordType"].Value as string) {
				case "Company":
					Functions.CompanyID = Conversions.ToInteger(msgGrid.ActiveRow.Cells["ItemID"].Value);
					Functions.CompName = subs.GetCompanyName(Functions.CompanyID);
					MsgControl.RecordType = DragRecordType.Company;
					break;
				case "Project":
					Functions.ProjectID = Conversions.ToInteger(msgGrid.ActiveRow.Cells["ItemID"].Value);
					Functions.ProjectName = subs.GetProjectTitle(Functions.ProjectID);
					MsgControl.RecordType = DragRecordType.Project;
					break;
				case "Contact":
					Functions.ContactID = Conversions.ToInteger(msgGrid.ActiveRow.Cells["ItemID"].Value);
					MsgControl.RecordType = DragRecordType.Contact;
					break;
				case "Service Agreement":
				case "ServiceAgreement":
					Functions.ServiceAgreementID = Conversions.ToInteger(msgGrid.ActiveRow.Cells["ItemID"].Value);
					MsgControl.RecordType = DragRecordType.ServiceAgreement;
					break;
				case "Service Ticket":
				case "ServiceTicket":
					Functions.ServiceTicketID = Conversions.ToInteger(msgGrid.ActiveRow.Cells["ItemID"].Value);
					MsgControl.RecordType = DragRecordType.ServiceTicket;
					break;
				case "Serviceable Item":
				case "ServiceableItem":
					Functions.EquipmentID = Conversions.ToInteger(msgGrid.ActiveRow.Cells["ItemID"].Value);
					MsgControl.RecordType = DragRecordType.ServiceableItem;
					break;
				case "Installation":
					SqlConnection cn = new SqlConnection(Functions.ADONet);
					SqlCommand cmd = new SqlCommand("", cn);
					cn.Open();
					cmd.CommandText = "Select ProjectID from ProjectInstallationSchedule where ProjectInstallationID = " + msgGrid.ActiveRow.Cells["ItemID"].Value;
					Functions.ProjectID = Conversions.ToInteger(cmd.ExecuteScalar());
					Functions.ProjectName = subs.GetProjectTitle(Functions.ProjectID);
					MsgControl.RecordType = DragRecordType.Project;
					cn.Close();
					break;
            }
        }

		/// <summary>
		/// Asks for result text, defaulting to "Left Voicemail". A blank entry, or cancelling the
		/// box, which returns "", inserts nothing. Reloading the history afterwards lets Button1's
		/// row-count check see the new result.
		/// </summary>
		private void UltraButton1_Click(System.Object sender, System.EventArgs e)
		{
			string h = Strings.RTrim(Interaction.InputBox("Please enter the current results of your (attempted) phone call", "Enter Results", "Left Voicemail", -1, -1));
            if (!string.IsNullOrEmpty(h)) {
				SqlConnection cn = new SqlConnection(Functions.ADONet);
				SqlCommand cmd = new SqlCommand("", cn);
				cmd.CommandText = "Insert PhoneMessageReturnNotes(PhoneMessageID, UserID, Results) VALUES(" + MsgID + "," + em7User.CurrentUser.UserID + ",@results)";
				cmd.Parameters.AddWithValue("@results", h);
				cn.Open();
				cmd.ExecuteNonQuery();
				isdirty = true;
                cn.Close();
				LoadMessageNotes();
			}
		}

		/// <summary>
		/// Set by the caller before saving. Save links a payment only when the value is positive.
		/// </summary>
		public int InvoiceID;
		/// <summary>
		/// True once a result has been added during this session. Button1 reads it to decide
		/// whether to ask for confirmation.
		/// </summary>
		bool isdirty;

		/// <summary>
		/// A saved message widens the control to 875 by 621, so the parent form is enlarged to 882
		/// by 640 to fit it.
		/// </summary>
		private void ctlMessage_Load(object sender, EventArgs e)
		{
			if (MsgID > 0) {
				ParentForm.Height = 640;
				ParentForm.Width = 882;
            }
            Refresh();
        }

        /// <summary>
        /// Holds the attachment rows shown in msgGrid. DefineDataTable recreates it, and Save reads
        /// its rows back through the grid.
        /// </summary>
        private System.Data.DataTable GridData;
    }
}
