/*
 * Shows one project's budgets in a grid, the services of the selected budget with their time,
 * parts and cost rows, a parts grid, and a totals panel. The constructor places three GridTemplate
 * grids into panels, loads the budgets, sets the tax rate and subscribes to static time-entry
 * events. Selecting a budget row loads its services, stores _budgetID and fills the totals. Most
 * later refreshes, including replies from the tool windows the buttons open, re-run
 * LoadServiceTypes(_budgetID) and LoadBudgetOverView. Each database step opens its own
 * SqlConnection on Functions.ADONet.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win.FormattedLinkLabel;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
	/// <summary>
	/// User control for a project's billable-time budgets. Most state lives in the grid selections:
	/// the first selected budget row and the first selected service row decide what loads, edits
	/// and deletions act on.
	/// </summary>
	public class ProjectTimeBilling : UserControl
	{
		public ProjectTimeBilling(int ProjectID, int CDivID, decimal taxRt)
		{
			this.InitializeComponent();
			this.BudgetCTL = new GridTemplate(null, "", DragRecordType.None);
			this.BudgetCTL.Dock = DockStyle.Fill;
			this.pnlBudgetGrid.Controls.Add(this.BudgetCTL);
			this.BudgetGrid = this.BudgetCTL.grid;
			this.ServicesCTL = new GridTemplate(null, "", DragRecordType.None);
			this.ServicesCTL.Dock = DockStyle.Fill;
			this.pnlServices.Controls.Add(this.ServicesCTL);
			this.ServicesGrid = this.ServicesCTL.grid;
			this.CorporateDivisionID = CDivID;
			this._projectID = ProjectID;
			// Binds the budget grid only. Services and totals stay empty until the user selects a
			// budget row.
			this.LoadBudgets();
			this.PCTL = new GridTemplate(null, "", DragRecordType.None);
			this.PCTL.Dock = DockStyle.Fill;
			this.Panel2.Controls.Add(this.PCTL);
			this.PGrid = this.PCTL.grid;
			this.SetPartsTax(subs.GetCompanyIDFromProjectID(ProjectID));
			this.TaxRate = taxRt;
			// These are static events, so this control receives TimeEntryAdjusted for every
			// budget's time entries. TimeEntryAdjusted keeps only those for the budget on display.
			// Dispose removes the same three handlers.
			BillableTimeEntry.TimeEntryAdded += new BillableTimeEntry.TimeEntryAddedUpdatedEventHandler(this.TimeEntryAdjusted);
			BillableTimeEntry.TimeEntryUpdated += new BillableTimeEntry.TimeEntryAddedUpdatedEventHandler(this.TimeEntryAdjusted);
			TimeBillingEntry.BillableTimeEntryUpdated += new TimeBillingEntry.BillableTimeEntryUpdatedHandler(this.TimeEntryAdjusted);
		}

		/// <summary>
		/// Works out a tax rate for a company. A non-exempt company gets the GetTaxRate2 result,
		/// and an exempt one gets zero. Example: TaxExempt 0 with GetTaxRate2 returning 0.07 gives
		/// TaxRate 0.07. TaxExempt 1 gives 0 and skips the second query.
		/// </summary>
		public void SetPartsTax(int CompanyID)
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			// ISNULL maps a null TaxExempt to 0, so a company with no flag set is treated as not
			// exempt.
			sqlCommand.CommandText = "Select Isnull(TaxExempt,0) from companies where CompanyID = " + CompanyID.ToString();
			if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(sqlCommand.ExecuteScalar(), 0, false)))
			{
				sqlCommand.CommandText = "GetTaxRate2 " + CompanyID.ToString();
				if (sqlCommand.ExecuteScalar() == null)
				{
					this.TaxRate = default(decimal);
				}
				else
				{
					this.TaxRate = Conversions.ToDecimal(sqlCommand.ExecuteScalar());
				}
			}
			else
			{
				this.TaxRate = default(decimal);
			}
			sqlConnection.Close();
		}

		/// <summary>
		/// Removes the static event handlers before the components are disposed. A static event
		/// holds a reference to each subscriber, so a handler left attached would keep this control
		/// alive and still receive time-entry notifications.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				BillableTimeEntry.TimeEntryAdded -= new BillableTimeEntry.TimeEntryAddedUpdatedEventHandler(this.TimeEntryAdjusted);
				BillableTimeEntry.TimeEntryUpdated -= new BillableTimeEntry.TimeEntryAddedUpdatedEventHandler(this.TimeEntryAdjusted);
				TimeBillingEntry.BillableTimeEntryUpdated -= new TimeBillingEntry.BillableTimeEntryUpdatedHandler(this.TimeEntryAdjusted);
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. It builds two tabs keyed "Services" and "Parts", which are the keys
		/// tcServices_SelectedTabChanged compares. It leaves pnlServices and Panel2 empty for the
		/// constructor to fill with grids. The totals panel is sized to 202 pixels, so only the
		/// labels above that height show until LinkLabel1 enlarges it. It attaches Click handlers
		/// to the backing fields directly, without the property setters. btnBarcode starts hidden.
		/// </summary>
		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			UltraTab ultraTab = new UltraTab();
			UltraTab ultraTab2 = new UltraTab();
			this._UltraTabPageControl1 = new UltraTabPageControl();
			this._Panel1 = new Panel();
			this._pnlServices = new Panel();
			this._Panel3 = new Panel();
			this._Button4 = new UltraButton();
			this._Button4.Click += new EventHandler(this.Button4_Click);
			this._Button5 = new UltraButton();
			this._Button5.Click += new EventHandler(this.Button5_Click);
			this._Button6 = new UltraButton();
			this._Button6.Click += new EventHandler(this.Button6_Click);
			this._Button7 = new UltraButton();
			this._Button7.Click += new EventHandler(this.Button7_Click);
			this._Button8 = new UltraButton();
			this._Button8.Click += new EventHandler(this.Button8_Click);
			this._UltraLabel1 = new UltraLabel();
			this._UltraTabPageControl2 = new UltraTabPageControl();
			this._Panel2 = new Panel();
			this._Label4 = new UltraLabel();
			this._lblNextBillingDate = new UltraLabel();
			this._lblTotalInvoiced = new UltraLabel();
			this._Label19 = new UltraLabel();
			this._lblLastBillingDate = new UltraLabel();
			this._Label21 = new UltraLabel();
			this._pnlTotals = new Panel();
			this._pnlTotals.LostFocus += new EventHandler(this.pnlTotals_LostFocus);
			this._LinkLabel1 = new UltraFormattedLinkLabel();
			this._LinkLabel1.Click += new EventHandler(this.LinkLabel1_Click);
			this._UltraLabel13 = new UltraLabel();
			this._lblOverBudgetToDate = new UltraLabel();
			this._UltraLabel15 = new UltraLabel();
			this._lblCostToDate = new UltraLabel();
			this._UltraLabel2 = new UltraLabel();
			this._lblBudgetHours = new UltraLabel();
			this._lblHoursToDate = new UltraLabel();
			this._lblUnApprovedHoursToDate = new UltraLabel();
			this._lblBudgetedDollars = new UltraLabel();
			this._Label3 = new UltraLabel();
			this._lblBillableDollars = new UltraLabel();
			this._lblSPartsCost = new UltraLabel();
			this._UltraLabel7 = new UltraLabel();
			this._lblSPartsRev = new UltraLabel();
			this._lblUnapprovedBillableDollars = new UltraLabel();
			this._Label14 = new UltraLabel();
			this._UltraLabel8 = new UltraLabel();
			this._lblSPartsList = new UltraLabel();
			this._lblCapacity = new UltraLabel();
			this._Label17 = new UltraLabel();
			this._UltraLabel9 = new UltraLabel();
			this._Label18 = new UltraLabel();
			this._UltraLabel10 = new UltraLabel();
			this._Label20 = new UltraLabel();
			this._UltraLabel11 = new UltraLabel();
			this._lblSPartsProfit = new UltraLabel();
			this._UltraLabel12 = new UltraLabel();
			this._lblPartsList = new UltraLabel();
			this._Label24 = new UltraLabel();
			this._lblPartsCost = new UltraLabel();
			this._ServiceMenu = new ContextMenu();
			this._MenuItem1 = new MenuItem();
			this._tcServices = new UltraTabControl();
			this._tcServices.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tcServices_SelectedTabChanged);
			this._UltraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
			this._pnlBudgetGrid = new Panel();
			this._Button1 = new UltraButton();
			this._Button1.Click += new EventHandler(this.Button1_Click);
			this._Button2 = new UltraButton();
			this._Button2.Click += new EventHandler(this.Button2_Click);
			this._Button3 = new UltraButton();
			this._Button3.Click += new EventHandler(this.Button3_Click);
			this._Button9 = new UltraButton();
			this._Button9.Click += new EventHandler(this.Button9_Click);
			this._btnBarcode = new UltraButton();
			this._btnBarcode.Click += new EventHandler(this.btnBarcode_Click);
			this._UltraTabPageControl1.SuspendLayout();
			this._Panel1.SuspendLayout();
			this._Panel3.SuspendLayout();
			this._UltraTabPageControl2.SuspendLayout();
			this._pnlTotals.SuspendLayout();
			((ISupportInitialize)this._tcServices).BeginInit();
			this._tcServices.SuspendLayout();
			base.SuspendLayout();
			this._UltraTabPageControl1.Controls.Add(this._Panel1);
			this._UltraTabPageControl1.Location = new Point(1, 23);
			this._UltraTabPageControl1.Name = "_UltraTabPageControl1";
			this._UltraTabPageControl1.Size = new Size(728, 271);
			this._Panel1.Controls.Add(this._pnlServices);
			this._Panel1.Controls.Add(this._Panel3);
			this._Panel1.Dock = DockStyle.Fill;
			this._Panel1.Location = new Point(0, 0);
			this._Panel1.Name = "_Panel1";
			this._Panel1.Size = new Size(728, 271);
			this._Panel1.TabIndex = 47;
			this._pnlServices.Dock = DockStyle.Fill;
			this._pnlServices.Location = new Point(0, 27);
			this._pnlServices.Name = "_pnlServices";
			this._pnlServices.Size = new Size(728, 244);
			this._pnlServices.TabIndex = 47;
			this._Panel3.Controls.Add(this._Button4);
			this._Panel3.Controls.Add(this._Button5);
			this._Panel3.Controls.Add(this._Button6);
			this._Panel3.Controls.Add(this._Button7);
			this._Panel3.Controls.Add(this._Button8);
			this._Panel3.Controls.Add(this._UltraLabel1);
			this._Panel3.Dock = DockStyle.Top;
			this._Panel3.Location = new Point(0, 0);
			this._Panel3.Name = "_Panel3";
			this._Panel3.Size = new Size(728, 27);
			this._Panel3.TabIndex = 46;
			this._Button4.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button4.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button4.Location = new Point(649, 3);
			this._Button4.Name = "_Button4";
			this._Button4.Size = new Size(73, 21);
			this._Button4.TabIndex = 57;
			this._Button4.Text = "New Service";
			this._Button5.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button5.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button5.Location = new Point(576, 3);
			this._Button5.Name = "_Button5";
			this._Button5.Size = new Size(71, 21);
			this._Button5.TabIndex = 56;
			this._Button5.Text = "Edit Service";
			this._Button6.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button6.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button6.Location = new Point(493, 3);
			this._Button6.Name = "_Button6";
			this._Button6.Size = new Size(81, 21);
			this._Button6.TabIndex = 55;
			this._Button6.Text = "Delete Service";
			this._Button7.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button7.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button7.Location = new Point(363, 3);
			this._Button7.Name = "_Button7";
			this._Button7.Size = new Size(128, 21);
			this._Button7.TabIndex = 54;
			this._Button7.Text = "Save As / Use Template";
			this._Button8.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button8.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button8.Location = new Point(290, 3);
			this._Button8.Name = "_Button8";
			this._Button8.Size = new Size(71, 21);
			this._Button8.TabIndex = 53;
			this._Button8.Text = "Print Quote";
			this._UltraLabel1.Location = new Point(5, 7);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new Size(100, 14);
			this._UltraLabel1.TabIndex = 46;
			this._UltraLabel1.Text = "Service Details";
			this._UltraTabPageControl2.Controls.Add(this._Panel2);
			this._UltraTabPageControl2.Location = new Point(-10000, -10000);
			this._UltraTabPageControl2.Name = "_UltraTabPageControl2";
			this._UltraTabPageControl2.Size = new Size(728, 271);
			this._Panel2.Dock = DockStyle.Fill;
			this._Panel2.Location = new Point(0, 0);
			this._Panel2.Name = "_Panel2";
			this._Panel2.Size = new Size(728, 271);
			this._Panel2.TabIndex = 49;
			this._Label4.Location = new Point(6, 224);
			this._Label4.Name = "_Label4";
			this._Label4.Size = new Size(196, 16);
			this._Label4.TabIndex = 3;
			this._Label4.Text = "Next Billing Date";
			this._lblNextBillingDate.Location = new Point(206, 224);
			this._lblNextBillingDate.Name = "_lblNextBillingDate";
			this._lblNextBillingDate.Size = new Size(110, 16);
			this._lblNextBillingDate.TabIndex = 14;
			this._lblTotalInvoiced.Location = new Point(206, 244);
			this._lblTotalInvoiced.Name = "_lblTotalInvoiced";
			this._lblTotalInvoiced.Size = new Size(110, 16);
			this._lblTotalInvoiced.TabIndex = 24;
			this._Label19.Location = new Point(6, 244);
			this._Label19.Name = "_Label19";
			this._Label19.Size = new Size(196, 16);
			this._Label19.TabIndex = 23;
			this._Label19.Text = "Total Invoiced";
			this._lblLastBillingDate.Location = new Point(206, 204);
			this._lblLastBillingDate.Name = "_lblLastBillingDate";
			this._lblLastBillingDate.Size = new Size(110, 16);
			this._lblLastBillingDate.TabIndex = 36;
			this._Label21.Location = new Point(6, 204);
			this._Label21.Name = "_Label21";
			this._Label21.Size = new Size(196, 16);
			this._Label21.TabIndex = 35;
			this._Label21.Text = "Last Billing Date";
			this._pnlTotals.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._pnlTotals.Controls.Add(this._LinkLabel1);
			this._pnlTotals.Controls.Add(this._UltraLabel13);
			this._pnlTotals.Controls.Add(this._lblOverBudgetToDate);
			this._pnlTotals.Controls.Add(this._Label4);
			this._pnlTotals.Controls.Add(this._UltraLabel15);
			this._pnlTotals.Controls.Add(this._lblTotalInvoiced);
			this._pnlTotals.Controls.Add(this._lblCostToDate);
			this._pnlTotals.Controls.Add(this._Label19);
			this._pnlTotals.Controls.Add(this._UltraLabel2);
			this._pnlTotals.Controls.Add(this._lblBudgetHours);
			this._pnlTotals.Controls.Add(this._lblLastBillingDate);
			this._pnlTotals.Controls.Add(this._lblHoursToDate);
			this._pnlTotals.Controls.Add(this._Label21);
			this._pnlTotals.Controls.Add(this._lblUnApprovedHoursToDate);
			this._pnlTotals.Controls.Add(this._lblNextBillingDate);
			this._pnlTotals.Controls.Add(this._lblBudgetedDollars);
			this._pnlTotals.Controls.Add(this._Label3);
			this._pnlTotals.Controls.Add(this._lblBillableDollars);
			this._pnlTotals.Controls.Add(this._lblSPartsCost);
			this._pnlTotals.Controls.Add(this._UltraLabel7);
			this._pnlTotals.Controls.Add(this._lblSPartsRev);
			this._pnlTotals.Controls.Add(this._lblUnapprovedBillableDollars);
			this._pnlTotals.Controls.Add(this._Label14);
			this._pnlTotals.Controls.Add(this._UltraLabel8);
			this._pnlTotals.Controls.Add(this._lblSPartsList);
			this._pnlTotals.Controls.Add(this._lblCapacity);
			this._pnlTotals.Controls.Add(this._Label17);
			this._pnlTotals.Controls.Add(this._UltraLabel9);
			this._pnlTotals.Controls.Add(this._Label18);
			this._pnlTotals.Controls.Add(this._UltraLabel10);
			this._pnlTotals.Controls.Add(this._Label20);
			this._pnlTotals.Controls.Add(this._UltraLabel11);
			this._pnlTotals.Controls.Add(this._lblSPartsProfit);
			this._pnlTotals.Controls.Add(this._UltraLabel12);
			this._pnlTotals.Controls.Add(this._lblPartsList);
			this._pnlTotals.Controls.Add(this._Label24);
			this._pnlTotals.Controls.Add(this._lblPartsCost);
			this._pnlTotals.Location = new Point(420, 2);
			this._pnlTotals.Name = "_pnlTotals";
			this._pnlTotals.Size = new Size(320, 202);
			this._pnlTotals.TabIndex = 46;
			this._LinkLabel1.Location = new Point(146, 180);
			this._LinkLabel1.Name = "_LinkLabel1";
			this._LinkLabel1.Size = new Size(56, 15);
			this._LinkLabel1.TabIndex = 348;
			this._LinkLabel1.TabStop = true;
			this._LinkLabel1.Value = "See More";
			this._UltraLabel13.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel13.Location = new Point(20, 156);
			this._UltraLabel13.Name = "_UltraLabel13";
			this._UltraLabel13.Size = new Size(130, 14);
			this._UltraLabel13.TabIndex = 345;
			this._UltraLabel13.Text = "Actual Cost To Date";
			appearance.TextHAlignAsString = "Right";
			this._lblOverBudgetToDate.Appearance = appearance;
			this._lblOverBudgetToDate.Font = new Font("Tahoma", 6.75f);
			this._lblOverBudgetToDate.Location = new Point(180, 138);
			this._lblOverBudgetToDate.Name = "_lblOverBudgetToDate";
			this._lblOverBudgetToDate.Size = new Size(118, 14);
			this._lblOverBudgetToDate.TabIndex = 346;
			this._UltraLabel15.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel15.Location = new Point(20, 138);
			this._UltraLabel15.Name = "_UltraLabel15";
			this._UltraLabel15.Size = new Size(130, 14);
			this._UltraLabel15.TabIndex = 344;
			this._UltraLabel15.Text = "Over Budget To Date";
			appearance2.TextHAlignAsString = "Right";
			this._lblCostToDate.Appearance = appearance2;
			this._lblCostToDate.Font = new Font("Tahoma", 6.75f);
			this._lblCostToDate.Location = new Point(180, 156);
			this._lblCostToDate.Name = "_lblCostToDate";
			this._lblCostToDate.Size = new Size(118, 14);
			this._lblCostToDate.TabIndex = 347;
			this._UltraLabel2.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel2.Location = new Point(20, 13);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new Size(130, 14);
			this._UltraLabel2.TabIndex = 330;
			this._UltraLabel2.Text = "Total Budgeted Hours";
			appearance3.TextHAlignAsString = "Right";
			this._lblBudgetHours.Appearance = appearance3;
			this._lblBudgetHours.Font = new Font("Tahoma", 6.75f);
			this._lblBudgetHours.Location = new Point(180, 13);
			this._lblBudgetHours.Name = "_lblBudgetHours";
			this._lblBudgetHours.Size = new Size(118, 14);
			this._lblBudgetHours.TabIndex = 337;
			appearance4.TextHAlignAsString = "Right";
			this._lblHoursToDate.Appearance = appearance4;
			this._lblHoursToDate.Font = new Font("Tahoma", 6.75f);
			this._lblHoursToDate.Location = new Point(180, 31);
			this._lblHoursToDate.Name = "_lblHoursToDate";
			this._lblHoursToDate.Size = new Size(118, 14);
			this._lblHoursToDate.TabIndex = 338;
			appearance5.TextHAlignAsString = "Right";
			this._lblUnApprovedHoursToDate.Appearance = appearance5;
			this._lblUnApprovedHoursToDate.Font = new Font("Tahoma", 6.75f);
			this._lblUnApprovedHoursToDate.Location = new Point(180, 48);
			this._lblUnApprovedHoursToDate.Name = "_lblUnApprovedHoursToDate";
			this._lblUnApprovedHoursToDate.Size = new Size(118, 14);
			this._lblUnApprovedHoursToDate.TabIndex = 339;
			appearance6.TextHAlignAsString = "Right";
			this._lblBudgetedDollars.Appearance = appearance6;
			this._lblBudgetedDollars.Font = new Font("Tahoma", 6.75f);
			this._lblBudgetedDollars.Location = new Point(180, 66);
			this._lblBudgetedDollars.Name = "_lblBudgetedDollars";
			this._lblBudgetedDollars.Size = new Size(118, 14);
			this._lblBudgetedDollars.TabIndex = 340;
			this._Label3.Location = new Point(6, 264);
			this._Label3.Name = "_Label3";
			this._Label3.Size = new Size(196, 16);
			this._Label3.TabIndex = 35;
			this._Label3.Text = "Scheduled Parts Cost";
			appearance7.TextHAlignAsString = "Right";
			this._lblBillableDollars.Appearance = appearance7;
			this._lblBillableDollars.Font = new Font("Tahoma", 6.75f);
			this._lblBillableDollars.Location = new Point(180, 84);
			this._lblBillableDollars.Name = "_lblBillableDollars";
			this._lblBillableDollars.Size = new Size(118, 14);
			this._lblBillableDollars.TabIndex = 341;
			this._lblSPartsCost.Location = new Point(206, 264);
			this._lblSPartsCost.Name = "_lblSPartsCost";
			this._lblSPartsCost.Size = new Size(110, 16);
			this._lblSPartsCost.TabIndex = 36;
			this._UltraLabel7.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel7.Location = new Point(20, 120);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new Size(130, 14);
			this._UltraLabel7.TabIndex = 336;
			this._UltraLabel7.Text = "Budget Capacity";
			this._lblSPartsRev.Location = new Point(206, 304);
			this._lblSPartsRev.Name = "_lblSPartsRev";
			this._lblSPartsRev.Size = new Size(110, 16);
			this._lblSPartsRev.TabIndex = 24;
			appearance8.TextHAlignAsString = "Right";
			this._lblUnapprovedBillableDollars.Appearance = appearance8;
			this._lblUnapprovedBillableDollars.Font = new Font("Tahoma", 6.75f);
			this._lblUnapprovedBillableDollars.Location = new Point(180, 102);
			this._lblUnapprovedBillableDollars.Name = "_lblUnapprovedBillableDollars";
			this._lblUnapprovedBillableDollars.Size = new Size(118, 14);
			this._lblUnapprovedBillableDollars.TabIndex = 342;
			this._Label14.Location = new Point(6, 304);
			this._Label14.Name = "_Label14";
			this._Label14.Size = new Size(196, 16);
			this._Label14.TabIndex = 23;
			this._Label14.Text = "Scheduled Parts Revenue";
			this._UltraLabel8.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel8.Location = new Point(20, 102);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new Size(130, 14);
			this._UltraLabel8.TabIndex = 335;
			this._UltraLabel8.Text = "Un-Approved Billable To Date";
			this._lblSPartsList.Location = new Point(206, 284);
			this._lblSPartsList.Name = "_lblSPartsList";
			this._lblSPartsList.Size = new Size(110, 16);
			this._lblSPartsList.TabIndex = 14;
			appearance9.TextHAlignAsString = "Right";
			this._lblCapacity.Appearance = appearance9;
			this._lblCapacity.Font = new Font("Tahoma", 6.75f);
			this._lblCapacity.Location = new Point(180, 120);
			this._lblCapacity.Name = "_lblCapacity";
			this._lblCapacity.Size = new Size(118, 14);
			this._lblCapacity.TabIndex = 343;
			this._Label17.Location = new Point(6, 284);
			this._Label17.Name = "_Label17";
			this._Label17.Size = new Size(196, 16);
			this._Label17.TabIndex = 3;
			this._Label17.Text = "Scheduled Part List";
			this._UltraLabel9.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel9.Location = new Point(20, 84);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new Size(130, 14);
			this._UltraLabel9.TabIndex = 334;
			this._UltraLabel9.Text = "Approved Billable To Date";
			this._Label18.Location = new Point(6, 344);
			this._Label18.Name = "_Label18";
			this._Label18.Size = new Size(196, 16);
			this._Label18.TabIndex = 3;
			this._Label18.Text = "Cost from Parts Used";
			this._UltraLabel10.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel10.Location = new Point(20, 66);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new Size(130, 14);
			this._UltraLabel10.TabIndex = 333;
			this._UltraLabel10.Text = "Total Budgeted Dollars";
			this._Label20.Location = new Point(6, 324);
			this._Label20.Name = "_Label20";
			this._Label20.Size = new Size(196, 16);
			this._Label20.TabIndex = 35;
			this._Label20.Text = "Scheduled Parts Profit";
			this._UltraLabel11.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel11.Location = new Point(20, 48);
			this._UltraLabel11.Name = "_UltraLabel11";
			this._UltraLabel11.Size = new Size(130, 14);
			this._UltraLabel11.TabIndex = 332;
			this._UltraLabel11.Text = "Un-Approved Hours To Date";
			this._lblSPartsProfit.Location = new Point(206, 324);
			this._lblSPartsProfit.Name = "_lblSPartsProfit";
			this._lblSPartsProfit.Size = new Size(110, 16);
			this._lblSPartsProfit.TabIndex = 36;
			this._UltraLabel12.Font = new Font("Tahoma", 6.75f);
			this._UltraLabel12.Location = new Point(20, 31);
			this._UltraLabel12.Name = "_UltraLabel12";
			this._UltraLabel12.Size = new Size(130, 14);
			this._UltraLabel12.TabIndex = 331;
			this._UltraLabel12.Text = "Approved Hours To Date";
			this._lblPartsList.Location = new Point(206, 364);
			this._lblPartsList.Name = "_lblPartsList";
			this._lblPartsList.Size = new Size(110, 16);
			this._lblPartsList.TabIndex = 24;
			this._Label24.Location = new Point(6, 364);
			this._Label24.Name = "_Label24";
			this._Label24.Size = new Size(196, 16);
			this._Label24.TabIndex = 23;
			this._Label24.Text = "List of Parts Used";
			this._lblPartsCost.Location = new Point(206, 344);
			this._lblPartsCost.Name = "_lblPartsCost";
			this._lblPartsCost.Size = new Size(110, 16);
			this._lblPartsCost.TabIndex = 14;
			this._ServiceMenu.MenuItems.AddRange(new MenuItem[]
			{
				this._MenuItem1
			});
			this._MenuItem1.Index = 0;
			this._MenuItem1.Text = "Import Parts from BOM";
			this._tcServices.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			this._tcServices.Controls.Add(this._UltraTabSharedControlsPage1);
			this._tcServices.Controls.Add(this._UltraTabPageControl1);
			this._tcServices.Controls.Add(this._UltraTabPageControl2);
			this._tcServices.Location = new Point(4, 208);
			this._tcServices.Name = "_tcServices";
			this._tcServices.SharedControlsPage = this._UltraTabSharedControlsPage1;
			this._tcServices.Size = new Size(732, 297);
			this._tcServices.TabIndex = 50;
			this._tcServices.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.TopLeft;
			ultraTab.Key = "Services";
			ultraTab.TabPage = this._UltraTabPageControl1;
			ultraTab.Text = "Services";
			ultraTab2.Key = "Parts";
			ultraTab2.TabPage = this._UltraTabPageControl2;
			ultraTab2.Text = "Parts";
			this._tcServices.Tabs.AddRange(new UltraTab[]
			{
				ultraTab,
				ultraTab2
			});
			this._UltraTabSharedControlsPage1.Location = new Point(-10000, -10000);
			this._UltraTabSharedControlsPage1.Name = "_UltraTabSharedControlsPage1";
			this._UltraTabSharedControlsPage1.Size = new Size(728, 271);
			this._pnlBudgetGrid.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			this._pnlBudgetGrid.Location = new Point(1, 2);
			this._pnlBudgetGrid.Name = "_pnlBudgetGrid";
			this._pnlBudgetGrid.Size = new Size(417, 179);
			this._pnlBudgetGrid.TabIndex = 51;
			this._Button1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button1.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button1.Location = new Point(347, 184);
			this._Button1.Name = "_Button1";
			this._Button1.Size = new Size(71, 21);
			this._Button1.TabIndex = 52;
			this._Button1.Text = "New Budget";
			this._Button2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button2.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button2.Location = new Point(274, 184);
			this._Button2.Name = "_Button2";
			this._Button2.Size = new Size(71, 21);
			this._Button2.TabIndex = 53;
			this._Button2.Text = "Edit Budget";
			this._Button3.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button3.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button3.Location = new Point(191, 184);
			this._Button3.Name = "_Button3";
			this._Button3.Size = new Size(81, 21);
			this._Button3.TabIndex = 54;
			this._Button3.Text = "Delete Budget";
			this._Button9.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._Button9.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._Button9.Location = new Point(109, 184);
			this._Button9.Name = "_Button9";
			this._Button9.Size = new Size(80, 21);
			this._Button9.TabIndex = 55;
			this._Button9.Text = "Generate PO's";
			this._btnBarcode.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this._btnBarcode.Font = new Font("Tahoma", 7.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
			this._btnBarcode.Location = new Point(10, 184);
			this._btnBarcode.Name = "_btnBarcode";
			this._btnBarcode.Size = new Size(98, 21);
			this._btnBarcode.TabIndex = 56;
			this._btnBarcode.Text = "Print Barcodes";
			this._btnBarcode.Visible = false;
			this.BackColor = SystemColors.Control;
			base.Controls.Add(this._btnBarcode);
			base.Controls.Add(this._Button9);
			base.Controls.Add(this._Button3);
			base.Controls.Add(this._Button2);
			base.Controls.Add(this._Button1);
			base.Controls.Add(this._pnlBudgetGrid);
			base.Controls.Add(this._tcServices);
			base.Controls.Add(this._pnlTotals);
			base.Name = "ProjectTimeBilling";
			base.Size = new Size(742, 508);
			this._UltraTabPageControl1.ResumeLayout(false);
			this._Panel1.ResumeLayout(false);
			this._Panel3.ResumeLayout(false);
			this._UltraTabPageControl2.ResumeLayout(false);
			this._pnlTotals.ResumeLayout(false);
			((ISupportInitialize)this._tcServices).EndInit();
			this._tcServices.ResumeLayout(false);
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Rebinds the budget grid to the result of the LoadProjectBudgets procedure for
		/// _projectID. The id is joined into the command text. Any selection the user had must be
		/// restored by the caller, as OnBudgetsChanged does.
		/// </summary>
		public void LoadBudgets()
		{
			this.BudgetGrid.DataSource = subs.CreateDataTable("LoadProjectBudgets " + this._projectID.ToString());
			this.BudgetCTL.GridName = "Project Budgets V7";
		}

		/// <summary>
		/// Runs when a NewBudget window raises BudgetUpdated. It reloads the budgets and selects
		/// the row whose ProjectBudgetID equals budgetID. The VB object comparison matches
		/// numerically, so an int argument equals a cell holding a long or decimal with the same
		/// value. If no row matches, nothing is selected.
		/// </summary>
		private void OnBudgetsChanged(int budgetID)
		{
			this.LoadBudgets();
			foreach (UltraGridRow ultraGridRow in this.BudgetGrid.Rows)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ultraGridRow.Cells["ProjectBudgetID"].Value, budgetID, false)))
				{
					ultraGridRow.Selected = true;
					break;
				}
			}
		}

		/// <summary>
		/// Refreshes the totals for the selected budget row, then reloads the services of budgetID.
		/// The totals read the grid selection, not the budgetID argument.
		/// </summary>
		private void OnTimeServiceChanged(int serviceID, int budgetID)
		{
			this.LoadBudgetOverView();
			this.LoadServiceTypes(budgetID);
		}

		/// <summary>
		/// Opens the budget editor in create mode. BudgetUpdated then reloads the grid and
		/// reselects the budget it reports.
		/// </summary>
		private void Button1_Click(object sender, EventArgs e)
		{
			NewBudget newBudget = new NewBudget(this._projectID, this.CorporateDivisionID);
			newBudget.BudgetUpdated += new NewBudget.BudgetUpdatedEventHandler(this.OnBudgetsChanged);
			subs.AddV7ToolWindow(newBudget, "New / Edit Project Budget", null);
		}

		/// <summary>
		/// Needs exactly one selected budget row. Its ProjectBudgetID opens the editor in edit
		/// mode, and BudgetUpdated reloads and reselects afterwards.
		/// </summary>
		private void Button2_Click(object sender, EventArgs e)
		{
			if (this.BudgetGrid.Selected.Rows.Count == 1)
			{
				NewBudget newBudget = new NewBudget(this._projectID, Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value), this.CorporateDivisionID);
				subs.AddV7ToolWindow(newBudget, "New / Edit Project Budget", null);
				newBudget.BudgetUpdated += new NewBudget.BudgetUpdatedEventHandler(this.OnBudgetsChanged);
			}
			else
			{
				Interaction.MsgBox("No Budget Selected to Edit", MsgBoxStyle.OkOnly, null);
			}
		}

		/// <summary>
		/// Deletes the one selected budget through the DeleteBudget procedure, passing the current
		/// user's full name. It then removes the row from the grid.
		/// </summary>
		private void Button3_Click(object sender, EventArgs e)
		{
			if (this.BudgetGrid.Selected.Rows.Count == 1)
			{
				short answer = (short)Interaction.MsgBox("Are you sure you want to delete the selected budget?", MsgBoxStyle.YesNo, "Confirm Deletion");
				// Only an explicit No cancels. Yes is the only other answer a YesNo box returns.
				if (answer != (short)MsgBoxResult.No)
				{
					SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
					SqlCommand sqlCommand = new SqlCommand();
					sqlCommand.Connection = sqlConnection;
					sqlConnection.Open();
					sqlCommand.CommandText = "DeleteBudget @ProjectBudgetID, @User";
					sqlCommand.Parameters.AddWithValue("@ProjectBudgetID", this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value);
					sqlCommand.Parameters.AddWithValue("@User", em7User.CurrentUser.FullName);
					sqlCommand.ExecuteNonQuery();
					sqlConnection.Close();
					// Passing false skips the grid's own delete prompt, because the user already
					// confirmed above. The database delete has already run by now.
					this.BudgetGrid.DeleteSelectedRows(false);
					return;
				}
			}
			else
			{
				Interaction.MsgBox("No Budget Selected to Delete", MsgBoxStyle.OkOnly, null);
			}
		}

		/// <summary>
		/// Opens the service editor for the one selected budget and passes this control as its
		/// owner. It does nothing when zero or several budgets are selected. The tax rate is copied
		/// onto the window after it is added.
		/// </summary>
		private void Button4_Click(object sender, EventArgs e)
		{
			if (this.BudgetGrid.Selected.Rows.Count == 1)
			{
				BillableTimeServices billableTimeServices = new BillableTimeServices(Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value), this, this.CorporateDivisionID);
				subs.AddV7ToolWindow(billableTimeServices, "Billable Time Services", null);
				billableTimeServices.TaxRate = this.TaxRate;
			}
		}

		/// <summary>
		/// Selects the budget row whose ProjectBudgetID equals budgetID. The search stops at the
		/// first match. The wait cursor covers only the loop.
		/// </summary>
		public void LoadBudget(int budgetID)
		{
			this.Cursor = Cursors.WaitCursor;
			foreach (UltraGridRow ultraGridRow in this.BudgetGrid.Rows)
			{
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(ultraGridRow.Cells["ProjectBudgetID"].Value, budgetID, false)))
				{
					ultraGridRow.Selected = true;
					break;
				}
			}
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// Builds a four-table DataSet for one budget and binds it to the services grid. Services
		/// is the parent, and the time, parts and cost rows are children linked on
		/// ProjectServiceID. The grid shows each relation as a child band keyed by the relation
		/// name, and Button6_Click and ServicesGrid_KeyDown branch on those keys.
		/// </summary>
		public void LoadServiceTypes(int budgetID)
		{
			DataSet dataSet = new DataSet("ServiceParts");
			DataTable dataTable = new DataTable("Services");
			DataTable dataTable2 = new DataTable("Parts");
			DataTable dataTable3 = new DataTable("Time");
			DataTable dataTable4 = new DataTable("Cost");
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			// One adapter serves all four queries. Its SelectCommand text changes between Fill
			// calls. Each Fill opens and closes the connection itself, because the connection is
			// never opened here.
			SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select * from ProjectBudgetServicesView where ProjectBudgetID = " + budgetID.ToString() + " and deleted = 0 order by ProjectServiceID", sqlConnection);
			sqlDataAdapter.Fill(dataTable);
			sqlDataAdapter.SelectCommand.CommandText = "SELECT * FROM ProjectServicePartsView WHERE ProjectBudgetID = " + budgetID.ToString();
			sqlDataAdapter.Fill(dataTable2);
			// The time and cost queries keep only rows whose service is a non-deleted service of
			// this budget. That way each child row has a parent in the Services table when the
			// constrained relations are created below.
			sqlDataAdapter.SelectCommand.CommandText = "SELECT * FROM BillableTimeSheetView WHERE ProjectBudgetID = " + budgetID.ToString() + " and ProjectserviceID in (Select ProjectServiceID from ProjectBudgetServicesView where ProjectBudgetID = " + budgetID.ToString() + " and deleted = 0)";
			sqlDataAdapter.Fill(dataTable3);
			sqlDataAdapter.SelectCommand.CommandText = "SELECT * FROM CostingView WHERE ProjectServiceID in (Select ProjectServiceID from ProjectBudgetServicesView where ProjectBudgetID = " + budgetID.ToString() + " and deleted = 0)";
			sqlDataAdapter.Fill(dataTable4);
			dataSet.Tables.Add(dataTable);
			dataSet.Tables.Add(dataTable3);
			dataSet.Tables.Add(dataTable2);
			dataSet.Tables.Add(dataTable4);
			// Passing true creates constraints as well: a unique key on Services.ProjectServiceID
			// and a foreign key on the child column. A duplicate service id or an orphan child row
			// makes Relations.Add throw.
			dataSet.Relations.Add("ServiceTime", dataTable.Columns["ProjectServiceID"], dataTable3.Columns["ProjectServiceID"], true);
			dataSet.Relations.Add("ServiceParts", dataTable.Columns["ProjectServiceID"], dataTable2.Columns["ProjectServiceID"], true);
			dataSet.Relations.Add("ServiceCosts", dataTable.Columns["ProjectServiceID"], dataTable4.Columns["ProjectServiceID"], true);
			// Binding to the dataset with the member "Services" makes that table band 0. The child
			// bands follow in the order the relations were added.
			this.ServicesGrid.SetDataBinding(dataSet, "Services");
			this.ServicesCTL.GridName = "Project Budget Services V7";
			// Bands[1] is the first child band, from the ServiceTime relation. Only its
			// BillCustomer and Taxable cells are set editable on a single click.
			this.ServicesGrid.DisplayLayout.Bands[1].Columns["BillCustomer"].CellActivation = Activation.AllowEdit;
			this.ServicesGrid.DisplayLayout.Bands[1].Columns["BillCustomer"].CellClickAction = CellClickAction.Edit;
			this.ServicesGrid.DisplayLayout.Bands[1].Columns["Taxable"].CellActivation = Activation.AllowEdit;
			this.ServicesGrid.DisplayLayout.Bands[1].Columns["Taxable"].CellClickAction = CellClickAction.Edit;
		}

		/// <summary>
		/// Edits the service of the first selected row when its ProjectServiceID is positive. Child
		/// rows carry ProjectServiceID too, so selecting a time, part or cost row edits its parent
		/// service.
		/// </summary>
		private void Button5_Click(object sender, EventArgs e)
		{
			if (this.ServicesGrid.Selected.Rows.Count > 0 && Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value, 0, false)))
			{
				this.EditTimeService(Conversions.ToInteger(this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value));
			}
		}

		/// <summary>
		/// Opens the service editor on an existing service. The editor still needs the budget, so
		/// exactly one selected budget data row is required. A group-by row fails IsDataRow, and
		/// then the message box appears.
		/// </summary>
		private void EditTimeService(int ServiceID)
		{
			if (this.BudgetGrid.Selected.Rows.Count == 1 && this.BudgetGrid.Selected.Rows[0].IsDataRow)
			{
				BillableTimeServices billableTimeServices = new BillableTimeServices(Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value), this, this.CorporateDivisionID);
				billableTimeServices.TimeServiceID = ServiceID;
				subs.AddV7ToolWindow(billableTimeServices, "Billable Time Services", null);
				billableTimeServices.TaxRate = this.TaxRate;
				return;
			}
			Interaction.MsgBox("Please Select A Service To Edit", MsgBoxStyle.OkOnly, null);
		}

		/// <summary>
		/// Deletes the selected services after confirmation. It checks every selected Services row
		/// and collects its id. Then it deletes them all, reloads the services using the budget of
		/// the first selected row, and refreshes the totals. Selected time and cost rows are
		/// skipped.
		/// </summary>
		private void Button6_Click(object sender, EventArgs e)
		{
			if (this.ServicesGrid.Selected.Rows.Count > 0)
			{
				if (Interaction.MsgBox("Are you sure you wish to delete the selected services?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.No)
				{
					return;
				}
				StringBuilder stringBuilder = new StringBuilder();
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				sqlConnection.Open();
				foreach (UltraGridRow ultraGridRow in this.ServicesGrid.Selected.Rows)
				{
					// A selected parts row ends the whole handler at this point. No service is
					// deleted, and services collected on earlier iterations are dropped.
					if (ultraGridRow.Band.Key == "ServiceParts")
					{
						return;
					}
					if (ultraGridRow.Band.Key == "Services")
					{
						sqlCommand.Parameters.Clear();
						sqlCommand.CommandText = "SELECT Count(ProjectBillableHourID) FROM ProjectBillableHours WHERE ProjectServiceID = @ProjectServiceID";
						sqlCommand.Parameters.AddWithValue("@ProjectServiceID", ultraGridRow.Cells["ProjectServiceID"].Value);
						// A service with any time entries cancels the whole batch. Services
						// already collected are not deleted, so the delete is all-or-nothing.
						if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqlCommand.ExecuteScalar(), 0, false)))
						{
							Interaction.MsgBox("You can not delete a Time Service that has Time Entries. To delete this Time Service you must first delete its Time Entries.", MsgBoxStyle.OkOnly, "Delete Cancelled");
							sqlConnection.Close();
							return;
						}
						// Builds a comma-terminated list. For example, services 12 and 15 give
						// "12,15,".
						stringBuilder.Append(ultraGridRow.Cells["ProjectServiceID"].Value);
						stringBuilder.Append(",");
					}
				}
				sqlConnection.Close();
				if (stringBuilder.Length > 0)
				{
					// Mid drops the trailing comma before splitting. For example, "12,15," has
					// length 6, Mid(…,1,5) gives "12,15", and Split gives {"12","15"}.
					this.DeleteServices(Strings.Split(Strings.Mid(stringBuilder.ToString(), 1, stringBuilder.Length - 1), ",", -1, CompareMethod.Binary));
				}
				// The budget id is read from the grid's old selected row. The argument is
				// evaluated before LoadServiceTypes rebinds the grid.
				this.LoadServiceTypes(Conversions.ToInteger(this.ServicesGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value));
				this.LoadBudgetOverView();
			}
		}

		/// <summary>
		/// Runs the DeleteBudgetService procedure once per id, each time with the current user's
		/// name. The ids stay strings, so AddWithValue sends them as text parameters for the server
		/// to convert.
		/// </summary>
		private void DeleteServices(string[] ids)
		{
			if (ids.Length == 0)
			{
				return;
			}
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			foreach (string projectServiceId in ids)
			{
				sqlCommand.Parameters.Clear();
				sqlCommand.CommandText = "DeleteBudgetService @ProjectServiceID, @User";
				sqlCommand.Parameters.AddWithValue("@ProjectServiceID", projectServiceId);
				sqlCommand.Parameters.AddWithValue("@User", em7User.CurrentUser.FullName);
				sqlCommand.ExecuteNonQuery();
			}
			sqlConnection.Close();
		}

		/// <summary>
		/// Fills the totals labels from the first row of LoadBudgetOverview for the selected budget
		/// row. That makes a selected budget row a precondition, because Rows[0] is read directly.
		/// Each null column is shown as zero, or as "N/A" for dates.
		/// </summary>
		public void LoadBudgetOverView()
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			sqlCommand.CommandText = "LoadBudgetOverview @ProjectBudgetID";
			// Reads the budget from the grid selection, not from _budgetID. Callers must have a
			// budget row selected.
			sqlCommand.Parameters.AddWithValue("@ProjectBudgetID", this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value);
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
			if (sqlDataReader.Read())
			{
				if (sqlDataReader["ApprovedBillableDollars"] is DBNull)
				{
					this.lblBillableDollars.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblBillableDollars.Text = Strings.FormatCurrency(sqlDataReader["ApprovedBillableDollars"], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["UnApprovedBillableDollars"] is DBNull)
				{
					this.lblUnapprovedBillableDollars.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblUnapprovedBillableDollars.Text = Strings.FormatCurrency(sqlDataReader["UnApprovedBillableDollars"], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["BudgetDollars"] is DBNull)
				{
					this.lblBudgetedDollars.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblBudgetedDollars.Text = Strings.FormatCurrency(sqlDataReader["BudgetDollars"], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["TotalBudgetedHours"] is DBNull)
				{
					// Hour figures use two decimal places. Currency calls with -1 digits use the
					// regional default.
					this.lblBudgetHours.Text = Strings.FormatNumber(0, 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblBudgetHours.Text = Strings.FormatNumber(sqlDataReader["TotalBudgetedHours"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["ActualCost"] is DBNull)
				{
					this.lblCostToDate.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblCostToDate.Text = Strings.FormatCurrency(sqlDataReader["ActualCost"], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["ApprovedTotalBillableHours"] is DBNull)
				{
					this.lblHoursToDate.Text = Strings.FormatNumber(0, 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblHoursToDate.Text = Strings.FormatNumber(sqlDataReader["ApprovedTotalBillableHours"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["BudgetCapacity"] is DBNull)
				{
					this.lblCapacity.Text = Strings.FormatNumber(0, 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblCapacity.Text = Strings.FormatNumber(sqlDataReader["BudgetCapacity"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["UnApprovedTotalBillableHours"] is DBNull)
				{
					this.lblUnApprovedHoursToDate.Text = Strings.FormatNumber(0, 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblUnApprovedHoursToDate.Text = Strings.FormatNumber(sqlDataReader["UnApprovedTotalBillableHours"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["LastBillingDate"] is DBNull)
				{
					this.lblLastBillingDate.Text = "N/A";
				}
				else
				{
					this.lblLastBillingDate.Text = Strings.FormatDateTime(Conversions.ToDate(sqlDataReader["LastBillingDate"]), DateFormat.ShortDate);
				}
				if (sqlDataReader["NextBillingDate"] is DBNull)
				{
					this.lblNextBillingDate.Text = "N/A";
				}
				else
				{
					this.lblNextBillingDate.Text = Strings.FormatDateTime(Conversions.ToDate(sqlDataReader["NextBillingDate"]), DateFormat.ShortDate);
				}
				// The over-budget figure is approved billable minus budgeted dollars, shown only
				// when positive. Example: 1,200 − 1,000 gives $200.00. An approved 800 against
				// 1,000 shows $0.00.
				if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(Operators.SubtractObject(sqlDataReader["ApprovedBillableDollars"], sqlDataReader["BudgetDollars"]), 0, false)))
				{
					this.lblOverBudgetToDate.Text = Strings.FormatCurrency(Operators.SubtractObject(sqlDataReader["ApprovedBillableDollars"], sqlDataReader["BudgetDollars"]), -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblOverBudgetToDate.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["Invoiced"] is DBNull)
				{
					this.lblTotalInvoiced.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblTotalInvoiced.Text = Strings.FormatCurrency(sqlDataReader["Invoiced"], -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["ScheduledPartsCost"] == DBNull.Value)
				{
					this.lblSPartsCost.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					// The parts figures pass 2 digits when a value exists. Their null branches
					// pass -1, the regional default.
					this.lblSPartsCost.Text = Strings.FormatCurrency(sqlDataReader["ScheduledPartsCost"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["ScheduledPartsList"] == DBNull.Value)
				{
					this.lblSPartsList.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblSPartsList.Text = Strings.FormatCurrency(sqlDataReader["ScheduledPartsList"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["ScheduledPartsSell"] == DBNull.Value)
				{
					this.lblSPartsRev.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblSPartsRev.Text = Strings.FormatCurrency(sqlDataReader["ScheduledPartsSell"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["ScheduledPartsProfit"] == DBNull.Value)
				{
					this.lblSPartsProfit.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblSPartsProfit.Text = Strings.FormatCurrency(sqlDataReader["ScheduledPartsProfit"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["PartUsageCost"] == DBNull.Value)
				{
					this.lblPartsCost.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblPartsCost.Text = Strings.FormatCurrency(sqlDataReader["PartUsageCost"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				if (sqlDataReader["PartUsageList"] == DBNull.Value)
				{
					this.lblPartsList.Text = Strings.FormatCurrency(0, -1, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
				else
				{
					this.lblPartsList.Text = Strings.FormatCurrency(sqlDataReader["PartUsageList"], 2, TriState.UseDefault, TriState.UseDefault, TriState.UseDefault);
				}
			}
			else
			{
				// Runs when the procedure returns no row. Only these nine labels are reset. The
				// unapproved, capacity and parts labels keep the text from the previous budget.
				this.lblBillableDollars.Text = "$0.00";
				this.lblBudgetedDollars.Text = "$0.00";
				this.lblBudgetHours.Text = 0.ToString();
				this.lblCostToDate.Text = "$0.00";
				this.lblHoursToDate.Text = 0.ToString();
				this.lblLastBillingDate.Text = "N/A";
				this.lblNextBillingDate.Text = "N/A";
				this.lblOverBudgetToDate.Text = "N/A";
				this.lblTotalInvoiced.Text = "N/A";
			}
			sqlDataReader.Close();
			sqlConnection.Close();
		}

		/// <summary>
		/// Looks up the project's tax rate with GetTaxRate and opens the template window for the
		/// first selected budget. When the window raises TemplatesUpdated, the services and totals
		/// reload. A budget row must be selected for Rows[0] to exist.
		/// </summary>
		private void Button7_Click(object sender, EventArgs e)
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			sqlCommand.CommandText = "GetTaxRate " + this._projectID.ToString();
			object projectTaxRate = sqlCommand.ExecuteScalar();
			// Either a DBNull or a null scalar becomes 0, so the Single conversion below never
			// sees a null.
			if (projectTaxRate == DBNull.Value || projectTaxRate == null)
			{
				projectTaxRate = 0;
			}
			sqlConnection.Close();
			BillingBudgetTemplate billingBudgetTemplate = new BillingBudgetTemplate(Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value), Conversions.ToSingle(projectTaxRate));
			subs.AddV7ToolWindow(billingBudgetTemplate, "Billable Time Budget Template", null);
			billingBudgetTemplate.TemplatesUpdated += new BillingBudgetTemplate.TemplatesUpdatedEventHandler(this.FowardLoadServiceTypes);
		}

		/// <summary>
		/// Reloads through _budgetID, the budget stored at the last budget selection. It does not
		/// use the budget that the template window was opened for.
		/// </summary>
		private void FowardLoadServiceTypes()
		{
			this.LoadServiceTypes(this._budgetID);
			this.LoadBudgetOverView();
		}

		/// <summary>
		/// Collapses the expanded totals panel when it loses focus. LinkLabel1_Click gives the
		/// panel focus on expanding so that this event fires later. It collapses to 204 pixels,
		/// while the link's own collapse uses 202.
		/// </summary>
		private void pnlTotals_LostFocus(object sender, EventArgs e)
		{
			if (this.LinkLabel1.Text == "See Less")
			{
				this.pnlTotals.Height = 204;
				this.LinkLabel1.Text = "See More";
				this.pnlTotals.Refresh();
			}
		}

		/// <summary>
		/// Rebinds the parts grid to the billable parts of one service. An id of zero or less
		/// leaves the grid showing whatever it showed before.
		/// </summary>
		private void LoadParts(int ServiceID)
		{
			if (ServiceID > 0)
			{
				this.PGrid.DataSource = subs.CreateDataTable("SELECT * FROM ProjectBIllableParts WHERE ProjectServiceID = " + ServiceID.ToString());
				this.PCTL.GridName = "Billable Service Parts V7";
			}
		}

		/// <summary>
		/// Inserts each chosen BOM part through InsertProjectBillablePartFromBOMPart against
		/// workingServiceID, one call per part. Then it reloads the services and totals for
		/// _budgetID.
		/// </summary>
		private void BOMItemsSelected(BOMPart[] parts)
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			foreach (BOMPart bomPart in parts)
			{
				sqlCommand.CommandText = "InsertProjectBillablePartFromBOMPart " + bomPart.BOMPartID.ToString() + ", " + this.workingServiceID.ToString();
				sqlCommand.ExecuteNonQuery();
			}
			sqlConnection.Close();
			this.LoadServiceTypes(this._budgetID);
			this.LoadBudgetOverView();
		}

		/// <summary>
		/// Saves new parts against the selected service. SavePart chooses insert or update for each
		/// part by its type.
		/// </summary>
		private void PartsAdded(Part[] parts)
		{
			this.SavePart(parts, true);
		}

		/// <summary>
		/// Wraps the single part in a one-element array so that SavePart handles it like a batch.
		/// </summary>
		private void PartUpdated(Part part)
		{
			this.SavePart(new Part[]
			{
				part
			}, false);
		}

		/// <summary>
		/// Deletes saved parts that have no usage records and lists the part numbers it had to
		/// keep. Only TimeBillingPart items are considered. Other parts in the array are ignored.
		/// Example: A used, B unused and C used deletes B, builds "A, C, " and shows "A, C.".
		/// </summary>
		private void PartsDeleted(Part[] parts)
		{
			if (parts == null)
			{
				return;
			}
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			string usedPartNumbers = null;
			short lastPartIndex = (short)(parts.Length - 1);
			for (short num2 = 0; num2 <= lastPartIndex; num2 += 1)
			{
				// Only a TimeBillingPart carries a saved row id, so only those can be checked
				// against usage and deleted.
				if (parts[(int)num2] is TimeBillingPart)
				{
					sqlCommand.CommandText = "SELECT count(ProjectBillablePartUsageID) FROM ProjectBillablePartUsage WHERE ProjectBillablePartID = " + ((TimeBillingPart)parts[(int)num2]).TimeBillingPartID.ToString();
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(sqlCommand.ExecuteScalar(), 0, false)))
					{
						usedPartNumbers = usedPartNumbers + parts[(int)num2].PartNumber + ", ";
					}
					else
					{
						sqlCommand.CommandText = "DELETE FROM ProjectBillableParts WHERE ProjectBillablePartID = " + ((TimeBillingPart)parts[(int)num2]).TimeBillingPartID.ToString();
						sqlCommand.ExecuteNonQuery();
					}
				}
			}
			sqlConnection.Close();
			// The message form appears only when at least one part was kept. When no part was
			// kept, usedPartNumbers stays null, which compares equal to the empty string.
			if (Operators.CompareString(usedPartNumbers, "", false) > 0)
			{
				// Removes the trailing ", " added after the last part number. For example, "A, C,
				// " becomes "A, C".
				usedPartNumbers = Strings.Mid(usedPartNumbers, 1, usedPartNumbers.Length - 2);
				Form form = new Form();
				form.Size = new Size(200, 200);
				form.FormBorderStyle = FormBorderStyle.FixedToolWindow;
				form.StartPosition = FormStartPosition.CenterParent;
				RichTextBox richTextBox = new RichTextBox();
				richTextBox.BorderStyle = BorderStyle.None;
				richTextBox.Dock = DockStyle.Fill;
				richTextBox.Text = "The following Parts could not be deleted because they have been used on this service.\r\n" + usedPartNumbers + ".";
				form.Controls.Add(richTextBox);
				// Shows the list in a modal form owned by this control. The fixed tool-window
				// style and fill-docked text box keep it a small read-only notice.
				form.ShowDialog(this);
			}
		}

		/// <summary>
		/// Stores each part against the first selected service row. A TimeBillingPart is updated by
		/// its id, and any other part is inserted. It stops without saving if no service row is
		/// selected, if the selected row has a null ProjectServiceID, or if parts is null.
		/// refreshListing is not read here.
		/// </summary>
		private void SavePart(Part[] parts, bool refreshListing)
		{
			if (this.ServicesGrid.Selected.Rows.Count == 0)
			{
				Interaction.MsgBox("You must select a service to add a part.", MsgBoxStyle.OkOnly, null);
				return;
			}
			if (this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value == DBNull.Value)
			{
				return;
			}
			if (parts == null)
			{
				return;
			}
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand();
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			// With CommandType.StoredProcedure, CommandText is just the procedure name, and the
			// parameters are matched by name.
			sqlCommand.CommandType = CommandType.StoredProcedure;
			foreach (Part part in parts)
			{
				if (part is TimeBillingPart)
				{
					sqlCommand.CommandText = "UpdateProjectBillablePart";
					sqlCommand.Parameters.Add(new SqlParameter("@BillableItemID", ((TimeBillingPart)part).TimeBillingPartID));
				}
				else
				{
					sqlCommand.CommandText = "InsertProjectBillablePart";
				}
				// Every part in the batch uses the same service id, read from the current
				// selection on each pass.
				sqlCommand.Parameters.Add(new SqlParameter("@TimeEntryID", this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value));
				sqlCommand.Parameters.Add(new SqlParameter("@PartNumber", part.PartNumber));
				sqlCommand.Parameters.Add(new SqlParameter("@PartID", part.PartID));
				sqlCommand.Parameters.Add(new SqlParameter("@BookingCredit", part.BookingCredit));
				sqlCommand.Parameters.Add(new SqlParameter("@Commissionable", part.Commissionable));
				sqlCommand.Parameters.Add(new SqlParameter("@Cost", part.Cost));
				// The creation time is sent as text: the local DateTime.Now formatted by the
				// current culture.
				sqlCommand.Parameters.Add(new SqlParameter("@CreateDate", DateTime.Now.ToString()));
				sqlCommand.Parameters.Add(new SqlParameter("@CustomerDiscount", part.CustomerDiscount));
				sqlCommand.Parameters.Add(new SqlParameter("@CustomerPrice", part.Total));
				sqlCommand.Parameters.Add(new SqlParameter("@Description", part.Description));
				sqlCommand.Parameters.Add(new SqlParameter("@GSA", part.GSA));
				sqlCommand.Parameters.Add(new SqlParameter("@List", part.List));
				sqlCommand.Parameters.Add(new SqlParameter("@Discount", part.MFGDiscount));
				sqlCommand.Parameters.Add(new SqlParameter("@InternalPartNumber", part.MFGPartNum));
				sqlCommand.Parameters.Add(new SqlParameter("@PartsCategory", part.PartsCategory));
				sqlCommand.Parameters.Add(new SqlParameter("@ProductType", part.ProductType));
				sqlCommand.Parameters.Add(new SqlParameter("@Profit", part.Profit));
				sqlCommand.Parameters.Add(new SqlParameter("@ProfitMargin", part.ProfitMargin));
				sqlCommand.Parameters.Add(new SqlParameter("@QTY", part.QTY));
				sqlCommand.Parameters.Add(new SqlParameter("@Tax", part.Tax));
				sqlCommand.Parameters.Add(new SqlParameter("@TaxRate", part.TaxRate));
				sqlCommand.Parameters.Add(new SqlParameter("@UnitOfMeasure", part.UnitOfMeasure));
				sqlCommand.Parameters.Add(new SqlParameter("@User", em7User.CurrentUser.FullName));
				sqlCommand.Parameters.Add(new SqlParameter("@Vendor", part.VendorID));
				sqlCommand.Parameters.Add(new SqlParameter("@Weight", part.Weight));
				sqlCommand.ExecuteNonQuery();
				sqlCommand.Parameters.Clear();
			}
			sqlConnection.Close();
		}

		/// <summary>
		/// Handler for all three static time-entry events. It refreshes only when the event's
		/// budget is the one on display. Example: with budget 7 shown, an event for budget 9 is
		/// ignored.
		/// </summary>
		private void TimeEntryAdjusted(int budgetID, int serviceID, int timeEntryID)
		{
			if (budgetID == this._budgetID)
			{
				this.LoadServiceTypes(this._budgetID);
				this.LoadBudgetOverView();
			}
		}

		/// <summary>
		/// Opens the purchase-order window for the current budget. _budgetID is 0 until a budget
		/// row has been selected once, so a positive value means a budget was chosen.
		/// </summary>
		private void Button9_Click(object sender, EventArgs e)
		{
			if (this._budgetID > 0)
			{
				ProcessTimePartPO processTimePartPO = new ProcessTimePartPO(this._projectID);
				processTimePartPO.BudgetID = this._budgetID;
				subs.AddNewMDIWindow(processTimePartPO);
				return;
			}
			Interaction.MsgBox("No Budget Selected to Edit", MsgBoxStyle.OkOnly, null);
		}

		/// <summary>
		/// On the Parts tab, loads the parts of the first selected service row when its id is not
		/// null. On the Services tab, reloads services and totals for _budgetID once a budget has
		/// been chosen.
		/// </summary>
		private void tcServices_SelectedTabChanged(object sender, SelectedTabChangedEventArgs e)
		{
			if (e.Tab.Key == "Parts")
			{
				if (this.ServicesGrid.Selected.Rows.Count > 0)
				{
					if (this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value != DBNull.Value)
					{
						this.LoadParts(Conversions.ToInteger(this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value));
						return;
					}
				}
			}
			else if (e.Tab.Key == "Services" && this._budgetID > 0)
			{
				this.LoadServiceTypes(this._budgetID);
				this.LoadBudgetOverView();
			}
		}

		/// <summary>
		/// Runs on every selection change but acts only on a single budget data row. It loads the
		/// services, stores _budgetID, and fills the totals from the same selected row. It also
		/// enables the template button.
		/// </summary>
		private void BudgetGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (this.BudgetGrid.Selected.Rows.Count == 1 && this.BudgetGrid.Selected.Rows[0].IsDataRow)
			{
				this.LoadServiceTypes(Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value));
				// _budgetID drives the later refreshes and the time-entry filter, so it must
				// follow the selection.
				this._budgetID = Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value);
				this.LoadBudgetOverView();
				this.Button7.Enabled = true;
			}
		}

		/// <summary>
		/// Reuses the Edit Budget button's logic, so the double-click follows the same
		/// single-selection rule.
		/// </summary>
		private void BudgetGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (this.BudgetGrid.Selected.Rows.Count == 1)
			{
				this.Button2.PerformClick();
			}
		}

		/// <summary>
		/// Loads the parts of the first selected row's service. LoadParts ignores ids of zero or
		/// less.
		/// </summary>
		private void ServicesGrid_AfterSelectChange(object sender, AfterSelectChangeEventArgs e)
		{
			if (this.ServicesGrid.Selected.Rows.Count > 0)
			{
				this.LoadParts(Conversions.ToInteger(this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value));
			}
		}

		/// <summary>
		/// On a Services row with a positive id, opens the service editor. On a row in the
		/// ServiceParts band, reloads the parts grid for workingServiceID instead.
		/// </summary>
		private void ServicesGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
		{
			if (this.ServicesGrid.Selected.Rows.Count > 0)
			{
				if (this.ServicesGrid.Selected.Rows[0].Band.Key == "Services")
				{
					if (Conversions.ToBoolean(Operators.ConditionalCompareObjectGreater(this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value, 0, false)))
					{
						this.EditTimeService(Conversions.ToInteger(this.ServicesGrid.Selected.Rows[0].Cells["ProjectServiceID"].Value));
						return;
					}
				}
				else if (this.ServicesGrid.Selected.Rows[0].Band.Key == "ServiceParts")
				{
					this.LoadParts(this.workingServiceID);
				}
			}
		}

		/// <summary>
		/// On Delete, asks first and then deletes each selected row from the table that matches its
		/// band key. The prompt comes before the selection count is checked. Unlike Button6_Click,
		/// a Services row is deleted directly from ProjectServices with no time-entry check.
		/// </summary>
		private void ServicesGrid_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete && Interaction.MsgBox("Are you sure you wish to delete these records?", MsgBoxStyle.YesNo, "Confirm Delete") == MsgBoxResult.Yes && this.ServicesGrid.Selected.Rows.Count > 0)
			{
				SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
				SqlCommand sqlCommand = new SqlCommand();
				sqlCommand.Connection = sqlConnection;
				sqlConnection.Open();
				foreach (UltraGridRow ultraGridRow in this.ServicesGrid.Selected.Rows)
				{
					sqlCommand.Parameters.Clear();
					if (ultraGridRow.Band.Key == "ServiceParts")
					{
						sqlCommand.CommandText = "DELETE FROM ProjectBillableParts WHERE ProjectBillablePartID = @ID";
						sqlCommand.Parameters.AddWithValue("@ID", ultraGridRow.Cells["ProjectBillablePartID"].Value);
						sqlCommand.ExecuteNonQuery();
					}
					else if (ultraGridRow.Band.Key == "Services")
					{
						sqlCommand.CommandText = "DELETE FROM ProjectServices WHERE ProjectServiceID = @ID";
						sqlCommand.Parameters.AddWithValue("@ID", ultraGridRow.Cells["ProjectServiceID"].Value);
						sqlCommand.ExecuteNonQuery();
					}
					else if (ultraGridRow.Band.Key == "ServiceTime")
					{
						sqlCommand.CommandText = "DELETE FROM ProjectBillableHours WHERE ProjectBillableHourID = @ID";
						sqlCommand.Parameters.AddWithValue("@ID", ultraGridRow.Cells["ProjectBillableHourID"].Value);
						sqlCommand.ExecuteNonQuery();
					}
					else if (ultraGridRow.Band.Key == "ServiceCosts")
					{
						sqlCommand.CommandText = "DELETE FROM CostingTable WHERE CostingTableID = @ID";
						sqlCommand.Parameters.AddWithValue("@ID", ultraGridRow.Cells["CostingTableID"].Value);
						sqlCommand.ExecuteNonQuery();
					}
				}
				sqlConnection.Close();
				// The rows are already gone from the database. false removes them from the grid
				// without the grid's own prompt.
				this.ServicesGrid.DeleteSelectedRows(false);
			}
		}

		/// <summary>
		/// Toggles the totals panel between 500 and 202 pixels and updates the link text. Expanding
		/// brings the panel to the front and gives it focus so that pnlTotals_LostFocus can
		/// collapse it later.
		/// </summary>
		private void LinkLabel1_Click(object sender, EventArgs e)
		{
			if (this.LinkLabel1.Text == "See More")
			{
				this.pnlTotals.Height = 500;
				this.LinkLabel1.Text = "See Less";
				this.pnlTotals.Focus();
				this.pnlTotals.BringToFront();
				// The highlight frame is drawn once on a temporary Graphics, not in a paint
				// handler, so the next repaint of the panel erases it.
				Graphics graphics = this.pnlTotals.CreateGraphics();
				graphics.DrawRectangle(new Pen(SystemColors.Highlight, 2f), 1, 1, this.pnlTotals.Width - 1, this.pnlTotals.Height - 1);
				graphics.Dispose();
				return;
			}
			this.pnlTotals.Height = 202;
			this.LinkLabel1.Text = "See More";
			this.pnlTotals.BringToFront();
			this.pnlTotals.Refresh();
		}

		/// <summary>
		/// Opens the barcode report for the first selected budget, passing the current user's id
		/// and the budget id as text. It returns early when subs.CrystalReportRetired reports true.
		/// The button starts hidden.
		/// </summary>
		private void btnBarcode_Click(object sender, EventArgs e)
		{
			if (this.BudgetGrid.Selected.Rows.Count > 0)
			{
				if (subs.CrystalReportRetired())
				{
					return;
				}
				frmReport frmReport = new frmReport();
				frmReport.AccessibleDescription = "Barcode SEervices Project " + this._projectID.ToString();
				subs.AddNewMDIWindow(frmReport);
				frmReport.RunReport2("BarcodedServices", em7User.CurrentUser.UserID.ToString(), "", Conversions.ToString(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value), default(DateTime), default(DateTime));
			}
		}

		/// <summary>
		/// Opens the quote window for the first selected budget. A null ProjectQuoteID is passed as
		/// 0. ParentForm is cast directly to ProjectMainForm, so the control must sit on that form
		/// type or the cast throws.
		/// </summary>
		private void Button8_Click(object sender, EventArgs e)
		{
			if (this.BudgetGrid.Selected.Rows.Count > 0)
			{
				int projectQuoteId;
				if (this.BudgetGrid.Selected.Rows[0].Cells["ProjectQuoteID"].Value != DBNull.Value)
				{
					projectQuoteId = Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectQuoteID"].Value);
				}
				else
				{
					projectQuoteId = 0;
				}
				int projectBudgetId = Conversions.ToInteger(this.BudgetGrid.Selected.Rows[0].Cells["ProjectBudgetID"].Value);
				subs.AddV7ToolWindow(new ctlTandMQuote(projectQuoteId, projectBudgetId, this._projectID, (ProjectMainForm)this.ParentForm, this), "Print Quote for Selected Budget", null);
			}
		}

		/// <summary>
		/// Host for the budget grid. The constructor adds it to pnlBudgetGrid and exposes its grid
		/// through BudgetGrid.
		/// </summary>
		private GridTemplate BudgetCTL;

		private UltraGrid _BudgetGrid;

		private GridTemplate PartsFound;

		internal UltraGrid PartsFoundGrid;

		private GridTemplate fParts;

		internal UltraGrid fGrid;

		/// <summary>
		/// Host for the parts grid placed in Panel2. LoadParts binds its grid through PGrid.
		/// </summary>
		private GridTemplate PCTL;

		private UltraGrid _PGrid;

		private GridTemplate catCTL;

		internal UltraGrid catCTLGrid;

		/// <summary>
		/// Host for the services grid placed in pnlServices. LoadServiceTypes binds it and sets its
		/// GridName.
		/// </summary>
		private GridTemplate ServicesCTL;

		private Panel _pnlBudgetGrid;

		private UltraButton _Button1;

		private UltraButton _Button2;

		private UltraButton _Button3;

		private UltraButton _Button9;

		private UltraButton _Button4;

		private UltraButton _Button5;

		private UltraButton _Button6;

		private UltraButton _Button7;

		private UltraButton _Button8;

		private UltraLabel _UltraLabel1;

		private UltraLabel _UltraLabel2;

		private UltraLabel _lblBudgetHours;

		private UltraLabel _lblHoursToDate;

		private UltraLabel _lblUnApprovedHoursToDate;

		private UltraLabel _lblBudgetedDollars;

		private UltraLabel _lblBillableDollars;

		private UltraLabel _UltraLabel7;

		private UltraLabel _lblUnapprovedBillableDollars;

		private UltraLabel _UltraLabel8;

		private UltraLabel _lblCapacity;

		private UltraLabel _UltraLabel9;

		private UltraLabel _UltraLabel10;

		private UltraLabel _UltraLabel11;

		private UltraLabel _UltraLabel12;

		private UltraLabel _UltraLabel13;

		private UltraLabel _lblOverBudgetToDate;

		private UltraLabel _UltraLabel15;

		private UltraLabel _lblCostToDate;

		private UltraFormattedLinkLabel _LinkLabel1;

		private UltraGrid _ServicesGrid;

		private UltraButton _btnBarcode;

		/// <summary>
		/// Set once from the constructor and passed to the budget and service editors.
		/// </summary>
		private int CorporateDivisionID;

		/// <summary>
		/// Tax rate in effect for this control. It is passed to each service editor after the
		/// editor opens.
		/// </summary>
		private decimal TaxRate;

		private IContainer components;

		private UltraLabel _Label4;

		private UltraLabel _Label19;

		private UltraLabel _Label21;

		private UltraLabel _lblNextBillingDate;

		private UltraLabel _lblTotalInvoiced;

		private UltraLabel _lblLastBillingDate;

		private Panel _pnlTotals;

		private Panel _Panel1;

		private Panel _Panel2;

		private ContextMenu _ServiceMenu;

		private MenuItem _MenuItem1;

		private UltraLabel _Label3;

		private UltraLabel _lblSPartsCost;

		private UltraLabel _lblSPartsRev;

		private UltraLabel _Label14;

		private UltraLabel _lblSPartsList;

		private UltraLabel _Label17;

		private UltraLabel _Label18;

		private UltraLabel _Label20;

		private UltraLabel _lblSPartsProfit;

		private UltraLabel _lblPartsList;

		private UltraLabel _Label24;

		private UltraLabel _lblPartsCost;

		private Panel _pnlServices;

		private Panel _Panel3;

		private UltraTabControl _tcServices;

		private UltraTabSharedControlsPage _UltraTabSharedControlsPage1;

		private UltraTabPageControl _UltraTabPageControl1;

		private UltraTabPageControl _UltraTabPageControl2;

		/// <summary>
		/// Project key from the constructor. It filters the budget list and is passed to the
		/// budget, purchase-order, barcode and quote windows.
		/// </summary>
		private int _projectID;

		/// <summary>
		/// The last budget chosen in the budget grid, or 0 before any choice. Most refreshes and
		/// the time-entry filter use it instead of reading the grid.
		/// </summary>
		private int _budgetID;

		/// <summary>
		/// Service id used when inserting BOM parts and when a parts-band row is double-clicked.
		/// </summary>
		private int workingServiceID;

		/// <summary>
		/// The setter moves the selection and double-click handlers from the old grid to the new
		/// one. The constructor's assignment is what wires them to the template's grid.
		/// </summary>
		internal virtual UltraGrid BudgetGrid
		{
			get
			{
				return this._BudgetGrid;
			}
			set
			{
				if (this._BudgetGrid != null)
				{
					this._BudgetGrid.AfterSelectChange -= new AfterSelectChangeEventHandler(this.BudgetGrid_AfterSelectChange);
					this._BudgetGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.BudgetGrid_DoubleClickRow);
				}
				this._BudgetGrid = value;
				if (this._BudgetGrid != null)
				{
					this._BudgetGrid.AfterSelectChange += new AfterSelectChangeEventHandler(this.BudgetGrid_AfterSelectChange);
					this._BudgetGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.BudgetGrid_DoubleClickRow);
				}
			}
		}

		/// <summary>
		/// Plain accessor with no event wiring. The parts grid has no handlers of its own here.
		/// </summary>
		internal virtual UltraGrid PGrid
		{
			get { return this._PGrid; }
			set { this._PGrid = value; }
		}

		internal virtual Panel pnlBudgetGrid
		{
			get { return this._pnlBudgetGrid; }
			set { this._pnlBudgetGrid = value; }
		}

		/// <summary>
		/// Assigning a new button detaches Button1_Click from the old one and attaches it to the
		/// new one. InitializeComponent fills the backing field directly and wires the handler
		/// itself.
		/// </summary>
		internal virtual UltraButton Button1
		{
			get
			{
				return this._Button1;
			}
			set
			{
				if (this._Button1 != null)
				{
					this._Button1.Click -= new EventHandler(this.Button1_Click);
				}
				this._Button1 = value;
				if (this._Button1 != null)
				{
					this._Button1.Click += new EventHandler(this.Button1_Click);
				}
			}
		}

		internal virtual UltraButton Button2
		{
			get
			{
				return this._Button2;
			}
			set
			{
				if (this._Button2 != null)
				{
					this._Button2.Click -= new EventHandler(this.Button2_Click);
				}
				this._Button2 = value;
				if (this._Button2 != null)
				{
					this._Button2.Click += new EventHandler(this.Button2_Click);
				}
			}
		}

		internal virtual UltraButton Button3
		{
			get
			{
				return this._Button3;
			}
			set
			{
				if (this._Button3 != null)
				{
					this._Button3.Click -= new EventHandler(this.Button3_Click);
				}
				this._Button3 = value;
				if (this._Button3 != null)
				{
					this._Button3.Click += new EventHandler(this.Button3_Click);
				}
			}
		}

		internal virtual UltraButton Button9
		{
			get
			{
				return this._Button9;
			}
			set
			{
				if (this._Button9 != null)
				{
					this._Button9.Click -= new EventHandler(this.Button9_Click);
				}
				this._Button9 = value;
				if (this._Button9 != null)
				{
					this._Button9.Click += new EventHandler(this.Button9_Click);
				}
			}
		}

		internal virtual UltraButton Button4
		{
			get
			{
				return this._Button4;
			}
			set
			{
				if (this._Button4 != null)
				{
					this._Button4.Click -= new EventHandler(this.Button4_Click);
				}
				this._Button4 = value;
				if (this._Button4 != null)
				{
					this._Button4.Click += new EventHandler(this.Button4_Click);
				}
			}
		}

		internal virtual UltraButton Button5
		{
			get
			{
				return this._Button5;
			}
			set
			{
				if (this._Button5 != null)
				{
					this._Button5.Click -= new EventHandler(this.Button5_Click);
				}
				this._Button5 = value;
				if (this._Button5 != null)
				{
					this._Button5.Click += new EventHandler(this.Button5_Click);
				}
			}
		}

		internal virtual UltraButton Button6
		{
			get
			{
				return this._Button6;
			}
			set
			{
				if (this._Button6 != null)
				{
					this._Button6.Click -= new EventHandler(this.Button6_Click);
				}
				this._Button6 = value;
				if (this._Button6 != null)
				{
					this._Button6.Click += new EventHandler(this.Button6_Click);
				}
			}
		}

		/// <summary>
		/// Same handler-moving setter as the other buttons. BudgetGrid_AfterSelectChange enables
		/// this button through the property.
		/// </summary>
		internal virtual UltraButton Button7
		{
			get
			{
				return this._Button7;
			}
			set
			{
				if (this._Button7 != null)
				{
					this._Button7.Click -= new EventHandler(this.Button7_Click);
				}
				this._Button7 = value;
				if (this._Button7 != null)
				{
					this._Button7.Click += new EventHandler(this.Button7_Click);
				}
			}
		}

		internal virtual UltraButton Button8
		{
			get
			{
				return this._Button8;
			}
			set
			{
				if (this._Button8 != null)
				{
					this._Button8.Click -= new EventHandler(this.Button8_Click);
				}
				this._Button8 = value;
				if (this._Button8 != null)
				{
					this._Button8.Click += new EventHandler(this.Button8_Click);
				}
			}
		}

		internal virtual UltraLabel UltraLabel1
		{
			get { return this._UltraLabel1; }
			set { this._UltraLabel1 = value; }
		}

		internal virtual UltraLabel UltraLabel2
		{
			get { return this._UltraLabel2; }
			set { this._UltraLabel2 = value; }
		}

		internal virtual UltraLabel lblBudgetHours
		{
			get { return this._lblBudgetHours; }
			set { this._lblBudgetHours = value; }
		}

		internal virtual UltraLabel lblHoursToDate
		{
			get { return this._lblHoursToDate; }
			set { this._lblHoursToDate = value; }
		}

		internal virtual UltraLabel lblUnApprovedHoursToDate
		{
			get { return this._lblUnApprovedHoursToDate; }
			set { this._lblUnApprovedHoursToDate = value; }
		}

		internal virtual UltraLabel lblBudgetedDollars
		{
			get { return this._lblBudgetedDollars; }
			set { this._lblBudgetedDollars = value; }
		}

		internal virtual UltraLabel lblBillableDollars
		{
			get { return this._lblBillableDollars; }
			set { this._lblBillableDollars = value; }
		}

		internal virtual UltraLabel UltraLabel7
		{
			get { return this._UltraLabel7; }
			set { this._UltraLabel7 = value; }
		}

		internal virtual UltraLabel lblUnapprovedBillableDollars
		{
			get { return this._lblUnapprovedBillableDollars; }
			set { this._lblUnapprovedBillableDollars = value; }
		}

		internal virtual UltraLabel UltraLabel8
		{
			get { return this._UltraLabel8; }
			set { this._UltraLabel8 = value; }
		}

		internal virtual UltraLabel lblCapacity
		{
			get { return this._lblCapacity; }
			set { this._lblCapacity = value; }
		}

		internal virtual UltraLabel UltraLabel9
		{
			get { return this._UltraLabel9; }
			set { this._UltraLabel9 = value; }
		}

		internal virtual UltraLabel UltraLabel10
		{
			get { return this._UltraLabel10; }
			set { this._UltraLabel10 = value; }
		}

		internal virtual UltraLabel UltraLabel11
		{
			get { return this._UltraLabel11; }
			set { this._UltraLabel11 = value; }
		}

		internal virtual UltraLabel UltraLabel12
		{
			get { return this._UltraLabel12; }
			set { this._UltraLabel12 = value; }
		}

		internal virtual UltraLabel UltraLabel13
		{
			get { return this._UltraLabel13; }
			set { this._UltraLabel13 = value; }
		}

		internal virtual UltraLabel lblOverBudgetToDate
		{
			get { return this._lblOverBudgetToDate; }
			set { this._lblOverBudgetToDate = value; }
		}

		internal virtual UltraLabel UltraLabel15
		{
			get { return this._UltraLabel15; }
			set { this._UltraLabel15 = value; }
		}

		internal virtual UltraLabel lblCostToDate
		{
			get { return this._lblCostToDate; }
			set { this._lblCostToDate = value; }
		}

		/// <summary>
		/// Moves LinkLabel1_Click between the old and new link label. The expand and collapse logic
		/// reads and writes the label's Text through this property.
		/// </summary>
		internal virtual UltraFormattedLinkLabel LinkLabel1
		{
			get
			{
				return this._LinkLabel1;
			}
			set
			{
				if (this._LinkLabel1 != null)
				{
					this._LinkLabel1.Click -= new EventHandler(this.LinkLabel1_Click);
				}
				this._LinkLabel1 = value;
				if (this._LinkLabel1 != null)
				{
					this._LinkLabel1.Click += new EventHandler(this.LinkLabel1_Click);
				}
			}
		}

		/// <summary>
		/// Moves the three services-grid handlers (selection change, double-click, Delete key) from
		/// the old grid to the new one. The constructor's assignment wires them to the template's
		/// grid.
		/// </summary>
		internal virtual UltraGrid ServicesGrid
		{
			get
			{
				return this._ServicesGrid;
			}
			set
			{
				if (this._ServicesGrid != null)
				{
					this._ServicesGrid.AfterSelectChange -= new AfterSelectChangeEventHandler(this.ServicesGrid_AfterSelectChange);
					this._ServicesGrid.DoubleClickRow -= new DoubleClickRowEventHandler(this.ServicesGrid_DoubleClickRow);
					this._ServicesGrid.KeyDown -= new KeyEventHandler(this.ServicesGrid_KeyDown);
				}
				this._ServicesGrid = value;
				if (this._ServicesGrid != null)
				{
					this._ServicesGrid.AfterSelectChange += new AfterSelectChangeEventHandler(this.ServicesGrid_AfterSelectChange);
					this._ServicesGrid.DoubleClickRow += new DoubleClickRowEventHandler(this.ServicesGrid_DoubleClickRow);
					this._ServicesGrid.KeyDown += new KeyEventHandler(this.ServicesGrid_KeyDown);
				}
			}
		}

		internal virtual UltraButton btnBarcode
		{
			get
			{
				return this._btnBarcode;
			}
			set
			{
				if (this._btnBarcode != null)
				{
					this._btnBarcode.Click -= new EventHandler(this.btnBarcode_Click);
				}
				this._btnBarcode = value;
				if (this._btnBarcode != null)
				{
					this._btnBarcode.Click += new EventHandler(this.btnBarcode_Click);
				}
			}
		}

		internal virtual UltraLabel Label4
		{
			get { return this._Label4; }
			set { this._Label4 = value; }
		}

		internal virtual UltraLabel Label19
		{
			get { return this._Label19; }
			set { this._Label19 = value; }
		}

		internal virtual UltraLabel Label21
		{
			get { return this._Label21; }
			set { this._Label21 = value; }
		}

		internal virtual UltraLabel lblNextBillingDate
		{
			get { return this._lblNextBillingDate; }
			set { this._lblNextBillingDate = value; }
		}

		internal virtual UltraLabel lblTotalInvoiced
		{
			get { return this._lblTotalInvoiced; }
			set { this._lblTotalInvoiced = value; }
		}

		internal virtual UltraLabel lblLastBillingDate
		{
			get { return this._lblLastBillingDate; }
			set { this._lblLastBillingDate = value; }
		}

		/// <summary>
		/// Moves the LostFocus handler that collapses the expanded totals panel between the old and
		/// new panel.
		/// </summary>
		internal virtual Panel pnlTotals
		{
			get
			{
				return this._pnlTotals;
			}
			set
			{
				if (this._pnlTotals != null)
				{
					this._pnlTotals.LostFocus -= new EventHandler(this.pnlTotals_LostFocus);
				}
				this._pnlTotals = value;
				if (this._pnlTotals != null)
				{
					this._pnlTotals.LostFocus += new EventHandler(this.pnlTotals_LostFocus);
				}
			}
		}

		internal virtual Panel Panel1
		{
			get { return this._Panel1; }
			set { this._Panel1 = value; }
		}

		internal virtual Panel Panel2
		{
			get { return this._Panel2; }
			set { this._Panel2 = value; }
		}

		internal virtual ContextMenu ServiceMenu
		{
			get { return this._ServiceMenu; }
			set { this._ServiceMenu = value; }
		}

		internal virtual MenuItem MenuItem1
		{
			get { return this._MenuItem1; }
			set { this._MenuItem1 = value; }
		}

		internal virtual UltraLabel Label3
		{
			get { return this._Label3; }
			set { this._Label3 = value; }
		}

		internal virtual UltraLabel lblSPartsCost
		{
			get { return this._lblSPartsCost; }
			set { this._lblSPartsCost = value; }
		}

		internal virtual UltraLabel lblSPartsRev
		{
			get { return this._lblSPartsRev; }
			set { this._lblSPartsRev = value; }
		}

		internal virtual UltraLabel Label14
		{
			get { return this._Label14; }
			set { this._Label14 = value; }
		}

		internal virtual UltraLabel lblSPartsList
		{
			get { return this._lblSPartsList; }
			set { this._lblSPartsList = value; }
		}

		internal virtual UltraLabel Label17
		{
			get { return this._Label17; }
			set { this._Label17 = value; }
		}

		internal virtual UltraLabel Label18
		{
			get { return this._Label18; }
			set { this._Label18 = value; }
		}

		internal virtual UltraLabel Label20
		{
			get { return this._Label20; }
			set { this._Label20 = value; }
		}

		internal virtual UltraLabel lblSPartsProfit
		{
			get { return this._lblSPartsProfit; }
			set { this._lblSPartsProfit = value; }
		}

		internal virtual UltraLabel lblPartsList
		{
			get { return this._lblPartsList; }
			set { this._lblPartsList = value; }
		}

		internal virtual UltraLabel Label24
		{
			get { return this._Label24; }
			set { this._Label24 = value; }
		}

		internal virtual UltraLabel lblPartsCost
		{
			get { return this._lblPartsCost; }
			set { this._lblPartsCost = value; }
		}

		internal virtual Panel pnlServices
		{
			get { return this._pnlServices; }
			set { this._pnlServices = value; }
		}

		internal virtual Panel Panel3
		{
			get { return this._Panel3; }
			set { this._Panel3 = value; }
		}

		/// <summary>
		/// Moves the tab-change handler that loads parts or reloads services, depending on the tab
		/// key.
		/// </summary>
		internal virtual UltraTabControl tcServices
		{
			get
			{
				return this._tcServices;
			}
			set
			{
				if (this._tcServices != null)
				{
					this._tcServices.SelectedTabChanged -= new SelectedTabChangedEventHandler(this.tcServices_SelectedTabChanged);
				}
				this._tcServices = value;
				if (this._tcServices != null)
				{
					this._tcServices.SelectedTabChanged += new SelectedTabChangedEventHandler(this.tcServices_SelectedTabChanged);
				}
			}
		}

		internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
		{
			get { return this._UltraTabSharedControlsPage1; }
			set { this._UltraTabSharedControlsPage1 = value; }
		}

		internal virtual UltraTabPageControl UltraTabPageControl1
		{
			get { return this._UltraTabPageControl1; }
			set { this._UltraTabPageControl1 = value; }
		}

		internal virtual UltraTabPageControl UltraTabPageControl2
		{
			get { return this._UltraTabPageControl2; }
			set { this._UltraTabPageControl2 = value; }
		}
	}
}
