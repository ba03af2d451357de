using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace mirevik
{
	/// <summary>
	/// A Forms User Control that displays the contact E-mail History.
	/// </summary>
	public class hstEMail : System.Windows.Forms.UserControl
	{
		private System.ComponentModel.IContainer components;

		private GridTemplate hstControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
		private int MyRecord;
		private HistoryType hType;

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
		public hstEMail(HistoryType historyType, int objectID)
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent(); 
			this.hType = historyType;
			this.MyRecord = objectID;
			this.Loademail();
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
			// hstEMail
			// 
			this.ClientSize = new System.Drawing.Size(674, 499);
			this.Name = "hstEMail";
			this.Text = "e-mail History";
		}
		#endregion

		/// <summary>
		/// Loads the contact e-mail history records
		/// </summary>
		public void Loademail()
		{
			Cursor=System.Windows.Forms.Cursors.WaitCursor;
			// The grid host is built only on the first load; later reloads reuse it and only
			// rebind the grid to a fresh table.
			if (this.hstControl == null)
			{
				this.hstControl = new GridTemplate(null, "", DragRecordType.None);
				this.hstControl.Dock = DockStyle.Fill;
				this.Controls.Add(this.hstControl);
				this.hstControl.Show();
				// The grid is taken from the host after it has been added and shown, so later
				// loads bind to the same grid instance.
				this.hstGrid = this.hstControl.grid;
			}
			DataTable dt = new DataTable("emailHistory");
			SqlConnection conn = new SqlConnection(Functions.ADONet);
			// The record key is appended as the only argument, for example "ViewEMailHistory 42"
			// for record 42. The same procedure is called whatever the history type is.
			SqlDataAdapter adapter = new SqlDataAdapter("ViewEMailHistory "+this.MyRecord.ToString(),conn);
			adapter.Fill(dt);
			// Each load binds a new DataTable, so rows from an earlier load are replaced rather
			// than merged.
			this.hstGrid.DataSource = dt;
			this.hstGrid.DataBind();
			this.hstControl.GridName="New e-mail History";
			Cursor=System.Windows.Forms.Cursors.Default;
		}
	}
}
