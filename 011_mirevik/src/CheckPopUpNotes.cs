/*
 * Shows notes in a grid control that fills this user control. On load, rows come from running the
 * given SQL command, or from the supplied note list when the command is null. When both are given,
 * the command wins and the list is ignored.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using jalvoTec.BusinessObjects;

namespace mirevik
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated]
	public partial class CheckPopUpNotes : UserControl
	{

		public CheckPopUpNotes(SqlCommand dcom, List<EMNote> notes = null)
		{
			InitializeComponent();
			SQLCommand = dcom;
			Notes = notes;

        }

		private SqlCommand SQLCommand;

		private readonly List<EMNote> Notes;

		private void CheckPopUpNotes_Load(System.Object sender, EventArgs e)
		{
			var popUpTable = new DataTable("Notes");
			var popupNote = new GridTemplate(null, "", DragRecordType.None);
			popupNote.Dock = DockStyle.Fill;
			this.Controls.Add(popupNote);
			if (this.SQLCommand != null)
			{
				var apAdapter = new SqlDataAdapter(SQLCommand);
				apAdapter.Fill(popUpTable);
			}
			else if (Notes is not null && Notes.Any())
			{
				// Columns are built by hand only for the list path; the adapter path takes its
				// columns from the query result.
				popUpTable.Columns.Add("Note", typeof(string));
				popUpTable.Columns.Add("CreatedBy", typeof(string));
				popUpTable.Columns.Add("CreatedDate", typeof(DateTime));

				// Each note becomes one row in column order: text, creator's full name, creation
				// date.
				foreach (var note in Notes)
					popUpTable.Rows.Add(note.Note, note.CreatedBy.FullName, note.CreateDate);
			}

			// With no command and a null or empty list, the grid is bound to an empty table with
			// no columns.
			popupNote.grid.DataSource = popUpTable;

			popupNote.GridName = "Important Notes v7";
		}

	}

}
