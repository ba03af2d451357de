/*
 * Shows credit memo rows from QBCreditMemoView, sorted by invoice number, in a shared grid
 * template and keeps them current. The constructor builds the grid, hosts it in the panel, binds
 * it through crGrid (which hooks double-click), loads the rows, and then subscribes to
 * ProjectCredit.CreditMemoChanged so any change reloads the list. Double-clicking a data row opens
 * a ProjectCredit tool window for that row's payment, payment-received and project IDs. Dispose
 * removes the subscription.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	public class CreditMemoReconcile : System.Windows.Forms.UserControl
	{

		public CreditMemoReconcile()
		{
			InitializeComponent();

			//'Initialize the project memo grid
			crCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			crCTL.Dock = DockStyle.Fill;

			pnlResults.Controls.Add(crCTL);
			// Assigning through the crGrid property attaches the double-click handler, and it must
			// come before LoadMemos, which reads crGrid.
			crGrid = crCTL.grid;

			LoadMemos();

			// The event is raised on the ProjectCredit type rather than an instance, so this
			// subscription keeps the control reachable until Dispose removes it.
			ProjectCredit.CreditMemoChanged += FowardLoadMemos;
		}

        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				// Unhooking here stops a disposed control from being asked to reload its grid when
				// a memo changes later.
				ProjectCredit.CreditMemoChanged -= FowardLoadMemos;
				if (!(components == null))
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this._pnlResults = new Panel();
			this.SuspendLayout();
			//
			//_pnlResults
			//
			this._pnlResults.Dock = DockStyle.Fill;
			this._pnlResults.Location = new Point(0, 0);
			this._pnlResults.Name = "_pnlResults";
			this._pnlResults.Size = new System.Drawing.Size(697, 392);
			this._pnlResults.TabIndex = 128;
			//
			//CreditMemoReconcile
			//
			this.AutoScroll = true;
			this.BackColor = System.Drawing.SystemColors.Control;
			this.ClientSize = new System.Drawing.Size(697, 392);
			this.Controls.Add(this._pnlResults);
			this.Name = "CreditMemoReconcile";
			this.Text = "Credit Memo Reconciliation";
			this.ResumeLayout(false);
		}

		#region variables and properties

		private GridTemplate crCTL;
		private Infragistics.Win.UltraWinGrid.UltraGrid _crGrid;
		private System.ComponentModel.IContainer components;
		private Panel _pnlResults;

		internal virtual Panel pnlResults {
			get { return _pnlResults; }
			set { _pnlResults = value; }
		}

		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid crGrid {
			get { return _crGrid; }
			set {
				// Detaching from the previous grid before swapping means only the current grid
				// ever raises crGrid_DoubleClickRow.
				if (_crGrid != null) {
					_crGrid.DoubleClickRow -= crGrid_DoubleClickRow;
				}
				_crGrid = value;
				if (_crGrid != null) {
					_crGrid.DoubleClickRow += crGrid_DoubleClickRow;
				}
			}
		}
		#endregion

		#region Methods

		/// <summary>
		/// The payment ID is ignored, so any memo change reloads the whole view.
		/// </summary>
		private void FowardLoadMemos(int paymentID)
		{
			LoadMemos();
		}

		private void LoadMemos()
		{
			// Each call rebinds a fresh table, replacing any rows already shown.
			crGrid.DataSource = subs.CreateDataTable("SELECT * FROM QBCreditMemoView ORDER BY InvoiceNumber");

			crCTL.GridName = "Credit Reconcile v7";
		}

		private void crGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// IsDataRow skips group-by and other non-data rows, and rows whose second column is
			// DBNull are skipped as well, so only those rows open a window.
			if (e.Row.IsDataRow && !(e.Row.Cells[1].Value == System.DBNull.Value)) {
				ProjectCredit prjCred = new ProjectCredit(Conversions.ToInteger(e.Row.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectPaymentReceivedID"].Value), Conversions.ToInteger(e.Row.Cells["ProjectID"].Value));

				subs.AddV7ToolWindow(prjCred, "Project Credit", null);
			}
		}
		#endregion
	}
}
