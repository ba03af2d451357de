using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// A Forms User Control that displays the Mail Merge History.
    /// </summary>
    public class hstMailMerge : System.Windows.Forms.UserControl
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
        public hstMailMerge(HistoryType historyType, int objectID)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
            this.hType = historyType;
            this.MyRecord = objectID;
            this.LoadMailMerge();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            // 
            // hstMailMerge
            // 
            this.ClientSize = new System.Drawing.Size(676, 511);
            this.Name = "hstMailMerge";
            this.Text = "Mail Merge";
        }
        #endregion

        /// <summary>
        /// Loads the Mail Merge records
        /// </summary>
        public void LoadMailMerge()
        {
            Cursor=System.Windows.Forms.Cursors.WaitCursor;
            if (this.hstControl == null)
            {
                // MailMerge is passed as the drag record type for the shared grid host.
                this.hstControl = new GridTemplate(null, "", DragRecordType.MailMerge);
                this.hstControl.Dock = DockStyle.Fill;
                this.Controls.Add(this.hstControl);
                this.hstControl.Show();
                this.hstGrid = this.hstControl.grid;
            }
            DataTable dt = new DataTable("Results");
            SqlConnection conn = new SqlConnection(Functions.ADONet);
            // The adapter is created with empty command text. Text is filled in only by the switch
            // below, for Contact and Project.
            SqlDataAdapter adapter = new SqlDataAdapter("",conn);
            // Contact and Project map to separate procedures, each taking the record key as its
            // only argument.
            switch (this.hType)
            {
                case HistoryType.Contact:
                    adapter.SelectCommand.CommandText = "ViewMailMergeHistory "+this.MyRecord.ToString();
                    break;
                case HistoryType.Project:
                    adapter.SelectCommand.CommandText = "ViewMailMergeHistoryProject "+this.MyRecord.ToString();
                    break;
            }
            // The fill runs with whatever command text the switch left. For types other than
            // Contact and Project, that text is still empty.
            adapter.Fill(dt);
            this.hstGrid.DataSource=dt;
            this.hstGrid.DataBind();
            // The grid name follows the same two-type split as the query. Other types leave the
            // name unset.
            switch (this.hType)
            {
                case HistoryType.Contact:
                    this.hstControl.GridName="New Contact Mail Merge";
                    break;
                case HistoryType.Project:
                    this.hstControl.GridName="New Project Mail Merge";
                    break;
            }
            Cursor=System.Windows.Forms.Cursors.Default;
        }
    }
}
