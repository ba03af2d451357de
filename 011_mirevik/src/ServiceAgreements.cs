/*
 * Holds the child controls of a Windows Forms user control as private fields and exposes each
 * through an internal virtual property. For controls whose events matter to this control, the
 * setter works in three steps: it detaches the handlers from the control currently stored, stores
 * the new value, then attaches the same handlers to it. Swapping a control therefore moves the
 * subscriptions instead of leaving them on the old instance. The other properties just read and
 * write their field. A few integer and decimal fields next to the controls hold per-instance state
 * rather than UI elements.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

namespace mirevik
{
	public partial class ServiceAgreements : UserControl
	{
		/// <summary>
		/// Integer state kept alongside the controls. Like CorpDivID and ServiceAgreementID below,
		/// it is private and has no property, so only members of this partial class can read or
		/// change it.
		/// </summary>
		private int PrjSalespersonID;
		private GridTemplate pContList;
		private GridTemplate HDCTL;
		private UltraGrid _HDGrid;
		private UltraGrid _ContactGrid;
		private GridTemplate ItemsCoveredCTL;
		private UltraGrid _ItemsCoveredGrid;
		private GridTemplate TicketsCTL;
		private Panel _Panel5;
		private UltraButton _UltraButton2;
		private Panel _Panel4;
		private UltraButton _btnNewPM;
		private UltraButton _btnAutoSchedulePM;
		private UltraButton _btnDeletePM;
		private UltraGrid _TicketsGrid;
		private GridTemplate PMCTL;
		private Panel _Panel6;
		private Panel _pnlEndUser;
		private UltraGrid _PMGrid;
		private DropCompanyLabel _btLabel;
		private Panel _pnlBTLabel;
		private UltraComboEditor _cboAgreementType;
		private UltraComboEditor _cboAgreementStatus;
		private UltraComboEditor _cboDivision;
		private UltraLabel _UltraLabel3;
		private UltraLabel _UltraLabel4;
		private UltraLabel _lblDivision;
		private UltraLabel _UltraLabel26;
		private UltraTextEditor _txtAgreementID;
		private UltraComboEditor _cboSalesperson;
		private UltraLabel _UltraLabel1;
		private UltraCheckEditor _chkNotRenewable;
		private UltraLabel _UltraLabel6;
		private UltraTextEditor _txtTaxCode;
		private UltraLabel _UltraLabel5;
		private UltraTextEditor _txtCustPO;
		private UltraLabel _UltraLabel2;
		private UltraDateTimeEditor _dtLastProposal;
		private UltraLabel _UltraLabel11;
		private UltraDateTimeEditor _dtPurchaseDate;
		private UltraLabel _UltraLabel10;
		private UltraDateTimeEditor _dtFirstProposal;
		private UltraComboEditor _cboBillingCycle;
		private UltraLabel _UltraLabel14;
		private UltraLabel _UltraLabel13;
		private UltraDateTimeEditor _dtAgrementEnd;
		private UltraComboEditor _cboAgreementLength;
		private UltraLabel _UltraLabel12;
		private UltraLabel _UltraLabel8;
		private UltraDateTimeEditor _dtAgreementStart;
		private UltraLabel _UltraLabel7;
		private UltraTextEditor _txtAccountingID;
		private UltraLabel _UltraLabel15;
		private UltraDateTimeEditor _dtLastPayment;
		private UltraLabel _UltraLabel19;
		private UltraCurrencyEditor _txtAgreementTax;
		private UltraLabel _UltraLabel20;
		private UltraCurrencyEditor _txtAgreementAmount;
		private UltraButton _btnSave;
		private UltraButton _btnRenew;
		private UltraButton _UltraButton1;
		private UltraTabControl _UltraTabControl2;
		private UltraTabSharedControlsPage _UltraTabSharedControlsPage2;
		private UltraTabPageControl _UTPBilTo;
		private UltraTabPageControl _UTEndUser;
		private UltraSplitter _UltraSplitter1;
		private DropCompanyLabel _euLabel;
		private ctlProjectSalespeople psales;
		private UltraTabPageControl _UltraTabPageControl6;
		private UltraButton _UltraButton3;
		private UltraTabPageControl _UltraTabPageControl7;
		private Panel _Panel1;
		private Panel _pnlProposals;
		private Panel _Panel7;
		private UltraButton _UltraButton5;
		private UltraButton _UltraButton4;
		private UltraButton _UltraButton6;
		private FormSAG mSagWind;
		private IContainer components;
		private UltraTabControl _pnlTab;
		private UltraTabSharedControlsPage _UltraTabSharedControlsPage1;
		private UltraTabPageControl _UltraTabPageControl1;
		private Panel _pnlItems;
		private UltraTabPageControl _UltraTabPageControl2;
		private Panel _Panel3;
		private Panel _Panel2;
		private UltraExpandableGroupBox _UltraExpandableGroupBox1;
		private UltraExpandableGroupBoxPanel _UltraExpandableGroupBoxPanel1;
		private UltraComboEditor _cboProjectContactTypes;
		private UltraLabel _lnkDeleteContacts;
		private UltraLabel _LinkLabel7;
		private UltraLabel _LinkLabel3;
		private UltraLabel _LinkLabel2;
		private UltraTabPageControl _UltraTabPageControl3;
		private Panel _pnlTickets;
		private UltraTabPageControl _UltraTabPageControl4;
		private Panel _pnlPM;
		private UltraTabPageControl _UltraTabPageControl5;
		private Panel _pnlHelpDesk;
		private int ServiceAgreementID;
		private GridTemplate ProposalsCTL;
		private UltraGrid _ProposalsGrid;
		/// <summary>
		/// The only public field in this part of the class. Outside code can read or set it
		/// directly, and no setter runs to react to a change.
		/// </summary>
		public int ServiceableItemID;
		private int CorpDivID;
		/// <summary>
		/// Declared as decimal, so arithmetic on it keeps exact base-ten fractions without binary
		/// floating-point rounding. It reads as 0 until something assigns it.
		/// </summary>
		private decimal TaxRate;

		/// <summary>
		/// Plain accessor with no event wiring, so assigning another grid here changes only the
		/// stored reference. Being virtual, the property can be overridden by a derived class while
		/// the backing field stays private.
		/// </summary>
		internal virtual UltraGrid HDGrid
		{
			get { return _HDGrid; }
			set { _HDGrid = value; }
		}

		/// <summary>
		/// Wires eight grid events to this control's handlers: selection change, row deletion,
		/// drag-drop, drag-enter, drag-over, mouse down, mouse leave and selection drag. The setter
		/// keeps exactly one subscription per event, on whichever grid is current.
		/// </summary>
		internal virtual UltraGrid ContactGrid
		{
			get { return _ContactGrid; }
			set
			{
				// Detach from the outgoing grid first. Without this, the replaced grid would keep
				// calling these handlers on this control.
				if (_ContactGrid != null)
				{
					_ContactGrid.AfterSelectChange -= ContactGrid_AfterSelectChange;
					_ContactGrid.BeforeRowsDeleted -= ContactGrid_BeforeRowsDeleted;
					_ContactGrid.DragDrop -= ContactGrid_DragDrop;
					_ContactGrid.DragEnter -= ContactGrid_DragEnter;
					_ContactGrid.DragOver -= ContactGrid_DragOver;
					_ContactGrid.MouseDown -= ContactGrid_MouseDown;
					_ContactGrid.MouseLeave -= ContactGrid_MouseLeave;
					_ContactGrid.SelectionDrag -= ContactGrid_SelectionDrag;
				}
				// Assigning the same grid again is harmless. The block above removed each handler
				// once and the block below adds each back once, leaving one subscription per
				// event, not two.
				_ContactGrid = value;
				// This null check lets the property be cleared: assigning null detaches everything
				// and attaches nothing.
				if (_ContactGrid != null)
				{
					_ContactGrid.AfterSelectChange += ContactGrid_AfterSelectChange;
					_ContactGrid.BeforeRowsDeleted += ContactGrid_BeforeRowsDeleted;
					_ContactGrid.DragDrop += ContactGrid_DragDrop;
					_ContactGrid.DragEnter += ContactGrid_DragEnter;
					_ContactGrid.DragOver += ContactGrid_DragOver;
					_ContactGrid.MouseDown += ContactGrid_MouseDown;
					_ContactGrid.MouseLeave += ContactGrid_MouseLeave;
					_ContactGrid.SelectionDrag += ContactGrid_SelectionDrag;
				}
			}
		}

		/// <summary>
		/// Same detach, store, attach order as ContactGrid, but limited to row deletion, drag-drop
		/// and drag-enter. This grid gets no drag-over, selection-drag or mouse handlers from this
		/// setter.
		/// </summary>
		internal virtual UltraGrid ItemsCoveredGrid
		{
			get { return _ItemsCoveredGrid; }
			// The removals must mirror the additions below event for event. Adding an event in one
			// block but not the other would leave a handler behind on a replaced grid or subscribe
			// it twice.
			set
			{
				if (_ItemsCoveredGrid != null)
				{
					_ItemsCoveredGrid.BeforeRowsDeleted -= ItemsCoveredGrid_BeforeRowsDeleted;
					_ItemsCoveredGrid.DragDrop -= ItemsCoveredGrid_DragDrop;
					_ItemsCoveredGrid.DragEnter -= ItemsCoveredGrid_DragEnter;
				}
				_ItemsCoveredGrid = value;
				if (_ItemsCoveredGrid != null)
				{
					_ItemsCoveredGrid.BeforeRowsDeleted += ItemsCoveredGrid_BeforeRowsDeleted;
					_ItemsCoveredGrid.DragDrop += ItemsCoveredGrid_DragDrop;
					_ItemsCoveredGrid.DragEnter += ItemsCoveredGrid_DragEnter;
				}
			}
		}

		internal virtual Panel Panel5
		{
			get { return _Panel5; }
			set { _Panel5 = value; }
		}

		/// <summary>
		/// The button properties from here on follow one pattern: only Click is wired, and its
		/// handler moves with whichever button instance is assigned.
		/// </summary>
		internal virtual UltraButton UltraButton2
		{
			get { return _UltraButton2; }
			set
			{
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click -= UltraButton2_Click;
				}
				_UltraButton2 = value;
				if (_UltraButton2 != null)
				{
					_UltraButton2.Click += UltraButton2_Click;
				}
			}
		}

		internal virtual Panel Panel4
		{
			get { return _Panel4; }
			set { _Panel4 = value; }
		}

		/// <summary>
		/// Each PM button has its own Click handler, so replacing one of these buttons affects only
		/// that button's subscription.
		/// </summary>
		internal virtual UltraButton btnNewPM
		{
			get { return _btnNewPM; }
			set
			{
				if (_btnNewPM != null)
				{
					_btnNewPM.Click -= btnNewPM_Click;
				}
				_btnNewPM = value;
				if (_btnNewPM != null)
				{
					_btnNewPM.Click += btnNewPM_Click;
				}
			}
		}

		/// <summary>
		/// Same Click-only wiring as btnNewPM. Assigning null here removes the auto-schedule
		/// handler without touching the other PM buttons.
		/// </summary>
		internal virtual UltraButton btnAutoSchedulePM
		{
			get { return _btnAutoSchedulePM; }
			set
			{
				if (_btnAutoSchedulePM != null)
				{
					_btnAutoSchedulePM.Click -= btnAutoSchedulePM_Click;
				}
				_btnAutoSchedulePM = value;
				if (_btnAutoSchedulePM != null)
				{
					_btnAutoSchedulePM.Click += btnAutoSchedulePM_Click;
				}
			}
		}

		/// <summary>
		/// Same Click-only wiring as the other PM buttons. Its handler is detached and reattached
		/// independently of theirs.
		/// </summary>
		internal virtual UltraButton btnDeletePM
		{
			get { return _btnDeletePM; }
			set
			{
				if (_btnDeletePM != null)
				{
					_btnDeletePM.Click -= btnDeletePM_Click;
				}
				_btnDeletePM = value;
				if (_btnDeletePM != null)
				{
					_btnDeletePM.Click += btnDeletePM_Click;
				}
			}
		}

		/// <summary>
		/// Unlike ContactGrid and PMGrid, this setter hooks no events. A grid assigned here raises
		/// nothing into this control through the property.
		/// </summary>
		internal virtual UltraGrid TicketsGrid
		{
			get { return _TicketsGrid; }
			set { _TicketsGrid = value; }
		}

		internal virtual Panel Panel6
		{
			get { return _Panel6; }
			set { _Panel6 = value; }
		}

		internal virtual Panel pnlEndUser
		{
			get { return _pnlEndUser; }
			set { _pnlEndUser = value; }
		}

		/// <summary>
		/// Only DoubleClickRow is hooked, so a row double click is the one grid interaction this
		/// property routes to the control.
		/// </summary>
		internal virtual UltraGrid PMGrid
		{
			get { return _PMGrid; }
			set
			{
				if (_PMGrid != null)
				{
					_PMGrid.DoubleClickRow -= PMGrid_DoubleClickRow;
				}
				_PMGrid = value;
				if (_PMGrid != null)
				{
					_PMGrid.DoubleClickRow += PMGrid_DoubleClickRow;
				}
			}
		}

		internal virtual DropCompanyLabel btLabel
		{
			get { return _btLabel; }
			set { _btLabel = value; }
		}

		internal virtual Panel pnlBTLabel
		{
			get { return _pnlBTLabel; }
			set { _pnlBTLabel = value; }
		}

		internal virtual UltraComboEditor cboAgreementType
		{
			get { return _cboAgreementType; }
			set { _cboAgreementType = value; }
		}

		internal virtual UltraComboEditor cboAgreementStatus
		{
			get { return _cboAgreementStatus; }
			set { _cboAgreementStatus = value; }
		}

		/// <summary>
		/// The handler is subscribed to the combo's SelectionChanged event even though it carries a
		/// SelectedIndexChanged name. Search by the handler name, not the event name, when tracing
		/// it.
		/// </summary>
		internal virtual UltraComboEditor cboDivision
		{
			get { return _cboDivision; }
			set
			{
				if (_cboDivision != null)
				{
					// Removing the handler from the old combo keeps a discarded editor from
					// triggering division logic on this control after it has been replaced.
					_cboDivision.SelectionChanged -= cboDivision_SelectedIndexChanged;
				}
				_cboDivision = value;
				if (_cboDivision != null)
				{
					_cboDivision.SelectionChanged += cboDivision_SelectedIndexChanged;
				}
			}
		}

		internal virtual UltraLabel UltraLabel3
		{
			get { return _UltraLabel3; }
			set { _UltraLabel3 = value; }
		}

		internal virtual UltraLabel UltraLabel4
		{
			get { return _UltraLabel4; }
			set { _UltraLabel4 = value; }
		}

		internal virtual UltraLabel lblDivision
		{
			get { return _lblDivision; }
			set { _lblDivision = value; }
		}

		internal virtual UltraLabel UltraLabel26
		{
			get { return _UltraLabel26; }
			set { _UltraLabel26 = value; }
		}

		internal virtual UltraTextEditor txtAgreementID
		{
			get { return _txtAgreementID; }
			set { _txtAgreementID = value; }
		}

		internal virtual UltraComboEditor cboSalesperson
		{
			get { return _cboSalesperson; }
			set { _cboSalesperson = value; }
		}

		internal virtual UltraLabel UltraLabel1
		{
			get { return _UltraLabel1; }
			set { _UltraLabel1 = value; }
		}

		/// <summary>
		/// The header editors from here on have plain field-backed properties. Reassigning one
		/// changes the stored reference only, and no handler follows the new instance.
		/// </summary>
		internal virtual UltraCheckEditor chkNotRenewable
		{
			get { return _chkNotRenewable; }
			set { _chkNotRenewable = value; }
		}

		internal virtual UltraLabel UltraLabel6
		{
			get { return _UltraLabel6; }
			set { _UltraLabel6 = value; }
		}

		internal virtual UltraTextEditor txtTaxCode
		{
			get { return _txtTaxCode; }
			set { _txtTaxCode = value; }
		}

		internal virtual UltraLabel UltraLabel5
		{
			get { return _UltraLabel5; }
			set { _UltraLabel5 = value; }
		}

		internal virtual UltraTextEditor txtCustPO
		{
			get { return _txtCustPO; }
			set { _txtCustPO = value; }
		}

		internal virtual UltraLabel UltraLabel2
		{
			get { return _UltraLabel2; }
			set { _UltraLabel2 = value; }
		}

		/// <summary>
		/// None of the date editor properties attaches a handler, so value changes in them reach
		/// this control only if something reads the editor.
		/// </summary>
		internal virtual UltraDateTimeEditor dtLastProposal
		{
			get { return _dtLastProposal; }
			set { _dtLastProposal = value; }
		}

		internal virtual UltraLabel UltraLabel11
		{
			get { return _UltraLabel11; }
			set { _UltraLabel11 = value; }
		}

		internal virtual UltraDateTimeEditor dtPurchaseDate
		{
			get { return _dtPurchaseDate; }
			set { _dtPurchaseDate = value; }
		}

		internal virtual UltraLabel UltraLabel10
		{
			get { return _UltraLabel10; }
			set { _UltraLabel10 = value; }
		}

		internal virtual UltraDateTimeEditor dtFirstProposal
		{
			get { return _dtFirstProposal; }
			set { _dtFirstProposal = value; }
		}

		/// <summary>
		/// The billing cycle combo has no SelectionChanged wiring here, unlike cboDivision.
		/// Changing its selection triggers nothing through this property.
		/// </summary>
		internal virtual UltraComboEditor cboBillingCycle
		{
			get { return _cboBillingCycle; }
			set { _cboBillingCycle = value; }
		}

		internal virtual UltraLabel UltraLabel14
		{
			get { return _UltraLabel14; }
			set { _UltraLabel14 = value; }
		}

		internal virtual UltraLabel UltraLabel13
		{
			get { return _UltraLabel13; }
			set { _UltraLabel13 = value; }
		}

		/// <summary>
		/// The last date editor in this part. Like the others, it is stored without any event
		/// subscription.
		/// </summary>
		internal virtual UltraDateTimeEditor dtAgrementEnd
		{
			get { return _dtAgrementEnd; }
			set { _dtAgrementEnd = value; }
		}
	}
}
