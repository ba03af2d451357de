/*
 * Shows the rows that the stored procedure LoadMilestoneHistory3 returns for one record in a grid,
 * and opens an action-item details window for a row that is double-clicked. The constructor stores
 * the history type and record id, loads once, and then subscribes to the static
 * ctlNewHistoryItem.HistoryItemChanged event. Dispose removes that subscription. The grid is built
 * inside a GridTemplate on the first load and reused after that. Setting it through the hstGrid
 * property attaches the double-click handler. Each change notification whose type and parent match
 * this control runs the same load again, which replaces the grid's data source.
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
	/// Summary description for hstActions.
	/// </summary>
	public class hstActions : UserControl
	{
		/// <summary>
		/// Host for the grid; it stays null until the first load, and LoadMilestoneHistory uses
		/// that null state to decide whether the host still has to be created and added.
		/// </summary>
		GridTemplate hstControl;
		private Infragistics.Win.UltraWinGrid.UltraGrid _hstGrid;
		private int MyRecord;
		private HistoryType hType;

		#region events

		#endregion

		#region Class Initialization
		/// <summary>
		/// MyRecord and hType must be set before the first load, because the query reads MyRecord
		/// and the change filter reads both.
		/// </summary>
		public hstActions(HistoryType historyType, int objectID)
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			this.hType = historyType;
			this.MyRecord = objectID;

			LoadMilestoneHistory();
            // The static event keeps a reference to this control until Dispose removes it, so it
            // can call HistoryItemChanged on any instance that was not disposed.
            ctlNewHistoryItem.HistoryItemChanged += new ctlNewHistoryItem.HistoryItemChangedHandler(this.HistoryItemChanged);
		}
		#endregion
		
		#region IDisposable Members

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// The unsubscribe runs whether or not components is set, so a disposed control
				// never stays attached to the static event.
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
		/// The setter detaches the double-click handler from the old grid before it attaches the
		/// handler to the new one, so replacing the grid never leaves one grid with two
		/// subscriptions. Synchronized makes each accessor lock on this instance.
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
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow -= new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                }

                this._hstGrid = value;
                if (this._hstGrid != null)
                {
                    this._hstGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.hstGrid_DoubleClickRow);
                }
            }
        }


		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.ClientSize = new System.Drawing.Size(656, 501);
            this.Name = "hstActions";
            this.Text = "Action Items";
        }
        #endregion

        #region Control Events

		/// <summary>
		/// Public way to force a reload; it runs exactly the same path as a change notification.
		/// </summary>
		public void ActionsStartMe()
		{
			LoadMilestoneHistory();
		}

		#endregion

        #region Private Methods
		/// <summary>
		/// Reloads only when both the history type and the parent id match this control; the id of
		/// the changed item itself is ignored.
		/// </summary>
		private void HistoryItemChanged(HistoryType type, int id, int parentID)
		{
			if (this.hType == type && MyRecord == parentID)
			{
				LoadMilestoneHistory();
			}
		}

		/// <summary>
		/// The first call creates the host and grid; every call runs the query again and binds a
		/// new DataTable in place of the old one. Fill opens the closed connection itself and
		/// closes it afterwards.
		/// </summary>
		public void LoadMilestoneHistory()
		{
			Cursor = Cursors.WaitCursor;
			if (this.hstControl == null)
			{
				hstControl = new GridTemplate(null, "", DragRecordType.ActionItem);
				hstControl.Dock = DockStyle.Fill;
				this.Controls.Add(hstControl);
				hstControl.Show();
				// This assignment goes through the hstGrid property, which is where the
				// double-click handler is attached.
				hstGrid = hstControl.grid;
			}
			SqlConnection objConnection = new SqlConnection(Functions.ADONet);
			SqlCommand objCommand = new SqlCommand();
			SqlDataAdapter objAdapt = new SqlDataAdapter();
            objCommand.Connection = objConnection;
            // The command runs as text, with the procedure name followed by the parameter, and the
            // value is bound through AddWithValue.
            objCommand.CommandText = "LoadMilestoneHistory3 @RecordID";
            objCommand.Parameters.AddWithValue("@RecordID", this.MyRecord);
			objAdapt.SelectCommand = objCommand;
            DataTable objTable = new DataTable("Results");
            objAdapt.Fill(objTable);
			hstGrid.DataSource = objTable;
			hstGrid.DataBind();
			// The grid name is set again after every bind.
			hstControl.GridName = "New Project Actions";
			Cursor = Cursors.Default;
		}

		/// <summary>
		/// Opens the details window in viewing mode for the grid's active row and does nothing when
		/// no row is active.
		/// </summary>
		private void OpenActionItem(System.Object sender, System.EventArgs e)
		{
			if (hstGrid.ActiveRow != null) 
			{
				Project.Action_Items.ctlActionItemDetails ActionItemObject = new Project.Action_Items.ctlActionItemDetails(Convert.ToInt32(this.hstGrid.ActiveRow.Cells["ProjectMilestoneID"].Value), Project.Action_Items.ctlActionItemDetails.ActionItemState.Viewing, false);
				subs.AddDXToolWindow(ActionItemObject, "View Action Item", null);

			}
		}

		/// <summary>
		/// Only data rows react; the ProjectMilestoneID is read from the grid's active row and
		/// converted with Convert.ToInt32 before the details window opens.
		/// </summary>
		private void hstGrid_DoubleClickRow(object sender, Infragistics.Win.UltraWinGrid.DoubleClickRowEventArgs e)
		{
			if (e.Row.IsDataRow) 
			{
					Project.Action_Items.ctlActionItemDetails ActionItemObject = new Project.Action_Items.ctlActionItemDetails(Convert.ToInt32(this.hstGrid.ActiveRow.Cells["ProjectMilestoneID"].Value), Project.Action_Items.ctlActionItemDetails.ActionItemState.Viewing, false);
				    subs.AddDXToolWindow(ActionItemObject, "View Action Item", null);
            }

		}
        #endregion
        #region Working Methods and Variables
        #endregion

        #region Form Controls and Menu Option
        #endregion

	}
}
