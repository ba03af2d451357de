/*
 * Shows rows of PhoneMessageAnalysisView in a GridTemplate docked inside a panel, filtered by a
 * condition that the caller passes in when the control is created.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using jalvoTec.BusinessObjects;


namespace mirevik
{
    public class MessageAnalysisDetails : UserControl
    {
        private System.ComponentModel.IContainer components;
        internal Panel Panel1;
        private string DetailsSQL;
        private GridTemplate MSGDetailsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid MSGDetailsGrid;

        /// <summary>
        /// SQL is a bare condition without the WHERE keyword; the grid is created and filled
        /// immediately, so the control shows data as soon as it is constructed.
        /// </summary>
        public MessageAnalysisDetails(string SQL)
        {
            InitializeComponent();

            DetailsSQL = SQL;

            MSGDetailsCTL = new GridTemplate(null, "", DragRecordType.Message);
            MSGDetailsCTL.Dock = DockStyle.Fill;
            Panel1.Controls.Add(MSGDetailsCTL);

            MSGDetailsGrid = MSGDetailsCTL.grid;

            LoadGrid();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            this.Panel1 = new Panel();
            this.SuspendLayout();
            // 
            // Panel1
            // 
            this.Panel1.Dock = DockStyle.Fill;
            this.Panel1.Location = new Point(0, 0);
            this.Panel1.Name = "_Panel1";
            this.Panel1.Size = new Size(882, 409);
            this.Panel1.TabIndex = 0;
            // 
            // MessageAnalysisDetails
            // 
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.Panel1);
            this.Name = "MessageAnalysisDetails";
            this.Size = new Size(882, 409);
            this.ResumeLayout(false);
        }

        public void LoadGrid()
        {

            // A blank condition selects the whole view; otherwise, for example, "UserID = 5" gives
            // "Select * from PhoneMessageAnalysisView where UserID = 5".
            string SQL = "Select * from PhoneMessageAnalysisView" + (string.IsNullOrWhiteSpace(DetailsSQL) ? "" : " where " + DetailsSQL);

            System.Data.SqlClient.SqlConnection SQLCon = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            System.Data.SqlClient.SqlCommand SQLCmd = new System.Data.SqlClient.SqlCommand(SQL, SQLCon);
            System.Data.DataTable DT = new DataTable("MessageDetails");
            System.Data.SqlClient.SqlDataAdapter SQLAdapter = new System.Data.SqlClient.SqlDataAdapter(SQLCmd);

            // Fill opens and closes the connection itself, so it is never opened explicitly here.
            SQLAdapter.Fill(DT);
            MSGDetailsGrid.DataSource = DT;
            // The grid name is set after the data is bound.
            MSGDetailsCTL.GridName = "Message Analysis Details V7";

        }
    }
}
