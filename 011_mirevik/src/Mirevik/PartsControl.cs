/*
 * Holds the state and control references of a Windows Forms user control that lists parts in an
 * UltraGrid and edits one line through currency, numeric and check editors for quantity, sale
 * price, discounts, tax, totals and profit. Every wrapped control property has synchronized
 * accessors, which lock on the control instance, so they all share one lock. Setters for the grid,
 * the input editors, the check editors and the second timer move event subscriptions from the old
 * instance to the new one, so assigning through them carries the handlers along. The remaining
 * fields hold editing flags, tax figures, running totals and identifiers that start at zero, false
 * or null.
 */
using System.ComponentModel;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraRichEdit;
using Infragistics.Win.UltraWinGrid;
using Microsoft.EntityFrameworkCore;

namespace mirevik.Mirevik
{
    public partial class PartsControl: System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Both Part references are null until assigned, so any member access on either one before
        /// then throws NullReferenceException.
        /// </summary>
        private Part editingPart;
        private Part addEditPart;
        /// <summary>
        /// Starts false, so a newly built control reports no selected part until something sets it.
        /// </summary>
        private bool partSelected = false;
        /// <summary>
        /// Initialized to an empty string rather than left null, so calling string instance methods
        /// on it does not throw before it is first assigned.
        /// </summary>
        private string Pricing = "";
        /// <summary>
        /// Plain bool defaulting to false; unlike the wrapped control properties, reading or
        /// writing it takes no instance lock.
        /// </summary>
        private bool SuspendEvents = false;
        /// <summary>
        /// Public and left at the decimal default of 0, while sTaxRate below is private and set to
        /// 0 explicitly; both start equal, but only TaxRate can be set from outside the control.
        /// </summary>
        public decimal TaxRate;
        /// <summary>
        /// Public with an explicit start of 0, so outside code can set it before the control reads
        /// it.
        /// </summary>
        public int cDivID = 0;
        private decimal sTaxRate = 0;
        public string State;
        private decimal DefCustDisc = 0;

        /// <summary>
        /// Starts as a null array reference, not an empty array, so reading Length or iterating
        /// before assignment throws.
        /// </summary>
        private string[] currentParts;
        /// <summary>
        /// Public flag, false at construction.
        /// </summary>
        public bool Reloading = false;
        private string SpecialDiscPart;
        /// <summary>
        /// isServiceTicket and ServiceTicketID are both public and start as false and 0, so outside
        /// code sets them independently of each other.
        /// </summary>
        public bool isServiceTicket = false;
        public int ServiceTicketID = 0;

        private ServiceTicket ST;
        private BillableTimeEntry BT;
        private BillableTimeServices BTSERV;
        private int TempQQID;
        private short v;
        /// <summary>
        /// This field and sInf2 below start as null; a FileInfo only describes a path and does not
        /// open or lock the file.
        /// </summary>
        private FileInfo sInf;
        /// <summary>
        /// LastBOMItemID and highlightNewBOMItemID below both start at 0.
        /// </summary>
        private int LastBOMItemID = 0;
        private bool MainCellEdited = false;
        private FileInfo sInf2;
        public bool isOnePart = false;
        /// <summary>
        /// This panel and _Panel13 below have no wrapper property, so reading or writing them takes
        /// no lock and attaches no handlers.
        /// </summary>
        private System.Windows.Forms.Panel _pnlNewPartListing;
        public int highlightNewBOMItemID = 0;
        private Panel _Panel13;

