/*
 * Shows one company's service-agreement history in a grid. It loads in the constructor, reloads on
 * matching history changes, and unsubscribes when disposed.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Lists the service agreements of one record, by the history procedure the full company history
    /// runs (LoadCompanyServiceAgreementHistory); a kind with no such procedure shows an empty grid.
    /// </summary>
    public class hstServiceAgreements : UserControl
    {
        private readonly HistoryType hType;
        private readonly int MyRecord;
        private readonly GridTemplate hstControl;

        public hstServiceAgreements(HistoryType historyType, int objectID)
        {
            hType = historyType;
            MyRecord = objectID;
            hstControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            Controls.Add(hstControl);
            LoadServiceAgreements();
            ctlNewHistoryItem.HistoryItemChanged += HistoryItemChanged;
        }

        public void LoadServiceAgreements()
        {
            // Any kind other than Company yields null, so Contact and Project controls skip the
            // query and bind an empty table.
            string procedure = hType == HistoryType.Company ? "LoadCompanyServiceAgreementHistory" : null;
            var results = new DataTable("Results");
            if (procedure != null)
            {
                // The text command executes the procedure by name with MyRecord as its @RecordID
                // argument.
                using (var connection = new SqlConnection(Functions.ADONet))
                using (var command = new SqlCommand(procedure + " @RecordID", connection))
                {
                    command.Parameters.AddWithValue("@RecordID", MyRecord);
                    new SqlDataAdapter(command).Fill(results);
                }
                // Set only after Fill returns. For other kinds, qryText is not touched.
                hstControl.qryText.Text = procedure;
            }
            hstControl.grid.DataSource = results;
            hstControl.grid.DataBind();
            hstControl.GridName = "Service Agreement History";
        }

        private void HistoryItemChanged(HistoryType type, int id, int parentID)
        {
            // A change reloads only when its kind equals hType and its parentID equals MyRecord.
            // For example, a Company control for record 7 reloads on a Company change under 7.
            if (hType == type && MyRecord == parentID) LoadServiceAgreements();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) ctlNewHistoryItem.HistoryItemChanged -= HistoryItemChanged;
            base.Dispose(disposing);
        }
    }
}
