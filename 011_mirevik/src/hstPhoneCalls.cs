/*
 * Shows one record's phone-call history in a grid. The constructor loads it once and subscribes to
 * history changes, each matching change reloads it, and Dispose removes the subscription.
 */
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace mirevik
{
    /// <summary>
    /// Lists the phone calls logged against one record. The record's history procedure is named by its kind (LoadCompanyPhoneCallHistory, LoadContactPhoneCallHistory, LoadProjectPhoneCallHistory); a kind with
    /// no such procedure shows an empty grid.
    /// </summary>
    public class hstPhoneCalls : UserControl
    {
        private readonly HistoryType hType;
        private readonly int MyRecord;
        private readonly GridTemplate hstControl;

        /// <summary>
        /// objectID is the record whose calls are listed. It is compared with the parentID of each
        /// raised change.
        /// </summary>
        public hstPhoneCalls(HistoryType historyType, int objectID)
        {
            hType = historyType;
            MyRecord = objectID;
            hstControl = new GridTemplate(null, "", DragRecordType.None) { Dock = DockStyle.Fill };
            Controls.Add(hstControl);
            LoadPhoneCalls();
            ctlNewHistoryItem.HistoryItemChanged += HistoryItemChanged;
        }

        public void LoadPhoneCalls()
        {
            string procedure = null;
            switch (hType)
            {
                case HistoryType.Company: procedure = "LoadCompanyPhoneCallHistory"; break;
                case HistoryType.Contact: procedure = "LoadContactPhoneCallHistory"; break;
                case HistoryType.Project: procedure = "LoadProjectPhoneCallHistory"; break;
            }
            var results = new DataTable("Results");
            if (procedure != null)
            {
                // With the default text command type, this executes the named procedure and passes
                // @RecordID as its argument, for example LoadContactPhoneCallHistory @RecordID.
                // Fill opens and closes the connection itself.
                using (var connection = new SqlConnection(Functions.ADONet))
                using (var command = new SqlCommand(procedure + " @RecordID", connection))
                {
                    command.Parameters.AddWithValue("@RecordID", MyRecord);
                    new SqlDataAdapter(command).Fill(results);
                }
                hstControl.qryText.Text = procedure;
            }
            // A new table is built on each call, so a reload replaces the rows rather than adding
            // to them.
            hstControl.grid.DataSource = results;
            hstControl.grid.DataBind();
            hstControl.GridName = "Phone Call History";
        }

        private void HistoryItemChanged(HistoryType type, int id, int parentID)
        {
            // Only a change of the same kind under the same record reloads. A Contact control for
            // record 42 ignores a Company change with parentID 42.
            if (hType == type && MyRecord == parentID) LoadPhoneCalls();
        }

        protected override void Dispose(bool disposing)
        {
            // Unsubscribing stops the event from calling into this control after it is disposed.
            if (disposing) ctlNewHistoryItem.HistoryItemChanged -= HistoryItemChanged;
            base.Dispose(disposing);
        }
    }
}
