/*
 * Lists the contacts of one company, ordered by last name, from ContactNodeBuilderView in a grid
 * hosted by a GridTemplate that is built on the first load. The constructor loads once and then
 * subscribes to the static ctlNewHistoryItem.HistoryItemChanged event; Dispose unsubscribes. The
 * delegate binds to the three-argument handler, which reloads when the history type matches and
 * the parent id equals the company id. A two-argument handler also reloads, for Location changes,
 * when a helper maps the changed contact to this company.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.Data.SqlClient;
using mirevik;

namespace mirevik
{
	/// <summary>
	/// Summary description for hstCompanyContacts.
	/// </summary>
	public class hstCompanyContacts : UserControl
	{
		/// <summary>
		/// Grid host; null until the first load, which creates it once and adds it to this control.
		/// </summary>
		GridTemplate hstControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
		private int MyRecord;
		private HistoryType hType;
		#region Class Initialization
		/// <summary>
		/// The fields are set before the load because the query parameter comes from MyRecord.
		/// </summary>
		public hstCompanyContacts(HistoryType historyType, int objectID)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.hType = historyType;
			this.MyRecord = objectID;

			LoadCompanyContacts();
            // This subscribes to a static event; Dispose removes it.
            ctlNewHistoryItem.HistoryItemChanged += new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
		}
		#endregion
		
		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				ctlNewHistoryItem.HistoryItemChanged -= new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
				if (components != null)
				{
					components.Dispose();
				}
			}
			
			base.Dispose (disposing);
		}
		#endregion

		#region Component Designer generated code
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

        /// <summary>
        /// The setter only stores the grid; no grid events are attached, so rows here have no
        /// double-click or menu behaviour.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid hstGrid
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return this._hstGrid;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                this._hstGrid = value;
            }
        }

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // hstCompanyContacts
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Name = "hstCompanyContacts";
            this.Size = new System.Drawing.Size(580, 387);
            this.ResumeLayout(false);

        }
		#endregion

        #region Control Events
		/// <summary>
		/// For Location changes, this looks up the contact's company through
		/// GetCompanyIDFromContact and reloads only when that company is this one. Other types are
		/// ignored without a lookup.
		/// </summary>
		private void HistoryItemChanged(HistoryType type, int id)
		{
			if (type == HistoryType.Location)
			{
				if (mirevik.subs.GetCompanyIDFromContact(id) == this.MyRecord)
				{
					LoadCompanyContacts();
				}
			}
		}

		/// <summary>
		/// Both the type and the parent id must match; the changed item's own id is not used.
		/// </summary>
		private void HistoryItemChanged(HistoryType type, int id, int parentID)
		{
			if (this.hType == type && MyRecord == parentID)
			{
				LoadCompanyContacts();
			}
		}

        /// <summary>
        /// Every call builds a new DataTable and replaces the grid's data source, so the rows shown
        /// are always a full fresh query result.
        /// </summary>
        private void LoadCompanyContacts()
        {
            Cursor = Cursors.WaitCursor;
            if (this.hstControl == null)
            {
                hstControl = new GridTemplate(null, "", DragRecordType.Contact);
                hstControl.Dock = DockStyle.Fill;
                this.Controls.Add(hstControl);
                hstControl.Show();
                hstGrid = hstControl.grid;
            }

            string strSQL = "Select * from ContactNodeBuilderView where CompanyID = @CompanyID Order By LastName ASC";
            DataTable objTable = new DataTable("Results");
            SqlConnection objConnection = new SqlConnection(Functions.ADONet);
            SqlDataAdapter objAdapt = new SqlDataAdapter(strSQL, objConnection);
            // The company id is passed as a parameter rather than written into the SQL text.
            objAdapt.SelectCommand.Parameters.AddWithValue("@CompanyID", this.MyRecord);
            objAdapt.Fill(objTable);
            hstGrid.DataSource = objTable;
            hstGrid.DataBind();
            // The grid name is set after each bind.
            hstControl.GridName = "New Company Contacts";
            Cursor = Cursors.Default;
        }
        #endregion

		#region Private Methods
		#endregion

		#region Working Methods and Variables
		#endregion

		#region Form Controls and Menu Option
		#endregion
	}
}
