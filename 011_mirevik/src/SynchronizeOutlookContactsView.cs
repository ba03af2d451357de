/*
 * Lists the current user's rows from OutlookSyncView in a grid hosted by a GridTemplate and lets
 * the user tick each row's Sync cell. On Sync, the ticked ContactIDs go to
 * ContactBridge.SendContactsToOutlook and those rows are removed from the grid. When no rows
 * remain, the control raises AllContactsSynchronized and closes its parent form. Cancel closes the
 * parent form without sending anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class SynchronizeOutlookContactsView : System.Windows.Forms.UserControl
	{

		/// <summary>
		/// Hosts the grid inside Panel1; OutlookGrid refers to this template's grid.
		/// </summary>
		private GridTemplate OutlookCTL;


		#region Windows Form Designer generated code
		private Infragistics.Win.Misc.UltraButton _btnCancel;
		/// <summary>
		/// The setter moves the Click handler from the old button to the new one, so a replaced
		/// button still reaches btnCancel_Click.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton btnCancel
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnCancel;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnCancel != null)
				{
					_btnCancel.Click -= btnCancel_Click;
				}
				_btnCancel = value;
				if (_btnCancel != null)
				{
					_btnCancel.Click += btnCancel_Click;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _btnSync;
		internal virtual Infragistics.Win.Misc.UltraButton btnSync
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _btnSync;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				if (_btnSync != null)
				{
					_btnSync.Click -= btnSync_Click;
				}
				_btnSync = value;
				if (_btnSync != null)
				{
					_btnSync.Click += btnSync_Click;
				}
			}
		}
		private Infragistics.Win.UltraWinGrid.UltraGrid _OutlookGrid;
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid OutlookGrid
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _OutlookGrid;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_OutlookGrid = value;
			}
		}
		public SynchronizeOutlookContactsView() : base()
		{

			//This call is required by the Windows.Forms Designer.
			InitializeComponent();

			OutlookCTL = new GridTemplate(null, "", DragRecordType.Contact);
			OutlookCTL.Dock = DockStyle.Fill;
			Panel1.Controls.Add(OutlookCTL);
			// Aliasing the template's grid lets btnSync_Click read and delete the rows the user
			// sees; this needs InitializeComponent to have created Panel1 first.
			OutlookGrid = OutlookCTL.grid;

			// Only rows whose UserID matches Functions.UserID are loaded.
			OutlookGrid.DataSource = subs.CreateDataTable("SELECT * from OutlookSyncView where UserID = " + Functions.UserID.ToString());

			OutlookCTL.GridName = "Sync Outlook contacts";
			// Makes the Sync cell editable and enters edit mode on click, so a single click can
			// tick it.
			OutlookGrid.DisplayLayout.Bands[0].Columns["Sync"].CellActivation = Activation.AllowEdit;
			OutlookGrid.DisplayLayout.Bands[0].Columns["Sync"].CellClickAction = CellClickAction.Edit;

		}

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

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
		private System.Windows.Forms.Panel _Panel1;
		internal virtual System.Windows.Forms.Panel Panel1
		{
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			get
			{
				return _Panel1;
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			set
			{
				_Panel1 = value;
			}
		}

		//Required by the Windows Form Designer
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this._Panel1 = new System.Windows.Forms.Panel();
			this._btnCancel = new Infragistics.Win.Misc.UltraButton();
			this._btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this._btnSync = new Infragistics.Win.Misc.UltraButton();
			this._btnSync.Click += new System.EventHandler(this.btnSync_Click);
			this.SuspendLayout();
			//
			//Panel1
			//
			this._Panel1.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this._Panel1.Location = new System.Drawing.Point(3, 3);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new System.Drawing.Size(498, 180);
			this._Panel1.TabIndex = 111;
			//
			//btnCancel
			//
			this._btnCancel.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this._btnCancel.Location = new System.Drawing.Point(402, 187);
			this._btnCancel.Name = "_btnCancel";
			this._btnCancel.Size = new System.Drawing.Size(51, 23);
			this._btnCancel.TabIndex = 112;
			this._btnCancel.Text = "Cancel";
			//
			//btnSync
			//
			this._btnSync.Anchor = (System.Windows.Forms.AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right);
			this._btnSync.Location = new System.Drawing.Point(457, 187);
			this._btnSync.Name = "_btnSync";
			this._btnSync.Size = new System.Drawing.Size(42, 23);
			this._btnSync.TabIndex = 113;
			this._btnSync.Text = "Sync";
			//
			//SynchronizeOutlookContactsView
			//
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.Controls.Add(this._btnSync);
			this.Controls.Add(this._btnCancel);
			this.Controls.Add(this._Panel1);
			this.Font = new System.Drawing.Font("Segoe UI", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Convert.ToByte(0));
			this.Name = "SynchronizeOutlookContactsView";
			this.Size = new System.Drawing.Size(504, 214);
			this.ResumeLayout(false);

		}
		#endregion
		public delegate void AllContactsSynchronizedEventHandler();
		public event AllContactsSynchronizedEventHandler AllContactsSynchronized;

		/// <summary>
		/// Works in two passes because the array needs its size before it is filled: the first pass
		/// counts rows whose Sync equals 1, and the second copies their ContactIDs and selects
		/// those rows.
		/// </summary>
		private void btnSync_Click(System.Object sender, System.EventArgs e)
		{
			Cursor = Cursors.WaitCursor;
			short j = 0;
			short k = 0;
			UltraGridRow r;
			foreach (UltraGridRow tempLoopVar_r in OutlookGrid.Rows)
			{
				r = tempLoopVar_r;
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Sync"].Value, 1, false)))
				{
					j++;
				}
			}
			// With nothing ticked, the only step left is to restore the cursor.
			if (j > 0)
			{
				int[] contactsToAdd = new int[j];
				// Clearing any earlier selection first means DeleteSelectedRows removes only the
				// rows just sent.
				OutlookGrid.Selected.Rows.Clear();
				foreach (UltraGridRow tempLoopVar_r in OutlookGrid.Rows)
				{
					r = tempLoopVar_r;
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(r.Cells["Sync"].Value, 1, false)))
					{
						contactsToAdd[k] = Conversions.ToInteger(r.Cells["ContactID"].Value);
						OutlookGrid.Selected.Rows.Add(r);
						k++;
					}
				}
				ContactBridge.SendContactsToOutlook(contactsToAdd);
				Cursor = Cursors.Default;
				// Example: with 3 rows and 2 ticked, j is 2, two IDs are sent and one row remains,
				// so the form stays open.
				OutlookGrid.DeleteSelectedRows(false);
				// Only after every row has been sent does the control notify listeners and close
				// its host.
				if (OutlookGrid.Rows.Count == 0)
				{
					if (AllContactsSynchronized != null)
						AllContactsSynchronized();
					ParentForm.Close();
				}
			}
			else
			{
				Cursor = Cursors.Default;
			}
		}



		/// <summary>
		/// Closes the host form and leaves all rows unsent.
		/// </summary>
		private void btnCancel_Click(System.Object sender, System.EventArgs e)
		{
			ParentForm.Close();
		}
	}
}
