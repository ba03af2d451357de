/*
 * Builds the screen for a project invoice, either a new invoice from a pending order or an
 * existing saved invoice, and fills it from the database. The control properties each wrap a
 * backing field, and the event-wiring ones move their handlers from the old control to the new
 * one. The first constructor takes a pending order ID and reads order totals from
 * ProjectPendingInvoiceViewV7. The second takes a saved invoice ID and reads the invoice, then the
 * totals of its order from ProjectPendingInvoiceView. Both then read the division's default class
 * into holdClass, look up the deposit account when a deposit matters, and call
 * InitializeQuickBooks. When Panel1 is visible, they also take the user's default class for the
 * division and may call ApplyBreakout with dolApplyBreakout set.
 */
using Infragistics.Win.UltraWinEditors;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
namespace lorleVo
{
	public partial class ProjectInvoice : UserControl
	{
		/// <summary>
		/// Default class ID taken from the current user's granted division whose ID equals
		/// CorpDivID. It stays 0 when Panel1 is hidden or no granted division matches.
		/// </summary>
		public int DefClass = 0;

		/// <summary>
		/// Display text that pairs with DefClass and is filled by the same loop, so it stays empty
		/// in the same cases.
		/// </summary>
		public string DefClassText = "";

		private bool useQBO = false;

