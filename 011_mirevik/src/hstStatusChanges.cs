/*
 * Lists status changes for one record, newest first, and reloads when a history item belonging to
 * that record changes. The constructor stores the history kind and ID, loads once, then subscribes
 * to the static HistoryItemChanged event of ctlNewHistoryItem; Dispose removes that subscription.
 * LoadStatusHistory creates the GridTemplate on its first call, picks a status-change view for the
 * kind, fills a new DataTable, binds it and copies the query text into the template's qryText box.
 * No row events are attached to this grid.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using static mirevik.ctlNewHistoryItem;

namespace mirevik
{
    [DesignerGenerated()]
    public class hstStatusChanges : UserControl
    {
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    // The event is static, so its handler list keeps this control alive;
                    // unsubscribing stops reloads on a disposed control and lets it be collected.
                    ctlNewHistoryItem.HistoryItemChanged -= HistoryItemChanged;
                }
                if (disposing && components is not null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                // Runs even if disposing the components throws.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //
            //hstStatusChanges
            //
            this.AutoScaleDimensions = new SizeF(7f, 14f);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Name = "hstStatusChanges";
            this.Size = new Size(725, 436);
            this.ResumeLayout(false);
        }


        private GridTemplate hstControl;

        private UltraGrid _hstGrid;

        /// <summary>
        /// The setter only stores the grid; no event handlers are wired here.
        /// </summary>
        internal virtual UltraGrid hstGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _hstGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _hstGrid = value;
            }
        }

        private int MyRecord;

        private HistoryType hType;

        /// <summary>
        /// The subscription is made after the first load, so that load runs only from here.
        /// </summary>
        public hstStatusChanges(HistoryType historyType, int objectID)
        {
            InitializeComponent();
            hType = historyType;
            MyRecord = objectID;
            LoadStatusHistory();
            ctlNewHistoryItem.HistoryItemChanged += HistoryItemChanged;
        }

        public void LoadStatusHistory()
        {
            this.Cursor = Cursors.WaitCursor;
            // The template is built once; later reloads rebind the same grid.
            if (hstControl == null)
            {
                hstControl = new GridTemplate(null, "", DragRecordType.None);
                hstControl.Dock = DockStyle.Fill;
                Controls.Add(hstControl);
                hstControl.Show();
                hstGrid = hstControl.grid;
            }
            var selectCommand = new SqlConnection(Functions.ADONet);
            var sqlCommand = new SqlCommand();
            var dataAdapter = new SqlDataAdapter();
            sqlCommand.Connection = selectCommand;
            // Every kind maps to its own view and key column, each sorted by ChangeDate
            // descending.
            switch (hType)
            {
                case HistoryType.Company:
                    sqlCommand.CommandText = "Select * from CompanyStatusChangeView Where CompanyID = @ID order by ChangeDate Desc";
                    break;
                case HistoryType.Contact:
                    sqlCommand.CommandText = "Select * from ContactStatusChangeView where Contactid = @ID order by ChangeDate desc";
                    break;
                case HistoryType.Project:
                    sqlCommand.CommandText = "Select * from ProjectStatusChangeView where projectid = @ID order by ChangeDate desc";
                    break;
                case HistoryType.ServiceableItem:
                    sqlCommand.CommandText = "Select * from ServiceableItemStatusChangeView where EquipmentID = @ID order by ChangeDate desc";
                    break;
                case HistoryType.ServiceAgreement:
                    sqlCommand.CommandText = "Select * from ServiceAgreementStatusChangeView where ServiceAgreementid = @ID order by ChangeDate desc";
                    break;
                case HistoryType.ServiceTicket:
                    sqlCommand.CommandText = "Select * from ServiceTicketStatusChangeView where ServiceTicketid = @ID order by ChangeDate desc";
                    break;
                case HistoryType.HelpDesk:
                    sqlCommand.CommandText = "Select * from HelpDeskIncidentStatusChangeView where HelpDeskIncidentid = @ID order by ChangeDate desc";
                    break;
                // Asset has no status-change view, so it sets no query and its grid stays empty.
                case HistoryType.Asset:
                    break;
            }
            // The parameter is added for every kind, including Asset, whose command has no text to
            // use it.
            sqlCommand.Parameters.AddWithValue("@ID", MyRecord);
            dataAdapter.SelectCommand = sqlCommand;
            var Results = new DataTable("Results");
            // Asset skips Fill because its command text is empty, so the grid binds a table with
            // no columns and no rows.
            if (hType != HistoryType.Asset)
                dataAdapter.Fill(Results);

            hstGrid.DataSource = Results;
            hstGrid.DataBind();

            // Shows the query that produced the rows; for Asset this box is left empty.
            hstControl.qryText.Text = sqlCommand.CommandText;
            hstControl.GridName = "New Project Actions";
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Matches on the parent ID, not the item's own ID. Example: with hType Project and
        /// MyRecord 42, a change (Project, 7, 42) reloads, while (Project, 42, 7) and (Company, 7,
        /// 42) do not.
        /// </summary>
        private void HistoryItemChanged(HistoryType type, int id, int parentID)
        {
            if (hType == type && MyRecord == parentID)
            {
                LoadStatusHistory();
            }
        }
    }
}
