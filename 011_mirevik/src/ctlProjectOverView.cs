/*
 * Hosts a single GridTemplate that fills the control and shows one DataTable in it as cards. The
 * constructor builds the template, docks it and publishes its inner grid through OverViewGrid.
 * SetDT must be called after that, because it binds through that property. It then names the
 * template by the record type captured at construction.
 */
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik
{
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public class ctlProjectOverView : System.Windows.Forms.UserControl
	{
        [DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			try {
				if (disposing && components != null) {
					components.Dispose();
				}
			} finally {
				base.Dispose(disposing);
			}
		}
		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

        /// <summary>
        /// Created in the constructor with no data and DragRecordType.None; it is the only child
        /// control, so its grid is what the user sees.
        /// </summary>
        private GridTemplate OverViewCTL;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // ctlProjectOverView
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Name = "ctlProjectOverView";
            this.Size = new System.Drawing.Size(343, 727);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Set once from the constructor argument and read only by SetDT to choose the grid name.
        /// </summary>
        private DragRecordType RcrdType;
        public ctlProjectOverView(DragRecordType TopLevelType)
        {

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Add any initialization after the InitializeComponent() call
            OverViewCTL = new GridTemplate(null, "", DragRecordType.None);
            OverViewCTL.Dock = DockStyle.Fill;
            this.Controls.Add(OverViewCTL);
            // Cache the template's grid so SetDT can bind to it directly.
            OverViewGrid = OverViewCTL.grid;
            RcrdType = TopLevelType;
        }

        /// <summary>
        /// Binds dt to the grid, then switches its band to card view; the band is looked up by
        /// dt.TableName, so the table's name must match a band created from the bound source.
        /// </summary>
        public void SetDT(DataTable dt)
        {
            OverViewGrid.DataSource = dt;
            OverViewGrid.DisplayLayout.Bands[dt.TableName].CardView = true;
            // Record types without a case here, such as None, leave GridName unchanged.
            switch (RcrdType)
            {
                case DragRecordType.Project:
                    OverViewCTL.GridName = "Project OverView CTL V7";
                    break;
                case DragRecordType.Company:
                    OverViewCTL.GridName = "Company OverView CTL V7";
                    break;
                case DragRecordType.Contact:
                    OverViewCTL.GridName = "Contact OverView CTL V7";
                    break;
                case DragRecordType.ServiceAgreement:
                    OverViewCTL.GridName = "Service Agreement OverView CTL V7";
                    break;
                case DragRecordType.ServiceableItem:
                    OverViewCTL.GridName = "Serviceable Item OverView CTL V7";
                    break;
                case DragRecordType.ServiceTicket:
                    OverViewCTL.GridName = "Service Ticket OverView CTL V7";
                    break;
                case DragRecordType.HelpDesk:
                    OverViewCTL.GridName = "Help Desk OverView CTL V7";
                    break;
                case DragRecordType.Asset:
                    OverViewCTL.GridName = "Asset OverView CTL V7";
                    break;
            }
        }

        internal virtual UltraGrid OverViewGrid
        {
            // Both accessors are synchronized and lock on this instance, so reads and writes of
            // the cached grid cannot overlap across threads.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _OverViewGrid;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _OverViewGrid = value;
            }
        }
        private UltraGrid _OverViewGrid;
    }
}