		/// <summary>
		/// Each event-wiring property uses this pattern: the setter detaches the handler from the
		/// old control before storing the new one, then attaches it to the new one. Reassigning the
		/// property therefore never leaves a stale subscription. Synchronized makes get and set
		/// lock on the instance.
		/// </summary>
		private UltraComboEditor cboClass
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboClass;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboClass != null)
				{
					_cboClass.SelectionChanged -= new EventHandler(cboClass_SelectionChanged);
				}
				_cboClass = value;
				if (_cboClass != null)
				{
					_cboClass.SelectionChanged += new EventHandler(cboClass_SelectionChanged);
				}
			}
		}

		private Infragistics.Win.Misc.UltraLabel UltraLabel20
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel20;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel20 = value;
			}
		}

		private UltraCurrencyEditor txtNewBalance
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtNewBalance;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtNewBalance = value;
			}
		}

		private Infragistics.Win.Misc.UltraLabel UltraLabel21
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel21;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel21 = value;
			}
		}

		private UltraCurrencyEditor txtDeposits
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtDeposits;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtDeposits != null)
				{
					// Both handlers are detached together and reattached together, so the deposit
					// editor's button click and its value change stay paired on one control.
					_txtDeposits.EditorButtonClick -= new EditorButtonEventHandler(txtDeposits_EditorButtonClick);
					_txtDeposits.ValueChanged -= new EventHandler(txtDeposits_ValueChanged);
				}
				_txtDeposits = value;
				if (_txtDeposits != null)
				{
					_txtDeposits.EditorButtonClick += new EditorButtonEventHandler(txtDeposits_EditorButtonClick);
					_txtDeposits.ValueChanged += new EventHandler(txtDeposits_ValueChanged);
				}
			}
		}

		private Infragistics.Win.Misc.UltraLabel UltraLabel16
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		private UltraCurrencyEditor txtDiscounts
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtDiscounts;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtDiscounts != null)
				{
					_txtDiscounts.ValueChanged -= new EventHandler(txtDiscounts_ValueChanged);
				}
				_txtDiscounts = value;
				if (_txtDiscounts != null)
				{
					_txtDiscounts.ValueChanged += new EventHandler(txtDiscounts_ValueChanged);
				}
			}
		}

		private Infragistics.Win.Misc.UltraLabel UltraLabel17
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		private UltraCurrencyEditor txtCredits
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtCredits;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_txtCredits != null)
				{
					_txtCredits.ValueChanged -= new EventHandler(txtCredits_ValueChanged);
				}
				_txtCredits = value;
				if (_txtCredits != null)
				{
					_txtCredits.ValueChanged += new EventHandler(txtCredits_ValueChanged);
				}
			}
		}

		private Infragistics.Win.Misc.UltraButton UltraButton1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraButton1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click -= new EventHandler(UltraButton1_Click);
				}
				_UltraButton1 = value;
				if (_UltraButton1 != null)
				{
					_UltraButton1.Click += new EventHandler(UltraButton1_Click);
				}
			}
		}

		private Infragistics.Win.Misc.UltraLabel UltraLabel18
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraLabel18;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraLabel18 = value;
			}
		}

		private UltraComboEditor cboAccount
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboAccount;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_cboAccount != null)
				{
					_cboAccount.SelectionChanged -= new EventHandler(cboAccount_SelectionChanged);
				}
				_cboAccount = value;
				if (_cboAccount != null)
				{
					_cboAccount.SelectionChanged += new EventHandler(cboAccount_SelectionChanged);
				}
			}
		}

		/// <summary>
		/// The pending-order constructor sets this editor to 100 while its handler is attached. The
		/// saved-invoice constructor detaches the handler while it loads values.
		/// </summary>
		private UltraNumericEditor AxAeEntryBox3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _AxAeEntryBox3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_AxAeEntryBox3 != null)
				{
					_AxAeEntryBox3.ValueChanged -= new EventHandler(AxAeEntryBox3_ValueChanged);
				}
				_AxAeEntryBox3 = value;
				if (_AxAeEntryBox3 != null)
				{
					_AxAeEntryBox3.ValueChanged += new EventHandler(AxAeEntryBox3_ValueChanged);
				}
			}
		}

		private UltraNumericEditor TextBoxEx3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextBoxEx3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_TextBoxEx3 != null)
				{
					_TextBoxEx3.ValueChanged -= new EventHandler(TextBoxEx3_ValueChanged);
				}
				_TextBoxEx3 = value;
				if (_TextBoxEx3 != null)
				{
					_TextBoxEx3.ValueChanged += new EventHandler(TextBoxEx3_ValueChanged);
				}
			}
		}

		/// <summary>
		/// Both constructors set CheckState only while this handler is detached, so loading a
		/// stored flag does not run chkApplyDeposit_CheckedChanged.
		/// </summary>
		private UltraCheckEditor chkApplyDeposit
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkApplyDeposit;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_chkApplyDeposit != null)
				{
					_chkApplyDeposit.CheckedChanged -= new EventHandler(chkApplyDeposit_CheckedChanged);
				}
				_chkApplyDeposit = value;
				if (_chkApplyDeposit != null)
				{
					_chkApplyDeposit.CheckedChanged += new EventHandler(chkApplyDeposit_CheckedChanged);
				}
			}
		}

		/// <summary>
		/// No handler is wired here, so the setter only stores the control.
		/// </summary>
		private UltraComboEditor cboTaxCode
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboTaxCode;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboTaxCode = value;
			}
		}

		private UltraComboEditor cboSalesTaxItem
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _cboSalesTaxItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_cboSalesTaxItem = value;
			}
		}

		private Infragistics.Win.Misc.UltraLabel lblSalesTaxItem
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _lblSalesTaxItem;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_lblSalesTaxItem = value;
			}
		}

		private Infragistics.Win.Misc.UltraButton btnAcct
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnAcct;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				if (_btnAcct != null)
				{
					_btnAcct.Click -= new EventHandler(btnAcct_Click);
				}
				_btnAcct = value;
				if (_btnAcct != null)
				{
					_btnAcct.Click += new EventHandler(btnAcct_Click);
				}
			}
		}

		private UltraCheckEditor chkApplyWIP
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _chkApplyWIP;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_chkApplyWIP = value;
			}
		}

		public ProjectInvoice(int ProjectID, int PendingInvoiceID, int CorpDivID, string JobNum)
		{
			// The Load handler and the constructor arguments are set before InitializeComponent
			// runs, so they are already in place while the designer code builds the controls.
			base.Load += new EventHandler(ProjectInvoice_Load);
			_ProjectID = ProjectID;
			this.CorpDivID = CorpDivID;
			_jobNum = JobNum;
			_PendingInvoiceID = PendingInvoiceID;
			InitializeComponent();
			bool hasDeposits = false;
			dolApplyBreakout = false;
			glPostings = new Hashtable();
			// GetSetting returns the default "1" when the registry value is missing, so the
			// checkbox starts checked unless the setting is something other than "1". The handler
			// is removed around the assignment so this default does not run
			// CheckBoxEx2_CheckedChanged.
			if (Interaction.GetSetting("emanage", "Startup", "PartsOnInvoice", "1") == "1")
			{
				CheckBoxEx2.CheckedChanged -= new EventHandler(CheckBoxEx2_CheckedChanged);
				CheckBoxEx2.Checked = true;
				CheckBoxEx2.CheckedChanged += new EventHandler(CheckBoxEx2_CheckedChanged);
			}
			if (!Functions.JobAsInvoice)
			{
				// When jobs are not used as invoice numbers, the invoice number box starts empty
				// for a new invoice.
				TextBoxEx1.Text = "";
			}
			Subs.LoadDropDownInfra(CorpDivID, AxAeEntryBox7, "Project Billing Types");
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand("Select * From ProjectPendingInvoiceViewV7 WHERE ProjectOrderID = @ProjectOrderID", sqlConnection);
			sqlCommand.Parameters.AddWithValue("@ProjectOrderID", PendingInvoiceID);
			sqlConnection.Open();
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				AxAeEntryBox11.Text = Strings.RTrim(sqlDataReader["Name"].ToString());
				// TotalSale is read twice, so _TotalSale and _OrderSale begin with the same
				// rounded value.
				_TotalSale = Math.Round(Conversions.ToDouble(sqlDataReader["TotalSale"]), 2);
				_OrderSale = Math.Round(Conversions.ToDouble(sqlDataReader["TotalSale"]), 2);
				_InvoiceTotal = Math.Round(Conversions.ToDouble(sqlDataReader["TotalInvoiced"]), 2);
				_TotalInvoicedTax = Math.Round(Conversions.ToDouble(sqlDataReader["TotalInvoicedTax"]), 2);
				// The amount still to bill is the sale minus what was invoiced plus the tax
				// already invoiced. For example, 1000 - 400 + 20 = 620.
				_Total = Math.Round(_TotalSale - _InvoiceTotal + _TotalInvoicedTax, 2);
				_TotalTax = Math.Round(Conversions.ToDouble(sqlDataReader["TotalTax"]), 2);
				// Deposits are not rounded. Only a value above zero sets hasDeposits, so zero or
				// negative deposits skip the deposit account lookup.
				_deposits = Conversions.ToDouble(sqlDataReader["Deposits"]);
				if (_deposits > 0.0)
				{
					hasDeposits = true;
				}
				txtDeposits.Value = (decimal)_deposits;
				AxAeEntryBox3.Value = 100;
			}
			sqlDataReader.Close();
			// The command is reused, so the parameter collection still holds @ProjectOrderID while
			// @CorporateDivisionID is added. isnull turns a missing default class into 0.
			sqlCommand.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = @CorporateDivisionID";
			sqlCommand.Parameters.AddWithValue("@CorporateDivisionID", this.CorpDivID);
			holdClass = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			if (hasDeposits)
			{
				// This query relies on the @ProjectOrderID parameter added earlier. Only the first
				// returned row is read, and with no ORDER BY, a row is not fixed when several
				// deposits exist.
				sqlCommand.CommandText = "Select AccountID from Deposits where ProjectOrderID = @ProjectOrderID";
				sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					DepositAccountID = Conversions.ToInteger(sqlDataReader[0]);
				}
				sqlDataReader.Close();
			}
			sqlConnection.Close();
			InitializeQuickBooks();
			// The loop does not break, so if several granted divisions share this ID, the last one
			// sets DefClass and DefClassText.
			if (Panel1.Visible)
			{
				foreach (CorporateDivision grantedCorporateDivision in em7User.CurrentUser.GrantedCorporateDivisions)
				{
					if (grantedCorporateDivision.CorporateDivisionID == CorpDivID)
					{
						DefClass = grantedCorporateDivision.DefaultClassID;
						DefClassText = grantedCorporateDivision.DefaultClassText;
					}
				}
				// dolApplyBreakout is false throughout construction until just before
				// ApplyBreakout is called.
				dolApplyBreakout = true;
				ApplyBreakout();
			}
			// chkQB is set while its handler is attached, unlike the guarded assignments in the
			// other constructor.
			chkQB.Checked = Functions.CompanyUsesQuickbooks;
		}

		public ProjectInvoice(int invoiceID, int CorpDivID, string JobNum)
		{
			base.Load += new EventHandler(ProjectInvoice_Load);
			_InvoiceID = invoiceID;
			_jobNum = JobNum;
			this.CorpDivID = CorpDivID;
			InitializeComponent();
			bool depositApplied = false;
			dolApplyBreakout = false;
			string salesTaxItem = "";
			glPostings = new Hashtable();
			Subs.LoadDropDownInfra(CorpDivID, AxAeEntryBox7, "Project Billing Types");
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand sqlCommand = new SqlCommand("Select * From ProjectInvoicesViewV7 WHERE ProjectPaymentID = @ProjectPaymentID", sqlConnection);
			sqlCommand.Parameters.AddWithValue("@ProjectPaymentID", invoiceID);
			sqlConnection.Open();
			SqlDataReader sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			// These value handlers are detached before the saved values are loaded into the
			// editors. They are reattached only after the reads below, so loading does not run the
			// change logic.
			AxAeEntrybox9.ValueChanged -= new EventHandler(AxAeEntryBox9_TextChanged);
			AxAeEntryBox10.ValueChanged -= new EventHandler(AxAeEntryBox10_Changed);
			AxAeEntryBox8.ValueChanged -= new EventHandler(AxAeEntryBox8_Change);
			AxAeEntryBox3.ValueChanged -= new EventHandler(AxAeEntryBox3_ValueChanged);
			if (sqlDataReader.Read())
			{
				_ProjectID = Conversions.ToInteger(sqlDataReader["ProjectID"]);
				AxAeEntryBox11.Text = Strings.RTrim(sqlDataReader["Name"].ToString());
				AxAeEntrybox9.Value = sqlDataReader["InvoiceDate"];
				AxAeEntryBox8.Value = Conversions.ToDecimal(sqlDataReader["InvoiceAmount"]);
				AxAeEntryBox10.Value = Conversions.ToDecimal(sqlDataReader["Tax"]);
				AxAeEntrybox6.Value = sqlDataReader["DueBy"];
				_deposits = Conversions.ToDouble(sqlDataReader["Deposits"]);
				txtDeposits.Value = (decimal)_deposits;
				if (sqlDataReader["QBSalesTaxItem"] != DBNull.Value)
				{
					salesTaxItem = Conversions.ToString(sqlDataReader["QBSalesTaxItem"]);
				}
				// DepositApplied is checked for DBNull here as well as further down. A null value
				// is skipped here.
				if (sqlDataReader["DepositApplied"] != DBNull.Value && Conversions.ToInteger(sqlDataReader["DepositApplied"]) == 1)
				{
					depositApplied = true;
					UpdateBalance();
					chkApplyDeposit.CheckedChanged -= new EventHandler(chkApplyDeposit_CheckedChanged);
					chkApplyDeposit.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["DepositApplied"]);
					chkApplyDeposit.CheckedChanged += new EventHandler(chkApplyDeposit_CheckedChanged);
				}
				AxAeEntryBox7.Value = Strings.RTrim(Conversions.ToString(sqlDataReader["PaymentType"]));
				// The pending order ID comes from the invoice row, and the totals query further
				// down depends on it.
				_PendingInvoiceID = Conversions.ToInteger(sqlDataReader["ProjectOrderID"]);
				TextBoxEx1.Text = Strings.RTrim(Conversions.ToString(sqlDataReader["InvoiceNumber"]));
				if (!(sqlDataReader["SpecialText"] is DBNull))
				{
					TextBoxEx2.Text = Strings.RTrim(Conversions.ToString(sqlDataReader["SpecialText"]));
				}
				// A SentToAccounting value of 1 checks CheckBoxEx1 without running its handler.
				// Other values leave the checkbox in its designer state.
				if (Conversions.ToInteger(sqlDataReader["SentToAccounting"]) == 1)
				{
					CheckBoxEx1.CheckedChanged -= new EventHandler(CheckBoxEx1_CheckedChanged);
					CheckBoxEx1.Checked = true;
					CheckBoxEx1.CheckedChanged += new EventHandler(CheckBoxEx1_CheckedChanged);
				}
				chkQB.CheckedChanged -= new EventHandler(chkQB_CheckedChanged);
				// The stored integer is cast directly to CheckState, where 0 means Unchecked, 1
				// Checked and 2 Indeterminate.
				chkQB.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["QBInvoice"]);
				chkQB.CheckedChanged += new EventHandler(chkQB_CheckedChanged);
				chkApplyDeposit.CheckedChanged -= new EventHandler(chkApplyDeposit_CheckedChanged);
				if (sqlDataReader["DepositApplied"] != DBNull.Value)
				{
					chkApplyDeposit.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["DepositApplied"]);
				}
				chkApplyDeposit.CheckedChanged += new EventHandler(chkApplyDeposit_CheckedChanged);
				// A non-null ShowPartNumber sets CheckBoxEx2 here while its handler stays
				// attached.
				if (!(sqlDataReader["ShowPartNumber"] is DBNull))
				{
					CheckBoxEx2.CheckState = (CheckState)Conversions.ToInteger(sqlDataReader["ShowPartNumber"]);
				}
			}
			sqlDataReader.Close();
			// The parameter collection now holds @ProjectPaymentID and @CorporateDivisionID, and
			// only the latter is used by this query.
			sqlCommand.CommandText = "Select isnull(DefaultClass,0) from corporatedivision where CorporateDivisionID = @CorporateDivisionID";
			sqlCommand.Parameters.AddWithValue("@CorporateDivisionID", this.CorpDivID);
			holdClass = Conversions.ToInteger(sqlCommand.ExecuteScalar());
			if (depositApplied)
			{
				// The order is found through the payment row, so this lookup works from
				// @ProjectPaymentID alone.
				sqlCommand.CommandText = "Select AccountID from Deposits where ProjectOrderID = (select ProjectOrderID from projectpayments where ProjectPaymentID = @ProjectPaymentID)";
				sqlDataReader = sqlCommand.ExecuteReader();
				if (sqlDataReader.Read())
				{
					DepositAccountID = Conversions.ToInteger(sqlDataReader[0]);
				}
				sqlDataReader.Close();
			}
			AxAeEntrybox9.ValueChanged += new EventHandler(AxAeEntryBox9_TextChanged);
			AxAeEntryBox10.ValueChanged += new EventHandler(AxAeEntryBox10_Changed);
			AxAeEntryBox8.ValueChanged += new EventHandler(AxAeEntryBox8_Change);
			AxAeEntryBox3.ValueChanged += new EventHandler(AxAeEntryBox3_ValueChanged);
			// Unlike the first constructor, InitializeQuickBooks runs while the connection is
			// still open. The connection is closed at the end of this constructor.
			InitializeQuickBooks();
			// CompareString returns a value above zero for any non-empty string, so a null or
			// empty stored item leaves cboSalesTaxItem as it is.
			if (Operators.CompareString(salesTaxItem, "", false) > 0)
			{
				cboSalesTaxItem.Value = salesTaxItem;
			}
			// This query reads the non-V7 view. By now the command carries three parameters, of
			// which only @ProjectOrderID is used. Unlike the first constructor, _OrderSale and
			// deposits are not read here.
			sqlCommand.CommandText = "Select * From ProjectPendingInvoiceView WHERE ProjectOrderID = @ProjectOrderID";
			sqlCommand.Parameters.AddWithValue("@ProjectOrderID", _PendingInvoiceID);
			sqlDataReader = sqlCommand.ExecuteReader(CommandBehavior.SingleRow);
			if (sqlDataReader.Read())
			{
				AxAeEntryBox11.Text = Strings.RTrim(sqlDataReader["Name"].ToString());
				_TotalSale = Math.Round(Conversions.ToDouble(sqlDataReader["TotalSale"]), 2);
				_InvoiceTotal = Math.Round(Conversions.ToDouble(sqlDataReader["TotalInvoiced"]), 2);
				_TotalInvoicedTax = Math.Round(Conversions.ToDouble(sqlDataReader["TotalInvoicedTax"]), 2);
				// The amount left to bill uses the same formula as the first constructor, computed
				// from this view's values.
				_Total = Math.Round(_TotalSale - _InvoiceTotal + _TotalInvoicedTax, 2);
				_TotalTax = Math.Round(Conversions.ToDouble(sqlDataReader["TotalTax"]), 2);
			}
			sqlDataReader.Close();
			if (Panel1.Visible)
			{
				// The posting total is the tax plus the invoice amount minus what is already
				// applied. For example, 25 + 500 - 0 = 525. The editable amount starts equal to
				// that total.
				glTotalAmount.Value = AxAeEntryBox10.Value + AxAeEntryBox8.Value - glAppliedAmount.Value;
				glAmount.Value = glTotalAmount.Value;
				// The accounting checkbox can only be changed when the company uses QuickBooks.
				CheckBoxEx1.Enabled = Functions.CompanyUsesQuickbooks;
				LoadAccounts();
				foreach (CorporateDivision grantedCorporateDivision in em7User.CurrentUser.GrantedCorporateDivisions)
				{
					if (grantedCorporateDivision.CorporateDivisionID == CorpDivID)
					{
						DefClass = grantedCorporateDivision.DefaultClassID;
						DefClassText = grantedCorporateDivision.DefaultClassText;
					}
				}
				// A breakout is applied only when the grid has no rows, so an existing breakout is
				// not replaced.
				if (aList.grid.Rows.Count == 0)
				{
					dolApplyBreakout = true;
					ApplyBreakout();
				}
			}
			sqlConnection.Close();
		}
	}
}
