/*
 * Shows the serviceable items of one company in a grid, loading once at construction and again
 * whenever a history change for the same kind and record is raised.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Lists the serviceable items (installed equipment) of one record. The record's history procedure is named by its kind (LoadCompanyServiceableItemHistory); a kind with
    /// no such procedure shows an empty grid.
    /// </summary>
    public class hstServiceableItems : UserControl
    {
        private readonly HistoryType hType;
        private readonly int MyRecord;
        private readonly GridTemplate hstControl;

        public hstServiceableItems(HistoryType historyType, int objectID)
        {
            hType = historyType;
            MyRecord = objectID;
            hstControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            Controls.Add(hstControl);
            LoadServiceableItems();
            ctlNewHistoryItem.HistoryItemChanged += HistoryItemChanged;
        }

        public void LoadServiceableItems()
        {
            string procedure = null;
            // Company is the only case, so every other kind keeps procedure null and binds an
            // empty table.
            switch (hType)
            {
                case HistoryType.Company: procedure = "LoadCompanyServiceableItemHistory"; break;
            }
            var results = new DataTable("Results");
            if (procedure != null)
            {
                // Run as text, the command executes the named procedure with MyRecord passed
                // through @RecordID. Fill opens and closes the connection.
                using (var connection = new SqlConnection(Functions.ADONet))
                using (var command = new SqlCommand(procedure + " @RecordID", connection))
                {
                    command.Parameters.AddWithValue("@RecordID", MyRecord);
                    new SqlDataAdapter(command).Fill(results);
                }
                hstControl.qryText.Text = procedure;
            }
            hstControl.grid.DataSource = results;
            // A fresh table on each call means a reload replaces the old rows.
            hstControl.grid.DataBind();
            hstControl.GridName = "Serviceable Item History";
        }

        private void HistoryItemChanged(HistoryType type, int id, int parentID)
        {
            // Checks both kind and parent record, so a change under another company, or of another
            // kind, leaves the grid as it is.
            if (hType == type && MyRecord == parentID) LoadServiceableItems();
        }

        protected override void Dispose(bool disposing)
        {
            // Detaching here stops later changes from reloading a disposed grid.
            if (disposing) ctlNewHistoryItem.HistoryItemChanged -= HistoryItemChanged;
            base.Dispose(disposing);
        }
    }
}
