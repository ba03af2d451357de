/*
 * Declares the controls and working state of a Windows Forms user control for editing corporate
 * divisions, built from Infragistics editors and grids plus a few DevExpress controls, and exposes
 * many of those controls through internal virtual properties. Every property accessor is marked
 * Synchronized, so reads and writes of the same instance serialize on a lock over that instance.
 * The properties for the tax-settings grid and the Delete, New and Save buttons also rewire event
 * handlers when a new control is assigned. The old control is detached from the handlers, the
 * field is replaced, and the new control is attached. Other code should assign these controls
 * through the properties so that event subscriptions follow the control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.VisualBasic;

namespace evneNix
{
	public partial class CorporateDivisions : UserControl
	{
		/// <summary>
		/// Backing field for pCatTaxSettingsGrid. Writing it directly skips the handler rewiring in
		/// that property's setter, so the grid's edit and cell-update events would not reach this
		/// control.
		/// </summary>
		private UltraGrid _pCatTaxSettingsGrid;

		/// <summary>
		/// Grid-related objects come in pairs here: each GridTemplate field (DivisionCTL,
		/// UserGrantedCTL, DropDownListCTL, DropDownListItemCTL, PaymentScheduleCTL) is declared
		/// alongside an UltraGrid field of matching name.
		/// </summary>
		private GridTemplate DivisionCTL;

		private Splitter _Splitter1;

		private UltraTabControl _UltraTabControl1;

		private UltraTabSharedControlsPage _UltraTabSharedControlsPage1;

		private UltraTabPageControl _UltraTabPageControl1;

		private UltraTabPageControl _UltraTabPageControl2;

		private UltraTabPageControl _UltraTabPageControl3;

		private UltraTextEditor _txtDivisionDescrtipion;

		private UltraLabel _UltraLabel2;

		private UltraTextEditor _txtDivisionName;

		private UltraLabel _UltraLabel1;

		private UltraLabel _UltraLabel5;

		private UltraComboEditor _TextComboBox5;

		private UltraLabel _UltraLabel4;

		private UltraComboEditor _TextComboBox6;

		private UltraLabel _UltraLabel3;

		private UltraComboEditor _TextComboBox1;

		private UltraLabel _UltraLabel6;

		private UltraComboEditor _TextComboBox2;

		private UltraButton _btnDelete;

		private UltraButton _btnNew;

		private UltraButton _btnSave;

		private UltraCheckEditor _CheckBoxEx1;

		private UltraLabel _UltraLabel15;

		private UltraTextEditor _txtWebName;

		private UltraLabel _UltraLabel16;

		private UltraCheckEditor _chkKnowledgeBase;

		private UltraCheckEditor _chkHelpDesk;

		private UltraCheckEditor _chkReorder;

		private UltraCheckEditor _chkLargeProjects;

		private UltraCheckEditor _chkShoppingCart;

		private UltraCheckEditor _chkUseQBTax;

		private UltraLabel _UltraLabel17;

		private UltraComboEditor _cboLogo;

		private UltraCheckEditor _chkUseSif;

		private UltraCheckEditor _chkDefaultTermsRequired;

		private UltraCheckEditor _chkNumberOfEmployeesRequired;

		private UltraCheckEditor _chkReferredByRequired;

		private UltraCheckEditor _chkStatusRequired;

		private UltraCheckEditor _chkMarketTypeRequired;

		private UltraCheckEditor _chkSalesTerritoryRequired;

		private UltraLabel _UltraLabel19;

		private UltraComboEditor _glTaxAccount;

		private UltraLabel _UltraLabel18;

		private UltraComboEditor _glAccount;

		private UltraComboEditor _gridglTaxAccount;

		private UltraComboEditor _gridglAccount;

		private UltraComboEditor _gridQBClass;

		private UltraLabel _UltraLabel20;

		private UltraComboEditor _qbClass;

		private UltraCheckEditor _chkUseProjectTypes;

		private UltraComboEditor _cboGridCOGS;

		private UltraLabel _UltraLabel21;

		private UltraComboEditor _cboCOGS;

		private UltraTextEditor _txtIxrelinPIN;

		private UltraLabel _UltraLabel22;

		private UltraComboEditor _cboShipTo;

		private UltraCheckEditor _chkDirect;

		private UltraLabel _Label1;

		private UltraCheckEditor _chkPST;

		private UltraCheckEditor _chkGST;

		private UltraComboEditor _cboWipAccount;

		/// <summary>
		/// One toolbars manager with four dock areas, one for each edge (left, right, bottom, top).
		/// </summary>
		private UltraToolbarsManager _UltraToolbarsManager1;

		private UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Left;

		private UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Right;

		private UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Bottom;

		private UltraToolbarsDockArea __ProjectInvoice_Toolbars_Dock_Area_Top;

		private UltraComboEditor _cboGridWIP;

		private UltraComboEditor _cboGridCOGS2;

		private UltraComboEditor _cboGridTax;

		private UltraComboEditor _cboGridIncome;

		private UltraLabel _UltraLabel23;

		private UltraTextEditor _txtIxrelinAccount;

		private UltraCheckEditor _chkCreditHoldDefault;

		private UltraTextEditor _txtSpaceNetID;

		private UltraLabel _UltraLabel24;

		private UltraTabPageControl _UltraTabPageControl4;

		private UltraLabel _UltraLabel26;

		private UltraLabel _UltraLabel25;

		/// <summary>
		/// DevExpress TimeEdit rather than an Infragistics editor; it pairs with cboDefInstallEnd
		/// further down. Neither field has an underscore-prefixed name or a property wrapper in
		/// this class declaration.
		/// </summary>
		private TimeEdit cboDefInstallStart;

		private UltraCheckEditor _chkRequireMarketingCamapaign;

		private UltraCheckEditor _chkDoNotReplaceApproxValue;

		private UltraLabel _UltraLabel27;

		private UltraLabel _UltraLabel28;

		private UltraNumericEditor _nupDefExpComplete;

		private Panel _pnlOrderTypes;

		private UltraComboEditor _UltraComboEditor2;

		private UltraTextEditor _txtHermanMillerAccountNum;

		private UltraLabel _UltraLabel29;

		private UltraCheckEditor _ChkUseReverseWIP;

		private UltraCheckEditor _chkAddToMailingList;

		private UltraLabel _UltraLabel31;

		private UltraNumericEditor _numRequiredDepositPercent;

		private UltraLabel _UltraLabel30;

		private Panel _pnlPaymentSchedule;

		private UltraButton _UltraButton4;

		private UltraLabel _UltraLabel32;

		private UltraNumericEditor _numPercentOrderDue;

		private UltraTextEditor _txtPaymenTermsText;

		private UltraLabel _UltraLabel33;

		private UltraCheckEditor _chkPaymentTaxable;

		private Panel _pnlProbability;

		private UltraCheckEditor _chkAllowDeposit;

		private UltraComboEditor _UltraComboEditor3;

		private UltraTextEditor _txtZalvovexDealerName;

		private UltraLabel _UltraLabel34;

		private UltraTextEditor _txtZalvovexDealerNumber;

		private UltraLabel _UltraLabel35;

		private UltraCheckEditor _chkNoDoubleTime;

		private UltraTextEditor _txtPass;

		private UltraTextEditor _txtZALVEBEXPartnerNum;

		private UltraLabel _UltraLabel36;

		private Panel _pnlTaxableStates;

		private UltraLabel _UltraLabel37;

		private UltraCheckEditor _chkIsReceivable;

		private UltraCheckEditor _chkTravelTime2;

		private UltraCheckEditor _chkTravelTime1;

		private UltraComboEditor _cboAccruedLiabilitiesAcct;

		private UltraLabel _UltraLabel38;

		private UltraComboEditor _cboInventoryAccount;

		private UltraCheckEditor _chkUseQBO;

		/// <summary>
		/// Like chkOriginTax, cboMyCompany and the other fields without a leading underscore, this
		/// control is referenced by its field. None of the property wrappers below covers it.
		/// </summary>
		private UltraTextEditor txtDealerSellerNumber;

		private UltraLabel lblDealerSellerNumber;

		private UltraTextEditor _txtQUATERELPassword;

		private UltraLabel ultraLabel3;

		private UltraTextEditor _txtQUATERELUserLogin;

		private UltraLabel ultraLabel1;

		private UltraTextEditor _txtQUATERELDealerNumber;

		private UltraLabel ultraLabel2;

		private UltraCheckEditor chkOriginTax;

		private UltraLabel lblMyCompany;

		private UltraComboEditor cboMyCompany;

		private UltraComboEditor cboWorkOrderCompleteAI;

		/// <summary>
		/// Declared as a DevExpress LabelControl, while the neighbouring labels are Infragistics
		/// UltraLabel controls.
		/// </summary>
		private LabelControl lblWorkOrderCompleteAI;

		private UltraTextEditor _txtGlobalFGUsername;

		private UltraTextEditor _txtGlobalFGCode;

		private UltraLabel ultraLabel6;

		private UltraLabel ultraLabel5;

		private UltraLabel ultraLabel4;

		private UltraTextEditor _txtGlobalFGPassword;

		private UltraTextEditor _txtGlobalFGKeyCode;

		private UltraLabel ultraLabel7;

		private TimeEdit cboDefInstallEnd;

		private UltraGrid _DivisionGrid;

		/// <summary>
		/// Container object for components held by the control; it is not itself a visible control.
		/// </summary>
		private IContainer components;

		private Panel _Panel6;

		private Panel _Panel11;

		private Panel _pnlDivisions;

		/// <summary>
		/// Identifier of a division, held as instance state between event handlers rather than
		/// passed between methods.
		/// </summary>
		private int _divisionID;

		private GridTemplate UserGrantedCTL;

		private UltraGrid _UserGrantedGrid;

		private GridTemplate DropDownListCTL;

		private UltraGrid _DropDownListGrid;

		private GridTemplate DropDownListItemCTL;

		private UltraGrid _DropDownListItemGrid;

		/// <summary>
		/// DataTable field for user data. It starts as null until code assigns it, so readers
		/// should not assume it is populated.
		/// </summary>
		private DataTable UserDT;

		/// <summary>
		/// Starts at 0, which is the value seen before any list item has been assigned.
		/// </summary>
		private int CurrentListItemID = 0;

		private string oldvalue;

		private GridTemplate PaymentScheduleCTL;

		private UltraGrid _PaymentScheduleGrid;

		/// <summary>
		/// Starts at 0, like CurrentListItemID, and is held as instance state so that separate
		/// handlers can share it.
		/// </summary>
		private int CurrentDropDownListID = 0;

		/// <summary>
		/// Assigning this property moves three grid event subscriptions (enter edit mode, cell
		/// update, exit edit mode) from the previous grid to the new one. Assigning null leaves no
		/// grid subscribed.
		/// </summary>
		internal virtual UltraGrid pCatTaxSettingsGrid
		{
			// Synchronized on an instance member takes a lock on the instance itself. Any other
			// synchronized accessor on the same object waits while this one runs.
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _pCatTaxSettingsGrid;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// The handlers are captured as delegates first so the same three are used for both
				// removal and addition. Removal with a freshly created delegate still matches,
				// because delegate equality compares the target and the method.
				EventHandler value2 = pCatTaxSettingsGrid_AfterEnterEditMode;
				CellEventHandler value3 = pCatTaxSettingsGrid_AfterCellUpdate;
				EventHandler value4 = pCatTaxSettingsGrid_AfterExitEditMode;
				UltraGrid val = _pCatTaxSettingsGrid;
				if (val != null)
				{
					// Detaching first stops a replaced grid from still calling these handlers.
					// Without it, the replaced grid would also keep a reference back to this
					// control.
					val.AfterEnterEditMode -= value2;
					val.AfterCellUpdate -= value3;
					val.AfterExitEditMode -= value4;
				}
				// The field changes only after the old grid is detached. Re-assigning the same
				// grid therefore removes and re-adds each handler, which leaves exactly one
				// subscription instead of two.
				_pCatTaxSettingsGrid = value;
				val = _pCatTaxSettingsGrid;
				if (val != null)
				{
					// Handlers are attached only when the new value is non-null, so a null
					// assignment just detaches and returns.
					val.AfterEnterEditMode += value2;
					val.AfterCellUpdate += value3;
					val.AfterExitEditMode += value4;
				}
			}
		}

		/// <summary>
		/// Plain wrapper with no event wiring. Assignment just replaces the field under the
		/// instance lock.
		/// </summary>
		internal virtual Splitter Splitter1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _Splitter1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_Splitter1 = value;
			}
		}

		internal virtual UltraTabControl UltraTabControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabControl1 = value;
			}
		}

		internal virtual UltraTabSharedControlsPage UltraTabSharedControlsPage1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabSharedControlsPage1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabSharedControlsPage1 = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl1;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl1 = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl2 = value;
			}
		}

		internal virtual UltraTabPageControl UltraTabPageControl3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _UltraTabPageControl3;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_UltraTabPageControl3 = value;
			}
		}

		internal virtual UltraTextEditor txtDivisionDescrtipion
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtDivisionDescrtipion;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtDivisionDescrtipion = value;
			}
		}

		internal virtual UltraLabel UltraLabel2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		internal virtual UltraTextEditor txtDivisionName
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _txtDivisionName;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_txtDivisionName = value;
			}
		}

		internal virtual UltraLabel UltraLabel1
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		internal virtual UltraLabel UltraLabel5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		internal virtual UltraComboEditor TextComboBox5
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextComboBox5;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextComboBox5 = value;
			}
		}

		internal virtual UltraLabel UltraLabel4
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		internal virtual UltraComboEditor TextComboBox6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextComboBox6;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextComboBox6 = value;
			}
		}

		internal virtual UltraLabel UltraLabel3
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		internal virtual UltraLabel UltraLabel6
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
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

		internal virtual UltraComboEditor TextComboBox2
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _TextComboBox2;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				_TextComboBox2 = value;
			}
		}

		/// <summary>
		/// Assigning a button here moves the Click subscription to btnDelete_Click from the
		/// previous button to the new one, following the same detach, replace, attach order as
		/// pCatTaxSettingsGrid.
		/// </summary>
		internal virtual UltraButton btnDelete
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnDelete;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				// Removing then adding the same delegate means a repeated assignment of one button
				// still yields a single Click subscription, so one click runs the handler once.
				EventHandler value2 = btnDelete_Click;
				UltraButton val = _btnDelete;
				if (val != null)
				{
					val.Click -= value2;
				}
				_btnDelete = value;
				val = _btnDelete;
				if (val != null)
				{
					val.Click += value2;
				}
			}
		}

		/// <summary>
		/// Same rewiring as btnDelete, but for btnNew_Click. Only the currently assigned button
		/// triggers the handler.
		/// </summary>
		internal virtual UltraButton btnNew
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnNew;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = btnNew_Click;
				UltraButton val = _btnNew;
				if (val != null)
				{
					val.Click -= value2;
				}
				_btnNew = value;
				val = _btnNew;
				if (val != null)
				{
					val.Click += value2;
				}
			}
		}

		/// <summary>
		/// Same rewiring as btnDelete, but for btnSave_Click. Setting the field directly instead of
		/// this property would leave a new button with no save handler.
		/// </summary>
		internal virtual UltraButton btnSave
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			get
			{
				return _btnSave;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			set
			{
				EventHandler value2 = btnSave_Click;
				UltraButton val = _btnSave;
				if (val != null)
				{
					val.Click -= value2;
				}
				_btnSave = value;
				val = _btnSave;
				if (val != null)
				{
					val.Click += value2;
				}
			}
		}

		/// <summary>
		/// Plain wrapper with no event wiring, like Splitter1. Swapping the check editor attaches
		/// no handlers to the new instance.
		/// </summary>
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
				_CheckBoxEx1 = value;
			}
		}
	}
}
