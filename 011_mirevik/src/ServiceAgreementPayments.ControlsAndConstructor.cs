/*
 * Code-behind for a WinForms user control that edits payment and account lines for a service
 * agreement. Each property wraps a designer-created control. Properties with event handlers move
 * the handler from the old control to the new one on assignment, so each control keeps a single
 * subscription. The constructor builds the controls, reads the corporate division from the active
 * explorer tab, fills two drop-downs and sets up QuickBooks. LoadAccounts reads the current
 * invoice's account lines into GLList, binds them to the grid, totals the applied amount and ends
 * by calling UpdateBalance, which recomputes the remaining balance.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace mirevik;

public partial class ServiceAgreementPayments : UserControl
{
	internal virtual UltraPopupControlContainer UltraPopupControlContainer1
	{
		// Synchronized on an instance accessor locks the whole control instance, so every wrapped
		// control access here shares one lock.
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraPopupControlContainer1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraPopupControlContainer1 = value;
		}
	}

	internal virtual UltraGroupBox UltraGroupBox3
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraGroupBox3;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraGroupBox3 = value;
		}
	}

	internal virtual UltraButton btnSavePayment
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _btnSavePayment;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// The handler is detached before the field is replaced, so the old button no longer
			// calls into this control and the new one is never subscribed twice; a null value
			// skips both steps.
			if (_btnSavePayment != null)
			{
				_btnSavePayment.Click -= btnSavePayment_Click;
			}
			_btnSavePayment = value;
			if (_btnSavePayment != null)
			{
				_btnSavePayment.Click += btnSavePayment_Click;
			}
		}
	}

	internal virtual UltraCheckEditor chkPaymentSentToAccounting
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _chkPaymentSentToAccounting;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Same swap pattern as the save button. CheckedChanged fires for both checking and
			// unchecking.
			if (_chkPaymentSentToAccounting != null)
			{
				_chkPaymentSentToAccounting.CheckedChanged -= chkPaymentSentToAccounting_CheckedChanged;
			}
			_chkPaymentSentToAccounting = value;
			if (_chkPaymentSentToAccounting != null)
			{
				_chkPaymentSentToAccounting.CheckedChanged += chkPaymentSentToAccounting_CheckedChanged;
			}
		}
	}

	internal virtual UltraTextEditor txtReference
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _txtReference;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// ValueChanged fires on each edit of the reference text, not only when focus leaves
			// the editor.
			if (_txtReference != null)
			{
				_txtReference.ValueChanged -= txtReference_ValueChanged;
			}
			_txtReference = value;
			if (_txtReference != null)
			{
				_txtReference.ValueChanged += txtReference_ValueChanged;
			}
		}
	}

	internal virtual UltraLabel UltraLabel24
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel24;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel24 = value;
		}
	}

	internal virtual UltraDateTimeEditor dtReceivedDate
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _dtReceivedDate;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_dtReceivedDate = value;
		}
	}

	internal virtual UltraLabel UltraLabel25
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel25;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel25 = value;
		}
	}

	internal virtual UltraComboEditor cboPaidBy
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _cboPaidBy;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_cboPaidBy = value;
		}
	}

	internal virtual UltraLabel UltraLabel26
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel26;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel26 = value;
		}
	}

	internal virtual UltraLabel UltraLabel27
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel27;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel27 = value;
		}
	}

	internal virtual UltraCurrencyEditor crPaymentAmount
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _crPaymentAmount;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_crPaymentAmount = value;
		}
	}

	internal virtual Panel Panel2
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel2;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel2 = value;
		}
	}

	internal virtual UltraLabel UltraLabel19
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel19;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel19 = value;
		}
	}

	internal virtual UltraComboEditor cboClass
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _cboClass;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// A selection change on the class combo is routed to cboClass_SelectionChanged through
			// the same detach-then-attach swap.
			if (_cboClass != null)
			{
				_cboClass.SelectionChanged -= cboClass_SelectionChanged;
			}
			_cboClass = value;
			if (_cboClass != null)
			{
				_cboClass.SelectionChanged += cboClass_SelectionChanged;
			}
		}
	}

	internal virtual UltraButton glDelete
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _glDelete;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Click routing for the account-line delete button, rewired whenever the control is
			// reassigned.
			if (_glDelete != null)
			{
				_glDelete.Click -= glDelete_Click;
			}
			_glDelete = value;
			if (_glDelete != null)
			{
				_glDelete.Click += glDelete_Click;
			}
		}
	}

	internal virtual UltraButton glApply
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _glApply;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Click routing for the account-line apply button, with the same one-subscription rule
			// as the other buttons.
			if (_glApply != null)
			{
				_glApply.Click -= glApply_Click;
			}
			_glApply = value;
			if (_glApply != null)
			{
				_glApply.Click += glApply_Click;
			}
		}
	}

	internal virtual UltraLabel UltraLabel20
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

	internal virtual UltraCurrencyEditor glAmount
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _glAmount;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// glAmount reports key presses rather than value changes, so its handler sees
			// individual keys typed in the amount editor.
			if (_glAmount != null)
			{
				_glAmount.KeyDown -= glAmount_KeyDown;
			}
			_glAmount = value;
			if (_glAmount != null)
			{
				_glAmount.KeyDown += glAmount_KeyDown;
			}
		}
	}

	internal virtual UltraComboEditor TextComboBox1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _TextComboBox1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_TextComboBox1 = value;
		}
	}

	internal virtual UltraLabel UltraLabel21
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

	internal virtual UltraComboEditor glAccount
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _glAccount;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_glAccount = value;
		}
	}

	internal virtual UltraLabel UltraLabel22
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel22;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel22 = value;
		}
	}

	internal virtual UltraCurrencyEditor glTotalAmount
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _glTotalAmount;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_glTotalAmount = value;
		}
	}

	internal virtual UltraLabel UltraLabel23
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraLabel23;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraLabel23 = value;
		}
	}

	internal virtual UltraCurrencyEditor glAppliedAmount
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _glAppliedAmount;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_glAppliedAmount = value;
		}
	}

	internal virtual UltraCheckEditor CheckBoxEx1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _CheckBoxEx1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Same handler swap for the CheckBoxEx1 check box.
			if (_CheckBoxEx1 != null)
			{
				_CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
			}
			_CheckBoxEx1 = value;
			if (_CheckBoxEx1 != null)
			{
				_CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
			}
		}
	}

	internal virtual UltraCheckEditor chkQB
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _chkQB;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// chkQB's CheckedChanged handler is reattached whenever the check box instance
			// changes.
			if (_chkQB != null)
			{
				_chkQB.CheckedChanged -= chkQB_CheckedChanged;
			}
			_chkQB = value;
			if (_chkQB != null)
			{
				_chkQB.CheckedChanged += chkQB_CheckedChanged;
			}
		}
	}

	internal virtual Panel pnlQB
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _pnlQB;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_pnlQB = value;
		}
	}

	internal virtual UltraComboEditor cboAccount
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _cboAccount;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Same detach-then-attach swap as cboClass, for the account combo.
			if (_cboAccount != null)
			{
				_cboAccount.SelectionChanged -= cboAccount_SelectionChanged;
			}
			_cboAccount = value;
			if (_cboAccount != null)
			{
				_cboAccount.SelectionChanged += cboAccount_SelectionChanged;
			}
		}
	}

	internal virtual UltraToolbarsManager UltraToolbarsManager1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraToolbarsManager1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			// Every toolbar button click arrives through this single ToolClick subscription on the
			// toolbars manager.
			if (_UltraToolbarsManager1 != null)
			{
				_UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
			}
			_UltraToolbarsManager1 = value;
			if (_UltraToolbarsManager1 != null)
			{
				_UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
			}
		}
	}

	/// <summary>
	/// Dock areas hold the toolbars along each edge of the control; they have no handlers.
	/// </summary>
	internal virtual UltraToolbarsDockArea _ServiceAgreementPayments_Toolbars_Dock_Area_Left
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return __ServiceAgreementPayments_Toolbars_Dock_Area_Left;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			__ServiceAgreementPayments_Toolbars_Dock_Area_Left = value;
		}
	}

	internal virtual UltraToolbarsDockArea _ServiceAgreementPayments_Toolbars_Dock_Area_Right
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return __ServiceAgreementPayments_Toolbars_Dock_Area_Right;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			__ServiceAgreementPayments_Toolbars_Dock_Area_Right = value;
		}
	}

	internal virtual UltraToolbarsDockArea _ServiceAgreementPayments_Toolbars_Dock_Area_Top
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return __ServiceAgreementPayments_Toolbars_Dock_Area_Top;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			__ServiceAgreementPayments_Toolbars_Dock_Area_Top = value;
		}
	}

	internal virtual UltraToolbarsDockArea _ServiceAgreementPayments_Toolbars_Dock_Area_Bottom
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return __ServiceAgreementPayments_Toolbars_Dock_Area_Bottom;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			__ServiceAgreementPayments_Toolbars_Dock_Area_Bottom = value;
		}
	}

	internal virtual UltraLabel lblSalesTaxItem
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

	internal virtual UltraComboEditor cboSalesTaxItem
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

	/// <summary>
	/// LoadAccounts makes this combo the cell editor for the grid's TaxCode column.
	/// </summary>
	internal virtual UltraComboEditor cboTaxCode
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

	/// <summary>
	/// Builds one control for one service agreement. The active explorer tab must hold a FormSAG
	/// when this runs, because the division is read from it.
	/// </summary>
	public ServiceAgreementPayments(int serviceAgreementID)
	{
		InitializeComponent();
		// Starts with full history unchecked, whatever state the designer left.
		chkFullHistory.CheckState = CheckState.Unchecked;
		this.serviceAgreementID = serviceAgreementID;
		// The cast fails if the active MDI tab's form is not a FormSAG, and there must be an
		// active tab. cDivID is needed by the drop-down loads below.
		cDivID = ((FormSAG)Functions.ShowExplorer.UltraTabbedMdiManager1.ActiveTab.Form).CorporateDivisionID;
		// The QuickBooks accounts button opens the popup container instead of a plain click
		// action.
		btnQBAccounts.PopupItem = UltraPopupControlContainer1;
		// A property cannot be passed by ref, so the combo is copied to a local, loaded, and
		// written back through the setter in case the loader swapped the instance.
		UltraComboEditor cboDropDown = cboBillingType;
		subs.LoadDropDownInfra(cDivID, ref cboDropDown, "Service Agreement Billing Type");
		cboBillingType = cboDropDown;
		// Same local-ref-write-back pattern for the paid-by list.
		UltraComboEditor cboDropDown2 = cboPaidBy;
		subs.LoadDropDownInfra(cDivID, ref cboDropDown2, "Service Agreement Paid By");
		cboPaidBy = cboDropDown2;
		// Uses VB object comparison of CheckSAAsInvoice's result against false. When they are
		// equal, the invoice number box is blanked.
		if (Conversions.ToBoolean(RuntimeHelpers.GetObjectValue(Operators.ConditionalCompareObjectEqual(subs.CheckSAAsInvoice(), false, TextCompare: false))))
		{
			txtInvoiceNumber.Text = "";
		}
		// Runs last, after both drop-downs are filled and cDivID is set.
		InitializeQuickBooks();
	}

	private void LoadAccounts()
	{
		// Does nothing when no invoice is selected (ID zero or negative), leaving the grid and
		// totals as they were.
		if (currentInvoiceID > 0)
		{
			SqlConnection sqlConnection = new SqlConnection(Functions.ADONet);
			SqlCommand selectCommand = new SqlCommand
			{
				CommandText = "SELECT * From ProjectInvoiceItemAccountView WHERE InvoiceID = @InvoiceID",
				Connection = sqlConnection
			};
			selectCommand.Parameters.AddWithValue("@InvoiceID", currentInvoiceID);
			decimal appliedTotal = 0m;
			// Cleared before the read so a reload replaces rows instead of appending duplicates.
			GLList.Rows.Clear();
			sqlConnection.Open();
			SqlDataReader sqlDataReader = selectCommand.ExecuteReader();
			while (sqlDataReader.Read())
			{
				DataRow dataRow = GLList.NewRow();
				dataRow["Amount"] = sqlDataReader["Amount"];
				dataRow["AccountID"] = sqlDataReader["AccountID"];
				// Concatenating with "" turns a DBNull column into an empty string in VB
				// semantics, and RTrim strips trailing padding. For example, "4000    " becomes
				// "4000".
				dataRow["AccountNum"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["AccountNumber"], "")));
				dataRow["Name"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["Name"], "")));
				dataRow["AccountType"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["AccountType"], "")));
				// Running total of line amounts. It becomes the applied amount shown below.
				appliedTotal += Conversions.ToDecimal(sqlDataReader["Amount"]);
				dataRow["ClassName"] = Strings.RTrim(Conversions.ToString(Operators.ConcatenateObject(sqlDataReader["ClassFullName"], "")));
				// A missing class stays DBNull instead of becoming an empty value, so the ClassID
				// column keeps a real null.
				dataRow["ClassID"] = ((!(sqlDataReader["ClassID"] is DBNull)) ? sqlDataReader["ClassID"] : DBNull.Value);
				// Null Taxable becomes 0 and null TaxCode becomes "", so these editable cells
				// never start as DBNull.
				dataRow["Taxable"] = ((sqlDataReader["Taxable"] != DBNull.Value) ? sqlDataReader["Taxable"] : 0);
				dataRow["TaxCode"] = ((sqlDataReader["TaxCode"] != DBNull.Value) ? sqlDataReader["TaxCode"] : "");
				GLList.Rows.Add(dataRow);
			}
			sqlDataReader.Close();
			// The grid is bound before its columns are configured, since the Taxable and TaxCode
			// columns only exist in the band after binding.
			aListGrid.DataSource = GLList;
			aList.GridName = "New Applied Accounts";
			// Taxable and TaxCode are made editable from a single click; TaxCode edits through the
			// cboTaxCode drop-down.
			aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellActivation = Activation.AllowEdit;
			aListGrid.DisplayLayout.Bands[0].Columns["Taxable"].CellClickAction = CellClickAction.CellSelect;
			aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellActivation = Activation.AllowEdit;
			aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].CellClickAction = CellClickAction.CellSelect;
			aListGrid.DisplayLayout.Bands[0].Columns["TaxCode"].EditorComponent = cboTaxCode;
			// The connection stays open until after grid setup and closes before the totals
			// update.
			sqlConnection.Close();
			// Lines of 100.00 and 50.25 give an applied amount of 150.25. UpdateBalance then uses
			// that value.
			glAppliedAmount.Value = appliedTotal;
			UpdateBalance();
		}
	}

	/// <summary>
	/// Remaining balance is the payment amount, plus tax unless qbTax is set, minus the applied
	/// amount. Also called at the end of LoadAccounts.
	/// </summary>
	public void UpdateBalance()
	{
		// With crAmount 500, crTax 40 and applied 150.25, the result is 349.75 when qbTax is true
		// and 389.75 when it is false.
		if (qbTax)
		{
			glTotalAmount.Value = crAmount.Value - glAppliedAmount.Value;
		}
		else
		{
			glTotalAmount.Value = crAmount.Value + crTax.Value - glAppliedAmount.Value;
		}
	}

	internal virtual Panel Panel1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _Panel1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_Panel1 = value;
		}
	}

	internal virtual UltraSplitter UltraSplitter1
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _UltraSplitter1;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_UltraSplitter1 = value;
		}
	}

	internal virtual Panel pnlGrid
	{
		[MethodImpl(MethodImplOptions.Synchronized)]
		get
		{
			return _pnlGrid;
		}
		[MethodImpl(MethodImplOptions.Synchronized)]
		set
		{
			_pnlGrid = value;
		}
	}
}
