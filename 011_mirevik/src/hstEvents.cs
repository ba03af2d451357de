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
	/// A Forms User Control that displays the historical events.
	/// </summary>
	public class hstEvents : System.Windows.Forms.UserControl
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
                // The double-click handler is detached from the previous grid before the swap, so
                // a replaced grid cannot keep calling into this control.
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
		/// Constructor
		/// </summary>
		/// <param name="historyType">Type of history records that we are displaying (Contact, Company, Project, or HelpDesk).</param>
		/// <param name="objectID">Referential Key of this record</param>
		public hstEvents(HistoryType historyType, int objectID)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			this.hType = historyType;
			this.MyRecord = objectID;
			this.LoadEvents();
			// The handler subscribes to a static event after the first load. Until it is detached,
			// the event source keeps this control reachable.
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
			// hstEvents
			// 
			this.ClientSize = new System.Drawing.Size(662, 469);
			this.Name = "hstEvents";
			this.Text = "hstEvents";
		}
		#endregion
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// This detach runs on every dispose, whether or not the components container is set.
				ctlNewHistoryItem.HistoryItemChanged-=new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
				if (components != null) 
				{
					components.Dispose();
				}
			}

			base.Dispose(disposing);
        }
        #region Non-Designer Related Code
        private void HistoryItemChanged(HistoryType type, int id, int parentID)
		{
			// Reload only when the change belongs to the same history type and the same parent
			// record. The changed item's own id is not compared.
			if (this.hType == type && this.MyRecord == parentID)
			{
				this.LoadEvents();
			}
		}
		
		/// <summary>
		/// Loads the historical events records
		/// </summary>
		public void LoadEvents()
		{
			Cursor=System.Windows.Forms.Cursors.WaitCursor;
			if (this.hstControl == null)
			{
				this.hstControl = new GridTemplate(null, "", DragRecordType.None);
				this.hstControl.Dock = DockStyle.Fill;
				this.Controls.Add(this.hstControl);
				this.hstControl.Show();
				this.hstGrid = this.hstControl.grid;
			}
			string Sql = null;
			DataTable dt = new DataTable("Results");
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			// Each history type maps to its own procedure, for example Project with record 7 gives
			// "ViewEventHistoryProject 7". A type with no case leaves Sql null.
			switch (this.hType)
			{
				case HistoryType.Contact:
					Sql = "ViewEventHistory "+this.MyRecord.ToString();
					break;
				case HistoryType.Project:
					Sql = "ViewEventHistoryProject "+this.MyRecord.ToString();
					break;
				case HistoryType.Company:
					Sql = "ViewEventHistoryCompany "+this.MyRecord.ToString();
					break;
				case HistoryType.HelpDesk:
					Sql = "ViewEventHistoryHelpDesk "+this.MyRecord.ToString();
					break;
			}
			SqlDataAdapter adapter = new SqlDataAdapter(Sql,conn);
			adapter.Fill(dt);
			this.hstGrid.DataSource=dt;
			this.hstGrid.DataBind();
			this.hstControl.GridName="New Historical Events";
			Cursor=System.Windows.Forms.Cursors.Default;
		}

		private void hstGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			// ActiveRow is read without a null check, so this relies on a row being active when
			// the double-click fires.
			if (this.hstGrid.ActiveRow.IsDataRow)
			{
			}
		}
        #endregion
    }
}
