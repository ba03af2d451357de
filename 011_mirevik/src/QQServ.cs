/*
 * Shows one project's service tickets in a grid. The constructor docks a GridTemplate over the
 * whole control, keeps its grid in QQServiceTicketsGrid and stores the project id.
 * LoadServiceTickets must be called afterwards to query that project's rows and bind them.
 */
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;

namespace mirevik
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class QQServ : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The finally block lets base.Dispose run even if disposing the components throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        private GridTemplate QQServiceTicketsCTL;
        private UltraGrid _QQServiceTicketsGrid;

        internal virtual UltraGrid QQServiceTicketsGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _QQServiceTicketsGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _QQServiceTicketsGrid = value;
            }
        }

        /// <summary>
        /// The project id from the constructor, used only as the query filter in
        /// LoadServiceTickets.
        /// </summary>
        private int pID;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // QQServ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "QQServ";
            this.Size = new System.Drawing.Size(805, 474);
            this.ResumeLayout(false);
        }

        public QQServ(int ProjectID)
        {
            this.InitializeComponent();

            // The template starts with no data set, so the grid stays empty until
            // LoadServiceTickets binds rows.
            QQServiceTicketsCTL = new GridTemplate((DataSet)null, "", DragRecordType.ServiceTicket);
            QQServiceTicketsCTL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(QQServiceTicketsCTL);
            // Keeps the template's grid so LoadServiceTickets can set its DataSource directly.
            QQServiceTicketsGrid = QQServiceTicketsCTL.grid;

            pID = ProjectID;
        }

        public void LoadServiceTickets()
        {
            // For pID 42 the query ends "where projectid = 42 order by ServiceTicketID".
            QQServiceTicketsGrid.DataSource = subs.CreateDataTable("Select * from ProjectServiceTicket where projectid = " + pID.ToString() + " order by ServiceTicketID");
            QQServiceTicketsCTL.GridName = "QQ Service Tickets V7";
        }
    }
}
