/*
 * Shows the service tickets tied to one record in a grid and opens a ticket when its row is
 * double-clicked. The constructor stores the history kind and record ID, then loads at once.
 * LoadServiceTickets builds the GridTemplate on its first call, picks a query on
 * ServiceTicketHistoryView by history kind, fills a new DataTable through a parameterized adapter
 * and binds it. Assigning hstGrid moves the double-click handler onto whichever grid the template
 * exposes. Calling LoadServiceTickets again refreshes the rows in the same grid.
 */
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
    public class hstServiceTickets : UserControl
    {
        /// <summary>
        /// Created on the first load and kept, so later loads reuse the same template and grid.
        /// </summary>
        private GridTemplate hstControl;
        private UltraGrid _hstGrid;
        private int MyRecord;
        /// <summary>
        /// Decides which key column of the view the record ID is matched against.
        /// </summary>
        private HistoryType hType;
        private IContainer components;
        /// <summary>
        /// The setter unhooks the old grid before hooking the new one, so a replaced grid stops
        /// calling back here and reassigning the same grid still leaves one handler.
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
                if (_hstGrid != null)
                {
                    _hstGrid.DoubleClickRow -= new DoubleClickRowEventHandler(hstGrid_DoubleClickRow);
                }
                _hstGrid = value;
                if (_hstGrid != null)
                {
                    _hstGrid.DoubleClickRow += new DoubleClickRowEventHandler(hstGrid_DoubleClickRow);
                }
            }
        }
        /// <summary>
        /// Data is fetched while the control is being built, before it is shown.
        /// </summary>
        public hstServiceTickets(HistoryType historyType, int objectID)
        {
            InitializeComponent();
            hType = historyType;
            MyRecord = objectID;
            LoadServiceTickets();
        }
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
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.ClientSize = new Size(638, 385);
            this.Name = "hstServiceTickets";
            this.Text = "Service Tickets";
        }
        public void LoadServiceTickets()
        {
            this.Cursor = Cursors.WaitCursor;
            // The null check makes template creation one-time, so repeated loads rebind one grid
            // instead of stacking new controls.
            if (hstControl == null)
            {
                hstControl = new GridTemplate(null, "", DragRecordType.ServiceTicket);
                hstControl.Dock = DockStyle.Fill;
                Controls.Add(hstControl);
                hstControl.Show();
                // Assigning through the property, not the field, is what attaches the double-click
                // handler.
                hstGrid = hstControl.grid;
            }

            string sql = null;
            // Each kind filters the same view on a different key column; all sort by
            // CompletedDate, then ScheduledStart.
            switch (hType)
            {
                case HistoryType.Company:
                    sql = "Select * from ServiceTicketHistoryView where CompanyID = @ID Order By CompletedDate, ScheduledStart";
                    break;
                case HistoryType.Project:
                    sql = "Select * from ServiceTicketHistoryView where ProjectID = @ID Order By CompletedDate, ScheduledStart";
                    break;
                case HistoryType.HelpDesk:
                    sql = "Select * from ServiceTicketHistoryView where HelpDeskIncidentID = @ID Order By CompletedDate, ScheduledStart";
                    break;
                case HistoryType.ServiceAgreement:
                    sql = "Select * from ServiceTicketHistoryView where ServiceAgreementID = @ID Order By CompletedDate, ScheduledStart";
                    break;
                case HistoryType.ServiceableItem:
                    sql = "Select * from ServiceTicketHistoryView where EquipmentID = @ID Order By CompletedDate, ScheduledStart";
                    break;
            }

            DataTable Results = new DataTable("Results");
            SqlConnection sqlConn = new SqlConnection(Functions.ADONet);
            SqlDataAdapter sqlDA = new SqlDataAdapter(sql, sqlConn);
            // The ID travels as a SQL parameter, not as text in the query.
            sqlDA.SelectCommand.Parameters.AddWithValue("@ID", MyRecord);
            // Fill opens the closed connection itself and closes it again when done.
            sqlDA.Fill(Results);

            // A fresh table each call means a refresh replaces every row rather than appending.
            hstGrid.DataSource = Results;
            hstGrid.DataBind();

            hstControl.GridName = "New Service Ticket History";

            this.Cursor = Cursors.Default;
        }
        private void hstGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            // Header and group-by rows are ignored; only rows carrying data open a ticket.
            if (e.Row.IsDataRow)
            {
                // The first cell of the row is passed as the ticket ID, with zeros for the other
                // three arguments.
                subs.STicket(Conversions.ToInteger(e.Row.Cells[0].Value), 0, 0, 0);
            }
        }
    }
}
