/*
 * Shows one record's project history in a grid. It is loaded in the constructor and reloaded
 * whenever a matching history change is raised, until the control is disposed.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Lists the projects of one record. The record's history procedure is named by its kind (LoadCompanyProjectHistory, LoadContactProjectHistory); a kind with
    /// no such procedure shows an empty grid.
    /// </summary>
    public class hstProjects : UserControl
    {
        private readonly HistoryType hType;
        private readonly int MyRecord;
        private readonly GridTemplate hstControl;

        public hstProjects(HistoryType historyType, int objectID)
        {
            hType = historyType;
            MyRecord = objectID;
            hstControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            Controls.Add(hstControl);
            LoadProjects();
            ctlNewHistoryItem.HistoryItemChanged += HistoryItemChanged;
        }

        public void LoadProjects()
        {
            string procedure = null;
            switch (hType)
            {
                case HistoryType.Company: procedure = "LoadCompanyProjectHistory"; break;
                case HistoryType.Contact: procedure = "LoadContactProjectHistory"; break;
            }
            var results = new DataTable("Results");
            if (procedure != null)
            {
                // Runs as a text command that executes the procedure, passing MyRecord through
                // @RecordID. Fill opens and closes the connection on its own.
                using (var connection = new SqlConnection(Functions.ADONet))
                using (var command = new SqlCommand(procedure + " @RecordID", connection))
                {
                    command.Parameters.AddWithValue("@RecordID", MyRecord);
                    new SqlDataAdapter(command).Fill(results);
                }
                hstControl.qryText.Text = procedure;
            }
            // Binding a fresh table each time replaces the rows from the last load rather than
            // appending to them.
            hstControl.grid.DataSource = results;
            hstControl.grid.DataBind();
            hstControl.GridName = "Project History";
        }

        private void HistoryItemChanged(HistoryType type, int id, int parentID)
        {
            // Reloads only for a change of this control's kind whose parentID is MyRecord.
            if (hType == type && MyRecord == parentID) LoadProjects();
        }

        protected override void Dispose(bool disposing)
        {
            // Removes the handler so the event no longer reaches a disposed control.
            if (disposing) ctlNewHistoryItem.HistoryItemChanged -= HistoryItemChanged;
            base.Dispose(disposing);
        }
    }
}
