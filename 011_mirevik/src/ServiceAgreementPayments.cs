/*
 * Holds the grids, editors, labels, buttons and toolbar parts of a Windows Forms user control,
 * along with plain per-instance state such as IDs, amounts and a start date. Each control is
 * exposed through an internal virtual property whose accessors are marked
 * MethodImplOptions.Synchronized, so they all lock on the same instance. For the controls whose
 * events this class listens to, the setter detaches the handler from the control being replaced
 * and then attaches it to the incoming one. That way the subscription follows whichever control is
 * currently assigned. Labels, group boxes and the other passive controls get plain pass-through
 * properties that wire nothing.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using Infragistics.Win.UltraWinEditors;
using System.Data.SqlClient;
using DevExpress.XtraTreeList;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.Misc;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace mirevik
{
    public partial class ServiceAgreementPayments : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// This field is distinct from InvoiceCTL further down, because C# names are
        /// case-sensitive. Assigning one of the two GridTemplate fields leaves the other untouched,
        /// so check which one a change is meant for.
        /// </summary>
        private GridTemplate invoiceCTL;
        /// <summary>
        /// This is not the backing field of the InvoiceGrid property, which wraps _InvoiceGrid.
        /// Grid event handlers are attached only when a grid goes through that property, so a grid
        /// stored in this field gets no wiring at all.
        /// </summary>
        private Infragistics.Win.UltraWinGrid.UltraGrid invoiceGrid;
        /// <summary>
        /// This is the backing field for chkFullHistory. Assign through the property so that the
        /// CheckStateChanged handler moves along with the control.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkFullHistory;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;
        private Infragistics.Win.Misc.UltraButton _UltraButton1;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
        private Infragistics.Win.Misc.UltraLabel _lblTotalSale;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;
        private Infragistics.Win.Misc.UltraLabel _lblInvoiced;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;
        private Infragistics.Win.Misc.UltraLabel _lblPaidPercent;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;
        private Infragistics.Win.Misc.UltraLabel _lblInvoicedPercent;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;
        private Infragistics.Win.Misc.UltraLabel _lblPaymentsRemaining;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;
        private Infragistics.Win.Misc.UltraLabel _lblPaymentsReceived;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;
        private Infragistics.Win.Misc.UltraLabel _lblBalance;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;
        private Infragistics.Win.Misc.UltraLabel _lblPaymentsTotalling;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;
        private Infragistics.Win.Misc.UltraLabel _lblTax;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtDueDate;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboBillingType;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtBillingDate;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtInvoiceNumber;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _nuPercentBalance;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel16;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _crTax;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel17;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _crAmount;
        private Infragistics.Win.Misc.UltraButton _btnNew;
        private Infragistics.Win.Misc.UltraButton _btnSave;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel18;
        private Infragistics.Win.Misc.UltraButton _btnTextBuilder;
        /// <summary>
        /// The QB accounts drop-down button and the popup container below are stored here like the
        /// other controls. Neither is wired to a handler through a property in this class.
        /// </summary>
        private Infragistics.Win.Misc.UltraDropDownButton _btnQBAccounts;
        private Infragistics.Win.Misc.UltraPopupControlContainer _UltraPopupControlContainer1;
        private Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox3;
        private Infragistics.Win.Misc.UltraButton _btnSavePayment;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkPaymentSentToAccounting;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor _txtReference;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel24;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _dtReceivedDate;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel25;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPaidBy;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel26;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel27;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _crPaymentAmount;
        private System.Windows.Forms.Panel _Panel2;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel19;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboClass;
        private Infragistics.Win.Misc.UltraButton _glDelete;
        private Infragistics.Win.Misc.UltraButton _glApply;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel20;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glAmount;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _TextComboBox1;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel21;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _glAccount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel22;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glTotalAmount;
        private Infragistics.Win.Misc.UltraLabel _UltraLabel23;
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _glAppliedAmount;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkQB;
        private System.Windows.Forms.Panel _pnlQB;
        /// <summary>
        /// Because this field is static, it is one slot shared by every ServiceAgreementPayments
        /// object rather than one per instance. The Synchronized accessors lock on the instance,
        /// not the type, so they do not guard this field.
        /// </summary>
        private static ServiceAgreementPayments instance;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAccount;
        /// <summary>
        /// The toolbars manager and the four dock areas after it are held as plain fields, and no
        /// property or event wiring is declared for them here.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceAgreementPayments_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceAgreementPayments_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceAgreementPayments_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ServiceAgreementPayments_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.Misc.UltraLabel _lblSalesTaxItem;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboSalesTaxItem;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTaxCode;
        /// <summary>
        /// This private int reads 0 until something assigns it.
        /// </summary>
        private int cDivID;
        private Infragistics.Win.Misc.UltraLabel _lblCredits;
        private Infragistics.Win.Misc.UltraLabel _lblCreditsLabel;
        private DevExpress.XtraEditors.MemoEdit _txtSpecialText;
        /// <summary>
        /// EndUserID is a public field rather than a property, so any holder of the control can
        /// write it directly. No code in the control is notified when it changes, and it reads 0
        /// until set.
        /// </summary>
        public int EndUserID;
        private System.Windows.Forms.Panel _Panel1;
        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        private System.Windows.Forms.Panel _pnlGrid;

        /// <summary>
        /// serviceAgreementID and currentInvoiceID both start at 0. An unassigned ID is therefore
        /// indistinguishable by value from an ID that was explicitly set to 0.
        /// </summary>
        private int serviceAgreementID;
        private int currentInvoiceID;
        /// <summary>
        /// The default value 0 is also a valid row index. This field therefore cannot by itself
        /// signal that no row is selected.
        /// </summary>
        private int currentRowIndex;
        /// <summary>
        /// Amounts use decimal rather than double, so sums such as 0.10m + 0.20m come out exactly
        /// 0.30m with no binary rounding. Both amounts start at 0m.
        /// </summary>
        private decimal AgreementTotal;
        private decimal AgreementTax;
        /// <summary>
        /// Until this field is assigned, it holds default(DateTime), which is DateTime.MinValue (1
        /// January of year 1).
        /// </summary>
        private DateTime AgreementStartDate;
        /// <summary>
        /// This is the capitalised counterpart to invoiceCTL above; the two are separate fields.
        /// </summary>
        private GridTemplate InvoiceCTL;
        /// <summary>
        /// This is the backing field of InvoiceGrid. Writing it directly bypasses the handler swap
        /// in the property setter: the old grid stays subscribed to AfterSelectChange,
        /// BeforeRowsDeleted, DoubleClickRow and MouseDown, and the new grid raises nothing into
        /// this class.
        /// </summary>
        private UltraGrid _InvoiceGrid;
        /// <summary>
        /// Both bools start false until assigned.
        /// </summary>
        private bool qbTax;
        /// <summary>
        /// The DataTable is null until assigned. Reading rows from it before then throws a
        /// NullReferenceException.
        /// </summary>
        private DataTable GLList;
        private bool HideAccountNumber;
        /// <summary>
        /// This is a second GridTemplate/UltraGrid pair. No property wraps _aListGrid, so assigning
        /// that field hooks no grid events.
        /// </summary>
        private GridTemplate aList;
        private UltraGrid _aListGrid;

        /// <summary>
        /// Assign the invoice grid through this property so that its four event subscriptions stay
        /// consistent. Because it is virtual, a derived class can override the getter or setter,
        /// and an override that skips the base setter also skips the wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid InvoiceGrid
        {
            // MethodImplOptions.Synchronized makes the accessor hold a lock on this for its whole
            // body. Every other Synchronized accessor in the class takes that same lock, so a read
            // of any property waits while any setter is running.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _InvoiceGrid;
            }

            // The setter also takes the instance lock. Two threads assigning grids therefore
            // cannot interleave one grid's unhook with the other's hook.
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhook from the outgoing grid first, so a replaced grid stops calling these
                // handlers. The is object test is a null check, so on the first assignment, while
                // the field is still null, the removals are skipped.
                if (_InvoiceGrid is object)
                {
                    _InvoiceGrid.AfterSelectChange -= InvoiceGrid_AfterSelectChange;
                    _InvoiceGrid.BeforeRowsDeleted -= InvoiceGrid_BeforeRowsDeleted;
                    _InvoiceGrid.DoubleClickRow -= InvoiceGrid_DoubleClickRow;
                    // The grid's MouseDown event is routed to the handler named
                    // InvoiceGrid_MouseUp. That handler therefore runs when a mouse button is
                    // pressed on the grid, and the removal must name the same event and handler
                    // pair, or the old subscription would survive.
                    _InvoiceGrid.MouseDown -= InvoiceGrid_MouseUp;
                }

                _InvoiceGrid = value;
                // Assigning null leaves no grid and no handlers. Assigning the same grid a second
                // time is harmless: the -= calls above removed its single subscription to each
                // event, so after the += calls it again holds exactly one of each.
                if (_InvoiceGrid is object)
                {
                    _InvoiceGrid.AfterSelectChange += InvoiceGrid_AfterSelectChange;
                    _InvoiceGrid.BeforeRowsDeleted += InvoiceGrid_BeforeRowsDeleted;
                    _InvoiceGrid.DoubleClickRow += InvoiceGrid_DoubleClickRow;
                    _InvoiceGrid.MouseDown += InvoiceGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// CheckStateChanged on whichever check editor is assigned here goes to
        /// chkFullHistory_CheckStateChanged. The setter follows the same detach-then-attach order
        /// as InvoiceGrid, so swapping the editor moves the handler rather than duplicating it.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkFullHistory
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkFullHistory;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The old editor is unsubscribed before the field is overwritten. Once the
                // reference is replaced, there is no handle left to remove the subscription from
                // that editor.
                if (_chkFullHistory is object)
                {
                    _chkFullHistory.CheckStateChanged -= chkFullHistory_CheckStateChanged;
                }

                _chkFullHistory = value;
                if (_chkFullHistory is object)
                {
                    _chkFullHistory.CheckStateChanged += chkFullHistory_CheckStateChanged;
                }
            }
        }

        /// <summary>
        /// This is a plain pass-through with no event wiring. Replacing the label only swaps the
        /// reference, and the lock is the only thing that distinguishes it from an auto-property.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1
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

        /// <summary>
        /// Clicks on the assigned button go to UltraButton1_Click. Because the old button is
        /// unhooked first, handing in a new button moves the click handling instead of leaving two
        /// buttons that trigger it.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton UltraButton1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraButton1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraButton1 is object)
                {
                    _UltraButton1.Click -= UltraButton1_Click;
                }

                // The field is stored between the removal and the addition, so the handler is
                // attached to the incoming button and not to the outgoing one.
                _UltraButton1 = value;
                if (_UltraButton1 is object)
                {
                    _UltraButton1.Click += UltraButton1_Click;
                }
            }
        }

        /// <summary>
        /// Group boxes are containers here with plain setters. Replacing one wires nothing and does
        /// not move its child controls.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox1 = value;
            }
        }

        /// <summary>
        /// The figure labels from lblTotalSale down to lblTax have plain setters. The class
        /// subscribes to no event on them, so changing their text triggers none of its handlers.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblTotalSale
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTotalSale;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTotalSale = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2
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

        internal virtual Infragistics.Win.Misc.UltraLabel lblInvoiced
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblInvoiced;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInvoiced = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4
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

        /// <summary>
        /// Like the other labels, the percentage labels are pass-through only. Any value shown in
        /// them is placed there by code, not derived by the property.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblPaidPercent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblPaidPercent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPaidPercent = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5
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

        internal virtual Infragistics.Win.Misc.UltraLabel lblInvoicedPercent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblInvoicedPercent;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblInvoicedPercent = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        /// <summary>
        /// The payments-remaining and payments-received labels follow the same pass-through
        /// pattern, with no handlers attached.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblPaymentsRemaining
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblPaymentsRemaining;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPaymentsRemaining = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6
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

        internal virtual Infragistics.Win.Misc.UltraLabel lblPaymentsReceived
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblPaymentsReceived;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPaymentsReceived = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        /// <summary>
        /// The balance label is pass-through as well. Its getter returns whatever label is
        /// currently stored, including null if nothing has been assigned.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblBalance
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblBalance;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblBalance = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        internal virtual Infragistics.Win.Misc.UltraLabel lblPaymentsTotalling
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblPaymentsTotalling;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblPaymentsTotalling = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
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
        /// The tax label is a plain display control with no event wiring.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraLabel lblTax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _lblTax;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _lblTax = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel13
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel13;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel13 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox2;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox2 = value;
            }
        }

        /// <summary>
        /// The date editors dtDueDate and dtBillingDate, like cboBillingType, are wired to no
        /// ValueChanged handler in this class. Changing their values therefore triggers none of the
        /// control's own handlers.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtDueDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtDueDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtDueDate = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3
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

        /// <summary>
        /// The billing type combo has a plain setter, so selection changes on it reach no handler
        /// through this property.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboBillingType
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboBillingType;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboBillingType = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        internal virtual Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtBillingDate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _dtBillingDate;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _dtBillingDate = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel12;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel12 = value;
            }
        }

        /// <summary>
        /// Unlike the other properties, this expression-bodied property has no Synchronized
        /// attribute. Its accessors take no lock on the instance, so they can run while a locked
        /// setter elsewhere is partway through a swap.
        /// </summary>
        internal virtual DevExpress.XtraEditors.MemoEdit txtSpecialText { get => _txtSpecialText; set => _txtSpecialText = value; }

        /// <summary>
        /// The invoice number editor is pass-through, with no TextChanged or ValueChanged wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraTextEditor txtInvoiceNumber
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtInvoiceNumber;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtInvoiceNumber = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel15;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel15 = value;
            }
        }

        /// <summary>
        /// ValueChanged on the numeric editor goes to nuPercentBalance_ValueChanged. crAmount
        /// further down is wired the same way to crAmount_ValueChanged, so both editors feed their
        /// own handlers.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor nuPercentBalance
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _nuPercentBalance;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // The handler is removed from the previous editor before the swap, so only the
                // editor currently stored raises ValueChanged into nuPercentBalance_ValueChanged.
                if (_nuPercentBalance is object)
                {
                    _nuPercentBalance.ValueChanged -= nuPercentBalance_ValueChanged;
                }

                _nuPercentBalance = value;
                if (_nuPercentBalance is object)
                {
                    _nuPercentBalance.ValueChanged += nuPercentBalance_ValueChanged;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel14;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel14 = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel16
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

        /// <summary>
        /// Unlike crAmount, the tax currency editor has no ValueChanged wiring. Edits to it reach
        /// no handler through this property.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor crTax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _crTax;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _crTax = value;
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel17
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

        /// <summary>
        /// ValueChanged on the amount editor goes to crAmount_ValueChanged. The setter removes the
        /// handler from the previous editor before storing the new one.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor crAmount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _crAmount;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_crAmount is object)
                {
                    _crAmount.ValueChanged -= crAmount_ValueChanged;
                }

                _crAmount = value;
                // A null assignment skips this block, leaving no amount editor subscribed at all.
                if (_crAmount is object)
                {
                    _crAmount.ValueChanged += crAmount_ValueChanged;
                }
            }
        }

        /// <summary>
        /// Clicks on the assigned button go to btnNew_Click. Swapping the button moves that click
        /// handling to the new control, and assigning the same button twice still leaves one
        /// subscription.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnNew
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnNew;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnNew is object)
                {
                    _btnNew.Click -= btnNew_Click;
                }

                _btnNew = value;
                if (_btnNew is object)
                {
                    _btnNew.Click += btnNew_Click;
                }
            }
        }

        /// <summary>
        /// Clicks on the assigned button go to btnSave_Click, using the same unhook, store and hook
        /// order as btnNew.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnSave
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnSave;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSave is object)
                {
                    _btnSave.Click -= btnSave_Click;
                }

                _btnSave = value;
                if (_btnSave is object)
                {
                    _btnSave.Click += btnSave_Click;
                }
            }
        }

        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel18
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

        /// <summary>
        /// Clicks on the assigned button go to btnTextBuilder_Click, and the button is swapped the
        /// same way as the other wired buttons.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnTextBuilder
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnTextBuilder;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnTextBuilder is object)
                {
                    // The handler is unhooked from the outgoing button before the reference is
                    // lost, so only one btnTextBuilder instance ever calls btnTextBuilder_Click.
                    _btnTextBuilder.Click -= btnTextBuilder_Click;
                }

                _btnTextBuilder = value;
                if (_btnTextBuilder is object)
                {
                    _btnTextBuilder.Click += btnTextBuilder_Click;
                }
            }
        }

        /// <summary>
        /// This property holds an UltraDropDownButton with a plain setter. Unlike btnNew or
        /// btnSave, assigning it subscribes no Click or other handler.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraDropDownButton btnQBAccounts
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnQBAccounts;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _btnQBAccounts = value;
            }
        }
    }
}
