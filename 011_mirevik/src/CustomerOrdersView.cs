/*
 * A WinForms user control that, for users whose customization type is 2, fills a grid with web
 * orders from a database view and lets the user open or delete them. LoadOrders must run first,
 * because it creates the GridTemplate and assigns OrderGrid, and that setter wires up the
 * double-click and Delete-key handlers. Double-clicking a single selected data row starts a quick
 * quote from that row's cell values. Pressing Delete, after confirmation, removes each selected
 * order from QuickQuoteOrders by its ID and then drops those rows from the grid.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms; 
using System.Data.SqlClient;
using Infragistics.Win.UltraWinGrid;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace mirevik
{
	public class CustomerOrdersView: UserControl
	{

		public CustomerOrdersView()
		{
			InitializeComponent();
		}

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

		// Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough]
		private void InitializeComponent()
		{
			SuspendLayout();
			// 
			//CustomerOrdersView
			// 
			Name = "CustomerOrdersView";
			Size = new System.Drawing.Size(809, 284);
			ResumeLayout(false);
		}

		public void ProcessContractorOrder()
		{
		}

		private UltraGrid _OrderGrid;

		/// <summary>
		/// The setter detaches the handlers from the previous grid before attaching them to the new
		/// one, so reassigning never leaves handlers on a stale grid or registered twice.
		/// </summary>
		internal virtual UltraGrid OrderGrid
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _OrderGrid;
			}

			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_OrderGrid != null)
				{
					_OrderGrid.DoubleClickRow -= OrderGrid_DoubleClickRow;
					_OrderGrid.KeyDown -= OrderGrid_KeyDown;
				}
				_OrderGrid = value;
				if (_OrderGrid != null)
				{
					_OrderGrid.DoubleClickRow += OrderGrid_DoubleClickRow;
					_OrderGrid.KeyDown += OrderGrid_KeyDown;
				}
			}
		}

		private GridTemplate OrderControl;

		public void LoadOrders()
		{
			// For any other customization type nothing is built, OrderGrid stays null and no
			// handlers are attached.
			if (em7User.CurrentUser.CustomizationType == 2)
			{
				// The template is created only on the first call; later calls just re-query and
				// rebind the same grid.
				if (OrderControl is null)
				{
					OrderControl = new GridTemplate(null, "", DragRecordType.None)
					{
						Dock = DockStyle.Fill
					};
					Controls.Add(OrderControl);
					OrderControl.Show();
					OrderControl.BringToFront();
					OrderGrid = OrderControl.grid;
				}
				OrderGrid.DataSource = subs.CreateDataTable("Select * from WebOrdersViewV7");

				OrderControl.GridName = "New Customer Orders V7";
			}
		}

		private void OrderGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			// Nothing happens unless exactly one row is selected and the clicked row is a data
			// row.
			if (OrderGrid.Selected.Rows.Count == 1 && e.Row.IsDataRow)
			{
				// With a PoolCompanyID, the quote gets that ID and an empty salesperson; without
				// one, it gets 0 and the Salesperson cell, or "House" when that cell is null.
				if (!(e.Row.Cells["PoolCompanyID"].Value == DBNull.Value))
				{
					var Cmd = new SqlCommand();
					subs.CreateQuickQuote3(Conversions.ToInteger(e.Row.Cells["CompanyID"].Value), Conversions.ToInteger(e.Row.Cells["ContactID"].Value), Conversions.ToInteger(e.Row.Cells["QuickQuoteOrderID"].Value), "", Conversions.ToInteger(e.Row.Cells["PoolCompanyID"].Value), Conversions.ToInteger(e.Row.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(e.Row.Cells["BillTo"].Value), Conversions.ToInteger(e.Row.Cells["EndUser"].Value), Conversions.ToInteger(e.Row.Cells["SalesLeadID"].Value));
				}
				else
				{
					subs.CreateQuickQuote3(Conversions.ToInteger(e.Row.Cells["CompanyID"].Value), Conversions.ToInteger(e.Row.Cells["ContactID"].Value), Conversions.ToInteger(e.Row.Cells["QuickQuoteOrderID"].Value), Conversions.ToString(Interaction.IIf(e.Row.Cells["Salesperson"].Value == DBNull.Value, "House", e.Row.Cells["Salesperson"].Value)), 0, Conversions.ToInteger(e.Row.Cells["CorporateDivisionID"].Value), Conversions.ToInteger(e.Row.Cells["BillTo"].Value), Conversions.ToInteger(e.Row.Cells["EndUser"].Value), Conversions.ToInteger(e.Row.Cells["SalesLeadID"].Value));
				}
			}
		}

		private void OrderGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete & em7User.CurrentUser.CustomizationType == 2 && OrderGrid.Selected.Rows.Count > 0)
			{
				if (Interaction.MsgBox("Are you sure you want to delete the selected web orders", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
				{
					{
						var deleteCommand = new SqlCommand();
						// One command is reused, so its parameters are cleared on each pass and
						// every delete carries only the current row's ID; a null ID is sent as
						// DBNull.
						foreach (UltraGridRow row in OrderGrid.Selected.Rows)
						{
							deleteCommand.Parameters.Clear();
							deleteCommand.CommandText = "Delete from QuickQuoteOrders where QuickQuoteOrderID = @QuickQuoteOrderID";
							deleteCommand.Parameters.AddWithValue("@QuickQuoteOrderID", row.Cells["QuickQuoteOrderID"].Value ?? DBNull.Value);
							subs.PerformUpdateQry(deleteCommand);
						}
					}
					// Grid rows are removed only after all database deletes, and false suppresses
					// the grid's own delete prompt since the user already confirmed.
					OrderGrid.DeleteSelectedRows(false);

				}
			}
		}
	}
}
