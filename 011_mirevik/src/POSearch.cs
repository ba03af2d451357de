/*
 * Builds a purchase-order search screen as a UserControl. Option sets pick relative date windows,
 * paired date editors give explicit ranges, and text boxes and combos add ID, category, division
 * and vendor filters. The Search button walks every criterion in a fixed order and grows one SQL
 * string against the view chosen by OptType. The first active criterion writes the SELECT and each
 * later one appends an "and" term. The string goes to subs.CreateDataTable, and the result is
 * bound to the grid of a GridTemplate hosted in pnlResults. Toolbar handlers print the selected
 * rows and prepare the save/load query popup.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace mirevik
{
    /// <summary>
    /// Holds every search input in its own client area. The constructor must finish before any
    /// handler runs, because it creates the result template, the grid reference and the popup
    /// content that the handlers read through POSearchCTL, POSearchGrid and x.
    /// </summary>
    public class POSearch : UserControl
    {
        /// <summary>
        /// Created once in the constructor and placed as the popup content of the popSaveQuery
        /// toolbar tool. UltraToolbarsManager1_BeforeToolDropdown calls RefreshQueryGrid on it and
        /// reloads its txtLayout list each time that popup opens.
        /// </summary>
        private ctlSaveQueries x;
        /// <summary>
        /// Results template created in the constructor and added as the only child of pnlResults,
        /// so pnlResults.Controls[0] and this field name the same instance. Button1_Click sets its
        /// GridName after each search, and the popup handler passes that name on.
        /// </summary>
        private GridTemplate POSearchCTL;

        #region " Windows Form Designer generated code "

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only an explicit Dispose call releases the components container. That container owns
            // UltraToolbarsManager1, because InitializeComponent creates the manager with it;
            // finalizer calls skip this step.
            if (disposing)
            {
                if (components is not null)
                {
                    components.Dispose();
                }
            }
            // Base disposal runs in both cases and disposes the child controls held in Controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fills the area under the top toolbar dock area. It sits at y 29 with height 496, and 29
        /// + 496 gives the control's 525-pixel height.
        /// </summary>
        internal System.Windows.Forms.Panel _Panel1;

        /// <summary>
        /// Stacks the criteria panel, the splitter and the results panel; InitializeComponent's
        /// docking order decides their vertical positions.
        /// </summary>
        internal System.Windows.Forms.Panel _Panel2;
        /// <summary>
        /// Scrollable criteria area docked at the top, 445 pixels high. It holds every search input
        /// plus the Search and Clear buttons.
        /// </summary>
        internal Infragistics.Win.Misc.UltraPanel _UltraPanel1;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        /// <summary>
        /// End of the received-date range. It is paired with _AxAeEntrybox11 as the start, and
        /// Button1_Click adds the ReceivedDate filter only when both hold a value.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox1;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        /// <summary>
        /// Start of the received-date range used together with _AxAeEntrybox1.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox11;
        /// <summary>
        /// Vendor combo filled by ddlists.LoadVendorDropDown. The selected item's Value is placed
        /// unquoted into a VendorID comparison.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor _cboVendor;
        internal Infragistics.Win.Misc.UltraLabel _lblVendor;
        /// <summary>
        /// Parts category list, reloaded whenever the division changes. Its Text is matched exactly
        /// against PartsCategory.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox14;
        internal Infragistics.Win.Misc.UltraLabel _Label147;
        /// <summary>
        /// Product type list, reloaded whenever the division changes. Its Text is matched with LIKE
        /// against ProductType in ProjectPurchaseOrders.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor _AxAeEntryBox13;
        internal Infragistics.Win.Misc.UltraLabel _Label146;

        /// <summary>
        /// Lower bound for CreateDate. Button1_Click adds CreateDate &gt;= this value, independent
        /// of datepicker1.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _datepicker2;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel9;

        /// <summary>
        /// Upper bound for CreateDate. Either picker works alone, and together with datepicker2
        /// they form an inclusive range.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _datepicker1;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel17;

        internal Infragistics.Win.Misc.UltraLabel _UltraLabel8;

        /// <summary>
        /// End of the acknowledgement ShipDate range; its start is _AxAeEntrybox10.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox2;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel18;

        /// <summary>
        /// Start of the SendOn range. Button1_Click pairs it with _AxAeEntrybox5 as the end.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox7;
        /// <summary>
        /// Start of the acknowledgement ShipDate range, paired with _AxAeEntrybox2.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox10;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel11;

        /// <summary>
        /// End of the RequestedShipDate range whose start is _AxAeEntrybox6.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox12;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel15;

        internal Infragistics.Win.Misc.UltraLabel _UltraLabel10;

        /// <summary>
        /// End of the acknowledgement ackShipDate range whose start is _AxAeEntrybox9.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox3;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel16;

        /// <summary>
        /// Start of the RequestedShipDate range. That filter is the first one Button1_Click checks,
        /// so when it applies it always writes the SELECT prefix.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox6;
        /// <summary>
        /// Start of the ackShipDate range, paired with _AxAeEntrybox3.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox9;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel14;

        /// <summary>
        /// End of the SendOn range started by _AxAeEntrybox7.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor _AxAeEntrybox5;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel12;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        /// <summary>
        /// Comma-separated project numbers. ToProjectIdList keeps only the entries that parse as
        /// long integers before they reach the ProjectID In list.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox4;
        internal Infragistics.Win.Misc.UltraLabel _UltraLabel6;

        /// <summary>
        /// Acknowledgement number fragment, matched with LIKE '%text%' against
        /// ProjectPurchaseOrderAcknowledgements after single quotes are doubled.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor _AxAeEntryBox8;
        internal Infragistics.Win.Misc.UltraButton _btnSearch;

        internal Infragistics.Win.Misc.UltraButton _btnClear;
        /// <summary>
        /// Division combo. Its SelectionChanged handler reloads the product type and parts category
        /// lists, and a selection also adds a corporatedivisionID filter to the search.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDivision;
        internal Infragistics.Win.Misc.UltraLabel _lblDivision;

        /// <summary>
        /// Relative CreateDate window. The DataValue strings of its items are the case labels in
        /// Button1_Click, so renaming a DataValue removes that choice from the generated query.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet _OptCreateDate;
        /// <summary>
        /// Relative SendOn window. It follows the same DataValue-to-case contract as
        /// _OptCreateDate.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet _optSendPO;
        /// <summary>
        /// Relative window on acknowledgement AckShipDate, applied through a POID subquery.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet _OptAckShipDate;
        /// <summary>
        /// Relative ReceivedDate window. It also offers Never and AnyTime, which compare received
        /// against acknowledged quantities instead of dates.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet _OptReceived;
        /// <summary>
        /// Chooses the source view. Index 0 ("Projects", checked at start) selects POSearchV7, and
        /// any other index selects STPOSearchV7.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet _OptType;
        /// <summary>
        /// Owns the SaveAndPrint toolbar and the two tools keyed popSaveQuery and btnPrintItems,
        /// which the event handlers look up by key.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        /// <summary>
        /// The four dock areas bind to UltraToolbarsManager1. Only the top one has height (29
        /// pixels), and that is where the toolbar sits.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __POSearch_Toolbars_Dock_Area_Left;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __POSearch_Toolbars_Dock_Area_Right;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __POSearch_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __POSearch_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox4;

        internal Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox3;

        internal Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox2;

        internal Infragistics.Win.Misc.UltraGroupBox _UltraGroupBox1;
        /// <summary>
        /// Assigned from POSearchCTL.grid in the constructor rather than in InitializeComponent, so
        /// it is null until the constructor reaches that line.
        /// </summary>
        internal Infragistics.Win.UltraWinGrid.UltraGrid POSearchGrid;
        /// <summary>
        /// Splitter docked between the criteria panel and the results. Dragging it trades criteria
        /// height for result height.
        /// </summary>
        internal Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;
        /// <summary>
        /// Results panel that fills what remains below the splitter. Its first child must stay the
        /// GridTemplate, because two code paths cast Controls[0].
        /// </summary>
        internal System.Windows.Forms.Panel _pnlResults;
        /// <summary>
        /// Moves the PaintClient handler along with the panel. The setter detaches
        /// UltraPanel1_PaintClient from the old panel before storing the new one and attaches it
        /// afterwards, so a replaced panel keeps no subscription to this control.
        /// </summary>
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1
        {
            // Synchronized makes each accessor lock on this instance, so get and set calls on the
            // same POSearch run one at a time.
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraPanel1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                // The null check covers the first assignment, when no panel exists yet.
                if (_UltraPanel1 is not null)
                {
                    _UltraPanel1.PaintClient -= UltraPanel1_PaintClient;
                }

                _UltraPanel1 = value;
                // Assigning null leaves the handler detached and attaches nothing.
                if (_UltraPanel1 is not null)
                {
                    _UltraPanel1.PaintClient += UltraPanel1_PaintClient;
                }
            }
        }

        /// <summary>
        /// Plain wrapper: unlike the properties that carry event handlers, this setter and the
        /// similar ones below only store the new control, with no subscription work.
        /// </summary>
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel2 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox1 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel3 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox11;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox11 = value;
            }
        }

        /// <summary>
        /// Assigning a new combo through this property does not reload its items; only the
        /// constructor calls ddlists.LoadVendorDropDown.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboVendor;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _cboVendor = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel lblVendor
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblVendor;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblVendor = value;
            }
        }

        /// <summary>
        /// cboDivision_SelectionChanged writes this property back after loading items by reference.
        /// The setter only stores the field, so that write-back has no side effects.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox14
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox14;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox14 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel Label147
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label147;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label147 = value;
            }
        }

        /// <summary>
        /// Receives the same by-reference write-back as AxAeEntryBox14 when the division changes.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor AxAeEntryBox13
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox13;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox13 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel Label146
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Label146;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Label146 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _datepicker2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _datepicker2 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel9;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel9 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor datepicker1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _datepicker1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _datepicker1 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel17
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel17;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel17 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel8;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel8 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox2 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel18
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel18;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel18 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox7
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox7;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox7 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox10;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox10 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel11
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel11;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel11 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox12;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox12 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel15
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel15;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel15 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel10
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel10;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel10 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox3 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel16
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel16;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel16 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox6;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox6 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox9
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox9;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox9 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel14
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel14;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel14 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraDateTimeEditor AxAeEntrybox5
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntrybox5;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntrybox5 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel12
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel12;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel12 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel4 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox4 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraLabel UltraLabel6
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraLabel6;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraLabel6 = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraTextEditor AxAeEntryBox8
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _AxAeEntryBox8;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _AxAeEntryBox8 = value;
            }
        }

        /// <summary>
        /// Keeps Button1_Click wired to whichever button instance is assigned. InitializeComponent
        /// writes _btnSearch directly and adds the handler itself, so this setter runs only on
        /// later assignments.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnSearch
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnSearch;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnSearch is not null)
                {
                    _btnSearch.Click -= Button1_Click;
                }

                _btnSearch = value;
                if (_btnSearch is not null)
                {
                    _btnSearch.Click += Button1_Click;
                }
            }
        }

        /// <summary>
        /// Moves Button5_Click in the same way, for the Clear button.
        /// </summary>
        internal Infragistics.Win.Misc.UltraButton btnClear
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _btnClear;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_btnClear is not null)
                {
                    _btnClear.Click -= Button5_Click;
                }

                _btnClear = value;
                if (_btnClear is not null)
                {
                    _btnClear.Click += Button5_Click;
                }
            }
        }

        /// <summary>
        /// Moves cboDivision_SelectionChanged between combo instances, so the dependent lists keep
        /// following the current division combo.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _cboDivision;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_cboDivision is not null)
                {
                    _cboDivision.SelectionChanged -= cboDivision_SelectionChanged;
                }

                _cboDivision = value;
                if (_cboDivision is not null)
                {
                    _cboDivision.SelectionChanged += cboDivision_SelectionChanged;
                }
            }
        }

        internal Infragistics.Win.Misc.UltraLabel lblDivision
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _lblDivision;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _lblDivision = value;
            }
        }

        /// <summary>
        /// Button1_Click reads CheckedIndex and Value through this property. Button5_Click sets
        /// CheckedIndex to -1, which the search treats as no choice.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptCreateDate
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _OptCreateDate;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OptCreateDate = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraOptionSet optSendPO
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _optSendPO;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _optSendPO = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptAckShipDate
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _OptAckShipDate;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OptAckShipDate = value;
            }
        }

        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptReceived
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _OptReceived;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OptReceived = value;
            }
        }

        /// <summary>
        /// Only CheckedIndex is read. Button5_Click does not reset it, so the chosen view survives
        /// Clear.
        /// </summary>
        internal Infragistics.Win.UltraWinEditors.UltraOptionSet OptType
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _OptType;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _OptType = value;
            }
        }

        /// <summary>
        /// Moves ToolClick and BeforeToolDropdown together, so a replacement manager keeps both
        /// printing and popup preparation.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraToolbarsManager1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_UltraToolbarsManager1 is not null)
                {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 is not null)
                {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
                }
            }
        }

        /// <summary>
        /// Exposes the dock area field whose name carries two leading underscores; the property
        /// name itself has one.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Left
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __POSearch_Toolbars_Dock_Area_Left;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __POSearch_Toolbars_Dock_Area_Left = value;
            }
        }

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Right
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __POSearch_Toolbars_Dock_Area_Right;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __POSearch_Toolbars_Dock_Area_Right = value;
            }
        }

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Top
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __POSearch_Toolbars_Dock_Area_Top;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __POSearch_Toolbars_Dock_Area_Top = value;
            }
        }

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _POSearch_Toolbars_Dock_Area_Bottom
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return __POSearch_Toolbars_Dock_Area_Bottom;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                __POSearch_Toolbars_Dock_Area_Bottom = value;
            }
        }

        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox4
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox4;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox4 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox3
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox3;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox3 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox2 = value;
            }
        }

        internal Infragistics.Win.Misc.UltraGroupBox UltraGroupBox1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraGroupBox1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraGroupBox1 = value;
            }
        }

        internal System.Windows.Forms.Panel Panel1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel1 = value;
            }
        }

        internal System.Windows.Forms.Panel Panel2
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _Panel2;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _Panel2 = value;
            }
        }

        /// <summary>
        /// Both handlers that need the template reach it through this property as Controls[0].
        /// </summary>
        internal System.Windows.Forms.Panel pnlResults
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _pnlResults;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _pnlResults = value;
            }
        }

        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _UltraSplitter1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _UltraSplitter1 = value;
            }
        }

        /// <summary>
        /// Creates every child control, sets layout and appearance, and fills the option sets whose
        /// DataValue strings Button1_Click switches on. Controls are suspended or put in BeginInit
        /// first and resumed afterwards, so their properties apply without intermediate layouts.
        /// Inside _Panel2, docking follows reverse add order: _UltraPanel1 (added last) docks Top
        /// at y 0 with height 445, the 6-pixel splitter docks below it at 445, and _pnlResults
        /// fills from 451. Handlers are attached directly to the fields here, so the wrapper
        /// properties' setters do not run during construction.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance _Appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem _ValueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance _Appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem _ValueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem20 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem21 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem22 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem23 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance _Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem _ValueListItem24 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem25 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem26 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem27 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem28 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem29 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem30 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem31 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem32 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem33 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem34 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem35 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem36 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance _Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem _ValueListItem37 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem38 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem39 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem40 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem41 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem42 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem43 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem44 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem45 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem46 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem47 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem48 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _ValueListItem49 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance _Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _Appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _SaveAndPrint_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _popSaveQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnPrintItems_new = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool _popSaveQuery1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool _btnPrintItems = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._pnlResults = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this._UltraPanel1.PaintClient += new System.Windows.Forms.PaintEventHandler(this.UltraPanel1_PaintClient);
            this._UltraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            this._optSendPO = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._UltraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this._OptReceived = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._UltraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this._OptAckShipDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._UltraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this._OptCreateDate = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._OptType = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._btnSearch = new Infragistics.Win.Misc.UltraButton();
            this._btnSearch.Click += new System.EventHandler(this.Button1_Click);
            this._btnClear = new Infragistics.Win.Misc.UltraButton();
            this._btnClear.Click += new System.EventHandler(this.Button5_Click);
            this._cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboDivision.SelectionChanged += new System.EventHandler(this.cboDivision_SelectionChanged);
            this._lblDivision = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox11 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._lblVendor = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox14 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label147 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntryBox13 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._Label146 = new Infragistics.Win.Misc.UltraLabel();
            this._datepicker2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
            this._datepicker1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox2 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox7 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox10 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox12 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox3 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox6 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._AxAeEntrybox9 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
            this._AxAeEntrybox5 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this._UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.__POSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.__POSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__POSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__POSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel1.SuspendLayout();
            this._Panel2.SuspendLayout();
            this._UltraPanel1.ClientArea.SuspendLayout();
            this._UltraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox4).BeginInit();
            this._UltraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._optSendPO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).BeginInit();
            this._UltraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._OptReceived).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).BeginInit();
            this._UltraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._OptAckShipDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).BeginInit();
            this._UltraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._OptCreateDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._OptType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDivision).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._datepicker2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._datepicker1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).BeginInit();
            this.SuspendLayout();
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this._Panel2);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 29);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(753, 496);
            this._Panel1.TabIndex = 152;
            // 
            // _Panel2
            // 
            this._Panel2.Controls.Add(this._pnlResults);
            this._Panel2.Controls.Add(this._UltraSplitter1);
            this._Panel2.Controls.Add(this._UltraPanel1);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(753, 496);
            this._Panel2.TabIndex = 3;
            // 
            // _pnlResults
            // 
            this._pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlResults.Location = new System.Drawing.Point(0, 451);
            this._pnlResults.Name = "_pnlResults";
            this._pnlResults.Size = new System.Drawing.Size(753, 45);
            this._pnlResults.TabIndex = 2;
            // 
            // _UltraSplitter1
            // 
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 445);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 197;
            this._UltraSplitter1.Size = new System.Drawing.Size(753, 6);
            this._UltraSplitter1.TabIndex = 1;
            // 
            // _UltraPanel1
            // 
            this._UltraPanel1.AutoScroll = true;
            // 
            // _UltraPanel1.ClientArea
            // 
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox4);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox3);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox2);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraGroupBox1);
            this._UltraPanel1.ClientArea.Controls.Add(this._OptType);
            this._UltraPanel1.ClientArea.Controls.Add(this._btnSearch);
            this._UltraPanel1.ClientArea.Controls.Add(this._btnClear);
            this._UltraPanel1.ClientArea.Controls.Add(this._cboDivision);
            this._UltraPanel1.ClientArea.Controls.Add(this._lblDivision);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel6);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntryBox8);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel4);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntryBox4);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel2);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox1);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel3);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox11);
            this._UltraPanel1.ClientArea.Controls.Add(this._cboVendor);
            this._UltraPanel1.ClientArea.Controls.Add(this._lblVendor);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntryBox14);
            this._UltraPanel1.ClientArea.Controls.Add(this._Label147);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntryBox13);
            this._UltraPanel1.ClientArea.Controls.Add(this._Label146);
            this._UltraPanel1.ClientArea.Controls.Add(this._datepicker2);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel9);
            this._UltraPanel1.ClientArea.Controls.Add(this._datepicker1);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel17);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel8);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox2);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel18);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox7);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox10);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel11);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox12);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel15);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel10);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox3);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel16);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox6);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox9);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel14);
            this._UltraPanel1.ClientArea.Controls.Add(this._AxAeEntrybox5);
            this._UltraPanel1.ClientArea.Controls.Add(this._UltraLabel12);
            this._UltraPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraPanel1.Location = new System.Drawing.Point(0, 0);
            this._UltraPanel1.Name = "_UltraPanel1";
            this._UltraPanel1.Size = new System.Drawing.Size(753, 445);
            this._UltraPanel1.TabIndex = 3;
            // 
            // _UltraGroupBox4
            // 
            this._UltraGroupBox4.ContentPadding.Left = 10;
            this._UltraGroupBox4.Controls.Add(this._optSendPO);
            this._UltraGroupBox4.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox4.Location = new System.Drawing.Point(358, 6);
            this._UltraGroupBox4.Name = "_UltraGroupBox4";
            this._UltraGroupBox4.Size = new System.Drawing.Size(389, 121);
            this._UltraGroupBox4.TabIndex = 579;
            this._UltraGroupBox4.Text = "Send PO On";
            // 
            // _optSendPO
            // 
            _Appearance1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this._optSendPO.Appearance = _Appearance1;
            this._optSendPO.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._optSendPO.Dock = System.Windows.Forms.DockStyle.Fill;
            _ValueListItem1.DataValue = "Yesterday";
            _ValueListItem1.DisplayText = "Yesterday";
            _ValueListItem2.DataValue = "Today";
            _ValueListItem2.DisplayText = "Today";
            _ValueListItem3.DataValue = "Tomorrow";
            _ValueListItem3.DisplayText = "Tomorrow";
            _ValueListItem4.DataValue = "LastWeek";
            _ValueListItem4.DisplayText = "Last Week";
            _ValueListItem5.DataValue = "ThisWeek";
            _ValueListItem5.DisplayText = "This Week";
            _ValueListItem6.DataValue = "NextWeek";
            _ValueListItem6.DisplayText = "Next Week";
            _ValueListItem7.DataValue = "LastMonth";
            _ValueListItem7.DisplayText = "Last Month";
            _ValueListItem8.DataValue = "ThisMonth";
            _ValueListItem8.DisplayText = "This Month";
            _ValueListItem9.DataValue = "NextMonth";
            _ValueListItem9.DisplayText = "Next Month";
            _ValueListItem10.DataValue = "ThisYear";
            _ValueListItem10.DisplayText = "This Year";
            _ValueListItem11.DataValue = "NextYear";
            _ValueListItem11.DisplayText = "Next Year";
            _ValueListItem12.DataValue = "LessThanToday";
            _ValueListItem12.DisplayText = "Today and Before";
            _ValueListItem13.DataValue = "GreaterThanToday";
            _ValueListItem13.DisplayText = "Today and After";
            this._optSendPO.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItem1,
            _ValueListItem2,
            _ValueListItem3,
            _ValueListItem4,
            _ValueListItem5,
            _ValueListItem6,
            _ValueListItem7,
            _ValueListItem8,
            _ValueListItem9,
            _ValueListItem10,
            _ValueListItem11,
            _ValueListItem12,
            _ValueListItem13});
            this._optSendPO.ItemSpacingHorizontal = 14;
            this._optSendPO.ItemSpacingVertical = 6;
            this._optSendPO.Location = new System.Drawing.Point(13, 19);
            this._optSendPO.Name = "_optSendPO";
            this._optSendPO.Size = new System.Drawing.Size(373, 99);
            this._optSendPO.TabIndex = 569;
            this._optSendPO.TextIndentation = 4;
            // 
            // _UltraGroupBox3
            // 
            this._UltraGroupBox3.ContentPadding.Left = 10;
            this._UltraGroupBox3.Controls.Add(this._OptReceived);
            this._UltraGroupBox3.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox3.Location = new System.Drawing.Point(358, 135);
            this._UltraGroupBox3.Name = "_UltraGroupBox3";
            this._UltraGroupBox3.Size = new System.Drawing.Size(389, 106);
            this._UltraGroupBox3.TabIndex = 578;
            this._UltraGroupBox3.Text = "Received";
            // 
            // _OptReceived
            // 
            _Appearance2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this._OptReceived.Appearance = _Appearance2;
            this._OptReceived.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._OptReceived.Dock = System.Windows.Forms.DockStyle.Fill;
            _ValueListItem14.DataValue = "Today";
            _ValueListItem14.DisplayText = "Today";
            _ValueListItem15.DataValue = "ThisWeek";
            _ValueListItem15.DisplayText = "This Week";
            _ValueListItem16.DataValue = "LastWeek";
            _ValueListItem16.DisplayText = "Last Week";
            _ValueListItem17.DataValue = "ThisMonth";
            _ValueListItem17.DisplayText = "This Month";
            _ValueListItem18.DataValue = "LastMonth";
            _ValueListItem18.DisplayText = "Last Month";
            _ValueListItem19.DataValue = "ThisYear";
            _ValueListItem19.DisplayText = "This Year";
            _ValueListItem20.DataValue = "LastYear";
            _ValueListItem20.DisplayText = "Last Year";
            _ValueListItem21.DataValue = "Last2Years";
            _ValueListItem21.DisplayText = "Last 2 years";
            _ValueListItem22.DataValue = "Never";
            _ValueListItem22.DisplayText = "Never";
            _ValueListItem23.DataValue = "AnyTime";
            _ValueListItem23.DisplayText = "Any Time";
            this._OptReceived.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItem14,
            _ValueListItem15,
            _ValueListItem16,
            _ValueListItem17,
            _ValueListItem18,
            _ValueListItem19,
            _ValueListItem20,
            _ValueListItem21,
            _ValueListItem22,
            _ValueListItem23});
            this._OptReceived.ItemSpacingHorizontal = 14;
            this._OptReceived.ItemSpacingVertical = 6;
            this._OptReceived.Location = new System.Drawing.Point(13, 19);
            this._OptReceived.Name = "_OptReceived";
            this._OptReceived.Size = new System.Drawing.Size(373, 84);
            this._OptReceived.TabIndex = 573;
            this._OptReceived.TextIndentation = 4;
            // 
            // _UltraGroupBox2
            // 
            this._UltraGroupBox2.ContentPadding.Left = 10;
            this._UltraGroupBox2.Controls.Add(this._OptAckShipDate);
            this._UltraGroupBox2.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox2.Location = new System.Drawing.Point(5, 135);
            this._UltraGroupBox2.Name = "_UltraGroupBox2";
            this._UltraGroupBox2.Size = new System.Drawing.Size(347, 141);
            this._UltraGroupBox2.TabIndex = 577;
            this._UltraGroupBox2.Text = "Ack Ship Date";
            // 
            // _OptAckShipDate
            // 
            _Appearance3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this._OptAckShipDate.Appearance = _Appearance3;
            this._OptAckShipDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._OptAckShipDate.Dock = System.Windows.Forms.DockStyle.Fill;
            _ValueListItem24.DataValue = "Yesterday";
            _ValueListItem24.DisplayText = "Yesterday";
            _ValueListItem25.DataValue = "Today";
            _ValueListItem25.DisplayText = "Today";
            _ValueListItem26.DataValue = "Tomorrow";
            _ValueListItem26.DisplayText = "Tomorrow";
            _ValueListItem27.DataValue = "LastWeek";
            _ValueListItem27.DisplayText = "Last Week";
            _ValueListItem28.DataValue = "ThisWeek";
            _ValueListItem28.DisplayText = "This Week";
            _ValueListItem29.DataValue = "NextWeek";
            _ValueListItem29.DisplayText = "Next Week";
            _ValueListItem30.DataValue = "LastMonth";
            _ValueListItem30.DisplayText = "Last Month";
            _ValueListItem31.DataValue = "ThisMonth";
            _ValueListItem31.DisplayText = "This Month";
            _ValueListItem32.DataValue = "NextMonth";
            _ValueListItem32.DisplayText = "Next Month";
            _ValueListItem33.DataValue = "ThisYear";
            _ValueListItem33.DisplayText = "This Year";
            _ValueListItem34.DataValue = "NextYear";
            _ValueListItem34.DisplayText = "Next Year";
            _ValueListItem35.DataValue = "LessThanToday";
            _ValueListItem35.DisplayText = "Today and Before";
            _ValueListItem36.DataValue = "GreaterThanToday";
            _ValueListItem36.DisplayText = "Today and After";
            this._OptAckShipDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItem24,
            _ValueListItem25,
            _ValueListItem26,
            _ValueListItem27,
            _ValueListItem28,
            _ValueListItem29,
            _ValueListItem30,
            _ValueListItem31,
            _ValueListItem32,
            _ValueListItem33,
            _ValueListItem34,
            _ValueListItem35,
            _ValueListItem36});
            this._OptAckShipDate.ItemSpacingHorizontal = 14;
            this._OptAckShipDate.ItemSpacingVertical = 6;
            this._OptAckShipDate.Location = new System.Drawing.Point(13, 19);
            this._OptAckShipDate.Name = "_OptAckShipDate";
            this._OptAckShipDate.Size = new System.Drawing.Size(331, 119);
            this._OptAckShipDate.TabIndex = 571;
            this._OptAckShipDate.TextIndentation = 4;
            // 
            // _UltraGroupBox1
            // 
            this._UltraGroupBox1.ContentPadding.Left = 10;
            this._UltraGroupBox1.Controls.Add(this._OptCreateDate);
            this._UltraGroupBox1.HeaderPosition = Infragistics.Win.Misc.GroupBoxHeaderPosition.TopOnBorder;
            this._UltraGroupBox1.Location = new System.Drawing.Point(5, 6);
            this._UltraGroupBox1.Name = "_UltraGroupBox1";
            this._UltraGroupBox1.Size = new System.Drawing.Size(347, 121);
            this._UltraGroupBox1.TabIndex = 576;
            this._UltraGroupBox1.Text = "Created";
            // 
            // _OptCreateDate
            // 
            _Appearance4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this._OptCreateDate.Appearance = _Appearance4;
            this._OptCreateDate.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._OptCreateDate.Dock = System.Windows.Forms.DockStyle.Fill;
            _ValueListItem37.DataValue = "Today";
            _ValueListItem37.DisplayText = "Today";
            _ValueListItem38.DataValue = "Yesterday";
            _ValueListItem38.DisplayText = "Yesterday";
            _ValueListItem39.DataValue = "ThisWeek";
            _ValueListItem39.DisplayText = "This Week";
            _ValueListItem40.DataValue = "LastWeek";
            _ValueListItem40.DisplayText = "Last Week";
            _ValueListItem41.DataValue = "ThisMonth";
            _ValueListItem41.DisplayText = "This Month";
            _ValueListItem42.DataValue = "LastMonth";
            _ValueListItem42.DisplayText = "Last Month";
            _ValueListItem43.DataValue = "ThisQuarter";
            _ValueListItem43.DisplayText = "This Quarter";
            _ValueListItem44.DataValue = "LastQuarter";
            _ValueListItem44.DisplayText = "Last Quarter";
            _ValueListItem45.DataValue = "ThisYear";
            _ValueListItem45.DisplayText = "This Year";
            _ValueListItem46.DataValue = "LastYear";
            _ValueListItem46.DisplayText = "Last Year";
            _ValueListItem47.DataValue = "Last2Years";
            _ValueListItem47.DisplayText = "Last 2 years";
            this._OptCreateDate.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItem37,
            _ValueListItem38,
            _ValueListItem39,
            _ValueListItem40,
            _ValueListItem41,
            _ValueListItem42,
            _ValueListItem43,
            _ValueListItem44,
            _ValueListItem45,
            _ValueListItem46,
            _ValueListItem47});
            this._OptCreateDate.ItemSpacingHorizontal = 14;
            this._OptCreateDate.ItemSpacingVertical = 6;
            this._OptCreateDate.Location = new System.Drawing.Point(13, 19);
            this._OptCreateDate.Name = "_OptCreateDate";
            this._OptCreateDate.Size = new System.Drawing.Size(331, 99);
            this._OptCreateDate.TabIndex = 567;
            this._OptCreateDate.TextIndentation = 4;
            // 
            // _OptType
            // 
            this._OptType.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this._OptType.CheckedIndex = 0;
            _ValueListItem48.DataValue = "Projects";
            _ValueListItem48.DisplayText = "";
            _ValueListItem49.DataValue = "Service Tickets";
            this._OptType.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            _ValueListItem48,
            _ValueListItem49});
            this._OptType.ItemSpacingHorizontal = 14;
            this._OptType.Location = new System.Drawing.Point(392, 250);
            this._OptType.Name = "_OptType";
            this._OptType.Size = new System.Drawing.Size(218, 16);
            this._OptType.TabIndex = 575;
            this._OptType.Text = "Projects";
            this._OptType.TextIndentation = 2;
            // 
            // _btnSearch
            // 
            _Appearance5.FontData.SizeInPoints = 7.75F;
            this._btnSearch.Appearance = _Appearance5;
            this._btnSearch.Location = new System.Drawing.Point(697, 419);
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Size = new System.Drawing.Size(47, 19);
            this._btnSearch.TabIndex = 496;
            this._btnSearch.Text = "Search";
            // 
            // _btnClear
            // 
            _Appearance6.FontData.SizeInPoints = 7.75F;
            this._btnClear.Appearance = _Appearance6;
            this._btnClear.Location = new System.Drawing.Point(655, 419);
            this._btnClear.Name = "_btnClear";
            this._btnClear.Size = new System.Drawing.Size(41, 19);
            this._btnClear.TabIndex = 495;
            this._btnClear.Text = "Clear";
            // 
            // _cboDivision
            // 
            this._cboDivision.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboDivision.AutoSize = false;
            _Appearance7.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._cboDivision.ButtonAppearance = _Appearance7;
            this._cboDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboDivision.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboDivision.HideSelection = false;
            this._cboDivision.Location = new System.Drawing.Point(520, 328);
            this._cboDivision.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._cboDivision.Name = "_cboDivision";
            this._cboDivision.Size = new System.Drawing.Size(224, 20);
            this._cboDivision.TabIndex = 492;
            this._cboDivision.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _lblDivision
            // 
            this._lblDivision.AutoSize = true;
            this._lblDivision.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._lblDivision.Location = new System.Drawing.Point(390, 331);
            this._lblDivision.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._lblDivision.Name = "_lblDivision";
            this._lblDivision.Size = new System.Drawing.Size(44, 17);
            this._lblDivision.TabIndex = 493;
            this._lblDivision.Text = "Division";
            // 
            // _UltraLabel6
            // 
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(390, 310);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(115, 17);
            this._UltraLabel6.TabIndex = 491;
            this._UltraLabel6.Text = "Acknowledgement #\'s";
            // 
            // _AxAeEntryBox8
            // 
            this._AxAeEntryBox8.AutoSize = false;
            this._AxAeEntryBox8.Location = new System.Drawing.Point(520, 306);
            this._AxAeEntryBox8.Name = "_AxAeEntryBox8";
            this._AxAeEntryBox8.Size = new System.Drawing.Size(224, 20);
            this._AxAeEntryBox8.TabIndex = 490;
            // 
            // _UltraLabel4
            // 
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(390, 288);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(56, 17);
            this._UltraLabel4.TabIndex = 487;
            this._UltraLabel4.Text = "Project #\'s";
            // 
            // _AxAeEntryBox4
            // 
            this._AxAeEntryBox4.AutoSize = false;
            this._AxAeEntryBox4.Location = new System.Drawing.Point(520, 284);
            this._AxAeEntryBox4.Name = "_AxAeEntryBox4";
            this._AxAeEntryBox4.Size = new System.Drawing.Size(224, 20);
            this._AxAeEntryBox4.TabIndex = 486;
            // 
            // _UltraLabel2
            // 
            _Appearance8.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel2.Appearance = _Appearance8;
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel2.Location = new System.Drawing.Point(252, 397);
            this._UltraLabel2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(9, 17);
            this._UltraLabel2.TabIndex = 485;
            this._UltraLabel2.Text = "-";
            // 
            // _AxAeEntrybox1
            // 
            this._AxAeEntrybox1.AutoSize = false;
            _Appearance9.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox1.ButtonAppearance = _Appearance9;
            this._AxAeEntrybox1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox1.Location = new System.Drawing.Point(265, 395);
            this._AxAeEntrybox1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox1.Name = "_AxAeEntrybox1";
            this._AxAeEntrybox1.Size = new System.Drawing.Size(87, 20);
            this._AxAeEntrybox1.TabIndex = 484;
            this._AxAeEntrybox1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox1.Value = null;
            // 
            // _UltraLabel3
            // 
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel3.Location = new System.Drawing.Point(7, 397);
            this._UltraLabel3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(97, 17);
            this._UltraLabel3.TabIndex = 483;
            this._UltraLabel3.Text = "Rec. Date Between";
            // 
            // _AxAeEntrybox11
            // 
            this._AxAeEntrybox11.AutoSize = false;
            _Appearance10.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox11.ButtonAppearance = _Appearance10;
            this._AxAeEntrybox11.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox11.Location = new System.Drawing.Point(145, 395);
            this._AxAeEntrybox11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox11.Name = "_AxAeEntrybox11";
            this._AxAeEntrybox11.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntrybox11.TabIndex = 482;
            this._AxAeEntrybox11.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox11.Value = null;
            // 
            // _cboVendor
            // 
            this._cboVendor.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboVendor.AutoSize = false;
            _Appearance11.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._cboVendor.ButtonAppearance = _Appearance11;
            this._cboVendor.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._cboVendor.HideSelection = false;
            this._cboVendor.Location = new System.Drawing.Point(520, 394);
            this._cboVendor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._cboVendor.Name = "_cboVendor";
            this._cboVendor.Size = new System.Drawing.Size(224, 20);
            this._cboVendor.TabIndex = 480;
            this._cboVendor.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _lblVendor
            // 
            this._lblVendor.AutoSize = true;
            this._lblVendor.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._lblVendor.Location = new System.Drawing.Point(392, 397);
            this._lblVendor.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._lblVendor.Name = "_lblVendor";
            this._lblVendor.Size = new System.Drawing.Size(41, 17);
            this._lblVendor.TabIndex = 481;
            this._lblVendor.Text = "Vendor";
            // 
            // _AxAeEntryBox14
            // 
            this._AxAeEntryBox14.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._AxAeEntryBox14.AutoSize = false;
            _Appearance12.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntryBox14.ButtonAppearance = _Appearance12;
            this._AxAeEntryBox14.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._AxAeEntryBox14.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._AxAeEntryBox14.HideSelection = false;
            this._AxAeEntryBox14.Location = new System.Drawing.Point(520, 372);
            this._AxAeEntryBox14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntryBox14.Name = "_AxAeEntryBox14";
            this._AxAeEntryBox14.Size = new System.Drawing.Size(224, 20);
            this._AxAeEntryBox14.TabIndex = 478;
            this._AxAeEntryBox14.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _Label147
            // 
            this._Label147.AutoSize = true;
            this._Label147.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Label147.Location = new System.Drawing.Point(390, 375);
            this._Label147.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._Label147.Name = "_Label147";
            this._Label147.Size = new System.Drawing.Size(77, 17);
            this._Label147.TabIndex = 479;
            this._Label147.Text = "Parts Category";
            // 
            // _AxAeEntryBox13
            // 
            this._AxAeEntryBox13.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._AxAeEntryBox13.AutoSize = false;
            _Appearance13.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntryBox13.ButtonAppearance = _Appearance13;
            this._AxAeEntryBox13.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.DiagonalResize;
            this._AxAeEntryBox13.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._AxAeEntryBox13.HideSelection = false;
            this._AxAeEntryBox13.Location = new System.Drawing.Point(520, 350);
            this._AxAeEntryBox13.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntryBox13.Name = "_AxAeEntryBox13";
            this._AxAeEntryBox13.Size = new System.Drawing.Size(224, 20);
            this._AxAeEntryBox13.TabIndex = 476;
            this._AxAeEntryBox13.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _Label146
            // 
            this._Label146.AutoSize = true;
            this._Label146.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Label146.Location = new System.Drawing.Point(390, 353);
            this._Label146.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._Label146.Name = "_Label146";
            this._Label146.Size = new System.Drawing.Size(70, 17);
            this._Label146.TabIndex = 477;
            this._Label146.Text = "Product Type";
            // 
            // _datepicker2
            // 
            this._datepicker2.AutoSize = false;
            _Appearance14.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._datepicker2.ButtonAppearance = _Appearance14;
            this._datepicker2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._datepicker2.Location = new System.Drawing.Point(145, 285);
            this._datepicker2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._datepicker2.Name = "_datepicker2";
            this._datepicker2.Size = new System.Drawing.Size(102, 20);
            this._datepicker2.TabIndex = 456;
            this._datepicker2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._datepicker2.Value = null;
            // 
            // _UltraLabel9
            // 
            this._UltraLabel9.AutoSize = true;
            this._UltraLabel9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel9.Location = new System.Drawing.Point(7, 287);
            this._UltraLabel9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel9.Name = "_UltraLabel9";
            this._UltraLabel9.Size = new System.Drawing.Size(89, 17);
            this._UltraLabel9.TabIndex = 457;
            this._UltraLabel9.Text = "Created Between";
            // 
            // _datepicker1
            // 
            this._datepicker1.AutoSize = false;
            _Appearance15.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._datepicker1.ButtonAppearance = _Appearance15;
            this._datepicker1.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._datepicker1.Location = new System.Drawing.Point(265, 285);
            this._datepicker1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._datepicker1.Name = "_datepicker1";
            this._datepicker1.Size = new System.Drawing.Size(87, 20);
            this._datepicker1.TabIndex = 458;
            this._datepicker1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._datepicker1.Value = null;
            // 
            // _UltraLabel17
            // 
            _Appearance16.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance16.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel17.Appearance = _Appearance16;
            this._UltraLabel17.AutoSize = true;
            this._UltraLabel17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel17.Location = new System.Drawing.Point(252, 375);
            this._UltraLabel17.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel17.Name = "_UltraLabel17";
            this._UltraLabel17.Size = new System.Drawing.Size(9, 17);
            this._UltraLabel17.TabIndex = 475;
            this._UltraLabel17.Text = "-";
            // 
            // _UltraLabel8
            // 
            _Appearance17.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance17.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel8.Appearance = _Appearance17;
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel8.Location = new System.Drawing.Point(252, 289);
            this._UltraLabel8.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(9, 17);
            this._UltraLabel8.TabIndex = 459;
            this._UltraLabel8.Text = "-";
            // 
            // _AxAeEntrybox2
            // 
            this._AxAeEntrybox2.AutoSize = false;
            _Appearance18.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox2.ButtonAppearance = _Appearance18;
            this._AxAeEntrybox2.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox2.Location = new System.Drawing.Point(265, 373);
            this._AxAeEntrybox2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox2.Name = "_AxAeEntrybox2";
            this._AxAeEntrybox2.Size = new System.Drawing.Size(87, 20);
            this._AxAeEntrybox2.TabIndex = 474;
            this._AxAeEntrybox2.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox2.Value = null;
            // 
            // _UltraLabel18
            // 
            this._UltraLabel18.AutoSize = true;
            this._UltraLabel18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel18.Location = new System.Drawing.Point(7, 375);
            this._UltraLabel18.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel18.Name = "_UltraLabel18";
            this._UltraLabel18.Size = new System.Drawing.Size(98, 17);
            this._UltraLabel18.TabIndex = 473;
            this._UltraLabel18.Text = "Ship Date Between";
            // 
            // _AxAeEntrybox7
            // 
            this._AxAeEntrybox7.AutoSize = false;
            _Appearance19.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox7.ButtonAppearance = _Appearance19;
            this._AxAeEntrybox7.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox7.Location = new System.Drawing.Point(145, 307);
            this._AxAeEntrybox7.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox7.Name = "_AxAeEntrybox7";
            this._AxAeEntrybox7.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntrybox7.TabIndex = 460;
            this._AxAeEntrybox7.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox7.Value = null;
            // 
            // _AxAeEntrybox10
            // 
            this._AxAeEntrybox10.AutoSize = false;
            _Appearance20.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox10.ButtonAppearance = _Appearance20;
            this._AxAeEntrybox10.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox10.Location = new System.Drawing.Point(145, 373);
            this._AxAeEntrybox10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox10.Name = "_AxAeEntrybox10";
            this._AxAeEntrybox10.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntrybox10.TabIndex = 472;
            this._AxAeEntrybox10.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox10.Value = null;
            // 
            // _UltraLabel11
            // 
            this._UltraLabel11.AutoSize = true;
            this._UltraLabel11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel11.Location = new System.Drawing.Point(7, 308);
            this._UltraLabel11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel11.Name = "_UltraLabel11";
            this._UltraLabel11.Size = new System.Drawing.Size(93, 17);
            this._UltraLabel11.TabIndex = 461;
            this._UltraLabel11.Text = "Send PO Between";
            // 
            // _AxAeEntrybox12
            // 
            this._AxAeEntrybox12.AutoSize = false;
            _Appearance21.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox12.ButtonAppearance = _Appearance21;
            this._AxAeEntrybox12.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox12.Location = new System.Drawing.Point(265, 307);
            this._AxAeEntrybox12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox12.Name = "_AxAeEntrybox12";
            this._AxAeEntrybox12.Size = new System.Drawing.Size(87, 20);
            this._AxAeEntrybox12.TabIndex = 462;
            this._AxAeEntrybox12.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox12.Value = null;
            // 
            // _UltraLabel15
            // 
            _Appearance22.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance22.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel15.Appearance = _Appearance22;
            this._UltraLabel15.AutoSize = true;
            this._UltraLabel15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel15.Location = new System.Drawing.Point(252, 353);
            this._UltraLabel15.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel15.Name = "_UltraLabel15";
            this._UltraLabel15.Size = new System.Drawing.Size(9, 17);
            this._UltraLabel15.TabIndex = 471;
            this._UltraLabel15.Text = "-";
            // 
            // _UltraLabel10
            // 
            _Appearance23.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel10.Appearance = _Appearance23;
            this._UltraLabel10.AutoSize = true;
            this._UltraLabel10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel10.Location = new System.Drawing.Point(252, 309);
            this._UltraLabel10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel10.Name = "_UltraLabel10";
            this._UltraLabel10.Size = new System.Drawing.Size(9, 17);
            this._UltraLabel10.TabIndex = 463;
            this._UltraLabel10.Text = "-";
            // 
            // _AxAeEntrybox3
            // 
            this._AxAeEntrybox3.AutoSize = false;
            _Appearance24.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox3.ButtonAppearance = _Appearance24;
            this._AxAeEntrybox3.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox3.Location = new System.Drawing.Point(265, 351);
            this._AxAeEntrybox3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox3.Name = "_AxAeEntrybox3";
            this._AxAeEntrybox3.Size = new System.Drawing.Size(87, 20);
            this._AxAeEntrybox3.TabIndex = 470;
            this._AxAeEntrybox3.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox3.Value = null;
            // 
            // _UltraLabel16
            // 
            this._UltraLabel16.AutoSize = true;
            this._UltraLabel16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel16.Location = new System.Drawing.Point(7, 352);
            this._UltraLabel16.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel16.Name = "_UltraLabel16";
            this._UltraLabel16.Size = new System.Drawing.Size(102, 17);
            this._UltraLabel16.TabIndex = 469;
            this._UltraLabel16.Text = "Ack Ship Date Btwn";
            // 
            // _AxAeEntrybox6
            // 
            this._AxAeEntrybox6.AutoSize = false;
            _Appearance25.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox6.ButtonAppearance = _Appearance25;
            this._AxAeEntrybox6.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox6.Location = new System.Drawing.Point(145, 329);
            this._AxAeEntrybox6.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox6.Name = "_AxAeEntrybox6";
            this._AxAeEntrybox6.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntrybox6.TabIndex = 464;
            this._AxAeEntrybox6.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox6.Value = null;
            // 
            // _AxAeEntrybox9
            // 
            this._AxAeEntrybox9.AutoSize = false;
            _Appearance26.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox9.ButtonAppearance = _Appearance26;
            this._AxAeEntrybox9.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox9.Location = new System.Drawing.Point(145, 351);
            this._AxAeEntrybox9.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox9.Name = "_AxAeEntrybox9";
            this._AxAeEntrybox9.Size = new System.Drawing.Size(102, 20);
            this._AxAeEntrybox9.TabIndex = 468;
            this._AxAeEntrybox9.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox9.Value = null;
            // 
            // _UltraLabel14
            // 
            this._UltraLabel14.AutoSize = true;
            this._UltraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel14.Location = new System.Drawing.Point(7, 330);
            this._UltraLabel14.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel14.Name = "_UltraLabel14";
            this._UltraLabel14.Size = new System.Drawing.Size(121, 17);
            this._UltraLabel14.TabIndex = 465;
            this._UltraLabel14.Text = "Req Ship Date Between";
            // 
            // _AxAeEntrybox5
            // 
            this._AxAeEntrybox5.AutoSize = false;
            _Appearance27.ImageAlpha = Infragistics.Win.Alpha.Transparent;
            this._AxAeEntrybox5.ButtonAppearance = _Appearance27;
            this._AxAeEntrybox5.DateTime = new System.DateTime(1753, 1, 1, 0, 0, 0, 0);
            this._AxAeEntrybox5.Location = new System.Drawing.Point(265, 329);
            this._AxAeEntrybox5.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._AxAeEntrybox5.Name = "_AxAeEntrybox5";
            this._AxAeEntrybox5.Size = new System.Drawing.Size(87, 20);
            this._AxAeEntrybox5.TabIndex = 466;
            this._AxAeEntrybox5.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            this._AxAeEntrybox5.Value = null;
            // 
            // _UltraLabel12
            // 
            _Appearance28.ForeColor = System.Drawing.Color.LightSteelBlue;
            _Appearance28.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this._UltraLabel12.Appearance = _Appearance28;
            this._UltraLabel12.AutoSize = true;
            this._UltraLabel12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._UltraLabel12.Location = new System.Drawing.Point(252, 329);
            this._UltraLabel12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this._UltraLabel12.Name = "_UltraLabel12";
            this._UltraLabel12.Size = new System.Drawing.Size(9, 17);
            this._UltraLabel12.TabIndex = 467;
            this._UltraLabel12.Text = "-";
            // 
            // __POSearch_Toolbars_Dock_Area_Left
            // 
            this.__POSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__POSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this.__POSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__POSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__POSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 29);
            this.__POSearch_Toolbars_Dock_Area_Left.Name = "__POSearch_Toolbars_Dock_Area_Left";
            this.__POSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 496);
            this.__POSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // _UltraToolbarsManager1
            // 
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            _SaveAndPrint_Toolbar.DockedColumn = 0;
            _SaveAndPrint_Toolbar.DockedRow = 0;
            _SaveAndPrint_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _popSaveQuery,
            _btnPrintItems_new});
            _SaveAndPrint_Toolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.TwoColor;
            _SaveAndPrint_Toolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            _SaveAndPrint_Toolbar.Settings.ToolSpacing = 12;
            _SaveAndPrint_Toolbar.Text = "SaveAndPrint";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _SaveAndPrint_Toolbar});
            _popSaveQuery1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            _popSaveQuery1.SharedPropsInternal.Caption = "Save / Load Query";
            _popSaveQuery1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            _btnPrintItems.SharedPropsInternal.Caption = "Print Selected Items";
            _btnPrintItems.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            _popSaveQuery1,
            _btnPrintItems});
            // 
            // __POSearch_Toolbars_Dock_Area_Right
            // 
            this.__POSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__POSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this.__POSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__POSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__POSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(753, 29);
            this.__POSearch_Toolbars_Dock_Area_Right.Name = "__POSearch_Toolbars_Dock_Area_Right";
            this.__POSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 496);
            this.__POSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __POSearch_Toolbars_Dock_Area_Top
            // 
            this.__POSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__POSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this.__POSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__POSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__POSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__POSearch_Toolbars_Dock_Area_Top.Name = "__POSearch_Toolbars_Dock_Area_Top";
            this.__POSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(753, 29);
            this.__POSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // __POSearch_Toolbars_Dock_Area_Bottom
            // 
            this.__POSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__POSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this.__POSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__POSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__POSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 525);
            this.__POSearch_Toolbars_Dock_Area_Bottom.Name = "__POSearch_Toolbars_Dock_Area_Bottom";
            this.__POSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(753, 0);
            this.__POSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            // 
            // POSearch
            // 
            this.AccessibleDescription = "Purchase Order Search";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this.__POSearch_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__POSearch_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__POSearch_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__POSearch_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "POSearch";
            this.Size = new System.Drawing.Size(753, 525);
            this._Panel1.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this._UltraPanel1.ClientArea.ResumeLayout(false);
            this._UltraPanel1.ClientArea.PerformLayout();
            this._UltraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox4).EndInit();
            this._UltraGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._optSendPO).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox3).EndInit();
            this._UltraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._OptReceived).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox2).EndInit();
            this._UltraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._OptAckShipDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraGroupBox1).EndInit();
            this._UltraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._OptCreateDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._OptType).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDivision).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox4).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox11).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox14).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntryBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._datepicker2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._datepicker1).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox7).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox10).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox12).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox9).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._AxAeEntrybox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._UltraToolbarsManager1).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region "  INIT  "

        /// <summary>
        /// The order matters here. InitializeComponent must create the combos and panels before
        /// lists are loaded and the grid is added. The GridTemplate must also sit in pnlResults
        /// before x is built from pnlResults.Controls[0].
        /// </summary>
        public POSearch()
        {
            InitializeComponent();

            // Fills the division combo through subs. The product type and parts category lists are
            // filled only after a later division choice.
            subs.LoadCorporateDivisionsInfra(cboDivision);

            // The vendor list is loaded only here; Clear only unselects it.
            ddlists.LoadVendorDropDown(cboVendor);

            // Starts the results template without a DataSet. Rows arrive later, when Button1_Click
            // sets POSearchGrid.DataSource.
            POSearchCTL = new GridTemplate((global::System.Data.DataSet)null, "", DragRecordType.Project);
            POSearchCTL.Dock = DockStyle.Fill;

            // Added to an otherwise empty panel, so it becomes Controls[0], the index that the
            // next lines and the popup handler rely on.
            pnlResults.Controls.Add(POSearchCTL);

            // Kept as a direct reference to the template's grid. Search results, data binding and
            // row selection for printing all go through it.
            POSearchGrid = POSearchCTL.grid;

            // Built from the template just placed in pnlResults and the given query name. The
            // popup handler later feeds it that template's layouts.
            x = new ctlSaveQueries((GridTemplate)pnlResults.Controls[0], "Purchase Order Search V7");
            // The key matches the PopupControlContainerTool registered in InitializeComponent.
            // Assigning Control makes x the content shown when that tool drops down.
            _UltraToolbarsManager1.Tools["popSaveQuery"].Control = x;
        }
        #endregion

        #region "  CODE  "

        /// <summary>
        /// Turns free text into a SQL IN list of integers. Each comma-separated piece is trimmed
        /// and kept only if long.TryParse accepts it, then written out again from the parsed
        /// number. Example: " 12, abc,007 , -3" yields "12,7,-3". Decimals and values beyond the
        /// long range are dropped. When nothing survives it returns "NULL", so the caller builds
        /// ProjectID In (NULL), which matches no rows.
        /// </summary>
        private static string ToProjectIdList(string text)
        {
            var ids = new List<string>();
            // Null text is treated as empty; splitting "" gives one empty piece, which fails to
            // parse.
            foreach (string part in (text ?? "").Split(','))
            {
                long id;
                // Trim is applied first, so spaces around each number do not cause it to be
                // rejected.
                if (long.TryParse(part.Trim(), out id))
                {
                    // Writing the parsed value instead of the raw piece removes leading zeros and
                    // a plus sign, so only digits and an optional minus reach the SQL.
                    ids.Add(id.ToString());
                }
            }

            // string.Join keeps input order and duplicates, so "5,5" stays "5,5"; IN treats the
            // repeat as one value.
            return ids.Count > 0 ? string.Join(",", ids) : "NULL";
        }

        /// <summary>
        /// Search handler. Each criterion is checked in a fixed order and either starts the
        /// statement with "Select * from &lt;view&gt; where" while searchStr is null or empty, or
        /// appends " and" plus its condition, so the result is an AND of every active criterion.
        /// Example: Projects, Created = This Year, and a vendor whose Value is 42 give "Select *
        /// from POSearchV7 where Year(CreateDate) = Year(getdate()) and VendorID = 42". With no
        /// criterion it shows a message instead of querying.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            string srcTablename;
            // CheckedIndex -1 (no option checked) also falls to the else branch.
            if (OptType.CheckedIndex == 0)
            {
                srcTablename = "POSearchV7";
            }
            else
            {
                srcTablename = "STPOSearchV7";
            }

            // Null marks that no criterion has written the SELECT yet. Each block below tests for
            // null or empty before deciding whether to start or append.
            string searchStr = null;

            // Both ends must be set. The non-short-circuit & reads both Values but gives the same
            // result as &&. The values are pasted between quotes as their ToString text.
            if (AxAeEntrybox6.Value is not null & AxAeEntrybox12.Value is not null)
            {
                searchStr = Conversions.ToString("Select * from " + srcTablename + " where RequestedShipDate between '" + AxAeEntrybox6.Value + "' and '" + AxAeEntrybox12.Value + "'");
            }

            // CheckedIndex above -1 guarantees a checked item, so Value is not null when ToString
            // is called next.
            if (OptCreateDate.CheckedIndex > -1)
            {
                // Value is the checked item's DataValue string. A value with no matching case adds
                // no condition.
                string switchExpr16 = OptCreateDate.Value.ToString();
                switch (switchExpr16 ?? "")
                {
                    // Today compares whole days. Converting to varchar(11) keeps only the month,
                    // day and year part of SQL Server's default datetime text, and converting back
                    // yields midnight. So a CreateDate of 3:15 PM today equals today's midnight.
                    case "Today":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }
                            else
                            {
                                searchStr += " and CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }

                            break;
                        }

                    // The same whole-day comparison, shifted by dateadd(d, -1) to the day before
                    // the server's current date.
                    case "Yesterday":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                            }
                            else
                            {
                                searchStr += " and CONVERT (datetime, CONVERT (varchar(11), CreateDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                            }

                            break;
                        }

                    // Week and year must both match, because datepart(week) restarts every
                    // January. The week boundaries follow the server's DATEFIRST setting.
                    case "ThisWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and datepart(week, CreateDate) = datepart(week, getdate()) and Year(CreateDate) = year(getdate())";
                            }

                            break;
                        }

                    // Both parts come from the same shifted date. In the first week of January,
                    // dateadd(wk, -1) lands in late December, so the year moves back together with
                    // the week number.
                    case "LastWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(week, CreateDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(CreateDate) = year(dateadd(wk, -1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and datepart(week, CreateDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(CreateDate) = year(dateadd(wk, -1,getdate()))";
                            }

                            break;
                        }

                    // Month alone would match every year, so the year is compared as well.
                    case "ThisMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and month(CreateDate) = month(getdate()) and Year(CreateDate) = year(getdate())";
                            }

                            break;
                        }

                    // Shifting by a month before taking the month and year handles January: the
                    // target becomes December of the previous year.
                    case "LastMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where month(CreateDate) = month(dateadd(m, -1, getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate()))";
                            }
                            else
                            {
                                searchStr += " and month(CreateDate) = month(dateadd(m, -1, getdate())) and year(CreateDate) = year(dateadd(m, -1, getdate()))";
                            }

                            break;
                        }

                    // datepart(quarter) gives 1 to 4; combined with the year, it selects the
                    // current calendar quarter.
                    case "ThisQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and datepart(quarter,CreateDate) = datepart(quarter,getdate()) and Year(CreateDate) = year(getdate())";
                            }

                            break;
                        }

                    // In the first quarter, dateadd(quarter,-1) moves to the fourth quarter of the
                    // previous year, and both parts follow that shifted date.
                    case "LastQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and datepart(quarter,CreateDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CreateDate) = year(dateadd(quarter,-1,getdate()))";
                            }

                            break;
                        }

                    case "ThisYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where Year(CreateDate) = Year(getdate())";
                            }
                            else
                            {
                                searchStr += " and Year(CreateDate) = Year(getdate())";
                            }

                            break;
                        }

                    // Calendar year before the current one, computed by subtracting 1 from the
                    // year number.
                    case "LastYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where Year(CreateDate) = Year(getdate()) -1";
                            }
                            else
                            {
                                searchStr += " and Year(CreateDate) = Year(getdate()) -1";
                            }

                            break;
                        }

                    // A rolling window rather than calendar years: any CreateDate at or after the
                    // moment two years before the server's current time.
                    case "Last2Years":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where CreateDate >= dateadd(year, -2, getdate())";
                            }
                            else
                            {
                                searchStr += " and CreateDate >= dateadd(year, -2, getdate())";
                            }

                            break;
                        }
                }
            }

            // Relative windows on SendOn. They follow the same start-or-append rule as the Created
            // block, so their conditions stack with AND.
            if (optSendPO.CheckedIndex > -1)
            {
                string switchExpr2 = optSendPO.Value.ToString();
                switch (switchExpr2 ?? "")
                {
                    case "Today":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                // SendOn is compared as stored, while only GETDATE() is cut to
                                // midnight. This equality therefore holds for a SendOn value whose
                                // time part is zero.
                                searchStr = "select * from " + srcTablename + " where SendOn = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }
                            else
                            {
                                searchStr += " and SendOn = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }

                            break;
                        }

                    case "Tomorrow":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where SendOn = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                            }
                            else
                            {
                                searchStr += " and SendOn = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE())))";
                            }

                            break;
                        }

                    case "ThisWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where datepart(week, SendOn) = datepart(week, getdate()) and Year(SendOn) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and datepart(week, SendOn) = datepart(week, getdate()) and Year(SendOn) = year(getdate())";
                            }

                            break;
                        }

                    // dateadd(week,1) supplies both the week number and the year, so the last week
                    // of December moves into the next year.
                    case "NextWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where datepart(week, SendOn) = datepart(week, dateadd(week,1,getdate())) and Year(SendOn) = year(dateadd(week,1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and datepart(week, SendOn) = datepart(week, dateadd(week,1,getdate())) and Year(SendOn) = year(dateadd(week,1,getdate()))";
                            }

                            break;
                        }

                    case "ThisMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where month(SendOn) = month(getdate()) and Year(SendOn) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and month(SendOn) = month(getdate()) and Year(SendOn) = year(getdate())";
                            }

                            break;
                        }

                    case "LastMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where month(SendOn) = Month(dateadd(m, -1,getdate())) and year(SendOn)= year(dateadd(m, -1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and month(SendOn) = Month(dateadd(m, -1,getdate())) and year(SendOn)= year(dateadd(m, -1,getdate()))";
                            }

                            break;
                        }

                    // January through November stay in the same year; from December, the shifted
                    // date also moves the year forward.
                    case "NextMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where month(SendOn) = Month(dateadd(m,1,getdate())) and year(SendOn)= year(dateadd(m,1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and month(SendOn) = Month(dateadd(m,1,getdate())) and year(SendOn)= year(dateadd(m,1,getdate()))";
                            }

                            break;
                        }

                    case "LastYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where Year(SendOn) = Year(dateadd(year,-1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and Year(SendOn) = Year(dateadd(year,-1,getdate()))";
                            }

                            break;
                        }

                    case "ThisYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where Year(SendOn) = Year(getdate())";
                            }
                            else
                            {
                                searchStr += " and Year(SendOn) = Year(getdate())";
                            }

                            break;
                        }

                    case "ThisQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where datepart(quarter,SendOn) = datepart(quarter,getdate()) and Year(SendOn) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and datepart(quarter,SendOn) = datepart(quarter,getdate()) and Year(SendOn) = year(getdate())";
                            }

                            break;
                        }

                    case "NextQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where datepart(quarter,SendOn) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(SendOn) = year(dateadd(quarter,1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and datepart(quarter,SendOn) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(SendOn) = year(dateadd(quarter,1,getdate()))";
                            }

                            break;
                        }

                    // The year number plus one, whatever the current month.
                    case "NextYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where Year(SendOn) = Year(getdate()) + 1";
                            }
                            else
                            {
                                searchStr += " and Year(SendOn) = Year(getdate()) + 1";
                            }

                            break;
                        }

                    // Inclusive of today: a SendOn at or after today's midnight matches.
                    case "GreaterThanToday":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where SendOn >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }
                            else
                            {
                                searchStr += " and SendOn >= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }

                            break;
                        }

                    // Inclusive upper bound at today's midnight. A SendOn later today with a
                    // nonzero time part is above that bound.
                    case "LessThanToday":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where SendOn <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }
                            else
                            {
                                searchStr += " and SendOn <= CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }

                            break;
                        }
                }
            }

            // Acknowledgement ship dates live in ProjectPurchaseOrderAcknowledgements. Each case
            // keeps a PO when any of its acknowledgement rows has a qualifying AckShipDate, using
            // POID in (subquery).
            if (OptAckShipDate.CheckedIndex > -1)
            {
                string switchExpr3 = OptAckShipDate.Value.ToString();
                switch (switchExpr3 ?? "")
                {
                    case "Today":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                // The same midnight comparison as the SendOn block, applied inside
                                // the subquery.
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate = CONVERT (datetime, CONVERT (varchar(11), GETDATE())))";
                            }

                            break;
                        }

                    case "Tomorrow":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, 1, GETDATE()))))";
                            }

                            break;
                        }

                    // Both the week and the year of AckShipDate must match the current ones.
                    case "ThisWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(week, AckShipDate) = datepart(week, getdate()) and Year(AckShipDate) = year(getdate()))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(week, AckShipDate) = datepart(week, getdate()) and Year(AckShipDate) = year(getdate()))";
                            }

                            break;
                        }

                    case "NextWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(week, AckShipDate) = datepart(week, dateadd(week,1,getdate())) and Year(AckShipDate) = year(dateadd(week,1,getdate())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(week, AckShipDate) = datepart(week, dateadd(week,1,getdate())) and Year(AckShipDate) = year(dateadd(week,1,getdate())))";
                            }

                            break;
                        }

                    case "ThisMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where month(AckShipDate) = month(getdate()) and Year(AckShipDate) = year(getdate()))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where month(AckShipDate) = month(getdate()) and Year(AckShipDate) = year(getdate()))";
                            }

                            break;
                        }

                    case "LastMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where month(AckShipDate) = Month(dateadd(m, -1,getdate())) and year(AckShipDate)= year(dateadd(m, -1,getdate())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where month(AckShipDate) = Month(dateadd(m, -1,getdate())) and year(AckShipDate)= year(dateadd(m, -1,getdate())))";
                            }

                            break;
                        }

                    case "NextMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where month(AckShipDate) = Month(dateadd(m,1,getdate())) and year(AckShipDate)= year(dateadd(m,1,getdate())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where month(AckShipDate) = Month(dateadd(m,1,getdate())) and year(AckShipDate)= year(dateadd(m,1,getdate())))";
                            }

                            break;
                        }

                    case "LastYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where Year(AckShipDate) = Year(dateadd(year,-1,getdate())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where Year(AckShipDate) = Year(dateadd(year,-1,getdate())))";
                            }

                            break;
                        }

                    case "ThisYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where Year(AckShipDate) = Year(getdate()))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where Year(AckShipDate) = Year(getdate()))";
                            }

                            break;
                        }

                    case "ThisQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(quarter,AckShipDate) = datepart(quarter,getdate()) and Year(AckShipDate) = year(getdate()))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(quarter,AckShipDate) = datepart(quarter,getdate()) and Year(AckShipDate) = year(getdate()))";
                            }

                            break;
                        }

                    case "NextQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(quarter,AckShipDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(AckShipDate) = year(dateadd(quarter,1,getdate())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where datepart(quarter,AckShipDate) = datepart(quarter,dateadd(quarter,1,getdate())) and Year(AckShipDate) = year(dateadd(quarter,1,getdate())))";
                            }

                            break;
                        }

                    case "NextYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where Year(AckShipDate) = Year(getdate()) + 1)";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where Year(AckShipDate) = Year(getdate()) + 1)";
                            }

                            break;
                        }

                    case "GreaterThanToday":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate >= CONVERT (datetime, CONVERT (varchar(11), GETDATE())))";
                            }

                            break;
                        }

                    // Inclusive: acknowledgements dated at today's midnight or earlier qualify.
                    case "LessThanToday":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())))";
                            }
                            else
                            {
                                searchStr += " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where AckShipDate <= CONVERT (datetime, CONVERT (varchar(11), GETDATE())))";
                            }

                            break;
                        }
                }
            }

            // Received windows mirror the Created ones on ReceivedDate, and add two quantity-based
            // choices.
            if (OptReceived.CheckedIndex > -1)
            {
                string switchExpr4 = OptReceived.Value.ToString();
                switch (switchExpr4 ?? "")
                {
                    case "Today":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                // ReceivedDate is cut to the day as well, so any time today
                                // matches.
                                searchStr = "Select * from " + srcTablename + " where CONVERT (datetime, CONVERT (varchar(11), ReceivedDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }
                            else
                            {
                                searchStr += " and CONVERT (datetime, CONVERT (varchar(11), ReceivedDate)) = CONVERT (datetime, CONVERT (varchar(11), GETDATE()))";
                            }

                            break;
                        }

                    case "Yesterday":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where CONVERT (datetime, CONVERT (varchar(11), ReceivedDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                            }
                            else
                            {
                                searchStr += " and CONVERT (datetime, CONVERT (varchar(11), ReceivedDate)) = CONVERT (datetime, CONVERT (varchar(11), dateadd(d, -1, GETDATE())))";
                            }

                            break;
                        }

                    case "ThisWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(week, ReceivedDate) = datepart(week, getdate()) and Year(ReceivedDate) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and datepart(week, ReceivedDate) = datepart(week, getdate()) and Year(ReceivedDate) = year(getdate())";
                            }

                            break;
                        }

                    case "LastWeek":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(week, ReceivedDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(ReceivedDate) = year(dateadd(wk, -1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and datepart(week, ReceivedDate) = datepart(week, dateadd(wk, -1, getdate())) and Year(ReceivedDate) = year(dateadd(wk, -1,getdate()))";
                            }

                            break;
                        }

                    case "ThisMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where month(ReceivedDate) = month(getdate()) and Year(ReceivedDate) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and month(ReceivedDate) = month(getdate()) and Year(ReceivedDate) = year(getdate())";
                            }

                            break;
                        }

                    case "LastMonth":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where month(ReceivedDate) = month(dateadd(m, -1, getdate())) and year(ReceivedDate) = year(dateadd(m, -1, getdate()))";
                            }
                            else
                            {
                                searchStr += " and month(ReceivedDate) = month(dateadd(m, -1, getdate())) and year(ReceivedDate) = year(dateadd(m, -1, getdate()))";
                            }

                            break;
                        }

                    case "ThisQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(quarter,ReceivedDate) = datepart(quarter,getdate()) and Year(ReceivedDate) = year(getdate())";
                            }
                            else
                            {
                                searchStr += " and datepart(quarter,ReceivedDate) = datepart(quarter,getdate()) and Year(ReceivedDate) = year(getdate())";
                            }

                            break;
                        }

                    case "LastQuarter":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where datepart(quarter,ReceivedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(ReceivedDate) = year(dateadd(quarter,-1,getdate()))";
                            }
                            else
                            {
                                searchStr += " and datepart(quarter,ReceivedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(ReceivedDate) = year(dateadd(quarter,-1,getdate()))";
                            }

                            break;
                        }

                    case "ThisYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where Year(ReceivedDate) = Year(getdate())";
                            }
                            else
                            {
                                searchStr += " and Year(ReceivedDate) = Year(getdate())";
                            }

                            break;
                        }

                    case "LastYear":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where Year(ReceivedDate) = Year(getdate()) -1";
                            }
                            else
                            {
                                searchStr += " and Year(ReceivedDate) = Year(getdate()) -1";
                            }

                            break;
                        }

                    case "Last2Years":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * from " + srcTablename + " where ReceivedDate >= dateadd(year, -2, getdate())";
                            }
                            else
                            {
                                searchStr += " and ReceivedDate >= dateadd(year, -2, getdate())";
                            }

                            break;
                        }

                    // AnyTime keeps the POs that POQtyValuesByPOID lists with a received quantity
                    // equal to the acknowledged quantity, regardless of when they were received.
                    case "AnyTime":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * From " + srcTablename + " where POID IN (Select POID FROM POQtyValuesByPOID WHERE ReceivedQty = QtyAcknowledged)";
                            }
                            else
                            {
                                searchStr += " and POID IN (Select POID FROM POQtyValuesByPOID WHERE ReceivedQty = QtyAcknowledged)";
                            }

                            break;
                        }

                    // Never is the complement of AnyTime over the same subquery. A PO is kept when
                    // no row for it has ReceivedQty = QtyAcknowledged, including POs absent from
                    // that view.
                    case "Never":
                        {
                            if (string.IsNullOrEmpty(searchStr))
                            {
                                searchStr = "Select * From " + srcTablename + " where POID NOT IN (Select POID FROM POQtyValuesByPOID WHERE ReceivedQty = QtyAcknowledged)";
                            }
                            else
                            {
                                searchStr += " and POID NOT IN (Select POID FROM POQtyValuesByPOID WHERE ReceivedQty = QtyAcknowledged)";
                            }

                            break;
                        }
                }
            }

            // SendOn range from _AxAeEntrybox7 to _AxAeEntrybox5; between includes both ends.
            if (AxAeEntrybox7.Value is not null & AxAeEntrybox5.Value is not null)
            {
                string switchExpr5 = searchStr;
                // The ?? "" maps a null searchStr to the case "" branch, so null and empty both
                // start a new statement.
                switch (switchExpr5 ?? "")
                {
                    case "":
                        {
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where SendOn between '" + AxAeEntrybox7.Value + "' and '" + AxAeEntrybox5.Value + "'");
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and SendOn between '" + AxAeEntrybox7.Value + "' and '" + AxAeEntrybox5.Value + "'");
                            break;
                        }
                }
            }

            // Appending "" turns a null Text into "", so only a non-empty box reaches the default
            // branch. Whitespace alone still counts as non-empty.
            string switchExpr11 = AxAeEntryBox8.Text + "";
            switch (switchExpr11 ?? "")
            {
                case "":
                    {
                        break;
                    }

                default:
                    {
                        string switchExpr = searchStr;
                        switch (switchExpr ?? "")
                        {
                            case "":
                                {
                                    // Single quotes are doubled so they stay inside the SQL
                                    // literal: ab'c becomes ab''c. The % and _ characters typed by
                                    // the user keep their LIKE wildcard meaning.
                                    searchStr = "Select * from " + srcTablename + " where POID in (select POID from ProjectPurchaseOrderAcknowledgements where AcknowledgementNumber LIKE '%" + AxAeEntryBox8.Text.Replace("'", "''") + "%')";
                                    break;
                                }

                            default:
                                {
                                    searchStr = searchStr + " and POID in (select POID from ProjectPurchaseOrderAcknowledgements where AcknowledgementNumber LIKE '%" + AxAeEntryBox8.Text.Replace("'", "''") + "%')";
                                    break;
                                }
                        }

                        break;
                    }
            }

            // Inclusive upper CreateDate bound, applied even when datepicker2 is empty.
            if (datepicker1.Value is not null)
            {
                string switchExpr1 = searchStr;
                switch (switchExpr1 ?? "")
                {
                    case "":
                        {
                            // The picker's Value is rendered through ToString and placed between
                            // single quotes as a date literal.
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where CreateDate <= '" + datepicker1.Value + "'");
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and CreateDate <= '" + datepicker1.Value + "'");
                            break;
                        }
                }
            }

            // Inclusive lower CreateDate bound, independent of datepicker1.
            if (datepicker2.Value is not null)
            {
                string switchExpr2 = searchStr;
                switch (switchExpr2 ?? "")
                {
                    case "":
                        {
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where CreateDate >= '" + datepicker2.Value + "'");
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and CreateDate >= '" + datepicker2.Value + "'");
                            break;
                        }
                }
            }

            // Both ends are required. A PO matches when any of its acknowledgements has an
            // ackShipDate inside the range.
            if (AxAeEntrybox9.Value is not null & AxAeEntrybox3.Value is not null)
            {
                string switchExpr3 = searchStr;
                switch (switchExpr3 ?? "")
                {
                    case "":
                        {
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where POID in (select POID from ProjectPurchaseOrderAcknowledgements where ackShipDate between '" + AxAeEntrybox9.Value + "' and '" + AxAeEntrybox3.Value + "')");
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and POID in (select POID from ProjectPurchaseOrderAcknowledgements where ackShipDate between '" + AxAeEntrybox9.Value + "' and '" + AxAeEntrybox3.Value + "')");
                            break;
                        }
                }
            }

            // SelectedIndex above -1 means an item is chosen. Its Value goes into the SQL
            // unquoted, so it must render as a number.
            if (cboDivision.SelectedIndex > -1)
            {
                string switchExpr4 = searchStr;
                switch (switchExpr4 ?? "")
                {
                    case "":
                        {
                            // Example: a division whose Value is 3 gives " where
                            // corporatedivisionID = 3" as the first condition.
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where corporatedivisionID = " + cboDivision.Value);
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and corporatedivisionID = " + cboDivision.Value);
                            break;
                        }
                }
            }

            // ShipDate range checked in the acknowledgements table, again through a POID subquery.
            if (AxAeEntrybox10.Value is not null & AxAeEntrybox2.Value is not null)
            {
                string switchExpr5 = searchStr;
                switch (switchExpr5 ?? "")
                {
                    case "":
                        {
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where POID in (Select POID from ProjectPurchaseOrderAcknowledgements where ShipDate between '" + AxAeEntrybox10.Value + "' and '" + AxAeEntrybox2.Value + "')");
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and POID in (Select POID from ProjectPurchaseOrderAcknowledgements where ShipDate between '" + AxAeEntrybox10.Value + "' and '" + AxAeEntrybox2.Value + "')");
                            break;
                        }
                }
            }

            // ReceivedDate range. Like the other paired editors, it is ignored when either end is
            // empty.
            if (AxAeEntrybox11.Value is not null & AxAeEntrybox1.Value is not null)
            {
                string switchExpr6 = searchStr;
                switch (switchExpr6 ?? "")
                {
                    case "":
                        {
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where ReceivedDate between '" + AxAeEntrybox11.Value + "' and '" + AxAeEntrybox1.Value + "'");
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and ReceivedDate between '" + AxAeEntrybox11.Value + "' and '" + AxAeEntrybox1.Value + "'");
                            break;
                        }
                }
            }

            // Project numbers go through ToProjectIdList, so the IN list holds only parsed
            // integers or NULL.
            string switchExpr12 = AxAeEntryBox4.Text + "";
            switch (switchExpr12 ?? "")
            {
                case "":
                    {
                        break;
                    }

                default:
                    {
                        string switchExpr7 = searchStr;
                        switch (switchExpr7 ?? "")
                        {
                            case "":
                                {
                                    // Example: "101, 102x, 205" becomes ProjectID In (101,205);
                                    // input containing no numbers at all becomes ProjectID In
                                    // (NULL).
                                    searchStr = "Select * from " + srcTablename + " where ProjectID In (" + ToProjectIdList(AxAeEntryBox4.Text) + ")";
                                    break;
                                }

                            default:
                                {
                                    searchStr = searchStr + " and ProjectID In (" + ToProjectIdList(AxAeEntryBox4.Text) + ")";
                                    break;
                                }
                        }

                        break;
                    }
            }

            // Product type text is matched by substring. The selected division decides which
            // values the list offers.
            string switchExpr13 = AxAeEntryBox13.Text + "";
            switch (switchExpr13 ?? "")
            {
                case "":
                    {
                        break;
                    }

                default:
                    {
                        string switchExpr8 = searchStr;
                        switch (switchExpr8 ?? "")
                        {
                            case "":
                                {
                                    // Uses the same quote doubling and LIKE wildcards as the
                                    // acknowledgement number filter.
                                    searchStr = "Select * from " + srcTablename + " where POID in (select poid from ProjectPurchaseOrders where ProductType like '%" + AxAeEntryBox13.Text.Replace("'", "''") + "%')";
                                    break;
                                }

                            default:
                                {
                                    searchStr = searchStr + " and POID in (select poid from ProjectPurchaseOrders where ProductType like '%" + AxAeEntryBox13.Text.Replace("'", "''") + "%')";
                                    break;
                                }
                        }

                        break;
                    }
            }

            // Parts category is an exact match, unlike product type.
            string switchExpr14 = AxAeEntryBox14.Text + "";
            switch (switchExpr14 ?? "")
            {
                case "":
                    {
                        break;
                    }

                default:
                    {
                        string switchExpr9 = searchStr;
                        switch (switchExpr9 ?? "")
                        {
                            case "":
                                {
                                    // Strings.Replace doubles single quotes, just as
                                    // string.Replace does in the other text filters.
                                    searchStr = "Select * from " + srcTablename + " where PartsCategory = '" + Strings.Replace(AxAeEntryBox14.Text, "'", "''") + "'";
                                    break;
                                }

                            default:
                                {
                                    searchStr = searchStr + " and PartsCategory = '" + Strings.Replace(AxAeEntryBox14.Text, "'", "''") + "'";
                                    break;
                                }
                        }

                        break;
                    }
            }

            // The vendor filter is checked last, so when present it ends the WHERE clause.
            if (cboVendor.SelectedIndex > -1)
            {
                string switchExpr10 = searchStr;
                switch (switchExpr10 ?? "")
                {
                    case "":
                        {
                            searchStr = Conversions.ToString("Select * from " + srcTablename + " where VendorID = " + cboVendor.Value);
                            break;
                        }

                    default:
                        {
                            searchStr = Conversions.ToString(searchStr + " and VendorID = " + cboVendor.Value);
                            break;
                        }
                }
            }

            // A null searchStr plus "" gives "", which routes to the message; any criterion makes
            // it non-empty.
            string switchExpr15 = searchStr + "";
            switch (switchExpr15 ?? "")
            {
                case "":
                    {
                        break;
                    }

                default:
                    {
                        // The new DataTable is immediately replaced by the result of
                        // subs.CreateDataTable, which then becomes the grid's data source.
                        var ds = new DataTable();
                        ds = subs.CreateDataTable(searchStr);
                        POSearchGrid.DataSource = ds;
                        // UltraToolbarsManager1_BeforeToolDropdown reads this name back and copies
                        // it to the template used by the popup.
                        POSearchCTL.GridName = "New PO Search V7";
                        // Returning here skips the no-criteria message below.
                        return;
                    }
            }

            // Reached only when no criterion produced SQL; the grid keeps its previous data.
            Interaction.MsgBox("No criteria supplied to search.  Please choose criteria before searching.", MsgBoxStyle.OkOnly);
        }

        /// <summary>
        /// Clear handler. It nulls every date editor, empties the two text boxes, unselects three
        /// combos and unchecks the four date option sets, so the next search finds none of those
        /// criteria. cboDivision and OptType are not touched, so the division filter and the chosen
        /// view stay active, and the product type and parts category lists keep their items.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            AxAeEntrybox1.Value = null;
            AxAeEntrybox2.Value = null;
            AxAeEntrybox3.Value = null;
            AxAeEntryBox4.Text = "";
            AxAeEntrybox5.Value = null;
            AxAeEntrybox6.Value = null;
            AxAeEntrybox7.Value = null;
            AxAeEntryBox8.Text = "";
            AxAeEntrybox9.Value = null;
            AxAeEntrybox10.Value = null;
            AxAeEntrybox11.Value = null;
            AxAeEntrybox12.Value = null;
            // These combos are unselected rather than emptied, so the items loaded for the current
            // division remain available.
            AxAeEntryBox13.SelectedIndex = -1;
            AxAeEntryBox14.SelectedIndex = -1;
            datepicker1.Value = null;
            datepicker2.Value = null;
            cboVendor.SelectedIndex = -1;
            // CheckedIndex -1 makes the CheckedIndex > -1 guards in Button1_Click skip these
            // blocks.
            OptAckShipDate.CheckedIndex = -1;
            OptCreateDate.CheckedIndex = -1;
            OptReceived.CheckedIndex = -1;
            optSendPO.CheckedIndex = -1;
        }

        /// <summary>
        /// Re-enables the project number, product type and parts category inputs, without restoring
        /// any text that RadioButtonEx2_CheckedChanged cleared.
        /// </summary>
        private void RadioButtonEx1_CheckedChanged(object sender, EventArgs e)
        {
            AxAeEntryBox4.Enabled = true;
            AxAeEntryBox13.Enabled = true;
            AxAeEntryBox14.Enabled = true;
        }

        /// <summary>
        /// Empties the three inputs before disabling them. Button1_Click reads Text regardless of
        /// Enabled, so a disabled input must not still carry a filter.
        /// </summary>
        private void RadioButtonEx2_CheckedChanged(object sender, EventArgs e)
        {
            AxAeEntryBox4.Text = "";
            AxAeEntryBox13.Text = "";
            AxAeEntryBox14.Text = "";
            AxAeEntryBox4.Enabled = false;
            AxAeEntryBox13.Enabled = false;
            AxAeEntryBox14.Enabled = false;
        }

        /// <summary>
        /// Reloads the two dependent lists whenever the division changes. With no division
        /// selected, both lists are emptied.
        /// </summary>
        private void cboDivision_SelectionChanged(object sender, EventArgs e)
        {
            if (cboDivision.SelectedIndex > -1)
            {
                // A property cannot be passed by ref, so the combo is copied to a local, loaded by
                // reference, and then written back through the property setter.
                var dbb = AxAeEntryBox13;
                // The list name argument chooses which items subs loads for this division.
                // Conversions.ToInteger throws InvalidCastException when Value is not a number or
                // numeric text.
                subs.LoadDropDownInfra(Conversions.ToInteger(cboDivision.Value), ref dbb, "Product Types");
                AxAeEntryBox13 = dbb;

                var dbs = AxAeEntryBox14;
                subs.LoadDropDownInfra(Conversions.ToInteger(cboDivision.Value), ref dbs, "Parts Categories");
                AxAeEntryBox14 = dbs;
            }
            else
            {
                // Clearing the items leaves no choices from the previous division in either list.
                AxAeEntryBox13.Items.Clear();
                AxAeEntryBox14.Items.Clear();
            }
        }
        #endregion
        #region "Events"

        /// <summary>
        /// Print handler. For the btnPrintItems tool, it opens the OnePO report once per selected
        /// grid row, passing Functions.UserID, the row's POID and ProjectID, an empty string, and a
        /// title built from AssignedPO.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Other tool keys fall through with no action; popSaveQuery is handled when its popup
            // drops down instead.
            if ((string)e.Tool.Key == "btnPrintItems")
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow selectedRow in POSearchGrid.Selected.Rows)
                {
                    // IsDataRow skips selected rows that are not data rows, such as group-by rows,
                    // which have no POID cell.
                    if (selectedRow.IsDataRow)
                    {
                        // The grid must expose columns keyed POID, ProjectID and AssignedPO. With
                        // three data rows selected, three reports open.
                        subs.OpenReport("OnePO", Functions.UserID.ToString(), Conversions.ToString(selectedRow.Cells["POID"].Value), Conversions.ToString(selectedRow.Cells["ProjectID"].Value), "", Conversions.ToString("PO Report for PO " + selectedRow.Cells["AssignedPO"].Value));
                    }
                }
            }
        }
        /// <summary>
        /// Prepares the save/load popup just before it opens. It refreshes the popup's query grid,
        /// passes on the current grid name, and rebuilds its layout list from the template's
        /// cboLayouts.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e)
        {
            if (e.Tool.Key == "popSaveQuery")
            {
                // Runs before the layout list is touched, so the popup shows current saved queries
                // each time it opens.
                x.RefreshQueryGrid();
                // Removes the existing items before the ValueList below supplies the layout
                // choices.
                x.txtLayout.Items.Clear();
                // Controls[0] is POSearchCTL itself, so this copies the name Button1_Click set
                // after the last search onto the same instance.
                var Gt = (GridTemplate)pnlResults.Controls[0];
                Gt.GridName = POSearchCTL.GridName;
                // The popup shares the template's layout value list instead of holding its own
                // copy.
                x.txtLayout.ValueList = ((GridTemplate)pnlResults.Controls[0]).cboLayouts.ValueList;
            }
        }
        /// <summary>
        /// Wired to PaintClient but empty, so the panel paints only with its own appearance.
        /// </summary>
        private void UltraPanel1_PaintClient(object sender, PaintEventArgs e)
        {
        }
        #endregion
    }
}
