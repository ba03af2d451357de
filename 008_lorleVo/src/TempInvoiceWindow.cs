/*
 * Shows the active rows of a temporary invoicing list in a grid and lets the user add jobs by
 * number, switch rows off, print invoices and open invoice, payment and credit windows. The
 * constructor defines the Inv table, places a GridTemplate in Panel3, and wires its grid and the
 * job-number box through property setters that attach event handlers. LoadJobs then fills Inv from
 * the database, and it runs again on Refresh, after each job is added and whenever Subs raises
 * PaymentListChanged. Changes to the Active checkbox are written to the database at once.
 * Right-clicking a row opens a context menu whose items depend on whether the row has a
 * ProjectPaymentID.
 */
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace lorleVo
{
	public class TempInvoiceWindow : System.Windows.Forms.UserControl
	{
		
		//UserControl overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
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
		/// <summary>
		/// The setter detaches both handlers from the previous grid before attaching them to the
		/// new one, so assigning a grid again never leaves duplicate subscriptions.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TInvGrid
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TInvGrid;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TInvGrid != null)
				{
					_TInvGrid.AfterCellUpdate -= TInvGrid_AfterCellUpdate;
					_TInvGrid.MouseUp -= TInvGrid_MouseUp;
				}

				_TInvGrid = value;
				if (_TInvGrid != null)
				{
					_TInvGrid.AfterCellUpdate += TInvGrid_AfterCellUpdate;
					_TInvGrid.MouseUp += TInvGrid_MouseUp;
				}
			}
		}
		/// <summary>
		/// Created in the constructor; its grid becomes TInvGrid, and MouseUp reads its
		/// currentColumn before showing the context menu.
		/// </summary>
		private GridTemplate TInvCTL;
		internal virtual Panel Panel1 { get; set; }

		internal virtual Panel Panel3 { get; set; }

		internal virtual UltraToolbarsManager UltraToolbarsManager1 { get; set; }

		internal virtual UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Left { get; set; }

		internal virtual UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Right { get; set; }

		internal virtual UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Top { get; set; }

		internal virtual UltraToolbarsDockArea _TempInvoiceWindow_Toolbars_Dock_Area_Bottom { get; set; }

		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			var UltraToolbar1 = new UltraToolbar("UltraToolbar1");
			var TextBoxTool1 = new TextBoxTool("txtJobNum");
			var ButtonTool1 = new ButtonTool("btnPrintSelected");
			var ButtonTool2 = new ButtonTool("btnRefresh");
			var TextBoxTool2 = new TextBoxTool("txtJobNum");
			var ButtonTool3 = new ButtonTool("btnPrintSelected");
			var ButtonTool4 = new ButtonTool("btnRefresh");
			var PopupMenuTool1 = new PopupMenuTool("InvoiceContext");
			var ButtonTool5 = new ButtonTool("MenuItem1");
			var ButtonTool8 = new ButtonTool("MenuItem2");
			var ButtonTool9 = new ButtonTool("MenuItem3");
			var ButtonTool10 = new ButtonTool("MenuItem1");
			var ButtonTool11 = new ButtonTool("MenuItem2");
			var ButtonTool12 = new ButtonTool("MenuItem3");
			Panel1 = new Panel();
			Panel3 = new Panel();
			UltraToolbarsManager1 = new UltraToolbarsManager(components);
			UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
			_TempInvoiceWindow_Toolbars_Dock_Area_Left = new UltraToolbarsDockArea();
			_TempInvoiceWindow_Toolbars_Dock_Area_Right = new UltraToolbarsDockArea();
			_TempInvoiceWindow_Toolbars_Dock_Area_Top = new UltraToolbarsDockArea();
			_TempInvoiceWindow_Toolbars_Dock_Area_Bottom = new UltraToolbarsDockArea();
			this.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).BeginInit();
			this.SuspendLayout();
			//
			//Panel1
			//
			this.Panel1.Controls.Add(this.Panel3);
			this.Panel1.Dock = DockStyle.Fill;
			this.Panel1.Location = new System.Drawing.Point(0, 29);
			this.Panel1.Name = "_Panel1";
			this.Panel1.Size = new System.Drawing.Size(772, 500);
			this.Panel1.TabIndex = 141;
			//
			//Panel3
			//
			this.Panel3.Dock = DockStyle.Fill;
			this.Panel3.Location = new System.Drawing.Point(0, 0);
			this.Panel3.Name = "_Panel3";
			this.Panel3.Size = new System.Drawing.Size(772, 500);
			this.Panel3.TabIndex = 1;
			//
			//UltraToolbarsManager1
			//
			this.UltraToolbarsManager1.DesignerFlags = 1;
			this.UltraToolbarsManager1.DockWithinContainer = this;
			this.UltraToolbarsManager1.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
			this.UltraToolbarsManager1.ShowFullMenusDelay = 500;
			UltraToolbar1.DockedColumn = 0;
			UltraToolbar1.DockedRow = 0;
			UltraToolbar1.NonInheritedTools.AddRange(new ToolBase[] {TextBoxTool1, ButtonTool1, ButtonTool2});
			UltraToolbar1.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			UltraToolbar1.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
			UltraToolbar1.Settings.ToolSpacing = 14;
			UltraToolbar1.Text = "UltraToolbar1";
			this.UltraToolbarsManager1.Toolbars.AddRange(new UltraToolbar[] {UltraToolbar1});
			TextBoxTool2.SharedProps.Caption = "Job #";
			TextBoxTool2.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
			ButtonTool3.SharedProps.Caption = "Print Selected Invoices";
			ButtonTool3.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			ButtonTool4.SharedProps.Caption = "Refresh";
			ButtonTool4.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
			PopupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
			PopupMenuTool1.SharedProps.Caption = "InvoiceContext";
			PopupMenuTool1.Tools.AddRange(new ToolBase[] {ButtonTool5, ButtonTool8, ButtonTool9});
			ButtonTool10.SharedProps.Caption = "Invoice This Project";
			ButtonTool11.SharedProps.Caption = "Apply Payment To This Invoice";
			ButtonTool12.SharedProps.Caption = "Apply Credit To This Invoice";
			this.UltraToolbarsManager1.Tools.AddRange(new ToolBase[] {TextBoxTool2, ButtonTool3, ButtonTool4, PopupMenuTool1, ButtonTool10, ButtonTool11, ButtonTool12});
			//
			//_TempInvoiceWindow_Toolbars_Dock_Area_Left
			//
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.Transparent;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 29);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Left";
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 500);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Left.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//_TempInvoiceWindow_Toolbars_Dock_Area_Right
			//
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.Transparent;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(772, 29);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Right";
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 500);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Right.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//_TempInvoiceWindow_Toolbars_Dock_Area_Top
			//
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.Transparent;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Top";
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(772, 29);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Top.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//_TempInvoiceWindow_Toolbars_Dock_Area_Bottom
			//
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.Transparent;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 529);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.Name = "__TempInvoiceWindow_Toolbars_Dock_Area_Bottom";
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(772, 0);
			this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.UltraToolbarsManager1;
			//
			//TempInvoiceWindow
			//
			this.AccessibleDescription = "Quick Invoice Entry Window";
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(this.Panel1);
			this.Controls.Add(this._TempInvoiceWindow_Toolbars_Dock_Area_Left);
			this.Controls.Add(this._TempInvoiceWindow_Toolbars_Dock_Area_Right);
			this.Controls.Add(this._TempInvoiceWindow_Toolbars_Dock_Area_Top);
			this.Controls.Add(this._TempInvoiceWindow_Toolbars_Dock_Area_Bottom);
			this.Name = "TempInvoiceWindow";
			this.Size = new System.Drawing.Size(772, 529);
			this.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.UltraToolbarsManager1).EndInit();
			this.ResumeLayout(false);

		}
		/// <summary>
		/// Follows the same detach-then-attach pattern as TInvGrid, so key presses reach
		/// jNumber_ToolKeyDown only through the tool most recently assigned.
		/// </summary>
		internal virtual TextBoxTool jNumber
		{
			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _jNumber;
			}

			[System.Diagnostics.DebuggerNonUserCode()]
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_jNumber != null)
				{
					_jNumber.ToolKeyDown -= jNumber_ToolKeyDown;
				}

				_jNumber = value;
				if (_jNumber != null)
				{
					_jNumber.ToolKeyDown += jNumber_ToolKeyDown;
				}
			}
		}
		public TempInvoiceWindow()
		{

			//This call is required by the Windows Form Designer.
			InitializeComponent();

			//Add any initialization after the InitializeComponent() call
			Inv = new DataTable("Invoices");
			// LoadJobs fills these columns by position (0 to 17), so adding, removing or
			// reordering a column here means changing every index there.
			Inv.Columns.Add("Active", typeof(short));
			Inv.Columns.Add("tmpInvoiceID", typeof(int));
			Inv.Columns.Add("ProjectID", typeof(int));
			Inv.Columns.Add("JobNumber");
			Inv.Columns.Add("OrderName");
			Inv.Columns.Add("Customer");
			Inv.Columns.Add("BillingContact");
			Inv.Columns.Add("Phone");
			Inv.Columns.Add("ProjectPaymentID", typeof(int));
			Inv.Columns.Add("InvoiceNumber");
			Inv.Columns.Add("InvoiceAmount", typeof(decimal));
			Inv.Columns.Add("PaymentType");
			Inv.Columns.Add("Tax", typeof(decimal));
			Inv.Columns.Add("Payments", typeof(decimal));
			Inv.Columns.Add("Credits", typeof(decimal));
			Inv.Columns.Add("Balance", typeof(decimal));
			Inv.Columns.Add("ProjectOrderID", typeof(int));
			Inv.Columns.Add("ContractType");
			// The control is docked into Panel3 before TInvGrid is assigned, so the grid handlers
			// attach to the grid that is actually displayed.
			TInvCTL = new GridTemplate((DataSet)null, "", DragRecordType.None);
			this.TInvCTL.Dock = DockStyle.Fill;
			this.Panel3.Controls.Add(TInvCTL);
			this.TInvGrid = TInvCTL.grid;
			// Fetches the tool registered under the key txtJobNum in the manager's Tools
			// collection; assigning it through the property attaches the key-down handler.
			this.jNumber = (TextBoxTool)this.UltraToolbarsManager1.Tools["txtJobNum"];
			LoadJobs();
			// This subscription makes LoadJobs rerun whenever PaymentListChanged is raised, in
			// addition to the explicit calls.
			Subs.PaymentListChanged += new Subs.PaymentListChangedEventHandler(LoadJobs);
		}
		private DataTable Inv;
		private TextBoxTool _jNumber;

		private Infragistics.Win.UltraWinGrid.UltraGrid _TInvGrid;
		private System.ComponentModel.IContainer components;
		private int CorporateDivisionID;

		/// <summary>
		/// Rebuilds the whole list each time: it clears Inv, reads the view's active rows in
		/// tmpInvoiceID order, copies each reader column by name into the table column of the same
		/// position, and then rebinds the grid. Text fields are right-trimmed, so "1234   " becomes
		/// "1234". Null numeric fields become 0, except ProjectPaymentID.
		/// </summary>
		public void LoadJobs()
		{
			SqlConnection CN = new SqlConnection(Functions.ADONet);
			SqlCommand CMD = new SqlCommand("", CN);
			Inv.Clear();
			CN.Open();
			CMD.CommandText = "Select * from tmpInvoicingView where Active = 1 order by tmpInvoiceID";
			SqlDataReader RDR = CMD.ExecuteReader(CommandBehavior.Default);
			while (RDR.Read())
			{
				DataRow NR = Inv.NewRow();
				// Always 1, because the query returns only rows with Active = 1.
				NR[0] = 1;
				NR[1] = RDR["tmpInvoiceID"];
				NR[2] = RDR["ProjectID"];
				NR[3] = Strings.RTrim(RDR["JobNumber"].ToString());
				NR[4] = Strings.RTrim(RDR["OrderName"].ToString());
				NR[5] = Strings.RTrim(RDR["Customer"].ToString());
				NR[6] = Strings.RTrim(RDR["BillingContact"].ToString());
				NR[7] = Strings.RTrim(RDR["Phone"].ToString());
				// ProjectPaymentID stays DBNull rather than 0, because printing and the context
				// menu treat DBNull as the sign that the row has no payment record.
				if (!(RDR["ProjectPaymentID"] is DBNull))
				{
					NR[8] = RDR["ProjectPaymentID"];
				}
				else
				{
					NR[8] = DBNull.Value;
				}
				NR[9] = Strings.RTrim(RDR["InvoiceNumber"].ToString());
				if (!(RDR["InvoiceAmount"] is DBNull))
				{
					NR[10] = RDR["InvoiceAmount"];
				}
				else
				{
					// A missing amount shows as 0 so the decimal column never holds a null.
					NR[10] = 0;
				}
				if (!(RDR["PaymentType"] is DBNull))
				{
					NR[11] = Strings.RTrim(RDR["PaymentType"].ToString());
				}
				else
				{
					NR[11] = 0;
				}
				if (!(RDR["Tax"] is DBNull))
				{
					NR[12] = RDR["Tax"];
				}
				else
				{
					NR[12] = 0;
				}
				if (!(RDR["Payments"] is DBNull))
				{
					NR[13] = RDR["Payments"];
				}
				else
				{
					NR[13] = 0;
				}
				if (!(RDR["Credits"] is DBNull))
				{
					NR[14] = RDR["Credits"];
				}
				else
				{
					NR[14] = 0;
				}
				if (!(RDR["Balance"] is DBNull))
				{
					NR[15] = RDR["Balance"];
				}
				else
				{
					NR[15] = 0;
				}
				if (!(RDR["ProjectOrderID"] is DBNull))
				{
					NR[16] = RDR["ProjectOrderID"];
				}
				else
				{
					NR[16] = 0;
				}
				NR[17] = Strings.RTrim(RDR["ContractType"].ToString());
				Inv.Rows.Add(NR);
			}
			RDR.Close();
			CN.Close();

			// The grid is rebound after each refill. The Active column is made editable on a
			// single click, so one click toggles the box and raises AfterCellUpdate.
			TInvGrid.DataSource = Inv;
			this.TInvCTL.GridName = "Batch Invoice Window V7";
			this.TInvGrid.DisplayLayout.Bands[0].Columns["Active"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.AllowEdit;
			this.TInvGrid.DisplayLayout.Bands[0].Columns["Active"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;

		}

		private void jNumber_ToolKeyDown(object sender, ToolKeyEventArgs e)
		{
			// This handler fires on every key press in the job box; the lookup and possible insert
			// run only on Enter when the box is non-empty.
			if (e.KeyCode == Keys.Enter && !string.IsNullOrEmpty(jNumber.Text))
			{
				SqlConnection CN = new SqlConnection(Functions.ADONet);
				SqlCommand CMD = new SqlCommand("", CN);
				CN.Open();
				// The job number is passed as a parameter. ExecuteScalar returns null when no
				// project matches, so an unknown number inserts nothing, but the box is still
				// cleared and the list reloaded.
				CMD.CommandText = "Select ProjectID from projects where jobnumber = @JobNumber";
				CMD.Parameters.AddWithValue("@JobNumber", jNumber.Text);
				if (CMD.ExecuteScalar() != null)
				{
					// Runs the same select a second time to get the ProjectID. The @JobNumber
					// parameter already on the command is reused by the insert that follows.
					CMD.Parameters.AddWithValue("@ProjectID", CMD.ExecuteScalar());
					CMD.CommandText = "Insert tmpInvoicingTable(ProjectID, JobNumber, Active) VALUES(@ProjectID, @JobNumber, 1)";
					CMD.ExecuteNonQuery();
				}
				CN.Close();
				jNumber.Text = "";
				// Reloading shows the newly inserted row, since the insert marks it Active = 1.
				LoadJobs();
			}
		}

        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // A null key is mapped to an empty string, which matches no case, so the click is
            // ignored.
            switch (e.Tool.Key ?? "")
            {
                case "btnPrintSelected":
                    {
                        // Prints one Invoice report for each selected data row. Group rows are
                        // skipped through IsDataRow, and rows with no ProjectPaymentID are skipped
                        // without any message.
                        foreach (Infragistics.Win.UltraWinGrid.UltraGridRow Rw in this.TInvGrid.Selected.Rows)
                        {
                            var Row = Rw;
                            if (Row.IsDataRow)
                            {
                                if (!(Row.Cells["ProjectPaymentID"].Value is DBNull))
                                {
                                    var Rpt1 = new frmReport();
                                    Rpt1.Initialize();
                                    Rpt1.RunReport("Invoice", Functions.UserID.ToString(), Row.Cells["ProjectPaymentID"].Value.ToString(), Row.Cells["ProjectID"].Value.ToString(), default(DateTime), default(DateTime));
                                }
                            }
                        }

                        break;
                    }

                case "btnRefresh":
                    {
                        LoadJobs();
                        break;
                    }

                // ActiveRow is read without a null check. The menu opens only from MouseUp, which
                // requires a non-null data row. The new invoice window's date box is set to
                // today's short date.
                case "MenuItem1":
                    {
                        var PH = new ProjectInvoice(Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectID"].Value), Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectOrderID"].Value), CorporateDivisionID, TInvGrid.ActiveRow.Cells["JobNumber"].Value.ToString());
                        Subs.AddV7ToolWindow(PH, "Create New Invoice");
                        PH.AxAeEntrybox9.Text = Conversions.ToDate(DateTime.Now.ToShortDateString()).ToString();
                        PH.AxAeEntryBox7.Focus();
                        break;
                    }

                // MouseUp shows this item only when ProjectPaymentID is not DBNull, so the
                // ToInteger conversion receives a value.
                case "MenuItem3":
                    {
                        var PH = new ProjectCredit(Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectID"].Value));
                        Subs.AddV7ToolWindow(PH, "Add Credit");
                        break;
                    }

                case "MenuItem2":
                    {
                        var PH = new ProjectPayment(Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectPaymentID"].Value), Conversions.ToInteger(TInvGrid.ActiveRow.Cells["ProjectID"].Value), CorporateDivisionID);
                        Subs.AddV7ToolWindow(PH, "Add / Modify Received Payment");
                        PH.Button5.Text = "Save";
                        PH.AxAeEntrybox6.Text = Strings.FormatDateTime(DateTime.Now, Microsoft.VisualBasic.DateFormat.ShortDate);
                        // Ticks CheckBoxEx1 only when the row's payment type is "Final" and the
                        // box is visible and still unchecked. The non-short-circuit & evaluates
                        // all three conditions.
                        if ((Strings.RTrim(TInvGrid.ActiveRow.Cells["PaymentType"].Value.ToString()) ?? "") == "Final" & !PH.CheckBoxEx1.Checked & PH.CheckBoxEx1.Visible)
                        {
                            PH.CheckBoxEx1.Checked = true;
                        }

                        break;
                    }
            }
        }
		
		/// <summary>
		/// Only the Active column triggers a write. For example, unticking the row with
		/// tmpInvoiceID 42 sends "Update tmpInvoicingTable set active = 0 where tmpInvoiceID = 42".
		/// The row stays in the grid until the next LoadJobs, whose Active = 1 filter drops it.
		/// </summary>
		private void TInvGrid_AfterCellUpdate(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
		{
			if ((e.Cell.Column.Key ?? "") == "Active")
			{
				SqlCommand CMD = new SqlCommand();
				CMD.CommandText = "Update tmpInvoicingTable set active = " + e.Cell.Value.ToString() + " where tmpInvoiceID = " + e.Cell.Row.Cells["tmpInvoiceID"].Value.ToString();
				Subs.PerformUpdateQry(CMD);
			}
		}
		/// <summary>
		/// The menu opens only on a right button release while the GridTemplate reports no current
		/// column and the active row is a data row. Payment and credit items are hidden when that
		/// row has no ProjectPaymentID.
		/// </summary>
		private void TInvGrid_MouseUp(object sender, MouseEventArgs e)
		{
			if (this.TInvCTL.currentColumn == null)
			{
				if ((e.Button == MouseButtons.Right))
				{
					if (TInvGrid.ActiveRow != null && TInvGrid.ActiveRow.IsDataRow)
					{
						if (TInvGrid.ActiveRow.Cells["ProjectPaymentID"].Value is DBNull)
						{
							UltraToolbarsManager1.Tools["MenuItem2"].SharedProps.Visible = false;
							UltraToolbarsManager1.Tools["MenuItem3"].SharedProps.Visible = false;
						}
						else
						{
							UltraToolbarsManager1.Tools["MenuItem2"].SharedProps.Visible = true;
							UltraToolbarsManager1.Tools["MenuItem3"].SharedProps.Visible = true;
						}
						UltraToolbarsManager1.ShowPopup("InvoiceContext", TInvGrid);
					}
				}
			}
		}

	}
}
