/*
 * Edits one scheduled commission payment for a project. The user picks a salesperson, a customer
 * order, a plan and a payment basis; the control works out a suggested pay amount and writes the
 * payment back through stored procedures. The constructor fills the lists and, for a nonzero
 * commission ID, loads the saved payment. After that the change handlers chain: choosing an order
 * loads the order's totals and percentages, choosing a salesperson loads the sales credit, plan
 * and amount already paid, and a plan or margin change reloads the commission rate. Any change to
 * the rate, basis, profit or paid amount reruns the same pay formula over the shared fields, and
 * Button3 saves and closes the hosting form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;

namespace lorleVo
{
	// Commission details dialog
	public class CommDetails : UserControl
	{
		/// <summary>
		/// When 1, the order handler subtracts the order's actual labor cost from commissionable
		/// profit; any other value leaves labor out of the profit.
		/// </summary>
		public int LaborCost = 0;

		private int CorporateDivID = 0;
		private int ProjID = 0;
		private int CommPlanID;
		public double PayBasedOnInvoiced;
		public double PayBasedOnPaid;

		/// <summary>
		/// CommID 0 opens a blank payment and a positive CommID loads that saved payment. pid
		/// limits the order and salesperson lists to one project and is kept as ProjID for the
		/// save.
		/// </summary>
		public CommDetails(int CommID, int CorpDivID, int pid) : base()
		{
			Load += CommDetails_Load;
			// This call is required by the Windows Form Designer.
			InitializeComponent();
			// _CommID chooses between insert and update in Button3_Click, and a nonzero value
			// stops the order handler from reloading order figures.
			_CommID = CommID;
			System.Data.SqlClient.SqlConnection cmm = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cmm);
			cmm.Open();
			cmd.CommandText = "Select CommissionPlanID, rtrim(CommissionPlanName) from CommissionPlans";
			System.Data.SqlClient.SqlDataReader rd = cmd.ExecuteReader();
			while (rd.Read())
			{
				// Each plan is added with its ID as the data value and its trimmed name as the
				// text, so cboPlans.Value is the plan ID that LoadNewPlan passes as @PlanID.
				cboPlans.Items.Add(rd[0], rd[1].ToString());
			}
			rd.Close();
			Subs.LoadOrdersForOther(pid, cboCustomerOrder);
			Subs.LoadProjectSalespeopleDropDown(cboSalesperson, pid);
			Subs.LoadDropDownInfra(CorpDivID, cboCommType, "Commission Payment Types");
			ProjID = pid;
			// Only an existing payment reads a stored row; a new one keeps the empty editors and
			// the Paid option set in InitializeComponent.
			if (CommID > 0)
			{
				cmd.CommandText = "LoadOneScheduledCommission @CommID";
				cmd.Parameters.AddWithValue("@CommID", _CommID);
				rd = cmd.ExecuteReader(CommandBehavior.SingleRow);
				if (rd.Read())
				{
					// The change handlers are attached in InitializeComponent before this point,
					// so setting these values can run LoadExistingValues and the pay recalculation
					// while the row is still being copied in.
					cboSalesperson.Value = rd["ProjectSalespersonID"];
					// A stored BasedOn of 1 maps to the Invoiced option and any other number maps
					// to Paid, which matches the codes Button3_Click writes.
					if (Conversions.ToShort(rd["BasedOn"]) == 1)
						UltraOptionSet1.Value = "Invoiced";
					else
						UltraOptionSet1.Value = "Paid";
					txtCommRate.Value = rd["CommissionPercent"];
					// The stored pay amount is set after the rate, so it replaces any amount the
					// rate handlers computed when the rate was assigned just above.
					txtPayAmount.Value = Conversions.ToDecimal(rd["PayAmount"]);
					dtPayOn.Value = rd["schedulePayDate"];
					cboCommType.Text = Strings.RTrim(rd["CommissionPayType"].ToString());
					txtNote.Text = Strings.RTrim(rd["Note"].ToString());
				}
				else
					Interaction.MsgBox("The commission payment could not be loaded", MsgBoxStyle.OkOnly);
				rd.Close();
			}
			cmm.Close();
			// StartMe runs last, after the lists and any saved row are loaded, and resets the
			// labor cost to zero.
			StartMe();
		}

		//UserControl overrides dispose to clean up the component list.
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
		/// Commission percentage as typed, e.g. 5.33 for 5.33%; the pay formula divides the rate by
		/// 100.
		/// </summary>
		double CommRate;   // Commission % as in 5.33
		double CommCost;   // commissionable cost for proj order
		double CommSale;  // commissionable order value for proj order
		double lCost = 0;  // actual labor cost
		double CommProfit; // Commissionable Profit of Project Order
		/// <summary>
		/// Holds the plan's Profit text. The pay formula knows only "Profit" and "Sale"; with any
		/// other value, including null before a plan is read, the pay amount is left unchanged.
		/// </summary>
		string BasedOn;  // Wether we are paying commision on Profit or Sales
		/// <summary>
		/// 0 makes the rate lookup use the profit margin and 1 makes it use the commissionable
		/// profit amount.
		/// </summary>
		short BasedOnNumber;  //numeric value of Based On Field
		/// <summary>
		/// Fraction of the order invoiced: total invoiced over sale price plus tax, set by the
		/// order handler.
		/// </summary>
		double PercentInvoiced;
		/// <summary>
		/// Fraction of the invoiced amount that has been paid; it stays zero while nothing has been
		/// invoiced.
		/// </summary>
		double PercentPaid;
		double SalesCredit;  // % of Comm profit the salesperson earned
		double ProfitPercent;
		double OrderSalePrice;
		double Payments;
		double Invoices;
		double Deposits;

		//Required by the Windows Form Designer
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Each event-wired property detaches the handler from the old control before attaching it
		/// to the new one, so replacing a control never leaves the handler on both.
		/// </summary>
		internal virtual Infragistics.Win.Misc.UltraButton Button3
		{
			get
			{
				return _Button3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button3 != null)
				{
					_Button3.Click -= Button3_Click;
				}
				_Button3 = value;
				if (_Button3 != null)
				{
					_Button3.Click += Button3_Click;
				}
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCommProfit
		{
			get
			{
				return _txtCommProfit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtCommProfit != null)
				{
					_txtCommProfit.ValueChanged -= txtCommProfit_ValueChanged;
				}
				_txtCommProfit = value;
				if (_txtCommProfit != null)
				{
					_txtCommProfit.ValueChanged += txtCommProfit_ValueChanged;
				}
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtCommPaid
		{
			get
			{
				return _txtCommPaid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtCommPaid != null)
				{
					_txtCommPaid.ValueChanged -= txtCommPaid_ValueChanged;
				}
				_txtCommPaid = value;
				if (_txtCommPaid != null)
				{
					_txtCommPaid.ValueChanged += txtCommPaid_ValueChanged;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
		{
			get
			{
				return _UltraLabel1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
		{
			get
			{
				return _UltraLabel2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel2 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtPayAmount
		{
			get
			{
				return _txtPayAmount;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtPayAmount = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
		{
			get
			{
				return _UltraLabel10;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel10 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
		{
			get
			{
				return _UltraLabel4;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel4 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
		{
			get
			{
				return _UltraLabel3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel3 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCommType
		{
			get
			{
				return _cboCommType;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboCommType = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
		{
			get
			{
				return _UltraLabel17;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel17 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtPayOn
		{
			get
			{
				return _dtPayOn;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_dtPayOn = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
		{
			get
			{
				return _UltraLabel16;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel16 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboPlans
		{
			get
			{
				return _cboPlans;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboPlans != null)
				{
					_cboPlans.SelectionChanged -= cboPlans_SelectionChanged;
				}
				_cboPlans = value;
				if (_cboPlans != null)
				{
					_cboPlans.SelectionChanged += cboPlans_SelectionChanged;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
		{
			get
			{
				return _UltraLabel5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel5 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
		{
			get
			{
				return _UltraLabel6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel6 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraOptionSet UltraOptionSet1
		{
			get
			{
				return _UltraOptionSet1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraOptionSet1 != null)
				{
					_UltraOptionSet1.ValueChanged -= UltraOptionSet1_ValueChanged;
				}
				_UltraOptionSet1 = value;
				if (_UltraOptionSet1 != null)
				{
					_UltraOptionSet1.ValueChanged += UltraOptionSet1_ValueChanged;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
		{
			get
			{
				return _UltraLabel7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel7 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkQBPayable
		{
			get
			{
				return _chkQBPayable;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkQBPayable = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor UltraCheckEditor1
		{
			get
			{
				return _UltraCheckEditor1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraCheckEditor1 = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraButton Button7
		{
			get
			{
				return _Button7;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_Button7 != null)
				{
					_Button7.Click -= Button7_Click;
				}
				_Button7 = value;
				if (_Button7 != null)
				{
					_Button7.Click += Button7_Click;
				}
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtNote
		{
			get
			{
				return _txtNote;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtNote = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
		{
			get
			{
				return _UltraLabel8;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel8 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboRemitTo
		{
			get
			{
				return _cboRemitTo;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboRemitTo = value;
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
		{
			get
			{
				return _UltraLabel9;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel9 = value;
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtProfitMargin
		{
			get
			{
				return _txtProfitMargin;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtProfitMargin != null)
				{
					_txtProfitMargin.ValueChanged -= txtProfitMargin_ValueChanged;
				}
				_txtProfitMargin = value;
				if (_txtProfitMargin != null)
				{
					_txtProfitMargin.ValueChanged += txtProfitMargin_ValueChanged;
				}
			}
		}
		/// <summary>
		/// Both handlers run on each rate change: txtCommRate_Change when Functions.Perform is set,
		/// and AxAeEntrybox1_ValueChanged when the rate is above zero. They compute the same
		/// amount, so a second run gives the same result.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCommRate
		{
			get
			{
				return _txtCommRate;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtCommRate != null)
				{
					_txtCommRate.ValueChanged -= txtCommRate_Change;
					_txtCommRate.ValueChanged -= AxAeEntrybox1_ValueChanged;
				}
				_txtCommRate = value;
				if (_txtCommRate != null)
				{
					_txtCommRate.ValueChanged += txtCommRate_Change;
					_txtCommRate.ValueChanged += AxAeEntrybox1_ValueChanged;
				}
			}
		}
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCustomerOrder
		{
			get
			{
				return _cboCustomerOrder;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboCustomerOrder != null)
				{
					_cboCustomerOrder.SelectionChanged -= cboCustomerOrder_SelectionChanged;
				}
				_cboCustomerOrder = value;
				if (_cboCustomerOrder != null)
				{
					_cboCustomerOrder.SelectionChanged += cboCustomerOrder_SelectionChanged;
				}
			}
		}
		internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
		{
			get
			{
				return _UltraLabel11;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel11 = value;
			}
		}
		/// <summary>
		/// SelectionChanged and ValueChanged both go to cboSalesperson_SelectionChanged, so a
		/// single pick can reload the salesperson's plan, credit and paid total more than once.
		/// </summary>
		internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboSalesperson
		{
			get
			{
				return _cboSalesperson;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboSalesperson != null)
				{
					_cboSalesperson.SelectionChanged -= cboSalesperson_SelectionChanged;
					_cboSalesperson.ValueChanged -= cboSalesperson_SelectionChanged;
				}
				_cboSalesperson = value;
				if (_cboSalesperson != null)
				{
					_cboSalesperson.SelectionChanged += cboSalesperson_SelectionChanged;
					_cboSalesperson.ValueChanged += cboSalesperson_SelectionChanged;
				}
			}
		}
		private Infragistics.Win.Misc.UltraButton _Button3;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCommProfit;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtCommPaid;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
		private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtPayAmount;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCommType;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel17;
		private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtPayOn;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel16;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPlans;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
		private Infragistics.Win.UltraWinEditors.UltraOptionSet _UltraOptionSet1;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
		private Infragistics.Win.Misc.UltraButton _Button7;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtNote;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboRemitTo;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtProfitMargin;
		private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtCommRate;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCustomerOrder;
		private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
		private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalesperson;
		private int _CommID;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkQBPayable;
		private Infragistics.Win.UltraWinEditors.UltraCheckEditor _UltraCheckEditor1;

		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			this._chkQBPayable = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this._Button3 = new Infragistics.Win.Misc.UltraButton();
			this._Button3.Click += new System.EventHandler(this.Button3_Click);
			this._txtCommProfit = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._txtCommProfit.ValueChanged += new System.EventHandler(this.txtCommProfit_ValueChanged);
			this._txtCommPaid = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._txtCommPaid.ValueChanged += new System.EventHandler(this.txtCommPaid_ValueChanged);
			this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this._txtPayAmount = new Infragistics.Win.UltraWinEditors.UltraCurrencyEditor();
			this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this._cboCommType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this._dtPayOn = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this._cboPlans = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboPlans.SelectionChanged += new System.EventHandler(this.cboPlans_SelectionChanged);
			this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this._UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this._UltraOptionSet1.ValueChanged += new System.EventHandler(this.UltraOptionSet1_ValueChanged);
			this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this._Button7 = new Infragistics.Win.Misc.UltraButton();
			this._Button7.Click += new System.EventHandler(this.Button7_Click);
			this._txtNote = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this._cboRemitTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this._txtProfitMargin = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._txtProfitMargin.ValueChanged += new System.EventHandler(this.txtProfitMargin_ValueChanged);
			this._txtCommRate = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
			this._txtCommRate.ValueChanged += new System.EventHandler(this.txtCommRate_Change);
			this._txtCommRate.ValueChanged += new System.EventHandler(this.AxAeEntrybox1_ValueChanged);
			this._cboCustomerOrder = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboCustomerOrder.SelectionChanged += new System.EventHandler(this.cboCustomerOrder_SelectionChanged);
			this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this._cboSalesperson = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this._cboSalesperson.SelectionChanged += new System.EventHandler(this.cboSalesperson_SelectionChanged);
			this._cboSalesperson.ValueChanged += new System.EventHandler(this.cboSalesperson_SelectionChanged);
			((System.ComponentModel.ISupportInitialize)this._chkQBPayable).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCheckEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommProfit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommPaid).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtPayAmount).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboCommType).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._dtPayOn).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboPlans).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._UltraOptionSet1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtNote).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboRemitTo).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtProfitMargin).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommRate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboCustomerOrder).BeginInit();
			((System.ComponentModel.ISupportInitialize)this._cboSalesperson).BeginInit();
			this.SuspendLayout();
			// 
			// _chkQBPayable
			// 
			this._chkQBPayable.Location = new System.Drawing.Point(120, 354);
			this._chkQBPayable.Name = "_chkQBPayable";
			this._chkQBPayable.Size = new System.Drawing.Size(151, 20);
			this._chkQBPayable.TabIndex = 10;
			this._chkQBPayable.Text = "Show As QB Payable";
			this._chkQBPayable.Visible = false;
			// 
			// _UltraCheckEditor1
			// 
			this._UltraCheckEditor1.Location = new System.Drawing.Point(251, 354);
			this._UltraCheckEditor1.Name = "_UltraCheckEditor1";
			this._UltraCheckEditor1.Size = new System.Drawing.Size(98, 20);
			this._UltraCheckEditor1.TabIndex = 11;
			this._UltraCheckEditor1.Text = "Sent To QB";
			this._UltraCheckEditor1.Visible = false;
			// 
			// _Button3
			// 
			this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75f);
			this._Button3.Location = new System.Drawing.Point(529, 181);
			this._Button3.Name = "_Button3";
			this._Button3.ShowFocusRect = false;
			this._Button3.Size = new System.Drawing.Size(100, 19);
			this._Button3.TabIndex = 13;
			this._Button3.TabStop = false;
			this._Button3.Text = "Schedule Payment";
			this._Button3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _txtCommProfit
			// 
			this._txtCommProfit.AutoSize = false;
			this._txtCommProfit.Location = new System.Drawing.Point(116, 101);
			this._txtCommProfit.MaskInput = "{currency:-7.2}";
			this._txtCommProfit.Name = "_txtCommProfit";
			this._txtCommProfit.ReadOnly = true;
			this._txtCommProfit.Size = new System.Drawing.Size(105, 22);
			this._txtCommProfit.TabIndex = 2;
			this._txtCommProfit.TabStop = false;
			this._txtCommProfit.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _txtCommPaid
			// 
			this._txtCommPaid.AutoSize = false;
			this._txtCommPaid.Location = new System.Drawing.Point(116, 151);
			this._txtCommPaid.MaskInput = "{currency:-5.2}";
			this._txtCommPaid.Name = "_txtCommPaid";
			this._txtCommPaid.ReadOnly = true;
			this._txtCommPaid.Size = new System.Drawing.Size(105, 22);
			this._txtCommPaid.TabIndex = 4;
			this._txtCommPaid.TabStop = false;
			this._txtCommPaid.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _UltraLabel1
			// 
			this._UltraLabel1.AutoSize = true;
			this._UltraLabel1.Location = new System.Drawing.Point(14, 105);
			this._UltraLabel1.Name = "_UltraLabel1";
			this._UltraLabel1.Size = new System.Drawing.Size(64, 15);
			this._UltraLabel1.TabIndex = 1230;
			this._UltraLabel1.Text = "Comm Profit";
			this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _UltraLabel2
			// 
			this._UltraLabel2.AutoSize = true;
			this._UltraLabel2.Location = new System.Drawing.Point(14, 157);
			this._UltraLabel2.Name = "_UltraLabel2";
			this._UltraLabel2.Size = new System.Drawing.Size(59, 15);
			this._UltraLabel2.TabIndex = 1229;
			this._UltraLabel2.Text = "Comm Paid";
			this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _txtPayAmount
			// 
			this._txtPayAmount.AutoSize = false;
			this._txtPayAmount.Location = new System.Drawing.Point(399, 31);
			this._txtPayAmount.MaskInput = "{currency:-9.2}";
			this._txtPayAmount.Name = "_txtPayAmount";
			this._txtPayAmount.Size = new System.Drawing.Size(105, 22);
			this._txtPayAmount.TabIndex = 6;
			this._txtPayAmount.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _UltraLabel10
			// 
			this._UltraLabel10.AutoSize = true;
			this._UltraLabel10.Location = new System.Drawing.Point(297, 35);
			this._UltraLabel10.Name = "_UltraLabel10";
			this._UltraLabel10.Size = new System.Drawing.Size(95, 15);
			this._UltraLabel10.TabIndex = 1226;
			this._UltraLabel10.Text = "Pay This Amount *";
			this._UltraLabel10.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _UltraLabel4
			// 
			this._UltraLabel4.AutoSize = true;
			this._UltraLabel4.Location = new System.Drawing.Point(14, 130);
			this._UltraLabel4.Name = "_UltraLabel4";
			this._UltraLabel4.Size = new System.Drawing.Size(66, 15);
			this._UltraLabel4.TabIndex = 1232;
			this._UltraLabel4.Text = "Profit Margin";
			this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _UltraLabel3
			// 
			this._UltraLabel3.AutoSize = true;
			this._UltraLabel3.Location = new System.Drawing.Point(297, 10);
			this._UltraLabel3.Name = "_UltraLabel3";
			this._UltraLabel3.Size = new System.Drawing.Size(70, 15);
			this._UltraLabel3.TabIndex = 1234;
			this._UltraLabel3.Text = "Comm Rate *";
			this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _cboCommType
			// 
			appearance1.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboCommType.ButtonAppearance = appearance1;
			this._cboCommType.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboCommType.AutoSize = false;
			this._cboCommType.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this._cboCommType.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this._cboCommType.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this._cboCommType.Location = new System.Drawing.Point(399, 79);
			this._cboCommType.Name = "_cboCommType";
			this._cboCommType.Size = new System.Drawing.Size(154, 20);
			this._cboCommType.TabIndex = 8;
			this._cboCommType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._cboCommType.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel17
			// 
			appearance2.BackColor = System.Drawing.Color.Transparent;
			appearance2.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel17.Appearance = appearance2;
			this._UltraLabel17.AutoSize = true;
			this._UltraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel17.Location = new System.Drawing.Point(297, 83);
			this._UltraLabel17.Name = "_UltraLabel17";
			this._UltraLabel17.Size = new System.Drawing.Size(37, 15);
			this._UltraLabel17.TabIndex = 1236;
			this._UltraLabel17.Text = "Type *";
			this._UltraLabel17.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _dtPayOn
			// 
			appearance3.FontData.Name = "Tahoma";
			appearance3.FontData.SizeInPoints = 7.25f;
			this._dtPayOn.Appearance = appearance3;
			this._dtPayOn.AutoSize = false;
			this._dtPayOn.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this._dtPayOn.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
			this._dtPayOn.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this._dtPayOn.Location = new System.Drawing.Point(399, 56);
			this._dtPayOn.MaskInput = "{date}";
			this._dtPayOn.Name = "_dtPayOn";
			this._dtPayOn.Size = new System.Drawing.Size(105, 20);
			this._dtPayOn.TabIndex = 7;
			this._dtPayOn.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._dtPayOn.Value = null;
			// 
			// _UltraLabel16
			// 
			this._UltraLabel16.AutoSize = true;
			this._UltraLabel16.Location = new System.Drawing.Point(297, 60);
			this._UltraLabel16.Name = "_UltraLabel16";
			this._UltraLabel16.Size = new System.Drawing.Size(48, 15);
			this._UltraLabel16.TabIndex = 1238;
			this._UltraLabel16.Text = "Pay On *";
			this._UltraLabel16.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _cboPlans
			// 
			appearance4.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboPlans.ButtonAppearance = appearance4;
			this._cboPlans.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboPlans.AutoSize = false;
			this._cboPlans.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this._cboPlans.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this._cboPlans.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._cboPlans.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this._cboPlans.Location = new System.Drawing.Point(116, 32);
			this._cboPlans.Name = "_cboPlans";
			this._cboPlans.Size = new System.Drawing.Size(164, 20);
			this._cboPlans.TabIndex = 0;
			this._cboPlans.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._cboPlans.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel5
			// 
			appearance5.BackColor = System.Drawing.Color.Transparent;
			appearance5.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel5.Appearance = appearance5;
			this._UltraLabel5.AutoSize = true;
			this._UltraLabel5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel5.Location = new System.Drawing.Point(14, 36);
			this._UltraLabel5.Name = "_UltraLabel5";
			this._UltraLabel5.Size = new System.Drawing.Size(73, 15);
			this._UltraLabel5.TabIndex = 1240;
			this._UltraLabel5.Text = "Choose Plan *";
			this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _UltraLabel6
			// 
			appearance6.BackColor = System.Drawing.Color.Transparent;
			appearance6.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel6.Appearance = appearance6;
			this._UltraLabel6.AutoSize = true;
			this._UltraLabel6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel6.Location = new System.Drawing.Point(14, 82);
			this._UltraLabel6.Name = "_UltraLabel6";
			this._UltraLabel6.Size = new System.Drawing.Size(61, 15);
			this._UltraLabel6.TabIndex = 1241;
			this._UltraLabel6.Text = "Pay Using *";
			this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _UltraOptionSet1
			// 
			this._UltraOptionSet1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
			this._UltraOptionSet1.CheckedIndex = 1;
			valueListItem1.DataValue = "Invoiced";
			valueListItem1.DisplayText = "% Invoiced";
			valueListItem2.DataValue = "Paid";
			valueListItem2.DisplayText = "% Paid";
			this._UltraOptionSet1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
			this._UltraOptionSet1.ItemSpacingHorizontal = 6;
			this._UltraOptionSet1.Location = new System.Drawing.Point(119, 81);
			this._UltraOptionSet1.Name = "_UltraOptionSet1";
			this._UltraOptionSet1.Size = new System.Drawing.Size(151, 14);
			this._UltraOptionSet1.TabIndex = 1;
			this._UltraOptionSet1.Text = "% Paid";
			// 
			// _UltraLabel7
			// 
			this._UltraLabel7.AutoSize = true;
			this._UltraLabel7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel7.Location = new System.Drawing.Point(14, 10);
			this._UltraLabel7.Name = "_UltraLabel7";
			this._UltraLabel7.Size = new System.Drawing.Size(71, 15);
			this._UltraLabel7.TabIndex = 1243;
			this._UltraLabel7.Text = "Salesperson *";
			// 
			// _Button7
			// 
			this._Button7.Font = new System.Drawing.Font("Tahoma", 7.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Button7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._Button7.Location = new System.Drawing.Point(582, 151);
			this._Button7.Name = "_Button7";
			this._Button7.ShowFocusRect = false;
			this._Button7.Size = new System.Drawing.Size(47, 21);
			this._Button7.TabIndex = 1247;
			this._Button7.Text = "Builder";
			this._Button7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _txtNote
			// 
			appearance7.FontData.Name = "Tahoma";
			appearance7.FontData.SizeInPoints = 8f;
			this._txtNote.Appearance = appearance7;
			this._txtNote.AutoSize = false;
			this._txtNote.BorderStyle = Infragistics.Win.UIElementBorderStyle.InsetSoft;
			this._txtNote.Location = new System.Drawing.Point(399, 102);
			this._txtNote.Multiline = true;
			this._txtNote.Name = "_txtNote";
			this._txtNote.ShowOverflowIndicator = true;
			this._txtNote.Size = new System.Drawing.Size(233, 73);
			this._txtNote.TabIndex = 9;
			this._txtNote.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._txtNote.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel8
			// 
			this._UltraLabel8.AutoSize = true;
			this._UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel8.Location = new System.Drawing.Point(297, 104);
			this._UltraLabel8.Name = "_UltraLabel8";
			this._UltraLabel8.Size = new System.Drawing.Size(27, 15);
			this._UltraLabel8.TabIndex = 1246;
			this._UltraLabel8.Text = "Note";
			this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _cboRemitTo
			// 
			this._cboRemitTo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboRemitTo.AutoSize = false;
			this._cboRemitTo.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this._cboRemitTo.Location = new System.Drawing.Point(116, 380);
			this._cboRemitTo.Name = "_cboRemitTo";
			this._cboRemitTo.Size = new System.Drawing.Size(233, 20);
			this._cboRemitTo.TabIndex = 12;
			this._cboRemitTo.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._cboRemitTo.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			this._cboRemitTo.Visible = false;
			// 
			// _UltraLabel9
			// 
			appearance8.BackColor = System.Drawing.Color.Transparent;
			appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel9.Appearance = appearance8;
			this._UltraLabel9.AutoSize = true;
			this._UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel9.Location = new System.Drawing.Point(14, 384);
			this._UltraLabel9.Name = "_UltraLabel9";
			this._UltraLabel9.Size = new System.Drawing.Size(57, 15);
			this._UltraLabel9.TabIndex = 1251;
			this._UltraLabel9.Text = "Remit To *";
			this._UltraLabel9.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._UltraLabel9.Visible = false;
			// 
			// _txtProfitMargin
			// 
			this._txtProfitMargin.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
			this._txtProfitMargin.Location = new System.Drawing.Point(116, 126);
			this._txtProfitMargin.MaskInput = "{double:-2.2}";
			this._txtProfitMargin.Name = "_txtProfitMargin";
			this._txtProfitMargin.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._txtProfitMargin.ReadOnly = true;
			this._txtProfitMargin.Size = new System.Drawing.Size(105, 22);
			this._txtProfitMargin.TabIndex = 3;
			this._txtProfitMargin.TabStop = false;
			// 
			// _txtCommRate
			// 
			this._txtCommRate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Button;
			this._txtCommRate.Location = new System.Drawing.Point(399, 6);
			this._txtCommRate.MaskInput = "{double:-2.2}";
			this._txtCommRate.Name = "_txtCommRate";
			this._txtCommRate.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Double;
			this._txtCommRate.Size = new System.Drawing.Size(105, 22);
			this._txtCommRate.TabIndex = 5;
			this._txtCommRate.TabStop = false;
			// 
			// _cboCustomerOrder
			// 
			appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboCustomerOrder.ButtonAppearance = appearance9;
			this._cboCustomerOrder.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboCustomerOrder.AutoSize = false;
			this._cboCustomerOrder.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this._cboCustomerOrder.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this._cboCustomerOrder.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._cboCustomerOrder.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this._cboCustomerOrder.Location = new System.Drawing.Point(116, 56);
			this._cboCustomerOrder.Name = "_cboCustomerOrder";
			this._cboCustomerOrder.Size = new System.Drawing.Size(164, 20);
			this._cboCustomerOrder.TabIndex = 1252;
			this._cboCustomerOrder.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._cboCustomerOrder.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// _UltraLabel11
			// 
			appearance10.BackColor = System.Drawing.Color.Transparent;
			appearance10.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this._UltraLabel11.Appearance = appearance10;
			this._UltraLabel11.AutoSize = true;
			this._UltraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this._UltraLabel11.Location = new System.Drawing.Point(14, 60);
			this._UltraLabel11.Name = "_UltraLabel11";
			this._UltraLabel11.Size = new System.Drawing.Size(91, 15);
			this._UltraLabel11.TabIndex = 1253;
			this._UltraLabel11.Text = "Customer Order *";
			this._UltraLabel11.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			// 
			// _cboSalesperson
			// 
			appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
			this._cboSalesperson.ButtonAppearance = appearance11;
			this._cboSalesperson.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
			this._cboSalesperson.AutoSize = false;
			this._cboSalesperson.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
			this._cboSalesperson.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this._cboSalesperson.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
			this._cboSalesperson.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
			this._cboSalesperson.Location = new System.Drawing.Point(116, 7);
			this._cboSalesperson.Name = "_cboSalesperson";
			this._cboSalesperson.Size = new System.Drawing.Size(164, 20);
			this._cboSalesperson.TabIndex = 1254;
			this._cboSalesperson.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
			this._cboSalesperson.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			// 
			// CommDetails
			// 
			this.AccessibleDescription = "Commission Payment Details";
			this.Controls.Add(this._cboSalesperson);
			this.Controls.Add(this._cboCustomerOrder);
			this.Controls.Add(this._UltraLabel11);
			this.Controls.Add(this._txtCommRate);
			this.Controls.Add(this._txtProfitMargin);
			this.Controls.Add(this._cboRemitTo);
			this.Controls.Add(this._UltraLabel9);
			this.Controls.Add(this._Button7);
			this.Controls.Add(this._txtNote);
			this.Controls.Add(this._UltraLabel8);
			this.Controls.Add(this._UltraLabel7);
			this.Controls.Add(this._UltraOptionSet1);
			this.Controls.Add(this._UltraLabel6);
			this.Controls.Add(this._cboPlans);
			this.Controls.Add(this._UltraLabel5);
			this.Controls.Add(this._dtPayOn);
			this.Controls.Add(this._UltraLabel16);
			this.Controls.Add(this._cboCommType);
			this.Controls.Add(this._UltraLabel17);
			this.Controls.Add(this._UltraLabel3);
			this.Controls.Add(this._UltraLabel4);
			this.Controls.Add(this._txtCommProfit);
			this.Controls.Add(this._txtCommPaid);
			this.Controls.Add(this._UltraLabel1);
			this.Controls.Add(this._UltraLabel2);
			this.Controls.Add(this._txtPayAmount);
			this.Controls.Add(this._UltraLabel10);
			this.Controls.Add(this._Button3);
			this.Controls.Add(this._UltraCheckEditor1);
			this.Controls.Add(this._chkQBPayable);
			this.Font = new System.Drawing.Font("Tahoma", 8f);
			this.Name = "CommDetails";
			this.Size = new System.Drawing.Size(642, 209);
			((System.ComponentModel.ISupportInitialize)this._chkQBPayable).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraCheckEditor1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommProfit).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommPaid).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtPayAmount).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboCommType).EndInit();
			((System.ComponentModel.ISupportInitialize)this._dtPayOn).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboPlans).EndInit();
			((System.ComponentModel.ISupportInitialize)this._UltraOptionSet1).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtNote).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboRemitTo).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtProfitMargin).EndInit();
			((System.ComponentModel.ISupportInitialize)this._txtCommRate).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboCustomerOrder).EndInit();
			((System.ComponentModel.ISupportInitialize)this._cboSalesperson).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		/// <summary>
		/// Clears the labor cost used in the profit calculation and fills the remit-to vendor list,
		/// which stays hidden as laid out.
		/// </summary>
		public void StartMe()
		{
			lCost = 0;
			ddlists.LoadVendorDropDown(cboRemitTo);
		}

		private void CommDetails_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Recomputes the suggested pay as base times completion percentage times rate, less
		/// commission already paid for this salesperson and order. Any exception, such as a blank
		/// editor that cannot be cast, is swallowed and leaves the previous pay amount in place.
		/// </summary>
		private void txtCommRate_Change(object sender, System.EventArgs e)
		{
			if (Functions.Perform)
			{
				try
				{
					// The Invoiced option uses PercentInvoiced; any other option value, including
					// Paid, uses PercentPaid.
					switch (UltraOptionSet1.Value.ToString() ?? "")
					{
						case "Invoiced":
							switch (BasedOn ?? "")
							{
								case "Profit":
									// Example: a commissionable profit of 5,000 at 50% invoiced
									// and a 5% rate gives 5,000 × 0.5 × 0.05 = 125, and with 100
									// already paid the pay amount is 25. A negative result is
									// possible when more has been paid than earned.
									txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
									break;
								case "Sale":
									// The Sale basis uses CommSale, the order's commissionable
									// sale, without applying the salesperson's sales credit.
									txtPayAmount.Value = (decimal)(CommSale * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
									break;
							}
							break;
						default:
							switch (BasedOn ?? "")
							{
								case "Profit":
									txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
									break;
								case "Sale":
									txtPayAmount.Value = (decimal)(CommSale * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
									break;
							}
							break;
					}
				}
				catch
				{
				}
			}
		}

		private void Button3_Click(object sender, System.EventArgs e)
		{
			// Requires a pay date, a typed commission type, and a selected salesperson and order.
			// The rate, plan and pay amount are not checked here.
			if (!(dtPayOn.Value == null) && cboCommType.TextLength > 0 && cboSalesperson.SelectedIndex > -1 && cboCustomerOrder.SelectedIndex > -1)
			{
				// Invoiced is stored as 1 and Paid as 0; the constructor reads 1 back as Invoiced.
				short basedon = 0;
				switch (UltraOptionSet1.Value.ToString() ?? "")
				{
					case "Invoiced":
						basedon = 1;
						break;
					case "Paid":
						basedon = 0;
						break;
				}
				if (_CommID == 0)
				{
					System.Data.SqlClient.SqlConnection cmm = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
					System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
					// The procedure takes its arguments by position, so the order of the names in
					// this text must match the procedure's parameter list.
					cmd.CommandText = "InsertCommissionPayment @ProjID,@SalespersonID,@UserID,@SalespersonName,@CommProfit,@ProfitMargin,@PercentInvoiced,@PercentPaid,@CommType,@CommRate,@BasedOn,@PayAmount,@PayOn,@Note,@OrderID";
					cmd.Parameters.AddWithValue("@ProjID", ProjID);
					cmd.Parameters.AddWithValue("@SalespersonID", cboSalesperson.Value);
					cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
					cmd.Parameters.AddWithValue("@SalespersonName", cboSalesperson.Text);
					cmd.Parameters.AddWithValue("@CommProfit", txtCommProfit.Value);
					cmd.Parameters.AddWithValue("@ProfitMargin", txtProfitMargin.Value);
					cmd.Parameters.AddWithValue("@PercentInvoiced", PercentInvoiced);
					cmd.Parameters.AddWithValue("@PercentPaid", PercentPaid);
					cmd.Parameters.AddWithValue("@CommType", cboCommType.Text);
					cmd.Parameters.AddWithValue("@CommRate", txtCommRate.Value);
					cmd.Parameters.AddWithValue("@BasedOn", basedon);
					cmd.Parameters.AddWithValue("@PayAmount", txtPayAmount.Value);
					// The pay date is sent as the editor's display text rather than its DateTime
					// value.
					cmd.Parameters.AddWithValue("@PayOn", dtPayOn.Text);
					cmd.Parameters.AddWithValue("@Note", txtNote.Text);
					cmd.Parameters.AddWithValue("@OrderID", cboCustomerOrder.Value);
					cmd.Connection = cmm;
					cmm.Open();
					cmd.ExecuteNonQuery();
					cmm.Close();
				}
				else
				{
					System.Data.SqlClient.SqlConnection cmm = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
					// The update procedure takes no order ID, so the order link is written by a
					// second statement on the same open connection.
					System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("UpdateCommissionPayment @CommID,@ProjID,@SalespersonID,@UserID,@SalespersonName,@CommProfit,@ProfitMargin,@PercentInvoiced,@PercentPaid,@CommType,@CommRate,@BasedOn,@PayAmount,@PayOn,@Note");
					cmd.Parameters.AddWithValue("@CommID", _CommID);
					cmd.Parameters.AddWithValue("@ProjID", ProjID);
					cmd.Parameters.AddWithValue("@SalespersonID", cboSalesperson.Value);
					cmd.Parameters.AddWithValue("@UserID", Functions.UserID);
					cmd.Parameters.AddWithValue("@SalespersonName", cboSalesperson.Text);
					cmd.Parameters.AddWithValue("@CommProfit", txtCommProfit.Value);
					cmd.Parameters.AddWithValue("@ProfitMargin", txtProfitMargin.Value);
					cmd.Parameters.AddWithValue("@PercentInvoiced", PercentInvoiced);
					cmd.Parameters.AddWithValue("@PercentPaid", PercentPaid);
					cmd.Parameters.AddWithValue("@CommType", cboCommType.Text);
					cmd.Parameters.AddWithValue("@CommRate", txtCommRate.Value);
					cmd.Parameters.AddWithValue("@BasedOn", basedon);
					cmd.Parameters.AddWithValue("@PayAmount", txtPayAmount.Value);
					cmd.Parameters.AddWithValue("@PayOn", dtPayOn.Text);
					cmd.Parameters.AddWithValue("@Note", txtNote.Text);
					cmd.Connection = cmm;
					cmm.Open();
					cmd.ExecuteNonQuery();
					// Reuses the @CommID parameter added above; only @OrderID is new for this
					// statement.
					cmd.CommandText = "Update ProjectCommissions set ProjectOrderID = @OrderID where projectCommissionID = @CommID";
					cmd.Parameters.AddWithValue("@OrderID", cboCustomerOrder.Value);
					cmd.ExecuteNonQuery();
					cmm.Close();
				}
				// The host form closes after either save, so this control must sit on a form for
				// ParentForm to be set.
				this.ParentForm.Close();
			}
			else
			{
				Interaction.MsgBox("All fields withh asterisks are required to save this record.  Please try again.", MsgBoxStyle.OkOnly);
			}
		}

		private void cboPlans_SelectionChanged(object sender, System.EventArgs e)
		{
			// SelectedIndex is -1 when typed text matches no list item; then the current rate is
			// kept.
			if (cboPlans.SelectedIndex > -1)
			{
				LoadNewPlan();
			}
		}

		/// <summary>
		/// Reads the plan's basis first and then fetches the rate band for this order. Plans with
		/// basis 0 look up by profit margin, for example 25 for 25%. Plans with basis 1 look up by
		/// the commissionable profit amount. Setting txtCommRate then triggers the pay
		/// recalculation.
		/// </summary>
		public void LoadNewPlan()
		{
			System.Data.SqlClient.SqlConnection cmm = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cmm);
			cmm.Open();
			cmd.CommandText = "Select ProfitType, rtrim(Profit) as Profit from Commissionplans where commissionplanid = @PlanID";
			cmd.Parameters.AddWithValue("@PlanID", cboPlans.Value);
			System.Data.SqlClient.SqlDataReader ed = cmd.ExecuteReader();
			if (ed.Read())
			{
				// ProfitType picks the lookup below and Profit is the text that the pay formula
				// compares. With no row, both keep the values they already held.
				BasedOnNumber = Conversions.ToShort(ed[0]);
				BasedOn = ed[1].ToString();
			}
			ed.Close();
			// @PlanID is still on the command from the first query, so only the second argument is
			// added for whichever lookup runs.
			switch (BasedOnNumber)
			{
				case 0:
					cmd.CommandText = "LoadSCommissionPlanDetails4 @PlanID,@ProfitMargin";
					cmd.Parameters.AddWithValue("@ProfitMargin", txtProfitMargin.Value);
					break;
				case 1:
					cmd.CommandText = "LoadSCommissionPlanDetails2 @PlanID,@CommProfit";
					cmd.Parameters.AddWithValue("@CommProfit", txtCommProfit.Value);
					break;
			}
			// Only the first matching band is read.
			ed = cmd.ExecuteReader(CommandBehavior.SingleRow);
			if (ed.Read())
			{
				txtCommRate.Value = ed["CommissionPercent"];
			}
			else
			{
				// With no matching band the rate becomes 0. AxAeEntrybox1_ValueChanged skips a
				// zero rate, while txtCommRate_Change still runs if Functions.Perform is set.
				txtCommRate.Value = 0;
			}
			ed.Close();
			cmm.Close();
		}

		private void Button7_Click(object sender, System.EventArgs e)
		{
			// The note builder edits txtNote directly and is opened as a tool window, so this
			// control does not wait for it.
			NewScopeBuilder f = new NewScopeBuilder(txtNote, "", "CommNote");
			Subs.AddV7ToolWindow(f, "Commission Note Builder");
		}

		/// <summary>
		/// Reruns the pay formula when the user switches between % Invoiced and % Paid. Only the
		/// Invoiced branch is inside a try.
		/// </summary>
		private void UltraOptionSet1_ValueChanged(object sender, System.EventArgs e)
		{
			switch (UltraOptionSet1.Value.ToString() ?? "")
			{
				case "Invoiced":
					try
					{
						switch (BasedOn ?? "")
						{
							case "Profit":
								txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
							case "Sale":
								txtPayAmount.Value = (decimal)(CommSale * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
						}
					}
					catch
					{
					}
					break;
				default:
					switch (BasedOn ?? "")
					{
						case "Profit":
							txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
							break;
						case "Sale":
							txtPayAmount.Value = (decimal)(CommSale * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Same formula as txtCommRate_Change, but run only for a positive rate instead of
		/// depending on Functions.Perform.
		/// </summary>
		private void AxAeEntrybox1_ValueChanged(object sender, System.EventArgs e)
		{
			if (Conversions.ToDouble(txtCommRate.Value) > 0)
			{
				switch (UltraOptionSet1.Value.ToString() ?? "")
				{
					case "Invoiced":
						switch (BasedOn ?? "")
						{
							case "Profit":
								txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
							case "Sale":
								txtPayAmount.Value = (decimal)(CommSale * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
						}
						break;
					default:
						switch (BasedOn ?? "")
						{
							case "Profit":
								txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
							case "Sale":
								txtPayAmount.Value = (decimal)(CommSale * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
						}
						break;
				}
			}
		}

		private void cboSalesperson_SelectionChanged(object sender, System.EventArgs e)
		{
			LoadExistingValues();
		}

		/// <summary>
		/// Loads what depends on the salesperson: the plan linked to them, their sales credit on
		/// this project and, when an order is chosen, the commission already scheduled for them on
		/// it. Any database or conversion error is shown in a message box, and the fields read up
		/// to that point keep their new values.
		/// </summary>
		public void LoadExistingValues()
		{
			if (cboSalesperson.SelectedIndex > -1)
			{
				try
				{
					System.Data.SqlClient.SqlConnection cmm = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
					System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand();
					cmd.Connection = cmm;
					cmm.Open();
					System.Data.SqlClient.SqlDataReader rd;
					int pID = 0;
					// The plan is looked up by the salesperson's display name, while the credit
					// and paid total below use the selected ID.
					cmd.CommandText = "LoadSalesCommissionPlan2 @SalespersonName";
					cmd.Parameters.AddWithValue("@SalespersonName", cboSalesperson.Text);
					rd = cmd.ExecuteReader(CommandBehavior.SingleRow);
					if (rd.Read())
					{
						// pID stays 0 when no plan row comes back, and cboPlans then keeps its
						// current selection.
						pID = Conversions.ToInteger(rd["CommissionPlanID"]);
						BasedOnNumber = Conversions.ToShort(rd["profitType"]);
						BasedOn = Strings.RTrim(rd["Profit"].ToString());
					}
					rd.Close();
					cmd.CommandText = "Select SalesCredit from ProjectSalespeople where ProjectSalespersonID = @SalespersonID";
					cmd.Parameters.AddWithValue("@SalespersonID", cboSalesperson.Value);
					// SalesCredit scales txtCommProfit in the order handler. The handler uses
					// whatever value is here when it runs, so an order picked before the
					// salesperson is scaled by the earlier credit.
					SalesCredit = Conversions.ToDouble(cmd.ExecuteScalar());
					if (pID > 0)
					{
						// Setting the plan can raise cboPlans_SelectionChanged, which runs
						// LoadNewPlan with the new plan.
						cboPlans.Value = pID;
					}
					if (cboCustomerOrder.SelectedIndex > -1)
					{
						// The isnull keeps the conversion from failing when no payments exist yet,
						// as in the order handler.
						cmd.CommandText = "Select isnull(Sum(PayAmount),0) from ProjectCommissions where ProjectSalespersonID = @SalespersonID and ProjectOrderID = @OrderID";
						// @SalespersonID is already on the command from the credit query and is
						// reused by this sum.
						cmd.Parameters.AddWithValue("@OrderID", cboCustomerOrder.Value);
						rd = cmd.ExecuteReader();
						if (rd.Read())
							txtCommPaid.Value = Conversions.ToDecimal(rd[0]);
						else
							txtCommPaid.Value = 0m;
						rd.Close();
					}
					cmm.Close();
				}
				catch (Exception ex)
				{
					Interaction.MsgBox(ex.Message, MsgBoxStyle.OkOnly);
				}
			}
		}

		/// <summary>
		/// For a new payment, loads the order's commission figures and derives the percentages,
		/// profit and margin. It then adds the salesperson's paid total and reloads the plan rate,
		/// so every pay input reflects the chosen order.
		/// </summary>
		private void cboCustomerOrder_SelectionChanged(object sender, System.EventArgs e)
		{
			System.Data.SqlClient.SqlConnection cmm;
			System.Data.SqlClient.SqlCommand cmd;
			System.Data.SqlClient.SqlDataReader rd;
			// Runs only for a new payment; when an existing one is edited, the order figures keep
			// whatever values the fields already hold.
			if (cboCustomerOrder.SelectedIndex > -1 && _CommID == 0)
			{
				cmm = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
				cmd = new System.Data.SqlClient.SqlCommand("", cmm);
				cmm.Open();
				cmd.CommandText = "Select * from CommissionOrderValues where ProjectOrderID = @OrderID";
				cmd.Parameters.AddWithValue("@OrderID", cboCustomerOrder.Value);
				rd = cmd.ExecuteReader(CommandBehavior.SingleRow);
				if (rd.Read())
				{
					CommCost = Conversions.ToDouble(rd["CommissionableCost"]);
					CommSale = Conversions.ToDouble(rd["CommissionableSale"]);
					Deposits = Conversions.ToDouble(rd["Deposits"]);
					// The sale price includes tax, so PercentInvoiced is measured against the
					// taxed total.
					OrderSalePrice = Conversions.ToDouble(rd["OrderSalePrice"]) + Conversions.ToDouble(rd["OrderSalesTax"]);
					Payments = Conversions.ToDouble(rd["TotalPayments"]);
					Invoices = Conversions.ToDouble(rd["TotalInvoiced"]);
					if (this.LaborCost == 1)
						lCost = Conversions.ToDouble(rd["ActualLaborCost"]);
					else
						lCost = 0;
					// Example: a sale of 38,000 plus 2,000 tax gives 40,000, and 20,000 invoiced
					// gives 0.5.
					PercentInvoiced = Invoices / OrderSalePrice;
					// Example: a commissionable sale of 40,000 less a cost of 25,000 and labor of
					// 5,000 gives a profit of 10,000 and a ProfitPercent of 0.25.
					CommProfit = CommSale - CommCost - lCost;
					ProfitPercent = CommProfit / CommSale;
					// PercentPaid is payments over invoices, not over the sale price. For example,
					// 30,000 paid on 40,000 invoiced gives 0.75. With nothing invoiced yet it is
					// taken as zero.
					PercentPaid = Invoices != 0 ? Payments / Invoices : 0;
					// The displayed profit is the salesperson's share. For example, 10,000 at a
					// sales credit of 0.5 shows 5,000, and the Profit pay basis works from this
					// amount.
					txtCommProfit.Value = (decimal)(CommProfit * SalesCredit);
					// Shown as a percentage, e.g. 25. Setting it raises
					// txtProfitMargin_ValueChanged, which reloads the rate for the selected plan.
					txtProfitMargin.Value = ProfitPercent * 100;
				}
				else
				{
					// When the order has no values row, only cost and sale are cleared; the
					// percentages and the profit and margin boxes keep their earlier values.
					CommCost = 0;
					CommSale = 0;
				}
				rd.Close();
				if (cboSalesperson.SelectedIndex > -1)
				{
					// The sum covers all payments scheduled for this salesperson on this order;
					// isnull gives 0 when there are none.
					cmd.CommandText = "Select isnull(Sum(PayAmount),0) from ProjectCommissions where ProjectSalespersonID = @SalespersonID and ProjectOrderID = @OrderID";
					cmd.Parameters.AddWithValue("@SalespersonID", cboSalesperson.Value);
					rd = cmd.ExecuteReader();
					if (rd.Read())
						txtCommPaid.Value = Conversions.ToDecimal(rd[0]);
					else
						txtCommPaid.Value = 0m;
					rd.Close();
				}
				cmm.Close();
				// The final plan reload picks up the new commissionable profit for plans with
				// basis 1, which the margin handler above would also look up.
				if (cboPlans.SelectedIndex > -1)
				{
					LoadNewPlan();
				}
			}
		}

		/// <summary>
		/// Reloads the rate band whenever the margin changes. Unlike LoadNewPlan, it leaves the
		/// rate unchanged when no band matches, and with no plan selected it only opens and closes
		/// the connection.
		/// </summary>
		private void txtProfitMargin_ValueChanged(object sender, System.EventArgs e)
		{
			System.Data.SqlClient.SqlConnection cmm = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
			System.Data.SqlClient.SqlCommand cmd = new System.Data.SqlClient.SqlCommand("", cmm);
			cmm.Open();
			if (cboPlans.SelectedIndex > -1)
			{
				cmd.Parameters.AddWithValue("@PlanID", cboPlans.Value);
				// Uses the basis from the last plan or salesperson lookup; before any lookup
				// BasedOnNumber is 0, so the margin lookup is used.
				switch (BasedOnNumber)
				{
					case 0:
						cmd.CommandText = "LoadSCommissionPlanDetails4 @PlanID,@ProfitMargin";
						cmd.Parameters.AddWithValue("@ProfitMargin", txtProfitMargin.Value);
						break;
					case 1:
						cmd.CommandText = "LoadSCommissionPlanDetails2 @PlanID,@CommProfit";
						cmd.Parameters.AddWithValue("@CommProfit", txtCommProfit.Value);
						break;
				}
				System.Data.SqlClient.SqlDataReader ed = cmd.ExecuteReader(CommandBehavior.SingleRow);
				if (ed.Read())
				{
					txtCommRate.Value = ed["CommissionPercent"];
				}
				ed.Close();
			}
			cmm.Close();
		}

		/// <summary>
		/// Reruns the pay formula when the salesperson's share of profit changes, for example after
		/// a new order is picked.
		/// </summary>
		private void txtCommProfit_ValueChanged(object sender, System.EventArgs e)
		{
			switch (UltraOptionSet1.Value.ToString() ?? "")
			{
				case "Invoiced":
					try
					{
						switch (BasedOn ?? "")
						{
							case "Profit":
								txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
							case "Sale":
								txtPayAmount.Value = (decimal)(CommSale * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
						}
					}
					catch
					{
					}
					break;
				default:
					switch (BasedOn ?? "")
					{
						case "Profit":
							txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
							break;
						case "Sale":
							txtPayAmount.Value = (decimal)(CommSale * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
							break;
					}
					break;
			}
		}

		/// <summary>
		/// Reruns the pay formula after a new paid total is loaded, so that the amount already
		/// scheduled is subtracted from the suggestion.
		/// </summary>
		private void txtCommPaid_ValueChanged(object sender, System.EventArgs e)
		{
			switch (UltraOptionSet1.Value.ToString() ?? "")
			{
				case "Invoiced":
					try
					{
						switch (BasedOn ?? "")
						{
							case "Profit":
								txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
							case "Sale":
								txtPayAmount.Value = (decimal)(CommSale * PercentInvoiced * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
								break;
						}
					}
					catch
					{
					}
					break;
				default:
					switch (BasedOn ?? "")
					{
						case "Profit":
							txtPayAmount.Value = (decimal)((double)txtCommProfit.Value * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
							break;
						case "Sale":
							txtPayAmount.Value = (decimal)(CommSale * PercentPaid * (Conversions.ToDouble(txtCommRate.Value) / 100) - (double)txtCommPaid.Value);
							break;
					}
					break;
			}
		}
	}
}