        /// <summary>
        /// Bare internal field, unlike PartsListingGrid below: assigning a grid here attaches none
        /// of the grid event handlers.
        /// </summary>
        internal UltraGrid fGrid;
        /// <summary>
        /// Wraps _PartsListingGrid so that the grid assigned here receives seven handlers covering
        /// edit-mode entry and exit, row double-clicks, key presses and mouse-up.
        /// </summary>
        internal virtual UltraGrid PartsListingGrid
        {
            // Synchronized on an instance member locks the control object itself, so this getter
            // waits while any other synchronized accessor of the same control runs on another
            // thread.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _PartsListingGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Every handler is removed from the previous grid first; otherwise the old grid
                // would keep calling into this control and stay referenced by it. Reassigning the
                // same grid removes and then re-adds each handler, so each still fires once, not
                // twice.
                if (_PartsListingGrid != null)
                {
                    _PartsListingGrid.BeforeExitEditMode -= PartsListingGrid_BeforeExitEditMode;
                    _PartsListingGrid.BeforeEnterEditMode -= PartsListingGrid_BeforeEnterEditMode;
                    _PartsListingGrid.AfterExitEditMode -= PartsListingGrid_AfterExitEditMode;
                    _PartsListingGrid.DoubleClickRow -= PartsListingGrid_DoubleClickRow;
                    _PartsListingGrid.AfterEnterEditMode -= PartsListingGrid_AfterEnterEditMode;
                    _PartsListingGrid.KeyDown -= this.PartsListingGrid_KeyDown;
                    _PartsListingGrid.MouseUp -= PartsListingGrid_MouseUp;
                }
                // The field changes only after the old grid is fully unhooked, so both grids are
                // never attached at the same time.
                _PartsListingGrid = value;
                // Assigning null leaves the control with no grid and no subscriptions; this check
                // keeps += from running against null.
                if (_PartsListingGrid != null)
                {
                    _PartsListingGrid.BeforeExitEditMode += PartsListingGrid_BeforeExitEditMode;
                    _PartsListingGrid.BeforeEnterEditMode += PartsListingGrid_BeforeEnterEditMode;
                    _PartsListingGrid.AfterExitEditMode += PartsListingGrid_AfterExitEditMode;
                    _PartsListingGrid.DoubleClickRow += PartsListingGrid_DoubleClickRow;
                    _PartsListingGrid.AfterEnterEditMode += PartsListingGrid_AfterEnterEditMode;
                    _PartsListingGrid.KeyDown += this.PartsListingGrid_KeyDown;
                    _PartsListingGrid.MouseUp += this.PartsListingGrid_MouseUp;
                }
            }
        }

        /// <summary>
        /// Writing this backing field directly skips the wiring in PartsListingGrid and leaves the
        /// handlers on whichever grid was last set through the property.
        /// </summary>
        private UltraGrid _PartsListingGrid;
        /// <summary>
        /// No wrapper property attaches handlers to this grid, so assigning it wires nothing.
        /// </summary>
        private UltraGrid _FoundPartsGrid;

        private BillableTimeEntry bTent;
        private Infragistics.Win.Misc.UltraPanel _UltraPanel1;

        /// <summary>
        /// Pass-through property: the setter only stores the panel and wires no events, but it
        /// still takes the instance lock like every other wrapper.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraPanel UltraPanel1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPanel1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraPanel1 = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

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

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _CheckBoxEx1;

        /// <summary>
        /// Uses the same swap pattern as PartsListingGrid for a single CheckedChanged handler. For
        /// example, assigning check editor A and then B leaves A with no handler and B with exactly
        /// one.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor CheckBoxEx1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _CheckBoxEx1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged -= CheckBoxEx1_CheckedChanged;
                }

                _CheckBoxEx1 = value;
                // The null check lets the designer clear the editor without += failing.
                if (_CheckBoxEx1 != null)
                {
                    _CheckBoxEx1.CheckedChanged += CheckBoxEx1_CheckedChanged;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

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
        /// The currency editors whose setters attach nothing are txtMEditTotalCost, txtMEditProfit,
        /// txtMEditTotal, txtMEditTax and txtMEditTotalList, so assigning one of them wires no
        /// events.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtMEditTotalCost;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtMEditTotalCost
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditTotalCost;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMEditTotalCost = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtMEditQTY;

        /// <summary>
        /// Quantity editor whose setter moves an Enter and Leave handler pair; the sale price, tax
        /// rate, customer discount and MFG discount editors below use the same pattern.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMEditQTY
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditQTY;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Both handlers leave the old editor before the field changes, so an editor
                // swapped out at run time no longer reports focus changes into this control.
                if (_txtMEditQTY != null)
                {
                    _txtMEditQTY.Enter -= txtMEditQTY_Enter;
                    _txtMEditQTY.Leave -= txtMEditQTY_Leave;
                }

                _txtMEditQTY = value;
                if (_txtMEditQTY != null)
                {
                    _txtMEditQTY.Enter += txtMEditQTY_Enter;
                    _txtMEditQTY.Leave += txtMEditQTY_Leave;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel15;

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

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtMEditProfit;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtMEditProfit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditProfit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMEditProfit = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel14;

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

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtMEditTotal;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtMEditTotal
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditTotal;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMEditTotal = value;
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel13;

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

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtMEditSalePrice;

        /// <summary>
        /// Sale price editor with Enter and Leave wiring, unlike the other currency editors here,
        /// whose setters attach nothing.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtMEditSalePrice
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditSalePrice;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtMEditSalePrice != null)
                {
                    _txtMEditSalePrice.Enter -= txtMEditSalePrice_Enter;
                    _txtMEditSalePrice.Leave -= txtMEditSalePrice_Leave;
                }

                _txtMEditSalePrice = value;
                // A null value skips the attach step, leaving the sale price with no focus
                // handlers.
                if (_txtMEditSalePrice != null)
                {
                    _txtMEditSalePrice.Enter += txtMEditSalePrice_Enter;
                    _txtMEditSalePrice.Leave += txtMEditSalePrice_Leave;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel12;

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

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtMEditTax;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtMEditTax
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditTax;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMEditTax = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtMEditTaxRate;

        /// <summary>
        /// The tax rate is a numeric editor, not a currency editor, and gets the Enter and Leave
        /// pair through its setter.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMEditTaxRate
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditTaxRate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtMEditTaxRate != null)
                {
                    _txtMEditTaxRate.Enter -= txtMEditTaxRate_Enter;
                    _txtMEditTaxRate.Leave -= txtMEditTaxRate_Leave;
                }

                _txtMEditTaxRate = value;
                if (_txtMEditTaxRate != null)
                {
                    _txtMEditTaxRate.Enter += txtMEditTaxRate_Enter;
                    _txtMEditTaxRate.Leave += txtMEditTaxRate_Leave;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel11;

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

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtMEditCustomerDiscount;

        /// <summary>
        /// Customer discount numeric editor; assigning a new instance moves its Enter and Leave
        /// handlers to that instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMEditCustomerDiscount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditCustomerDiscount;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtMEditCustomerDiscount != null)
                {
                    _txtMEditCustomerDiscount.Enter -= txtMEditCustomerDiscount_Enter;
                    _txtMEditCustomerDiscount.Leave -= txtMEditCustomerDiscount_Leave;
                }

                _txtMEditCustomerDiscount = value;
                if (_txtMEditCustomerDiscount != null)
                {
                    _txtMEditCustomerDiscount.Enter += txtMEditCustomerDiscount_Enter;
                    _txtMEditCustomerDiscount.Leave += txtMEditCustomerDiscount_Leave;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel10;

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

        private Infragistics.Win.Misc.UltraLabel _UltraLabel9;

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

        private Infragistics.Win.UltraWinEditors.UltraCurrencyEditor _txtMEditTotalList;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCurrencyEditor txtMEditTotalList
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditTotalList;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _txtMEditTotalList = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _txtMEditMFGDiscount;

        /// <summary>
        /// MFG discount numeric editor with the same move of Enter and Leave handlers on
        /// assignment.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor txtMEditMFGDiscount
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _txtMEditMFGDiscount;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_txtMEditMFGDiscount != null)
                {
                    _txtMEditMFGDiscount.Enter -= txtMEditMFGDiscount_Enter;
                    _txtMEditMFGDiscount.Leave -= txtMEditMFGDiscount_Leave;
                }

                _txtMEditMFGDiscount = value;
                if (_txtMEditMFGDiscount != null)
                {
                    _txtMEditMFGDiscount.Enter += txtMEditMFGDiscount_Enter;
                    _txtMEditMFGDiscount.Leave += txtMEditMFGDiscount_Leave;
                }
            }
        }

        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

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

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMEditBookingCRedit;

        /// <summary>
        /// This check editor, chkMEditAdjustable and chkMEditCommissionable each get one
        /// CheckedChanged handler through their setters; together with CheckBoxEx1, that makes four
        /// check editors wired this way.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMEditBookingCRedit
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkMEditBookingCRedit;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMEditBookingCRedit != null)
                {
                    _chkMEditBookingCRedit.CheckedChanged -= chkMEditBookingCRedit_CheckedChanged;
                }

                _chkMEditBookingCRedit = value;
                if (_chkMEditBookingCRedit != null)
                {
                    _chkMEditBookingCRedit.CheckedChanged += chkMEditBookingCRedit_CheckedChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMEditAdjustable;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMEditAdjustable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkMEditAdjustable;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMEditAdjustable != null)
                {
                    _chkMEditAdjustable.CheckedChanged -= chkMEditAdjustable_CheckedChanged;
                }

                _chkMEditAdjustable = value;
                if (_chkMEditAdjustable != null)
                {
                    _chkMEditAdjustable.CheckedChanged += chkMEditAdjustable_CheckedChanged;
                }
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMEditCommissionable;

        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMEditCommissionable
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkMEditCommissionable;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkMEditCommissionable != null)
                {
                    _chkMEditCommissionable.CheckedChanged -= chkMEditCommissionable_CheckedChanged;
                }

                _chkMEditCommissionable = value;
                if (_chkMEditCommissionable != null)
                {
                    _chkMEditCommissionable.CheckedChanged += chkMEditCommissionable_CheckedChanged;
                }
            }
        }

        private System.Windows.Forms.Timer _Timer1;

        /// <summary>
        /// Timer1's setter attaches no Tick handler, unlike Timer2 below, so assigning a timer
        /// through it wires nothing.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Timer1 = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;

        /// <summary>
        /// The toolbar manager is stored without any event wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _UltraToolbarsManager1 = value;
            }
        }
        /// <summary>
        /// These backing fields carry two leading underscores because the property names already
        /// begin with one; all four dock area properties are plain pass-throughs.
        /// </summary>
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ctlCatalog_Toolbars_Dock_Area_Left;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Left
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ctlCatalog_Toolbars_Dock_Area_Left;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ctlCatalog_Toolbars_Dock_Area_Left = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ctlCatalog_Toolbars_Dock_Area_Right;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Right
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ctlCatalog_Toolbars_Dock_Area_Right;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ctlCatalog_Toolbars_Dock_Area_Right = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ctlCatalog_Toolbars_Dock_Area_Top;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Top
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ctlCatalog_Toolbars_Dock_Area_Top;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ctlCatalog_Toolbars_Dock_Area_Top = value;
            }
        }

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __ctlCatalog_Toolbars_Dock_Area_Bottom;

        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ctlCatalog_Toolbars_Dock_Area_Bottom
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return __ctlCatalog_Toolbars_Dock_Area_Bottom;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                __ctlCatalog_Toolbars_Dock_Area_Bottom = value;
            }
        }

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private GridTemplate fParts;
        private System.IO.FileSystemWatcher _FileSystemWatcher1;

        /// <summary>
        /// A watcher assigned through this property gets no Changed, Created, Deleted or Renamed
        /// handler from the setter.
        /// </summary>
        internal virtual System.IO.FileSystemWatcher FileSystemWatcher1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _FileSystemWatcher1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _FileSystemWatcher1 = value;
            }
        }

        private System.Windows.Forms.Timer _Timer2;

        /// <summary>
        /// Moves the Tick handler from the old timer to the new one; a System.Windows.Forms.Timer
        /// raises Tick on the UI thread, so the handler can touch the grid and editors directly.
        /// </summary>
        internal virtual System.Windows.Forms.Timer Timer2
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer2;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                // Unhooking first keeps a replaced timer that is still enabled from calling
                // Timer2_Tick as well.
                if (_Timer2 != null)
                {
                    _Timer2.Tick -= Timer2_Tick;
                }

                _Timer2 = value;
                if (_Timer2 != null)
                {
                    _Timer2.Tick += Timer2_Tick;
                }
            }
        }

        private System.Windows.Forms.Panel _pnlPlisting;

        internal virtual System.Windows.Forms.Panel pnlPlisting
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlPlisting;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlPlisting = value;
            }
        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboBOMVendor;

        /// <summary>
        /// The vendor combo is stored without event wiring.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboBOMVendor
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cboBOMVendor;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _cboBOMVendor = value;
            }
        }

        /// <summary>
        /// The flyout, layout, search, criteria and add-quantity controls are plain private fields
        /// with no wrapper properties, so using them takes no instance lock and assigning them
        /// attaches no handlers.
        /// </summary>
        private DevExpress.Utils.FlyoutPanel _FlyoutPanel1;
        private DevExpress.Utils.FlyoutPanelControl _fpFoundParts;
        private DevExpress.XtraLayout.LayoutControl _LayoutControl1;
        private DevExpress.XtraEditors.ComboBoxEdit _cboCriteriaField;
        private DevExpress.XtraEditors.SimpleButton _pMat;
        private DevExpress.XtraEditors.ButtonEdit _txtAddQty;
        private DevExpress.XtraEditors.ComboBoxEdit _cboFindFrom;
        private DevExpress.XtraEditors.TextEdit _txtSearchParts;
        private DevExpress.XtraLayout.LayoutControlGroup _LayoutGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup _lcGroupAddParts;
        private DevExpress.XtraLayout.LayoutControlItem _lciCriteria;
        private DevExpress.XtraLayout.LayoutControlItem _lciAddQty;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem _lciFindFrom;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem4;
        private DevExpress.XtraEditors.ComboBoxEdit _cboAPartTemplates;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton _btnImportExternal;
        private DevExpress.XtraLayout.LayoutControlItem _LayoutControlItem3;
        /// <summary>
        /// Both strings start as null.
        /// </summary>
        private string tmpQQPartsView;
        private string tmpQQPartOptionsView;

        /// <summary>
        /// GST and PST are public decimals left at 0 and are held apart from TaxRate and sTaxRate.
        /// </summary>
        public decimal GST;
        public decimal PST;

        /// <summary>
        /// Public and null until assigned.
        /// </summary>
        public string filterString;

        private QQImport qImp;
        private string selectedPIDs;

        /// <summary>
        /// 0.0m has a scale of one, so totalCost and totalList equal 0m but format as "0.0" rather
        /// than "0". Adding 5m to either gives 5.0m, because a decimal sum keeps the larger scale.
        /// </summary>
        public decimal totalCost = 0.0m;
        public decimal totalList = 0.0m;

        /// <summary>
        /// A third Forms timer, kept as a bare field with no Tick wiring.
        /// </summary>
        private System.Windows.Forms.Timer _docTimed;
        /// <summary>
        /// Declared without an initializer, so it stays null until assigned, and any disposal
        /// through it needs a null check.
        /// </summary>
        private System.ComponentModel.IContainer components;
    }
}
