using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Drawing;

namespace mirevik
{
	/// <summary>
	/// A Forms User Control that displays the contact Follow-Up History.
	/// </summary>
	public class hstFollowUps : System.Windows.Forms.UserControl
	{

		private GridTemplate hstControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
		private int MyRecord;
		private HistoryType hType;
        private System.ComponentModel.IContainer components;

        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid hstGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _hstGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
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
		public hstFollowUps(HistoryType historyType, int objectID)
		{
            // The static event is detached in the Disposed handler, not in a Dispose override. It
            // therefore runs whenever the control is disposed.
            this.Disposed += new EventHandler(hstFollowUps_Disposed);
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			this.hType = historyType;
			this.MyRecord = objectID;
			this.LoadFollowups();
			// The subscription comes after the first load, so a change raised during construction
			// does not trigger a second load.
			ctlNewHistoryItem.HistoryItemChanged+=new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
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
			// hstFollowUps
			// 
			this.ClientSize = new System.Drawing.Size(652, 499);
			this.Name = "hstFollowUps";
			this.Text = "Follow-Ups";
		}
		#endregion
		public void HistoryItemChanged(HistoryType type, int id, int parentID)
		{
			// Only changes whose type and parent match this tab's record cause a reload. Changes
			// to other records are ignored.
			if (this.hType == type && this.MyRecord == parentID)
			{
				this.LoadFollowups();
			}
		}

		/// <summary>
		/// Loads the Follow-Up records
		/// </summary>
		private void LoadFollowups()
		{
			Cursor=System.Windows.Forms.Cursors.WaitCursor;
			if (this.hstControl == null)
			{
				// FollowUp is passed as the drag record type, unlike the e-mail and event tabs,
				// which use None.
				this.hstControl = new GridTemplate(null, "",DragRecordType.FollowUp);
				this.hstControl.Dock = DockStyle.Fill;
				this.Controls.Add(this.hstControl);
				this.hstControl.Show();
				this.hstGrid = this.hstControl.grid;
			}
			DataTable dt = new DataTable("dt");
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			int i = 0;
			// This maps the history type to the code passed as the procedure's second argument, 0
			// to 7. Any type without a case keeps 0, the same as Contact.
			switch (this.hType)
			{
				case HistoryType.Contact:
					i=0;
					break;
				case HistoryType.Project:
					i=1;
					break;
				case HistoryType.Company:
					i=2;
					break;
				case HistoryType.ServiceAgreement:
					i=3;
					break;
				case HistoryType.ServiceableItem:
					i=4;
					break;
				case HistoryType.ServiceTicket:
					i=5;
					break;
				case HistoryType.Asset:
					i=6;
					break;
				case HistoryType.HelpDesk:
					i=7;
					break;
			}
			// Both values are appended comma-separated, for example record 15 on a Company tab
			// gives "ViewFUps 15,2".
			SqlDataAdapter adapter = new SqlDataAdapter("ViewFUps "+this.MyRecord.ToString()+","+i.ToString(),conn);
			adapter.Fill(dt);
			this.hstGrid.DataSource=dt;
			this.hstGrid.DataBind();
			this.hstControl.GridName="New Follow-Up History";
			Cursor=System.Windows.Forms.Cursors.Default;
		}

        private void hstFollowUps_Disposed(object sender, EventArgs e)
        {
            ctlNewHistoryItem.HistoryItemChanged-=new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
        }

    }
}
