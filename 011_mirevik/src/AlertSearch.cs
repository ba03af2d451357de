/*
 * Runs a historical alert search and shows the results in an embedded GridTemplate grid.
 * Button1_Click turns the two option sets and four date editors into a parameterized WHERE clause
 * over alertsearch. ProcessQuery then reads each matching row and looks up its note text with a
 * stored procedure chosen by the row's Type, on a second connection. Rows with note text go into a
 * fixed-column DataTable that is bound to the grid. The constructor also hands the grid to a
 * ctlSaveQueries popup, which BeforeToolDropdown refreshes before it opens. ProcessStaticQuery
 * fills any given grid the same way, but without parameters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using jalvoTec;
using System.Text;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;
using System.Data;

namespace mirevik
{
	public partial class AlertSearch : UserControl
	{

		public AlertSearch() : base()
		{
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();
			// ASearchGrid is pointed at the template's own grid, so the DataSource that
			// ProcessQuery assigns lands in the grid the user sees.
			ASearch = new GridTemplate(null, "", DragRecordType.Alert);
			ASearch.Dock = DockStyle.Fill;
			ASearchGrid = ASearch.grid;
            Panel3.Controls.Add(ASearch);
			ASearch.Show();
			// Panel3.Controls[0] is ASearch because it is the only control ever added to Panel3.
			// BeforeToolDropdown relies on the same index, so adding another child first would
			// break both casts.
			x = new ctlSaveQueries((GridTemplate)Panel3.Controls[0], "New Alert Search");
			((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = x;
        }

		/// <summary>
		/// Set once in the constructor and reused by the dropdown handler. It stays null until
		/// InitializeComponent and the lines after it have run.
		/// </summary>
		ctlSaveQueries x;

		GridTemplate ASearch;

		/// <summary>
		/// The sql must be a complete statement with no @ placeholders, because no parameters are
		/// passed.
		/// </summary>
		internal void ProcessQuery(string sql)
		{
			ProcessQuery(sql, null);
		}

		/// <summary>
		/// Uses two connections. cnn holds the open SqlDataReader while cnn2 runs one note lookup
		/// per row, because a single connection cannot run a second command while a reader is still
		/// open on it.
		/// </summary>
		private void ProcessQuery(string sql, SqlParameter[] parameters)
		{
			// The rows below are filled by column index, so this column order is part of the
			// contract. Index 1 (icon) is never written and stays DBNull.
			DataTable dt = new DataTable("Alerts");
			dt.Columns.Add("AlertID", typeof(int)).AllowDBNull = true;
			dt.Columns.Add("icon", typeof(Image)).AllowDBNull = true;
			dt.Columns.Add("Note", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("Reference", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("CreatedBy", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("CreateDate", typeof(DateTime)).AllowDBNull = true;
			dt.Columns.Add("Type", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("RecordID", typeof(int)).AllowDBNull = true;
			dt.Columns.Add("NoteID", typeof(int)).AllowDBNull = true;
			dt.Columns.Add("AckDate", typeof(DateTime)).AllowDBNull = true;
			dt.Columns.Add("SentTo", typeof(string)).AllowDBNull = true;

            
            SqlConnection cnn2 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd2 = new SqlCommand();
			cmd2.Connection = cnn2;

			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cnn;
			SqlDataReader dr;


			cmd.CommandText = sql;
			if (parameters != null)
				cmd.Parameters.AddRange(parameters);
			// Both connections must be open before the reader starts, since cmd2 executes inside
			// the read loop.
			cnn2.Open();
			cnn.Open();

			dr = cmd.ExecuteReader(CommandBehavior.Default);
			while (dr.Read()) {
				// A null Type becomes "" through ?? and so matches no case. Trailing spaces are
				// trimmed so that padded values such as "Contact   " still match.
				switch (Strings.RTrim(Conversions.ToString(dr["Type"])) ?? "") {
					case "Contact":
						// The command text is the procedure name followed by the NoteID as its
						// single argument, for example "LoadContactNoteDetails2 42".
						cmd2.CommandText = "LoadContactNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Company":
						cmd2.CommandText = "LoadCompanyNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Project":
						cmd2.CommandText = "LoadProjectNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Employee":
						cmd2.CommandText = "LoadEmployeeNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Service Agreement":
						cmd2.CommandText = "LoadServiceAgreementNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Serviceable Item":
						cmd2.CommandText = "LoadEquipmentNoteDetails3 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Service Ticket":
						cmd2.CommandText = "LoadServiceTicketNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Asset":
						cmd2.CommandText = "LoadCompanyAssetNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "User":
						cmd2.CommandText = "LoadUserNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
				}//switch

				DataRow dRow;
				// Appending "" turns a null or DBNull scalar result into "". RTrim then reduces
				// text made only of spaces to "" as well.
				string noteText = Strings.RTrim(Conversions.ToString(cmd2.ExecuteScalar() + ""));
				// Any non-empty string compares greater than "", so this test only keeps rows
				// whose note text is not blank. Alerts without note text never reach the grid.
				if (Operators.CompareString(noteText, "", false) > 0) {
					dRow = dt.NewRow();
					// The alertsearch key SystemNoteAlertID fills AlertID. Note gets a label such
					// as "Project Note", and Reference gets the looked-up note text.
					dRow[0] = dr["SystemNoteAlertID"];
					dRow[2] = Strings.RTrim(Conversions.ToString(dr["Type"])) + " Note";
					dRow[3] = noteText;
					dRow[4] = Strings.RTrim(Conversions.ToString(dr["CreatedBy"] + ""));
					dRow[5] = dr["CreateDate"];
					dRow[6] = Strings.RTrim(Conversions.ToString(dr["Type"] + ""));
					dRow[7] = dr["RecordID"];
					dRow[8] = dr["NoteID"];
					dRow[9] = dr["ackDate"];
					dRow[10] = Strings.RTrim(Conversions.ToString(dr["SentToName"] + ""));
					dt.Rows.Add(dRow);
				}

			}//while
			// The reader is closed before its connection, and binding happens only after both
			// connections are closed.
			dr.Close();
			cnn2.Close();
			cnn.Close();
			this.ASearchGrid.DataSource = dt;


			// Renames the template's grid after each run, so that saved queries and layouts refer
			// to this search.
			ASearch.GridName = "New Alert Search";
		}

		/// <summary>
		/// Same fill as ProcessQuery, but it is static, takes no parameters, and binds to whichever
		/// grid the caller passes.
		/// </summary>
		internal static void ProcessStaticQuery(string sql, UltraGrid gridex1)
		{
			DataTable dt = new DataTable("Alerts");
			dt.Columns.Add("AlertID", typeof(int)).AllowDBNull = true;
			dt.Columns.Add("icon", typeof(Image)).AllowDBNull = true;
			dt.Columns.Add("Note", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("Reference", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("CreatedBy", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("CreateDate", typeof(DateTime)).AllowDBNull = true;
			dt.Columns.Add("Type", typeof(string)).AllowDBNull = true;
			dt.Columns.Add("RecordID", typeof(int)).AllowDBNull = true;
			dt.Columns.Add("NoteID", typeof(int)).AllowDBNull = true;
			dt.Columns.Add("AckDate", typeof(DateTime)).AllowDBNull = true;
			dt.Columns.Add("SentTo", typeof(string)).AllowDBNull = true;

			dt.Rows.Clear();
			
            SqlConnection cnn2 = new SqlConnection(Functions.ADONet);
			SqlCommand cmd2 = new SqlCommand();
			cmd2.Connection = cnn2;

			SqlConnection cnn = new SqlConnection(Functions.ADONet);
			SqlCommand cmd = new SqlCommand();
			cmd.Connection = cnn;
			SqlDataReader dr;


			cmd.CommandText = sql;
			cnn2.Open();
			cnn.Open();

			dr = cmd.ExecuteReader(CommandBehavior.Default);
			while (dr.Read()) {
				switch (Strings.RTrim(Conversions.ToString(dr["Type"])) ?? "") {
					case "Contact":
						cmd2.CommandText = "LoadContactNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Company":
						cmd2.CommandText = "LoadCompanyNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Project":
						cmd2.CommandText = "LoadProjectNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Employee":
						cmd2.CommandText = "LoadEmployeeNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Service Agreement":
						cmd2.CommandText = "LoadServiceAgreementNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Serviceable Item":
						cmd2.CommandText = "LoadEquipmentNoteDetails3 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Service Ticket":
						cmd2.CommandText = "LoadServiceTicketNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "Asset":
						cmd2.CommandText = "LoadCompanyAssetNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
					case "User":
						cmd2.CommandText = "LoadUserNoteDetails2 " + Conversions.ToString(dr["NoteID"]);
						break;
				}//switch

				DataRow dRow;
				string noteText = Strings.RTrim(Conversions.ToString(cmd2.ExecuteScalar() + "" + ""));
				if (Operators.CompareString(noteText, "", false) > 0) {
					dRow = dt.NewRow();
					dRow[0] = dr["SystemNoteAlertID"];
					dRow[2] = Strings.RTrim(Conversions.ToString(dr["Type"])) + " Note";
					dRow[3] = noteText;
					dRow[4] = Strings.RTrim(Conversions.ToString(dr["CreatedBy"] + ""));
					dRow[5] = dr["CreateDate"];
					dRow[6] = Strings.RTrim(Conversions.ToString(dr["Type"] + ""));
					dRow[7] = dr["RecordID"];
					dRow[8] = dr["NoteID"];
					dRow[9] = dr["ackDate"];
					dRow[10] = Strings.RTrim(Conversions.ToString(dr["SentToName"] + ""));
					dt.Rows.Add(dRow);
				}

			}//while

			dr.Close();
			cnn2.Close();
			cnn.Close();

			gridex1.DataSource = dt;
		}

		private void MenuItem94_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Each chosen criterion appends a clause ending in " AND ", and a parameter is added for
		/// every placeholder. The trailing " AND " is cut off further down.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

			StringBuilder sb = new StringBuilder();
			List<SqlParameter> parameters = new List<SqlParameter>();

			// Index 0 filters on the current user's ID and index 1 on the current user's full
			// name. Index 2 adds no filter but needs the "View All Companies" right.
			if (UltraOptionSet1.CheckedIndex == 0) {
				sb.Append("AlertUser = @AlertUser AND ");
				parameters.Add(new SqlParameter("@AlertUser", Functions.UserID));
			}


			if (UltraOptionSet1.CheckedIndex == 1) {
				sb.Append("CreatedBy = @CreatedBy AND ");
				parameters.Add(new SqlParameter("@CreatedBy", global::mirevik.em7User.CurrentUser.FullName));
			}

			if (UltraOptionSet1.CheckedIndex == 2) {
                // Without the right, the user sees a message, the cursor is reset and no query
                // runs.
                if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Companies"))
                {
                    Interaction.MsgBox("Insufficient Rights To Query All Alerts", MsgBoxStyle.OkOnly, null);
					this.Cursor = System.Windows.Forms.Cursors.Default;
					return;
				}
			}

			if (UltraOptionSet2.CheckedIndex == 0)
				sb.Append("Acknowledged = 0 AND ");

			if (UltraOptionSet2.CheckedIndex == 1)
				sb.Append("Acknowledged = 1 AND ");

			if (UltraOptionSet2.CheckedIndex == 2) {
                if (!jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("View All Companies"))
                {
                    Interaction.MsgBox("Insufficient Rights To Query All Alerts", MsgBoxStyle.OkOnly, null);
					this.Cursor = System.Windows.Forms.Cursors.Default;
					return;
				}
			}

			// A null Value means the editor is empty, which is the designer's starting state, so
			// that bound is skipped.
			if (txtCr8Start.Value != null) {
				sb.Append("createdate >= @CreateStart AND ");
				parameters.Add(new SqlParameter("@CreateStart", txtCr8Start.Value));
			}
			if (txtCreateEnd.Value != null) {
				sb.Append("createdate <= @CreateEnd AND ");
				parameters.Add(new SqlParameter("@CreateEnd", txtCreateEnd.Value));
			}

			if (txtAckStart.Value != null) {
				sb.Append("ackdate >= @AckStart AND ");
				parameters.Add(new SqlParameter("@AckStart", txtAckStart.Value));
			}
			if (txtAckEnd.Value != null) {
				sb.Append("ackdate <= @AckEnd AND ");
				parameters.Add(new SqlParameter("@AckEnd", txtAckEnd.Value));
			}

			string sBuiltWhere = sb.ToString();
			// Removes the last five characters. For example, "Acknowledged = 0 AND " (21
			// characters) becomes "Acknowledged = 0" (16 characters).
			if (Operators.CompareString(sBuiltWhere, "", false) > 0)
				sBuiltWhere = Strings.Mid(sBuiltWhere, 1, Strings.Len(sBuiltWhere) - 5);

			// With CheckedIndex 1 and 0 and no dates, this gives "Select * from alertsearch WHERE
			// CreatedBy = @CreatedBy AND Acknowledged = 0 ORDER BY SystemNoteAlertID". With no
			// clauses, the WHERE part is simply left out.
			string sql = Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Select * from alertsearch ", Interaction.IIf((Operators.CompareString(sBuiltWhere, "", false) > 0), "WHERE " + sBuiltWhere, "")), " ORDER BY SystemNoteAlertID"));

			ProcessQuery(sql, parameters.ToArray());
			this.Cursor = System.Windows.Forms.Cursors.Default;
		}

		/// <summary>
		/// Empties all four dates and selects "Alerts Sent To Me" and "Have Been Acknowledged".
		/// These differ from the designer's starting choices.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			txtAckEnd.Value = null;
			txtAckStart.Value = null;
			txtCr8Start.Value = null;
			txtCreateEnd.Value = null;
			UltraOptionSet1.CheckedIndex = 0;
			UltraOptionSet2.CheckedIndex = 1;
		}

		/// <summary>
		/// Runs just before a toolbar tool drops down. For the save/load popup it reloads the
		/// saved-query list, then replaces the layout choices with those of the embedded
		/// GridTemplate.
		/// </summary>
		private void UltraToolbarsManager1_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
		{
			if (e.Tool.Key == "popSaveQuery") {
				x.RefreshQueryGrid();
				x.txtLayout.Items.Clear();
				x.txtLayout.ValueList = ((GridTemplate)Panel3.Controls[0]).cboLayouts.ValueList;
			}
		}

		/// <summary>
		/// Its signature matches the internal ProcessQuery(string sql) overload.
		/// </summary>
		public delegate void ProcessQueryProxyHandler(string sql);

	}
}
