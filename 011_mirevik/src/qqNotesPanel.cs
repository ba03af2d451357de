/*
 * Shows one project's notes and phone messages in two tabs, and lets the user write a note, tick
 * users to alert, and save it. The constructor places the two grids, fills the drop-downs, then
 * loads alert users and notes. LoadNotes always ends by calling LoadMessages, so one refresh
 * reloads both grids. _ProjectNoteID is the shared state: selecting a grid row sets it, NewNote
 * resets it to 0, and SaveNote inserts when it is 0 and updates otherwise. Loading reads the
 * constructor's _ProjectID, while inserting reads Functions.ProjectID.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    public partial class qqNotesPanel : UserControl
    {
        private int CDivID;

        /// <summary>
        /// ID of the note shown in the editor; 0 means a new, unsaved note.
        /// </summary>
        int _ProjectNoteID;


        int _ProjectID;

        private Hashtable useralerts;

        public qqNotesPanel(int CorpDivID, int ProjectID)
        {
            InitializeComponent();
            _ProjectID = ProjectID;
            CDivID = CorpDivID;

            // The messages grid fills the Messages tab page, and the notes grid fills Panel9 above
            // the splitter.
            QQPhoneMessagesCTL = new GridTemplate(null, "", DragRecordType.Message);
            QQPhoneMessagesCTL.Dock = DockStyle.Fill;
            UltraTabPageControl7.Controls.Add(QQPhoneMessagesCTL);
            QQPhoneMessagesGrid = QQPhoneMessagesCTL.grid;

            QQNotesCTL = new GridTemplate(null, "", DragRecordType.None);
            QQNotesCTL.Dock = DockStyle.Fill;
            Panel9.Controls.Add(QQNotesCTL);
            // Assigning through the property attaches AfterSelectChange, so selecting a row loads
            // that note into the editor.
            QQNotesGrid = QQNotesCTL.grid;

            useralerts = new Hashtable();

                // LoadDropDownInfra takes the editor by ref, so a local copy is passed and then
                // written back to the field.
                var _WithEvent = txtNoteType;
                subs.LoadDropDownInfra(CorpDivID, ref _WithEvent, "Project Note Types");
                txtNoteType = _WithEvent;

                var _WithEvent1 = txtNoteProductType;
                subs.LoadDropDownInfra(CorpDivID, ref _WithEvent1, "Product Types");
                txtNoteProductType = _WithEvent1;

            // 0 requests the user list without an existing note.
            LoadNoteUsers(0);
            LoadNotes();
        }

        public void NewNote()
        {
            txtNoteType.Text = "";
            txtNoteProductType.Text = "";
            chkNoteCustomerViewable.Checked = false;
            txtNote.Text = "";
            _ProjectNoteID = 0;

            LoadNoteUsers(0);
        }

        private void LoadNoteUsers(int noteID)
        {
            // Clearing first keeps repeated calls from duplicating entries. Each user's UserID
            // goes in Tag, which SaveNote sends as the alert recipient.
            ListView2.Items.Clear();
            var conn = new SqlConnection(Functions.ADONet);
            var Command = new SqlCommand();

            Command.Connection = conn;

            Command.CommandText = "NoteAlertAvailableUsersFull 'Projects', " + noteID.ToString();
            conn.Open();
            var rs = Command.ExecuteReader(CommandBehavior.Default);

            while (rs.Read())
            {
                // Concatenating with "" turns a DBNull name into an empty string before trimming.
                var lvitem = ListView2.Items.Add(Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(rs["FullName"], ""))));
                lvitem.Tag = rs["UserID"];

                // A user is pre-checked when the Alerted column is greater than 0.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(rs["Alerted"], 0, false)))
                    lvitem.Checked = true;
            }

            rs.Close();
            conn.Close();
        }

        private void btnNoteClear_Click(object sender, EventArgs e)
        {
            NewNote();
        }

        public void LoadNotes()
        {
            QQNotesGrid.DataSource = subs.CreateDataTable("GetQuickQuoteNotes " + _ProjectID.ToString());
            QQNotesCTL.GridName = "QQNotes V7";

            LoadMessages();
        }

        public void LoadMessages()
        {
            var CompanyAssets = new DataSet("CompanyAssets");
            var cn = new SqlConnection(Functions.ADONet);
            var cn2 = new SqlConnection(Functions.ADONet);

            var Results = new DataTable("Results");
            // SqlDataAdapter.Fill opens each closed connection itself and closes it again
            // afterwards.
            var cmd = new SqlDataAdapter("Select * from PhoneMessageView2 where RecordID = " + _ProjectID.ToString() + " and RecordType = 'Project'", cn);
            cmd.Fill(Results);
            CompanyAssets.Tables.Add(Results);

            // The subquery selects the same parent messages as the first query, so every return
            // row has a matching parent.
            var cmd2 = new SqlDataAdapter("Select * from PhoneMessageReturnView where PhoneMessageID in (Select PhoneMessageID from PhoneMessageView2 where RecordID = " + _ProjectID.ToString() + " and RecordType = 'Project') order by createdate desc", cn2);
            var Results2 = new DataTable("Results2");
            cmd2.Fill(Results2);

            CompanyAssets.Tables.Add(Results2);

            // With constraints on, adding the relation fails if a return row's PhoneMessageID is
            // missing from Results. The relation lets the grid show returns nested under each
            // message.
            CompanyAssets.Relations.Add("results2", Results.Columns["PhoneMessageID"], Results2.Columns["PhoneMessageID"], true);

            QQPhoneMessagesGrid.SetDataBinding(CompanyAssets, "Results");
            QQPhoneMessagesCTL.GridName = "QQMessages";
        }

        private void btnNoteSave_Click(object sender, EventArgs e)
        {
            SaveNote();
        }

        public void SaveNote()
        {
            if (_ProjectNoteID == 0)
            {
                // The non-short-circuit "|" evaluates both checks. For example, type "Call" with
                // an empty note shows the message and saves nothing.
                if (string.IsNullOrEmpty(txtNoteType.Text) | string.IsNullOrEmpty(txtNote.Text))
                {
                    Interaction.MsgBox("Note Type and Note are required", MsgBoxStyle.OkOnly);
                }
                else
                {
                    // When Functions.ProjectID is 0 or less, nothing is inserted, but the grids
                    // still reload.
                    if (Functions.ProjectID > 0)
                    {
                        var conn = new SqlConnection(Functions.ADONet);
                        var Command = new SqlCommand();
                        Command.Connection = conn;
                        conn.Open();

                        // SELECT @@IDENTITY returns the new row's key, which ExecuteScalar reads
                        // so the alerts can reference the note.
                        Command.CommandText = "INSERT INTO ProjectNotes (ProjectID, UserID, CreateDate, NoteType, Pub, ProductType, Note) VALUES (@ProjectID, @UserID, @CreateDate, @NoteType, @Pub, @ProductType, @Note); SELECT @@IDENTITY";
                        Command.Parameters.AddWithValue("@ProjectID", Functions.ProjectID);
                        Command.Parameters.AddWithValue("@UserID", Functions.UserID);
                        Command.Parameters.AddWithValue("@CreateDate", System.DateTime.Now);
                        Command.Parameters.AddWithValue("@NoteType", txtNoteType.Text ?? "");
                        Command.Parameters.AddWithValue("@Pub", chkNoteCustomerViewable.Checked ? 1 : 0);
                        Command.Parameters.AddWithValue("@ProductType", txtNoteProductType.Text ?? "");
                        Command.Parameters.AddWithValue("@Note", txtNote.Text ?? "");
                        int NoteID = Conversions.ToInteger(Command.ExecuteScalar());

                        foreach (ListViewItem lvitem in ListView2.CheckedItems)
                        {
                            // The same command is reused for each checked user, so the previous
                            // parameters must be cleared first.
                            Command.Parameters.Clear();
                            Command.CommandText = "InsertSystemNoteAlert 'Project', @ProjectID, @FullName, @AlertUserID, @NoteID";
                            Command.Parameters.AddWithValue("@ProjectID", Functions.ProjectID);
                            Command.Parameters.AddWithValue("@FullName", em7User.CurrentUser.FullName);
                            Command.Parameters.AddWithValue("@AlertUserID", lvitem.Tag);
                            Command.Parameters.AddWithValue("@NoteID", NoteID);

                            Command.ExecuteNonQuery();
                        }

                        conn.Close();
                    }

                    LoadNotes();
                }
            }
            else
            {
                // Only users with the "Manage Users" right can edit an existing note, and only its
                // text changes. Type, product type, the customer-viewable flag and alerts stay as
                // they were.
                if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Users"))
                {
                    var conn = new SqlConnection(Functions.ADONet);
                    var Command = new SqlCommand();
                    Command.Connection = conn;
                    conn.Open();
                    Command.CommandText = "Update ProjectNotes set Note = @Note where projectnoteid = @ProjectNoteID";
                    Command.Parameters.AddWithValue("@Note", txtNote.Text ?? "");
                    Command.Parameters.AddWithValue("@ProjectNoteID", _ProjectNoteID);

                    Command.ExecuteNonQuery();
                    conn.Close();

                    LoadNotes();
                }
                else
                {
                    Interaction.MsgBox("Can not edit an existing note", MsgBoxStyle.OkOnly);
                }
            }
        }

        private void QQNotesGrid_AfterSelectChange(object sender, Infragistics.Win.UltraWinGrid.AfterSelectChangeEventArgs e)
        {
            // Only the first selected row is used. Non-data rows, such as group-by rows, are
            // ignored.
            if (QQNotesGrid.Selected.Rows.Count > 0)
            {
                if (QQNotesGrid.Selected.Rows[0].IsDataRow)
                {
                    _ProjectNoteID = Conversions.ToInteger(QQNotesGrid.Selected.Rows[0].Cells["ProjectNoteID"].Value);

                    txtNoteType.Text = Conversions.ToString(QQNotesGrid.Selected.Rows[0].Cells["NoteType"].Value);
                    // ProductType is concatenated with "" so that a DBNull becomes empty. NoteType
                    // and Note are converted directly.
                    txtNoteProductType.Text = Conversions.ToString(Operators.ConcatenateObject(QQNotesGrid.Selected.Rows[0].Cells["ProductType"].Value, ""));
                    txtNote.Text = Conversions.ToString(QQNotesGrid.Selected.Rows[0].Cells["Note"].Value);

                    // A note with an ID of 0 or less reloads the user list as it would for a new
                    // note.
                    if (_ProjectNoteID > 0)
                        LoadNoteUsers(_ProjectNoteID);
                    else
                        LoadNoteUsers(0);
                }
            }


        }
    }
}
