using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// A Forms User Control that displays the project installation history.
    /// </summary>
    public class hstInstallation : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;
        private GridTemplate hstControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
        private int MyRecord;
        private HistoryType hType;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid hstGrid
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

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="historyType">Type of history records that we are displaying (Contact, Company, Project, or HelpDesk).</param>
        /// <param name="objectID">Referential Key of this record</param>
        public hstInstallation(HistoryType historyType, int objectID)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            this.hType = historyType;
            this.MyRecord = objectID;
            this.LoadInstall();
            // The tab subscribes after the first load. Its handler reloads only on matching
            // history type and parent id.
            ctlNewHistoryItem.HistoryItemChanged+=new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The static event is released on every dispose, whether or not the components
                // container is set.
                ctlNewHistoryItem.HistoryItemChanged-=new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
                if (components != null)
                {
                    components.Dispose();
                }
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            // 
            // hstInstallation
            // 
            this.ClientSize = new System.Drawing.Size(542, 341);
            this.Name = "hstInstallation";
            this.Text = "Installation Schedule";
        }
        #endregion

        private void HistoryItemChanged(HistoryType type, int id, int parentID)
        {
            // The parent id must equal this tab's record for a reload. The changed item's own id
            // is ignored.
            if (this.hType == type && this.MyRecord == parentID)
            {
                this.LoadInstall();
            }
        }
		
        /// <summary>
        /// Loads the installation history records
        /// </summary>
        public void LoadInstall()
        {
            Cursor=System.Windows.Forms.Cursors.WaitCursor;
            if (this.hstControl == null)
            {
                // Installation is passed as the drag record type for the shared grid host.
                this.hstControl = new GridTemplate(null, "", DragRecordType.Installation);
                this.hstControl.Dock = DockStyle.Fill;
                this.Controls.Add(this.hstControl);
                this.hstControl.Show();
                this.hstGrid = this.hstControl.grid;
            }
            DataTable dt = new DataTable("InstallationHistory");
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            // This queries the view directly instead of calling a procedure, filtering on
            // projectid by the record key whatever the history type is. For example, record 9
            // gives "... where projectid = 9".
            SqlDataAdapter adapter = new SqlDataAdapter("Select * from InstallationSearch where projectid = "+this.MyRecord.ToString(),conn);
            adapter.Fill(dt);
            this.hstGrid.DataSource=dt;
            this.hstGrid.DataBind();
            this.hstControl.GridName="New Installation History";
            Cursor=System.Windows.Forms.Cursors.Default;
        }
    }
}
