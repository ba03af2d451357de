/*
 * Hosts one Today grid tab and fills it from the database according to a tab key, a saved query id
 * or a custom list id passed to the constructor. The constructor wraps a GridTemplate, takes its
 * UltraGrid plus the Managed and Adv toolbar tools, then calls RefreshToday, LoadFavorites or
 * LoadSelectedList. Each of these queries the database and rebinds TodayGrid. TodayItem,
 * savedQueryType, RefreshMe and the hidden Label1.Tag carry state between calls: they pick the
 * query a refresh runs, decide whether its result replaces the grid, and decide what a
 * double-click or the Delete key does. Cell edits reach the database only while the grid is in
 * edit mode.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Xml;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using jalvoTec;
using jalvoTec.BusinessObjects;
using jalvoTec.Repositories;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinSchedule;

namespace mirevik
{
    public partial class TodayClassic : UserControl
    {
        /// <summary>
        /// tItem and tItemString are copies of TodayItem and TodayItemString. The constructor takes
        /// them when a tab key is present, and btnRefresh_Click takes them again before each
        /// refresh.
        /// </summary>
        private string tItem;
        /// <summary>
        /// Label1 is a hidden label. Its Tag is the dispatch key read by TodayGrid_DoubleClickRow.
        /// RefreshToday sets the Tag to the tab key, while LoadFavorites and LoadSelectedList set
        /// it to an empty string, which sends double-clicks to the branch that switches on
        /// savedQueryType.
        /// </summary>
        Infragistics.Win.Misc.UltraLabel _Label1;
        internal virtual Infragistics.Win.Misc.UltraLabel Label1
        {
            // MethodImplOptions.Synchronized makes each accessor take a lock on this instance for
            // its duration. Every wrapped control below follows the same pattern, so concurrent
            // gets and sets on one TodayClassic run one at a time.
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Label1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _Label1 = value;
            }
        }

        private string tItemString;
        /// <summary>
        /// _todayControl is the GridTemplate created in the constructor and docked into pnlToday.
        /// It owns the UltraGrid (UltraGrid1), the toolbar (TBar) and the GridName, RecordType and
        /// isAgingWindow settings that every load path writes.
        /// </summary>
        GridTemplate _todayControl;
        internal virtual GridTemplate todayControl
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _todayControl;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _todayControl = value;
            }
        }

        private string helpDeskClause = "And Closed = 0";
        /// <summary>
        /// TodayItem is the tab key, such as tpCashFlow or tpAging. It picks the branch in every
        /// switch of RefreshToday, in the constructor and in btnRefresh_Click. The switches use
        /// TodayItem ?? "", so a null key falls to their default branches.
        /// </summary>
        private string TodayItem;
        /// <summary>
        /// TodayItemString is the caption that RefreshToday writes to ParentForm.Text once it
        /// finishes.
        /// </summary>
        private string TodayItemString;
        /// <summary>
        /// QueryID is the SavedQueryViewV7 id. When it is nonzero, both the constructor and
        /// btnRefresh_Click call LoadFavorites after the tab refresh, so the saved query's result
        /// replaces whatever the tab key loaded.
        /// </summary>
        private int QueryID;
        private string sName;
        /// <summary>
        /// CustomListID is the custom list to show. When it is nonzero, LoadSelectedList runs after
        /// the tab refresh and after LoadFavorites, so the list wins when all three are set.
        /// </summary>
        private int CustomListID;
        /// <summary>
        /// ListName is the entity name ("Project", "Company", "Contact" and so on).
        /// LoadSelectedList matches it to choose the CustomListView source and the record type. A
        /// name with no matching case leaves the grid unchanged.
        /// </summary>
        private string ListName;
        /// <summary>
        /// lName is the list's display name. LoadSelectedList uses it as the control's Text and
        /// prefixes it with "New" to form the grid name.
        /// </summary>
        private string lName;
        /// <summary>
        /// Category is the record type supplied by the caller. The constructor hands it to
        /// todayControl, but most RefreshToday branches overwrite it with their own record type.
        /// </summary>
        private DragRecordType Category;
        private bool UpdateNew;
        /// <summary>
        /// savedQueryType is set by LoadFavorites from the saved query's Type, and by
        /// LoadSelectedList to a "... Lists" value. Double-click and Delete handling read it, and
        /// nothing shown clears it once it is set.
        /// </summary>
        private string savedQueryType;
        private string myTabText;
        /// <summary>
        /// _refreshCallback holds a RefreshCallBack, the parameterless delegate declared further
        /// down in this class.
        /// </summary>
        protected RefreshCallBack _refreshCallback;
        /// <summary>
        /// noRefresh is true while the mouse is over TodayGrid. Timer1_Tick checks it and skips the
        /// automatic refresh, so rows are not rebound under the user's pointer.
        /// </summary>
        private bool noRefresh;
        System.Windows.Forms.Panel _pnlPO;
        /// <summary>
        /// pnlPO is the bottom strip holding the PO and receiving print buttons. It starts hidden,
        /// and only the tpAckNotInvoiced, tpSendPOs and tpReceiving branches of RefreshToday show
        /// it, together with their buttons.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlPO
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlPO;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlPO = value;
            }
        }

        Infragistics.Win.Misc.UltraButton _UltraButton1;
        /// <summary>
        /// UltraButton1 is the "Print Selected PO(s) Only" button. Its setter keeps the Click
        /// subscription on whichever button instance the property holds.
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
                // The old instance is unsubscribed before the field is replaced. A swapped-out
                // button then no longer calls UltraButton1_Click, and the new one is subscribed
                // exactly once. The other event-bearing properties repeat this detach-then-attach
                // order.
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click -= UltraButton1_Click;
                }
                _UltraButton1 = value;
                if (_UltraButton1 != null)
                {
                    _UltraButton1.Click += UltraButton1_Click;
                }
            }
        }

        Infragistics.Win.Misc.UltraButton _btnPrintAndIssue;
        /// <summary>
        /// btnPrintAndIssue prints each selected PO, stamps it as issued, and removes the rows from
        /// the grid. See btnPrintAndIssue_Click.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnPrintAndIssue
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnPrintAndIssue;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnPrintAndIssue != null)
                {
                    _btnPrintAndIssue.Click -= btnPrintAndIssue_Click;
                }
                _btnPrintAndIssue = value;
                if (_btnPrintAndIssue != null)
                {
                    _btnPrintAndIssue.Click += btnPrintAndIssue_Click;
                }
            }
        }

        System.Windows.Forms.Panel _pnlToday;
        /// <summary>
        /// pnlToday is docked Fill and receives todayControl in the constructor. Any code that
        /// reaches the grid therefore needs InitializeComponent to have run first.
        /// </summary>
        internal virtual System.Windows.Forms.Panel pnlToday
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _pnlToday;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _pnlToday = value;
            }
        }

        System.Windows.Forms.Panel _Panel1;
        /// <summary>
        /// Panel1 is the bottom bar above pnlPO. It holds Refresh, the breakout and auto-refresh
        /// check boxes, and the three pricing-request buttons.
        /// </summary>
        internal virtual System.Windows.Forms.Panel Panel1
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

        Infragistics.Win.Misc.UltraButton _btnRefresh;
        /// <summary>
        /// btnRefresh is clicked by the user, and also programmatically through PerformClick when
        /// the salesperson breakout box changes.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnRefresh
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnRefresh;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnRefresh != null)
                {
                    _btnRefresh.Click -= btnRefresh_Click;
                }
                _btnRefresh = value;
                if (_btnRefresh != null)
                {
                    _btnRefresh.Click += btnRefresh_Click;
                }
            }
        }

        Infragistics.Win.Misc.UltraButton _Button3;
        /// <summary>
        /// Button3 prints pallet labels, one per selected acknowledgement row.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton Button3
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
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

        Infragistics.Win.Misc.UltraButton _Button1;
        /// <summary>
        /// Button1 prints receivers, one per selected acknowledgement row.
        /// </summary>
        private Infragistics.Win.Misc.UltraButton Button1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Button1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Button1 != null)
                {
                    _Button1.Click -= Button1_Click;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += Button1_Click;
                }
            }
        }

        Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkSalespersonBreakout;
        /// <summary>
        /// chkSalespersonBreakout has no handler attached in this setter. The constructor
        /// subscribes CheckedChanged itself, and only when the box stays enabled.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkSalespersonBreakout
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkSalespersonBreakout;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _chkSalespersonBreakout = value;
            }
        }

        Infragistics.Win.Misc.UltraButton _btnOpenResponseXML;
        /// <summary>
        /// btnOpenResponseXML is shown only for the two pricing-request tabs. It opens the returned
        /// XML of each selected row.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnOpenResponseXML
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnOpenResponseXML;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOpenResponseXML != null)
                {
                    _btnOpenResponseXML.Click -= btnOpenResponseXML_Click;
                }
                _btnOpenResponseXML = value;
                if (_btnOpenResponseXML != null)
                {
                    _btnOpenResponseXML.Click += btnOpenResponseXML_Click;
                }
            }
        }

        Infragistics.Win.Misc.UltraButton _btnOpenSubmittedXML;
        /// <summary>
        /// btnOpenSubmittedXML is shown only for the two pricing-request tabs. It opens the
        /// submitted XML of each selected row.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnOpenSubmittedXML
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnOpenSubmittedXML;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOpenSubmittedXML != null)
                {
                    _btnOpenSubmittedXML.Click -= btnOpenSubmittedXML_Click;
                }
                _btnOpenSubmittedXML = value;
                if (_btnOpenSubmittedXML != null)
                {
                    _btnOpenSubmittedXML.Click += btnOpenSubmittedXML_Click;
                }
            }
        }

        Timer _Timer1;
        /// <summary>
        /// Timer1 ticks every 45000 ms (45 seconds) once enabled. Only
        /// chkAutoRefresh_CheckStateChanged enables or disables it.
        /// </summary>
        internal virtual Timer Timer1
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _Timer1;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_Timer1 != null)
                {
                    _Timer1.Tick -= Timer1_Tick;
                }
                _Timer1 = value;
                if (_Timer1 != null)
                {
                    _Timer1.Tick += Timer1_Tick;
                }
            }
        }

        CheckBox _chkAutoRefresh;
        /// <summary>
        /// chkAutoRefresh is visible only on tpCompPricingReq and tpMFGPriceRequests. Its
        /// CheckStateChanged handler drives Timer1 and saves the choice.
        /// </summary>
        internal virtual CheckBox chkAutoRefresh
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _chkAutoRefresh;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_chkAutoRefresh != null)
                {
                    _chkAutoRefresh.CheckStateChanged -= chkAutoRefresh_CheckStateChanged;
                }
                _chkAutoRefresh = value;
                if (_chkAutoRefresh != null)
                {
                    _chkAutoRefresh.CheckStateChanged += chkAutoRefresh_CheckStateChanged;
                }
            }
        }

        Infragistics.Win.Misc.UltraButton _btnOpenPage;
        /// <summary>
        /// btnOpenPage opens the manufacturer page of each selected pricing-request row.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnOpenPage
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _btnOpenPage;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_btnOpenPage != null)
                {
                    _btnOpenPage.Click -= btnOpenPage_Click;
                }
                _btnOpenPage = value;
                if (_btnOpenPage != null)
                {
                    _btnOpenPage.Click += btnOpenPage_Click;
                }
            }
        }

        Infragistics.Win.UltraWinGrid.UltraGrid _TodayGrid;
        /// <summary>
        /// TodayGrid is not created by InitializeComponent. The constructor points it at
        /// todayControl.UltraGrid1, and this setter then attaches the six grid handlers that all
        /// editing, double-click, Delete and hover behaviour depends on.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid TodayGrid
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _TodayGrid;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_TodayGrid != null)
                {
                    // Detaching from the previous grid first stops a replaced grid from still
                    // writing edits or opening windows through this control.
                    _TodayGrid.AfterEnterEditMode -= TodayGrid_AfterEnterEditMode;
                    _TodayGrid.AfterExitEditMode -= TodayGrid_AfterExitEditMode;
                    _TodayGrid.DoubleClickRow -= TodayGrid_DoubleClickRow;
                    _TodayGrid.KeyDown -= TodayGrid_KeyDown;
                    _TodayGrid.MouseEnter -= TodayGrid_MouseEnter;
                    _TodayGrid.MouseLeave -= TodayGrid_MouseLeave;
                }
                _TodayGrid = value;
                if (_TodayGrid != null)
                {
                    _TodayGrid.AfterEnterEditMode += TodayGrid_AfterEnterEditMode;
                    _TodayGrid.AfterExitEditMode += TodayGrid_AfterExitEditMode;
                    _TodayGrid.DoubleClickRow += TodayGrid_DoubleClickRow;
                    _TodayGrid.KeyDown += TodayGrid_KeyDown;
                    _TodayGrid.MouseEnter += TodayGrid_MouseEnter;
                    _TodayGrid.MouseLeave += TodayGrid_MouseLeave;
                }
            }
        }

        /// <summary>
        /// RefreshMe is a one-shot flag. The Managed tool, the Refresh button and the
        /// days-in-advance Enter key set it, and the end of RefreshToday clears it after letting
        /// the new query result replace the grid's current DataSource.
        /// </summary>
        bool RefreshMe = false;
        /// <summary>
        /// Parameters in order: tab key, tab caption, saved query id, a name, custom list id, list
        /// entity name, list display name and initial record type. Zero ids skip the favourites and
        /// list loads at the end.
        /// </summary>
        public TodayClassic(string TItm, string TItmString, int QID, string sN, int CListID, string LiName, string ln, DragRecordType Cat )
        {
            // ParentChanged is wired before anything else so that a later move into a host form
            // copies the control's Text to that form's title.
            this.ParentChanged += new System.EventHandler(this.TodayClassic_ParentChanged);

            // This call is required by the Windows Form Designer.
            InitializeComponent();

            subs.UserControlBackgroundChanger(this);

            // The GridTemplate starts with no DataSet, an empty name and DragRecordType.None. The
            // loaders below supply the real data source, grid name and record type.
            todayControl = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.None);
            todayControl.Dock = DockStyle.Fill;

            // pnlToday exists only after InitializeComponent, which is why that call has to come
            // first.
            pnlToday.Controls.Add(todayControl);
            todayControl.Show();

            TodayItem = TItm;
            TodayItemString = TItmString;
            QueryID = QID;
            sName = sN;
            CustomListID = CListID;
            ListName = LiName;
            lName = ln;
            Category = Cat;
            // Assigning through the TodayGrid property subscribes the edit, double-click, key and
            // mouse handlers to the template's grid.
            TodayGrid = todayControl.UltraGrid1;
            // The cManaged and nupDays lookups depend on the template toolbar containing tools
            // keyed "Managed" and "Adv" of these two types. Going through the properties also
            // subscribes their ToolClick, ToolKeyDown and ToolValueChanged handlers.
            cManaged = (Infragistics.Win.UltraWinToolbars.StateButtonTool)todayControl.TBar.Tools["Managed"];
            nupDays = (Infragistics.Win.UltraWinToolbars.MaskedEditTool)todayControl.TBar.Tools["Adv"];
            todayControl.RecordType = Category;

            // On the pricing-request history tab the days box is shown and preloaded from the
            // user's MFGReqDaysInAdvance. RefreshToday later replaces it with the tab
            // configuration value.
            if (TodayItem == "tpCompPricingReq")
            {
                nupDays.SharedProps.Visible = true;

                nupDays.Value = (short)em7User.CurrentUser.MFGReqDaysInAdvance;

            }

            // A tool with no value gets 14. For example, a new tab other than tpCompPricingReq
            // shows 14 until RefreshToday reads the stored setting.
            if (nupDays.Value == null)
            {
                nupDays.Value = (int?)14;
            }

            // Only these five tabs offer the salesperson/credit breakout, so the box stays hidden
            // on every other tab.
            if (TItm == "tpCashFlow" || TItm == "tpOverdueProjects" || TItm == "tpActiveQuotes" || TItm == "tpExpiredQuotes" || TItm == "tpOpenDepositInvoices")
            {
                chkSalespersonBreakout.Visible = true;

                // A primary salesperson whose ManagerOfString is shorter than 28 characters gets
                // the breakout forced on and locked. RefreshToday's tpCashFlow branch then takes
                // its disabled-box path.
                if ((em7User.CurrentUser.IsPrimarySalesperson) && (em7User.CurrentUser.ManagerOfString.Length < 28))
                {
                    chkSalespersonBreakout.Checked = true;
                    chkSalespersonBreakout.Enabled = false;
                }
                else
                {
                    chkSalespersonBreakout.Enabled = true;
                    // Otherwise the last choice is restored from the per-user VB settings store.
                    // The stored "1" (also the default) casts to CheckState.Checked and "0" to
                    // Unchecked.
                    chkSalespersonBreakout.CheckState = (CheckState)Conversions.ToShort(Interaction.GetSetting("mirevik", "Startup", "Cashflow Breakout", "1"));
                    // The handler is attached after the restore, so restoring the saved state does
                    // not save it again or click Refresh during construction.
                    chkSalespersonBreakout.CheckedChanged += chkSalespersonBreakout_CheckedChanged;
                }

            }


            // With a null tab key the first refresh is skipped entirely, which leaves loading to
            // LoadFavorites or LoadSelectedList.
            if (TodayItem is object)
            {
                tItem = TodayItem;
                tItemString = TodayItemString;
                    switch (TodayItem ?? "")
                    {
                        case "tpCashFlow":
                        case "tpShippedProduct":
                        case "tpCompPricingReq":
                        case "tpMFGPriceRequests":
                        case "tpOpenDepositInvoices":
                        case "tpSimpleBacklog":
                        case "tpActiveQuotes":
                        case "tpExpiredQuotes":
                        case "tpBacklog":
                        case "tpHotJobs":
                        case "tpOrderStatus":
                        case "tpOnHold":
                        case "tpAging":
                        case "tpProductReceived":
                        case "tpOverdueProjects":
                        case "tpInstallingProjects":
                        case "tpReceiving":
                        case "tpBids":
                        case "tpAckNotInvoiced":
                        case "tpSendPOs":
                        case "tpCompletedOrders":
                        case "tpOppsSimple":
                        case "tpSalesReview":
                        case "tpBodingComplete":
                        case "tpBondingInProcess":
                            {
                                // Tabs that can show managed data make the Managed toggle visible.
                                // It starts checked for anyone who is not a primary salesperson,
                                // and for salespeople whose ShowManaged is set.
                                cManaged.SharedProps.Visible = true;
                                if (!em7User.CurrentUser.IsPrimarySalesperson || em7User.CurrentUser.ShowManaged)
                                {
                                    cManaged.Checked = true;
                                }
                                // The refresh runs only while the grid shows at most one row, so a
                                // grid that already holds data is not queried a second time here.
                                if (TodayGrid.Rows.Count <= 1)
                                {
                                    RefreshToday();
                                }
                                break;
                            }
                        default:
                            {
                                RefreshToday();
                                break;
                            }
                    }
            }

            // The pricing-request tabs restore auto-refresh from the settings store. Setting
            // Checked to true raises CheckStateChanged, which enables Timer1 and writes the
            // setting back.
            switch (TodayItem ?? "")
            {
                case "tpCompPricingReq":
                case "tpMFGPriceRequests":
                    {
                        chkAutoRefresh.Visible = true;
                        if (Conversions.ToBoolean(Interaction.GetSetting("mirevik", "Startup", "AutoRefreshPricingRequests", "False")))
                        {
                            chkAutoRefresh.Checked = true;
                        }

                        break;
                    }
            }

            // These loads run after the tab refresh and replace its DataSource, so with a saved
            // query or a list id those results are what the grid finally shows.
            if (QueryID != 0)
                LoadFavorites();
            if (CustomListID != 0)
                LoadSelectedList();
        }
        /// <summary>
        /// Releases the components container, which owns Timer1, and then the base control. Any
        /// exception raised during disposal is caught and discarded, so Dispose never throws to its
        /// caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing)
                {
                    if (components != null)
                    {
                        // components is the container passed to the Timer constructor in
                        // InitializeComponent, so disposing it also disposes Timer1.
                        components.Dispose();
                    }
                }
                base.Dispose(disposing);
            }
            catch
            {
            }
        }

        /// <summary>
        /// The backing field _Splitter1 is declared in TodayClassic.Designer.cs. This accessor
        /// follows the same synchronized pattern as the others and attaches no events.
        /// </summary>
        internal virtual System.Windows.Forms.Splitter Splitter1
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

        /// <summary>
        /// Builds the child controls and wires their handlers directly on the backing fields,
        /// bypassing the property setters. Docking is applied from the last docked control added
        /// back to the first: pnlPO (30 px) docks at the bottom, Panel1 (29 px) docks above it, and
        /// pnlToday fills what remains, 501 - 30 - 29 = 442 px. Timer1 is created inside components
        /// so that Dispose cleans it up.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            var _Appearance8 = new Infragistics.Win.Appearance();
            var _Appearance4 = new Infragistics.Win.Appearance();
            this._Splitter1 = new System.Windows.Forms.Splitter();
            this._Label1 = new Infragistics.Win.Misc.UltraLabel();
            this._pnlPO = new System.Windows.Forms.Panel();
            this._Button3 = new Infragistics.Win.Misc.UltraButton();
            this._Button3.Click += new System.EventHandler(this.Button3_Click);
            this._Button1 = new Infragistics.Win.Misc.UltraButton();
            this._Button1.Click += new System.EventHandler(this.Button1_Click);
            this._UltraButton1 = new Infragistics.Win.Misc.UltraButton();
            this._UltraButton1.Click += new System.EventHandler(this.UltraButton1_Click);
            this._btnPrintAndIssue = new Infragistics.Win.Misc.UltraButton();
            this._btnPrintAndIssue.Click += new System.EventHandler(this.btnPrintAndIssue_Click);
            this._pnlToday = new System.Windows.Forms.Panel();
            this._Panel1 = new System.Windows.Forms.Panel();
            this._btnOpenPage = new Infragistics.Win.Misc.UltraButton();
            this._btnOpenPage.Click += new System.EventHandler(this.btnOpenPage_Click);
            this._chkAutoRefresh = new System.Windows.Forms.CheckBox();
            this._chkAutoRefresh.CheckStateChanged += new System.EventHandler(this.chkAutoRefresh_CheckStateChanged);
            this._btnOpenResponseXML = new Infragistics.Win.Misc.UltraButton();
            this._btnOpenResponseXML.Click += new System.EventHandler(this.btnOpenResponseXML_Click);
            this._btnOpenSubmittedXML = new Infragistics.Win.Misc.UltraButton();
            this._btnOpenSubmittedXML.Click += new System.EventHandler(this.btnOpenSubmittedXML_Click);
            this._chkSalespersonBreakout = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._btnRefresh = new Infragistics.Win.Misc.UltraButton();
            this._btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            this._Timer1 = new System.Windows.Forms.Timer(this.components);
            this._Timer1.Tick += new System.EventHandler(this.Timer1_Tick);
            this._pnlPO.SuspendLayout();
            this._Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkSalespersonBreakout).BeginInit();
            this.SuspendLayout();
            // 
            // _Splitter1
            // 
            this._Splitter1.Location = new System.Drawing.Point(0, 3);
            this._Splitter1.Name = "_Splitter1";
            this._Splitter1.Size = new System.Drawing.Size(3, 498);
            this._Splitter1.TabIndex = 18;
            this._Splitter1.TabStop = false;
            // 
            // _Label1
            // 
            this._Label1.Location = new System.Drawing.Point(479, 99);
            this._Label1.Name = "_Label1";
            this._Label1.Size = new System.Drawing.Size(39, 13);
            this._Label1.TabIndex = 207;
            this._Label1.Text = "Label1";
            this._Label1.Visible = false;
            // 
            // _pnlPO
            // 
            this._pnlPO.Controls.Add(this._Button3);
            this._pnlPO.Controls.Add(this._Button1);
            this._pnlPO.Controls.Add(this._UltraButton1);
            this._pnlPO.Controls.Add(this._btnPrintAndIssue);
            this._pnlPO.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._pnlPO.Location = new System.Drawing.Point(0, 471);
            this._pnlPO.Name = "_pnlPO";
            this._pnlPO.Size = new System.Drawing.Size(840, 30);
            this._pnlPO.TabIndex = 208;
            this._pnlPO.Visible = false;
            // 
            // _Button3
            // 
            this._Button3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            _Appearance8.FontData.Name = "Tahoma";
            _Appearance8.FontData.SizeInPoints = 8.25F;
            this._Button3.Appearance = _Appearance8;
            this._Button3.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Button3.Location = new System.Drawing.Point(4, 4);
            this._Button3.Name = "_Button3";
            this._Button3.Size = new System.Drawing.Size(120, 21);
            this._Button3.TabIndex = 362;
            this._Button3.Text = "Print Pallet Label(s)";
            this._Button3.Visible = false;
            // 
            // _Button1
            // 
            this._Button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            _Appearance4.FontData.Name = "Tahoma";
            _Appearance4.FontData.SizeInPoints = 8.25F;
            this._Button1.Appearance = _Appearance4;
            this._Button1.Font = new System.Drawing.Font("Tahoma", 7.75F);
            this._Button1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._Button1.Location = new System.Drawing.Point(126, 4);
            this._Button1.Name = "_Button1";
            this._Button1.Size = new System.Drawing.Size(98, 21);
            this._Button1.TabIndex = 361;
            this._Button1.Text = "Print Receiver(s)";
            this._Button1.Visible = false;
            // 
            // _UltraButton1
            // 
            this._UltraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._UltraButton1.Location = new System.Drawing.Point(398, 4);
            this._UltraButton1.Name = "_UltraButton1";
            this._UltraButton1.Size = new System.Drawing.Size(184, 21);
            this._UltraButton1.TabIndex = 1;
            this._UltraButton1.Text = "Print Selected PO(s) Only";
            this._UltraButton1.Visible = false;
            // 
            // _btnPrintAndIssue
            // 
            this._btnPrintAndIssue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnPrintAndIssue.Location = new System.Drawing.Point(584, 4);
            this._btnPrintAndIssue.Name = "_btnPrintAndIssue";
            this._btnPrintAndIssue.Size = new System.Drawing.Size(252, 21);
            this._btnPrintAndIssue.TabIndex = 0;
            this._btnPrintAndIssue.Text = "Print Selected PO(s) And Mark As Issued";
            this._btnPrintAndIssue.Visible = false;
            // 
            // _pnlToday
            // 
            this._pnlToday.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlToday.Location = new System.Drawing.Point(0, 0);
            this._pnlToday.Name = "_pnlToday";
            this._pnlToday.Size = new System.Drawing.Size(840, 442);
            this._pnlToday.TabIndex = 209;
            // 
            // _Panel1
            // 
            this._Panel1.Controls.Add(this._btnOpenPage);
            this._Panel1.Controls.Add(this._chkAutoRefresh);
            this._Panel1.Controls.Add(this._btnOpenResponseXML);
            this._Panel1.Controls.Add(this._btnOpenSubmittedXML);
            this._Panel1.Controls.Add(this._chkSalespersonBreakout);
            this._Panel1.Controls.Add(this._btnRefresh);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._Panel1.Location = new System.Drawing.Point(0, 442);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(840, 29);
            this._Panel1.TabIndex = 210;
            // 
            // _btnOpenPage
            // 
            this._btnOpenPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOpenPage.Location = new System.Drawing.Point(350, 5);
            this._btnOpenPage.Name = "_btnOpenPage";
            this._btnOpenPage.Size = new System.Drawing.Size(127, 21);
            this._btnOpenPage.TabIndex = 7;
            this._btnOpenPage.Text = "Open MFG Web Page";
            this._btnOpenPage.Visible = false;
            // 
            // _chkAutoRefresh
            // 
            this._chkAutoRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._chkAutoRefresh.AutoSize = true;
            this._chkAutoRefresh.Location = new System.Drawing.Point(248, 9);
            this._chkAutoRefresh.Name = "_chkAutoRefresh";
            this._chkAutoRefresh.Size = new System.Drawing.Size(93, 17);
            this._chkAutoRefresh.TabIndex = 6;
            this._chkAutoRefresh.Text = "Auto Refresh";
            this._chkAutoRefresh.UseVisualStyleBackColor = true;
            this._chkAutoRefresh.Visible = false;
            // 
            // _btnOpenResponseXML
            // 
            this._btnOpenResponseXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOpenResponseXML.Location = new System.Drawing.Point(479, 5);
            this._btnOpenResponseXML.Name = "_btnOpenResponseXML";
            this._btnOpenResponseXML.Size = new System.Drawing.Size(159, 21);
            this._btnOpenResponseXML.TabIndex = 5;
            this._btnOpenResponseXML.Text = "Open MFG Response XML";
            this._btnOpenResponseXML.Visible = false;
            // 
            // _btnOpenSubmittedXML
            // 
            this._btnOpenSubmittedXML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnOpenSubmittedXML.Location = new System.Drawing.Point(640, 5);
            this._btnOpenSubmittedXML.Name = "_btnOpenSubmittedXML";
            this._btnOpenSubmittedXML.Size = new System.Drawing.Size(136, 21);
            this._btnOpenSubmittedXML.TabIndex = 4;
            this._btnOpenSubmittedXML.Text = "Open Submitted XML";
            this._btnOpenSubmittedXML.Visible = false;
            // 
            // _chkSalespersonBreakout
            // 
            this._chkSalespersonBreakout.Checked = true;
            this._chkSalespersonBreakout.CheckState = System.Windows.Forms.CheckState.Checked;
            this._chkSalespersonBreakout.Location = new System.Drawing.Point(4, 9);
            this._chkSalespersonBreakout.Name = "_chkSalespersonBreakout";
            this._chkSalespersonBreakout.Size = new System.Drawing.Size(249, 17);
            this._chkSalespersonBreakout.TabIndex = 3;
            this._chkSalespersonBreakout.Text = "Break Orders Out By Salesperson / Credit";
            this._chkSalespersonBreakout.Visible = false;
            // 
            // _btnRefresh
            // 
            this._btnRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this._btnRefresh.Location = new System.Drawing.Point(778, 5);
            this._btnRefresh.Name = "_btnRefresh";
            this._btnRefresh.Size = new System.Drawing.Size(58, 21);
            this._btnRefresh.TabIndex = 2;
            this._btnRefresh.Text = "Refresh";
            // 
            // _Timer1
            // 
            this._Timer1.Interval = 45000;
            // 
            // TodayClassic
            // 
            this.AccessibleDescription = "e-manage Today Grids";
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this._pnlToday);
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this._pnlPO);
            this.Controls.Add(this._Label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TodayClassic";
            this.Size = new System.Drawing.Size(840, 501);
            this._pnlPO.ResumeLayout(false);
            this._Panel1.ResumeLayout(false);
            this._Panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkSalespersonBreakout).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs the saved query QueryID and shows its result in the grid. It reads the query text,
        /// layout id, type, grid name and record type from SavedQueryViewV7, then either hands the
        /// text to a type-specific ProcessStaticQuery or fills a table and binds it. When no row
        /// matches, CommandText still holds the lookup itself, so the default branch reruns that
        /// lookup and binds its empty result.
        /// </summary>
        public void LoadFavorites()
        {
            // Clearing the Tag makes double-clicks use the savedQueryType branch instead of a tab
            // key.
            Label1.Tag = "";

            // The connection stays open for the reader and for the adapter fill below, and is
            // closed only after the switch.
            var myConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var myCommand = new System.Data.SqlClient.SqlCommand();
            myCommand.Connection = myConnection;
            myConnection.Open();

            // These defaults (Company, no grid name) apply when no saved query row is found.
            DragRecordType gridType = DragRecordType.Company;
            string gridName = null;
            // QueryID is an int, so the concatenated text can hold only digits and a minus sign.
            myCommand.CommandText = "Select Query, isnull(GridLayoutID,0), Type, gName, DragRecordType FROM SavedQueryViewV7 WHERE SavedQueryID = " + QueryID;
            System.Data.SqlClient.SqlDataReader rmyReader = myCommand.ExecuteReader(CommandBehavior.Default);
            int stdLayoutID = 0;
            if (rmyReader.Read())
            {
                // The command object is reused: its text becomes the stored query, and the default
                // branch executes that query through the adapter.
                myCommand.CommandText = Conversions.ToString(rmyReader[0]);
                stdLayoutID = Conversions.ToInteger(rmyReader[1]);
                // We need to trim because of the CHAR datatype being used for Type
                savedQueryType = Strings.RTrim(Conversions.ToString(rmyReader["Type"] + ""));
                gridName = Conversions.ToString(rmyReader["gName"]);
                // The stored integer is cast straight to DragRecordType, so its numbering has to
                // match the enum's.
                gridType = (DragRecordType)Conversions.ToInteger(rmyReader["DragRecordType"]);
            }

            // The reader is closed before the same connection runs the stored query, because the
            // connection can serve only one open reader at a time here.
            rmyReader.Close();

            switch (savedQueryType ?? "")
            {
                case "Asset Manager":
                    {
                        // The Asset Manager, Alert Search and FollowUp Search types pass the raw
                        // query text and the grid to their own ProcessStaticQuery. Grid name and
                        // record type are not set on these paths.
                        AssetManager.ProcessStaticQuery(myCommand.CommandText, TodayGrid);
                        break;
                    }

                case "Alert Search":
                    {
                        AlertSearch.ProcessStaticQuery(myCommand.CommandText, TodayGrid);
                        break;
                    }

                case "FollowUp Search":
                    {
                        FollowUpSearch.ProcessStaticQuery(myCommand.CommandText, TodayGrid);
                        break;
                    }

                default:
                    {
                        var tmpTable = new System.Data.DataTable("Results");
                        var tmpAdapter = new System.Data.SqlClient.SqlDataAdapter();
                        tmpAdapter.SelectCommand = myCommand;
                        // Fill runs the stored query on the already-open connection and loads
                        // every row into a table named "Results".
                        tmpAdapter.Fill(tmpTable);
                        TodayGrid.DataSource = tmpTable;
                        todayControl.GridName = gridName;
                        todayControl.RecordType = gridType;
                        // A positive layout id constructs a NewGridLayout over the template grid.
                        // Zero, which also stands for a NULL GridLayoutID because of isnull, keeps
                        // the current layout.
                        if (stdLayoutID > 0)
                        {
                            var gridlay = new NewGridLayout(todayControl.grid, stdLayoutID, todayControl);
                        }

                        break;
                    }
            }

            myConnection.Close();
            // When the saved query gave no name, the grid is named from the type, for example "New
            // Project Lists".
            if (string.IsNullOrEmpty(todayControl.GridName))
            {
                todayControl.GridName = "New " + savedQueryType;
            }
        }

        Infragistics.Win.UltraWinToolbars.MaskedEditTool _nupDays;
        /// <summary>
        /// nupDays is the days or months in advance editor taken from the toolbar tool "Adv". Its
        /// Enter key saves the value and its ToolValueChanged handler is empty.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.MaskedEditTool nupDays
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _nupDays;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_nupDays != null)
                {
                    _nupDays.ToolKeyDown -= nupDays_ToolKeyDown;
                    _nupDays.ToolValueChanged -= nupDays_ToolValueChanged;
                }

                _nupDays = value;
                if (_nupDays != null)
                {
                    _nupDays.ToolKeyDown += nupDays_ToolKeyDown;
                    _nupDays.ToolValueChanged += nupDays_ToolValueChanged;
                }
            }
        }

        Infragistics.Win.UltraWinToolbars.StateButtonTool _cManaged;
        /// <summary>
        /// cManaged is the "Managed" state button. Clicking it forces a full rebind through
        /// RefreshMe and RefreshToday.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.StateButtonTool cManaged
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get
            {
                return _cManaged;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                if (_cManaged != null)
                {
                    _cManaged.ToolClick -= cManaged_ToolClick;
                }

                _cManaged = value;
                if (_cManaged != null)
                {
                    _cManaged.ToolClick += cManaged_ToolClick;
                }
            }
        }

        /// <summary>
        /// Reloads the grid for the current tab key. The method reads the stored days in advance
        /// and labels the days box, then runs the tab's branch, which either builds myTable or
        /// binds a multi-table DataSet directly. It then binds myTable when allowed, makes certain
        /// columns editable and updates the host form title. Queries are scoped through
        /// em7User.CurrentUser and Functions.UserID.
        /// </summary>
        public void RefreshToday()
        {
            // The tab key in Label1.Tag tells TodayGrid_DoubleClickRow which per-tab action to
            // take.
            Label1.Tag = TodayItem;
            string txt = "";
            var myConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var myTable = new System.Data.DataTable("TodayGrid");
            var myCommand = new System.Data.SqlClient.SqlCommand("", myConnection);
            // CommandTimeout is counted in seconds. This command also drives the tpAging reader
            // further down.
            myCommand.CommandTimeout = 13600000;

            // The listed tabs skip the stored days setting, so their days box keeps whatever value
            // it already had.
            if (TodayItem != "tpNewZipCodes" && TodayItem != "tpHotJobs" && TodayItem != "tpRecentMessages" && TodayItem != "tpOnHold" && TodayItem != "tpOrderStatus" && TodayItem != "tpAging")
            {
                myCommand.Connection = myConnection;
                // The first TabID matched by the tab name in UserTabNames picks the user's row,
                // and the name travels as a parameter. isnull gives 7 when the row exists but
                // daysAdvance is NULL.
                myCommand.CommandText = "Select isnull(daysAdvance, 7) from usertabconfig where userid = " + Functions.UserID + " And TabID In (Select TabID from UserTabNames where tabname = @tabName)";
                myCommand.Parameters.AddWithValue("@tabName", TodayItem ?? "");
                myConnection.Open();
                // ExecuteScalar returns null when there is no matching row, which the check below
                // turns into 7. On tpCompPricingReq this overwrites the value set in the
                // constructor.
                nupDays.Value = myCommand.ExecuteScalar();
                myConnection.Close();
                if (nupDays.Value == null)
                {
                    nupDays.Value = (int?)7;
                }
            }
            // Service contracts (and the tpFirstProposal key) count in months. Every other key,
            // including unknown ones, shows "Days in Adv".
            switch (TodayItem ?? "")
            {
                case "tpServiceContract":
                case "tpFirstProposal":
                    {
                        nupDays.SharedProps.Caption = "Months in Adv";
                        break;
                    }

                default:
                    {
                        nupDays.SharedProps.Caption = "Days in Adv";
                        break;
                    }
            }

            // These locals are shared across the branches below. Only the branches that need a
            // reader, a child table or a DataSet assign them.
            System.Data.DataTable tmpAdapter, innerdta;
            System.Data.DataSet dispDataset;
            string ar;
            System.Data.SqlClient.SqlDataReader myReader;
            System.Data.DataRow invoiceRow;
            System.Data.SqlClient.SqlDataAdapter myAdapter2;
            System.Data.DataTable PhoneMessages;
            // Each branch usually writes its SQL into ar and txt and runs the same text through
            // subs.CreateDataTable into myTable. Branches that need parent and child bands instead
            // bind TodayGrid themselves and are excluded from the final binding block.
            switch (TodayItem ?? "")
            {
                // Cash flow chooses between a view that splits orders by salesperson credit
                // (SalesCredit) and one that does not (NoSalesCredit). It filters on the user's
                // managed salespeople (Manage = 1) or own salesperson rows (primarysalesperson =
                // 1).
                case "tpCashFlow":
                    {
                        // A disabled breakout box means the constructor forced it on, so these
                        // users always get the SalesCredit view. The Managed toggle alone decides
                        // the salesperson filter.
                        if (!chkSalespersonBreakout.Enabled)
                        {
                            if (cManaged.Checked)
                            {
                                ar = "Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and Manage = 1)";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and Manage = 1)");
                            }
                            else
                            {
                                ar = "Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)");
                            }
                        }
                        else if (cManaged.Checked)
                        {
                            if (chkSalespersonBreakout.Checked)
                            {
                                ar = "Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and Manage = 1)";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from CashflowManagementSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and Manage = 1)");
                            }
                            else
                            {
                                ar = "Select * from CashflowManagementNoSalesCredit where PrimarySalesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and Manage = 1)";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from CashflowManagementNoSalesCredit where PrimarySalesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and Manage = 1)");
                            }
                        }
                        else
                        {
                            ar = "Select * from CashflowManagementNoSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from CashflowManagementNoSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)");
                        }

                        // Cash flow rows are dragged as projects whichever view was chosen.
                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // New zip codes come from LoadTodayZipCodes with no user filter. Double-clicking a
                // row opens the zip code editor.
                case "tpNewZipCodes":
                    {
                        txt = "LoadTodayZipCodes";
                        myTable = subs.CreateDataTable("LoadTodayZipCodes");

                        break;
                    }

                // Shipped product shows only shipments on projects the user can access that still
                // have an item with Balance > 0. The child query repeats the same filter so that
                // both tables cover the same shipments.
                case "tpShippedProduct":
                    {
                        dispDataset = new System.Data.DataSet("ShipNotifications");
                        // tmpAdapter holds a DataTable here despite its name. It becomes the
                        // parent table "Shipments".
                        tmpAdapter = subs.CreateDataTable("Select * from ShipmentNotifications where ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ") and ZALVEBEXShipID in (select ZALVEBEXShipID from ShipmentNotificationItems where Balance > 0)");
                        tmpAdapter.TableName = "Shipments";
                        dispDataset.Tables.Add(tmpAdapter);
                        innerdta = subs.CreateDataTable("Select * from ShipmentNotificationItems where ZALVEBEXShipID in (Select ZALVEBEXShipID from ShipmentNotifications where ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ") and ZALVEBEXShipID in (select ZALVEBEXShipID from ShipmentNotificationItems where Balance > 0))");
                        innerdta.TableName = "ShipItems";
                        dispDataset.Tables.Add(innerdta);
                        // The relation is made without constraints, so no unique or foreign key
                        // constraint is enforced on ZALVEBEXShipID. The grid shows the items as a
                        // child band under each shipment.
                        dispDataset.Relations.Add("ShipNotificationItems", tmpAdapter.Columns["ZALVEBEXShipID"], innerdta.Columns["ZALVEBEXShipID"], false);
                        todayControl.isAgingWindow = false;
                        todayControl.RecordType = DragRecordType.Project;
                        // Binding the DataSet with DataMember "Shipments" makes that table the
                        // root band.
                        TodayGrid.DataSource = dispDataset;
                        TodayGrid.DataMember = "Shipments";
                        todayControl.GridName = "ShipmentNotifications";
                        break;
                    }

                // Acknowledgements not invoiced are limited to divisions the user belongs to and
                // projects the user can access.
                case "tpAckNotInvoiced":
                    {
                        ar = "Select * from AcknowledgementsNotInvoicedView where corporatedivisionid in (Select Corporatedivisionid from corporatedivisionuser where userid = " + em7User.CurrentUser.UserID + ") and ProjectID in (Select ProjectID from ProjectAccess Where UserID = " + em7User.CurrentUser.UserID + ")";
                        txt = ar;
                        myTable = subs.CreateDataTable("Select * from AcknowledgementsNotInvoicedView where corporatedivisionid in (Select Corporatedivisionid from corporatedivisionuser where userid = " + em7User.CurrentUser.UserID + ") and ProjectID in (Select ProjectID from ProjectAccess Where UserID = " + em7User.CurrentUser.UserID + ")");
                        todayControl.RecordType = DragRecordType.Project;
                        // This tab reveals the print strip with the receiver and pallet label
                        // buttons, which read ProjectPOAcknowledgementID, AssignedPO and
                        // AcknowledgementNumber from the selected rows.
                        pnlPO.Visible = true;
                        Button1.Visible = true;
                        Button3.Visible = true;
                        break;
                    }

                // With Managed checked, the filter covers every salesperson in UserManagerOf for
                // this user. Without it, only rows flagged primarysalesperson = 1 count.
                case "tpSendPOs":
                    {
                        if (cManaged.Checked)
                        {
                            ar = "Select * from SendPOsView where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + "))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from SendPOsView where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + "))");
                        }
                        else
                        {
                            ar = "Select * from SendPOsView where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from SendPOsView where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))");
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        // This tab shows the PO print buttons, which read POID, ProjectID and
                        // AssignedPO from each selected row.
                        pnlPO.Visible = true;
                        UltraButton1.Visible = true;
                        btnPrintAndIssue.Visible = true;
                        break;
                    }

                // UseGST selects the CN views instead of the plain ones. Inside each, the breakout
                // box picks the SalesCredit variant. A primary salesperson then filters on their
                // own PrimeSales name, and other users filter on their managed salespeople.
                case "tpOpenDepositInvoices":
                    {
                        if (!em7User.CurrentUser.UseGST)
                        {
                            if (chkSalespersonBreakout.Checked)
                            {
                                if (em7User.CurrentUser.IsPrimarySalesperson)
                                {
                                    // Doubling single quotes keeps the name inside the SQL string
                                    // literal. For example, ab'c becomes 'ab''c'.
                                    ar = "Select * from OpenDepositInvoicesSalesCredit where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "'";
                                    txt = ar;
                                    myTable = subs.CreateDataTable("Select * from OpenDepositInvoicesSalesCredit where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "'");
                                }
                                else
                                {
                                    ar = "Select * from OpenDepositInvoicesSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and manage = 1)";
                                    txt = ar;
                                    myTable = subs.CreateDataTable("Select * from OpenDepositInvoicesSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and manage = 1)");
                                }
                            }
                            else if (cManaged.Checked)
                            {
                                ar = "Select * from OpenDepositInvoices where ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ")";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from OpenDepositInvoices where ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ")");
                            }
                            else
                            {
                                ar = "Select * from OpenDepositInvoices ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from OpenDepositInvoices where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))");
                            }
                        }
                        else if (chkSalespersonBreakout.Checked)
                        {
                            if (em7User.CurrentUser.IsPrimarySalesperson)
                            {
                                ar = "Select * from OpenDepositInvoicesCNSalesCredit where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "'";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from OpenDepositInvoicesCNSalesCredit where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "'");
                            }
                            else
                            {
                                ar = "Select * from OpenDepositInvoicesCNSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and manage = 1)";
                                txt = ar;
                                myTable = subs.CreateDataTable("Select * from OpenDepositInvoicesCNSalesCredit where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and manage = 1)");
                            }
                        }
                        else if (cManaged.Checked)
                        {
                            ar = "Select * from OpenDepositInvoicesCN where ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ")";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OpenDepositInvoicesCN where ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ")");
                        }
                        else
                        {
                            ar = "Select * from OpenDepositInvoicesCN Where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OpenDepositInvoicesCN where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1))");
                        }

                        // Deposit invoice rows are dragged as quotes.
                        todayControl.RecordType = DragRecordType.Quote;
                        break;
                    }

                // Active quotes are valid, unbooked, unexpired (or never expiring), incomplete
                // quotes with at least one valid option on projects the user can access. The
                // breakout box only switches the view name.
                case "tpActiveQuotes":
                    {
                        ar = ((Infragistics.Win.UltraWinEditors.UltraToggleEditorBase)chkSalespersonBreakout).Checked ? "ProjectQuoteSearchSalesCredit" : "ProjectQuoteSearch";
                        ar = "Select * from " + ar + " where ProjectID in (select projectid from projectaccess where UserID = " + em7User.CurrentUser.UserID + ") and validOptionsCount > 0 and OrderBookDate is Null and Valid = 1 and (ExpiresOn > getdate() or ExpiresOn is Null) and Completed = 0";
                        txt = ar;
                        myTable = subs.CreateDataTable(txt);
                        todayControl.RecordType = DragRecordType.Quote;
                        break;
                    }

                // Expired quotes follow the same rules with ExpiresOn < getdate(). With breakout
                // on, ShowManaged widens the filter from the user's own PrimeSales to all
                // accessible projects. With breakout off, the Managed toggle makes that same
                // choice.
                case "tpExpiredQuotes":
                    {
                        if (chkSalespersonBreakout.Checked)
                        {
                            if (em7User.CurrentUser.IsPrimarySalesperson)
                            {
                                if (em7User.CurrentUser.ShowManaged)
                                {
                                    ar = "Select * from ProjectQuoteSearchSalesCredit where projectID in (Select ProjectID from ProjectAccess where userID = " + em7User.CurrentUser.UserID + ") and validOptionsCount > 0 and OrderBookDate is Null and Valid = 1 and ExpiresOn < getdate() and Completed = 0";
                                }
                                else
                                {
                                    ar = "Select * from ProjectQuoteSearchSalesCredit where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "' and validOptionsCount > 0 and OrderBookDate is Null and Valid = 1 and ExpiresOn < getdate() and Completed = 0";
                                }

                                txt = ar;
                                // ar holds the final text in this branch and is passed to
                                // CreateDataTable directly.
                                myTable = subs.CreateDataTable(ar);
                            }
                            else
                            {
                                if (em7User.CurrentUser.ShowManaged)
                                {
                                    ar = "Select * from ProjectQuoteSearchSalesCredit where ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ") and validOptionsCount > 0 and OrderBookDate is Null and Valid = 1 and ExpiresOn < getdate() and Completed = 0";
                                }
                                else
                                {
                                    ar = "Select * from ProjectQuoteSearchSalesCredit where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "' and validOptionsCount > 0 and OrderBookDate is Null and Valid = 1 and ExpiresOn < getdate() and Completed = 0";
                                }

                                txt = ar;
                                myTable = subs.CreateDataTable(ar);
                            }
                        }
                        else
                        {
                            if (cManaged.Checked)
                            {
                                ar = "Select * from ProjectQuoteSearch where OrderBookDate is Null and validOptionsCount > 0 and Valid = 1 and ExpiresOn < getdate() and ProjectID in (Select ProjectID from ProjectAccess where userid = " + em7User.CurrentUser.UserID + ") and Completed = 0";
                            }
                            else
                            {
                                ar = "Select * from ProjectQuoteSearch where OrderBookDate is Null and validOptionsCount > 0 and Valid = 1 and Completed = 0 and ExpiresOn < getdate() and Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "'";
                            }

                            txt = ar;
                            myTable = subs.CreateDataTable(ar);
                        }
                        todayControl.RecordType = DragRecordType.Quote;
                        break;
                    }

                // Bonding complete lists jobs completed in the previous calendar quarter. The
                // quarter and the year both come from getdate() shifted back one quarter, so a run
                // in the first quarter looks at the fourth quarter of the year before. Rows are
                // limited to the user's active divisions, and ShowManaged picks access-based or
                // primary-salesperson filtering.
                case "tpBodingComplete":
                    {
                        if (em7User.CurrentUser.ShowManaged)
                        {
                            ar = "Select * from bondingreport WHERE datepart(quarter,CompletedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CompletedDate) = year(dateadd(quarter,-1,getdate())) AND  Cancelled = 0 AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from bondingreport WHERE datepart(quarter,CompletedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CompletedDate) = year(dateadd(quarter,-1,getdate())) AND  Cancelled = 0 AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")");
                        }
                        else
                        {
                            ar = "Select * from bondingreport WHERE datepart(quarter,CompletedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CompletedDate) = year(dateadd(quarter,-1,getdate())) AND  Cancelled = 0 AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + " and PrimarySalesperson = 1))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from bondingreport WHERE datepart(quarter,CompletedDate) = datepart(quarter,dateadd(quarter,-1,getdate())) and Year(CompletedDate) = year(dateadd(quarter,-1,getdate())) AND  Cancelled = 0 AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + " and PrimarySalesperson = 1))");
                        }

                        // This branch sets no record type, so the grid keeps the one from the last
                        // assignment.
                        break;
                    }

                // In-process bonding covers booked, not yet completed, uncancelled jobs, with the
                // same division and salesperson filters as the completed case.
                case "tpBondingInProcess":
                    {
                        if (em7User.CurrentUser.ShowManaged)
                        {
                            ar = "Select * from bondingreport WHERE BookDate is not null and completeddate is null AND  Cancelled = 0  AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from bondingreport WHERE BookDate is not null and completeddate is null AND  Cancelled = 0  AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")");
                        }
                        else
                        {
                            ar = "Select * from bondingreport WHERE BookDate is not null and completeddate is null AND  Cancelled = 0  AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + " and PrimarySalesperson = 1))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from bondingreport WHERE BookDate is not null and completeddate is null AND  Cancelled = 0  AND CorporateDivisionID in (Select CorporateDivisionID From CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + " and active = 1) and ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + " and PrimarySalesperson = 1))");
                        }

                        break;
                    }

                // Open service proposals need the "Manage Service Agreements" right.
                case "tpOpenServiceProposals":
                    {
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Service Agreements"))
                        {
                            ar = "Select * from OpenServiceAgreementProposalsView where ExpiresOn >= getdate() and AcceptedOn is null and DeclinedOn is null";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OpenServiceAgreementProposalsView where ExpiresOn > getdate() and AcceptedOn is null and DeclinedOn is null");
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the right to manage service agreements. Please see your administrator", MsgBoxStyle.OkOnly);
                            // Returning here skips the final binding and the title update, so the
                            // grid keeps its previous contents.
                            return;
                        }

                        todayControl.RecordType = DragRecordType.ServiceAgreementProposal;
                        break;
                    }

                case "tpExpiredServiceProposals":
                    {
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Manage Service Agreements"))
                        {
                            ar = "Select * from OpenServiceAgreementProposalsView where ExpiresOn <= getdate() and AcceptedOn is null and DeclinedOn is null";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OpenServiceAgreementProposalsView where ExpiresOn <= getdate() and AcceptedOn is null and DeclinedOn is null");
                        }
                        else
                        {
                            Interaction.MsgBox("You do not have the right to manage service agreements. Please see your administrator", MsgBoxStyle.OkOnly);
                            return;
                        }

                        todayControl.RecordType = DragRecordType.ServiceAgreementProposal;
                        break;
                    }

                // The aging tab builds its invoice table by hand from ProjectCAgingDetailedV7. It
                // places each balance into one aging bucket and adds a child table of phone
                // messages keyed by ProjectPaymentID. The result is bound as the "Invoices" band
                // of the DataSet "CollectMe".
                case "tpAging":
                    {
                        var ListTable = new System.Data.DataTable("Invoices");
                        var dsTable = new System.Data.DataSet("CollectMe");
                        ListTable.Columns.Add("ProjectPaymentID", typeof(int));
                        ListTable.Columns.Add("Invoice Type", typeof(string));
                        ListTable.Columns.Add("Invoice #", typeof(string));
                        ListTable.Columns.Add("ParentID", typeof(int));
                        ListTable.Columns.Add("CompanyID", typeof(int));
                        ListTable.Columns.Add("Customer", typeof(string));
                        ListTable.Columns.Add("CompanyType", typeof(string));
                        ListTable.Columns.Add("Contact", typeof(string));
                        ListTable.Columns.Add("MainPhone", typeof(string));
                        ListTable.Columns.Add("InvoiceDate", typeof(DateTime));
                        ListTable.Columns.Add("DueBy", typeof(DateTime));
                        // DueBy, ExpectedPayDate and LastCallDate allow DBNull because the reader
                        // can supply NULL for them.
                        ListTable.Columns["DueBy"].AllowDBNull = true;
                        ListTable.Columns.Add("NonPaymentReason", typeof(string));
                        ListTable.Columns.Add("ExpectedPayDate", typeof(DateTime));
                        ListTable.Columns["ExpectedPayDate"].AllowDBNull = true;
                        ListTable.Columns.Add("LastCallDate", typeof(DateTime));
                        ListTable.Columns["LastCallDate"].AllowDBNull = true;
                        ListTable.Columns.Add("Total", typeof(decimal));
                        ListTable.Columns.Add("Paid", typeof(decimal));
                        ListTable.Columns.Add("Balance", typeof(decimal));
                        ListTable.Columns.Add("FinalInvoice", typeof(short));
                        ListTable.Columns.Add("Salesperson", typeof(string));
                        ListTable.Columns.Add("Division", typeof(string));
                        ListTable.Columns.Add("CorporateDivisionID", typeof(int));
                        ListTable.Columns.Add("Salespeople", typeof(string));
                        ListTable.Columns.Add("Note", typeof(string));
                        ListTable.Columns.Add("Current", typeof(decimal));
                        // Each bucket column defaults to 0, so an invoice shows its balance in
                        // exactly one bucket and zeros in the other four.
                        ListTable.Columns["Current"].DefaultValue = 0;
                        ListTable.Columns.Add("Thirty", typeof(decimal));
                        ListTable.Columns["Thirty"].DefaultValue = 0;
                        ListTable.Columns.Add("Sixty", typeof(decimal));
                        ListTable.Columns["Sixty"].DefaultValue = 0;
                        ListTable.Columns.Add("Ninety", typeof(decimal));
                        ListTable.Columns["Ninety"].DefaultValue = 0;
                        ListTable.Columns.Add("OverNinety", typeof(decimal));
                        ListTable.Columns["OverNinety"].DefaultValue = 0;
                        ListTable.Columns.Add("CustomerPO", typeof(string));
                        // The string defaults keep the text columns empty rather than DBNull when
                        // a row does not set them.
                        ListTable.Columns["CustomerPO"].DefaultValue = string.Empty;
                        ListTable.Columns.Add("EndUser", typeof(string));
                        ListTable.Columns["EndUser"].DefaultValue = string.Empty;
                        ListTable.Columns.Add("TeamMembers", typeof(string));
                        ListTable.Columns["TeamMembers"].DefaultValue = string.Empty;
                        ListTable.Columns.Add("InvoiceBillTo", typeof(string));
                        ListTable.Columns["InvoiceBillTo"].DefaultValue = string.Empty;
                        ListTable.Columns.Add("InvoiceBillToLocation", typeof(string));
                        ListTable.Columns["InvoiceBillToLocation"].DefaultValue = string.Empty;
                        ListTable.Rows.Clear();

                        string arguments = "";
                        // The reader needs the connection open explicitly. It is closed again
                        // after the loop, before the adapter below runs.
                        myConnection.Open();
                        // Only balances above 0.25 on projects of salespeople this user manages
                        // are listed, so a remaining balance of 0.20 is left out.
                        myCommand.CommandText = "Select * from ProjectCAgingDetailedV7 where balance > .25 and ParentID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + "))";
                        myReader = myCommand.ExecuteReader(CommandBehavior.Default);
                        while (myReader.Read())
                        {
                            // Each reader row is copied column by column into a new invoice row.
                            invoiceRow = ListTable.NewRow();

                            invoiceRow["ProjectPaymentID"] = myReader["ProjectPaymentID"];
                            invoiceRow["Invoice Type"] = myReader["InvoiceType"];
                            invoiceRow["Invoice #"] = myReader["InvoiceNumber"];
                            invoiceRow["ParentID"] = myReader["ParentID"];
                            invoiceRow["CompanyID"] = myReader["CompanyID"];
                            // RTrim strips the padding of fixed-width text columns. For example,
                            // "Acme    " becomes "Acme".
                            invoiceRow["Customer"] = Strings.RTrim(Conversions.ToString(myReader["CompanyName"]));
                            invoiceRow["CompanyType"] = Strings.RTrim(Conversions.ToString(myReader["CompanyType"]));
                            // Appending "" turns a DBNull contact or phone into an empty string
                            // before trimming, since DBNull's text form is empty.
                            invoiceRow["Contact"] = Strings.RTrim(Conversions.ToString(myReader["Contact"] + ""));
                            invoiceRow["MainPhone"] = Strings.RTrim(Conversions.ToString(myReader["MainPhone"] + ""));
                            invoiceRow["InvoiceDate"] = myReader["InvoiceDate"];
                            invoiceRow["DueBy"] = myReader["DueBy"];
                            invoiceRow["NonPaymentReason"] = Strings.RTrim(Conversions.ToString(myReader["NonPaymentReason"] + ""));
                            // The two optional dates are copied only when present, so absent
                            // values stay DBNull in the invoice row.
                            if (!ReferenceEquals(myReader["ExpectedPayDate"], DBNull.Value))
                            {
                                invoiceRow["ExpectedPayDate"] = myReader["ExpectedPayDate"];
                            }

                            if (!ReferenceEquals(myReader["LastCallDate"], DBNull.Value))
                            {
                                invoiceRow["LastCallDate"] = myReader["LastCallDate"];
                            }
                            invoiceRow["Total"] = myReader["Total"];
                            invoiceRow["Note"] = myReader["Note"];
                            invoiceRow["Paid"] = myReader["Paid"];
                            invoiceRow["Balance"] = myReader["Balance"];
                            invoiceRow["FinalInvoice"] = myReader["FinalInvoice"];
                            invoiceRow["Salesperson"] = Strings.RTrim(Conversions.ToString(myReader["Salesperson"]));
                            invoiceRow["Division"] = Strings.RTrim(Conversions.ToString(myReader["CorporateDivisionName"]));
                            invoiceRow["CorporateDivisionID"] = myReader["CorporateDivisionID"];
                            invoiceRow["Salespeople"] = myReader["Salespeople"];
                            // DueBy chooses the bucket through subs.GetDueType. A NULL DueBy skips
                            // the switch, which leaves all five buckets at 0 even though Balance
                            // is set.
                            if (!ReferenceEquals(myReader["DueBy"], DBNull.Value))
                            switch (subs.GetDueType(Conversions.ToDate(myReader["DueBy"])))
                            {
                                case subs.DueType.Current:
                                    {
                                        invoiceRow["Current"] = myReader["Balance"];
                                        break;
                                    }

                                case subs.DueType.ZeroToThirty:
                                    {
                                        invoiceRow["Thirty"] = myReader["Balance"];
                                        break;
                                    }

                                case subs.DueType.ThiryOneToSixty:
                                    {
                                        invoiceRow["Sixty"] = myReader["Balance"];
                                        break;
                                    }

                                case subs.DueType.SixtyOneToNinety:
                                    {
                                        invoiceRow["Ninety"] = myReader["Balance"];
                                        break;
                                    }

                                case subs.DueType.OverNinety:
                                    {
                                        invoiceRow["OverNinety"] = myReader["Balance"];
                                        break;
                                    }
                            }

                            // A NULL CustomerPO is stored as an empty string.
                            if (!ReferenceEquals(myReader["CustomerPO"], DBNull.Value))
                            {
                                invoiceRow["CustomerPO"] = myReader["CustomerPO"];
                            }
                            else
                            {
                                invoiceRow["CustomerPO"] = "";
                            }

                            invoiceRow["EndUser"] = myReader["EndUser"];
                            invoiceRow["TeamMembers"] = myReader["TeamMembers"];
                            invoiceRow["InvoiceBillTo"] = myReader["InvoiceBillTo"];
                            invoiceRow["InvoiceBillToLocation"] = myReader["InvoiceBillToLocation"];
                            ListTable.Rows.Add(invoiceRow);
                            // The collected ids form the IN list for the phone message query. For
                            // example, payments 12 and 15 build "12,15,", which becomes "12,15"
                            // after the trailing comma is trimmed.
                            arguments = arguments + myReader["ProjectPaymentID"] + ",";
                        }

                        myReader.Close();
                        myConnection.Close();
                        dsTable.Tables.Add(ListTable);
                        // Without any invoice rows there is no phone message table and no
                        // relation, and the grid shows only the empty "Invoices" band.
                        if (!string.IsNullOrEmpty(arguments))
                        {
                            if (arguments.CompareTo("") > 0)
                            {
                                arguments = arguments.TrimEnd(',');
                            }

                            // The adapter gets the closed connection. Fill opens and closes a
                            // closed connection on its own.
                            myAdapter2 = new System.Data.SqlClient.SqlDataAdapter("Select * from PhoneMessageView2 where ProjectPaymentID in (" + arguments + ")", myConnection);
                            PhoneMessages = new System.Data.DataTable("PhoneMessages");
                            myAdapter2.Fill(PhoneMessages);
                            dsTable.Tables.Add(PhoneMessages);
                            // Passing true creates a unique constraint on the invoice table's
                            // ProjectPaymentID and a foreign key to the messages. Two aging rows
                            // with the same payment id would therefore make Add throw.
                            dsTable.Relations.Add("PhoneMessages", ListTable.Columns["ProjectPaymentID"], PhoneMessages.Columns["ProjectPaymentID"], true);
                        }

                        // isAgingWindow marks the template as showing the collections window. The
                        // shipped-product case sets it back to false.
                        todayControl.isAgingWindow = true;
                        todayControl.RecordType = DragRecordType.Project;
                        string source = "New Collections Window v7";
                        TodayGrid.DataSource = dsTable;
                        TodayGrid.DataMember = "Invoices";
                        todayControl.GridName = source;
                        break;
                    }

                // Sales review lists closed projects for every salesperson this user manages, with
                // no primary-salesperson variant.
                case "tpSalesReview":
                    {
                        ar = "Select * from ProjectClosedBySalesperson where ProjectSalesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")";
                        txt = ar;
                        myTable = subs.CreateDataTable("Select * from ProjectClosedBySalesperson where ProjectSalesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")");
                        break;
                    }

                // Functions.TopCustomers caps the row count. Customers with no created projects
                // are dropped, and the rest are sorted by BookingsAll, largest first.
                case "tpCustClose":
                    {
                        ar = "Select Top " + Functions.TopCustomers + " * from CloseRatioByCompany where CompanyName in (Select CompanyName from Companies where CompanyID in (Select CompanyID from CompanyAccess where userid = " + em7User.CurrentUser.UserID + ")) and CreatedAll > 0 order by BookingsAll desc";
                        txt = ar;
                        myTable = subs.CreateDataTable("Select Top " + Functions.TopCustomers + " * from CloseRatioByCompany where CompanyName in (Select CompanyName from Companies where CompanyID in (Select CompanyID from CompanyAccess where userid = " + em7User.CurrentUser.UserID + ")) and CreatedAll > 0 order by BookingsAll desc");
                        break;
                    }

                // Ready for invoicing is always limited to the user's divisions. The Managed
                // toggle switches between all managed salespeople and primary ones only.
                case "tpReadyInvoicing":
                    {
                        if (cManaged.Checked)
                        {
                            ar = "Select * from ReadyForInvoicing where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ") and corporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + ")";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from ReadyForInvoicing where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ") and corporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + ")");
                        }
                        else
                        {
                            ar = "Select * from ReadyForInvoicing where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarySalesperson = 1) and corporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + ")";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from ReadyForInvoicing where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarySalesperson = 1) and corporateDivisionID in (Select CorporateDivisionID from CorporateDivisionUser where userid = " + em7User.CurrentUser.UserID + ")");
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // Completed orders cover the last month, measured back from now with
                // dateadd(month, -1, getdate()).
                case "tpCompletedOrders":
                    {
                        if (cManaged.Checked)
                        {
                            ar = "Select * from OrderAnalysisV7Full where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and CompletedOn >= dateadd(month, -1, getdate())";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OrderAnalysisV7Full where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and CompletedOn >= dateadd(month, -1, getdate())");
                        }
                        else
                        {
                            ar = "Select * from OrderAnalysisV7Full where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and CompletedOn >= dateadd(month, -1, getdate())";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OrderAnalysisV7Full where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and CompletedOn >= dateadd(month, -1, getdate())");
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // The backlog keeps booked, uncancelled orders. The simple backlog below drops the
                // cancelled filter.
                case "tpBacklog":
                    {
                        if (cManaged.Checked)
                        {
                            ar = "Select * from OrderBacklogV7 where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and cancelled = 0 and Orderbookdate is not null";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OrderBacklogV7 where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and cancelled = 0 and Orderbookdate is not null");
                        }
                        else
                        {
                            ar = "Select * from OrderBacklogV7 where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and cancelled = 0 and Orderbookdate is not null";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OrderBacklogV7 where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and cancelled = 0 and Orderbookdate is not null");
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                case "tpSimpleBacklog":
                    {
                        if (cManaged.Checked)
                        {
                            ar = "Select * from OrderBacklogSimple where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and Orderbookdate is not null";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OrderBacklogSimple where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + ")) and Orderbookdate is not null");
                        }
                        else
                        {
                            ar = "Select * from OrderBacklogSimple where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and Orderbookdate is not null";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from OrderBacklogSimple where ProjectID in (Select ProjectID from ProjectSalespeople where Salesperson in (Select Salesperson from UserManagerOf where userid = " + em7User.CurrentUser.UserID + " and primarysalesperson = 1)) and Orderbookdate is not null");
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // Received product uses the Sales procedure for primary salespeople who do not
                // show managed data, and the NoSales procedure for users with the receiving right.
                // Anyone else gets the empty starting table.
                case "tpProductReceived":
                    {
                        if (em7User.CurrentUser.IsPrimarySalesperson && !em7User.CurrentUser.ShowManaged)
                        {
                            ar = "LoadTodayReceivedSales5 " + Functions.UserID;
                            txt = ar;
                            myTable = subs.CreateDataTable("LoadTodayReceivedSales5 " + Functions.UserID);
                        }
                        else if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels"))
                        {
                            ar = "LoadTodayReceivedNoSales5 " + Functions.UserID;
                            txt = ar;
                            myTable = subs.CreateDataTable("LoadTodayReceivedNoSales5 " + Functions.UserID);
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        nupDays.SharedProps.Visible = true;
                        break;
                    }

                // This key has no "tp" prefix. ManagerOfString is inserted as-is into the IN list,
                // so it has to already be a comma-separated list of quoted names.
                case "OrderFulfillment":
                    {
                        myTable = subs.CreateDataTable("Select * from OrderFulfillment where Salesperson in (" + em7User.CurrentUser.ManagerOfString + ")");
                        break;
                    }

                // Open service ticket invoices come from a view with no user filter and are
                // dragged as service tickets.
                case "tpOpenSTInvoices":
                    {
                        ar = "Select * from TodayOpenSTInvoices";
                        txt = ar;
                        myTable = subs.CreateDataTable("Select * from TodayOpenSTInvoices");
                        todayControl.RecordType = DragRecordType.ServiceTicket;
                        break;
                    }

                case "tpOpenMessages":
                    {
                        // Unanswered messages are matched on the creator's full name, with single
                        // quotes doubled.
                        ar = "Select * from UnansweredMessageView where CreatedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'";
                        txt = ar;
                        myTable = subs.CreateDataTable("Select * from UnansweredMessageView where CreatedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "'");
                        break;
                    }

                // The days box is negated into dateadd, so a value of 14 keeps callbacks from the
                // last 14 days. This tab skips the stored days lookup, so the value is whatever
                // the box held before, such as the constructor's default of 14.
                case "tpRecentMessages":
                    {
                        ar = Conversions.ToString("Select * from AnsweredMessageView where CreatedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "' and CallBackDateTime >= dateadd(dd," + (-Conversions.ToInteger(nupDays.Value)) + ",getdate())");
                        txt = ar;
                        myTable = subs.CreateDataTable(Conversions.ToString("Select * from AnsweredMessageView where CreatedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "' and CallBackDateTime >= dateadd(dd," + (-Conversions.ToInteger(nupDays.Value)) + ",getdate())"));
                        break;
                    }

                // Hot jobs binds a two-band DataSet: hot, open, uncancelled projects the logged-in
                // user can access, each with its punch list items.
                case "tpHotJobs":
                    {
                        var ds = new DataSet();
                        var prjTable = new System.Data.DataTable();
                        var punchList = new System.Data.DataTable();
                        // {0} is replaced by the logged-in user's ID. The rows are ordered by
                        // BookDate.
                        string sqlString = string.Format(@"Select Distinct PR.ProjectID, JobNumber,  PR.BookDate, rtrim(PR.ProjectName) as ProjectName, PR.ApproxValue, rtrim(C.CompanyName) as CompanyName, PR.HotJobReason, PR.HotJobAssignedBy, PR.HotJobDate, PR.ProjectManager, 
										(SELECT salesperson FROM dbo.GetProjectSalespeople(PR.ProjectID) AS GetProjectSalespeople_1) AS Salespeople, (SELECT TeamMember FROM dbo.GetProjectTeamMembers(PR.ProjectID) AS GetProjectTeamMembers_1) AS TeamMembers,
											CD.Name AS CorporateDivision, CD.CorporateDivisionID
											from Projects PR
											INNER JOIN Companies C ON PR.CompanyID = C.CompanyID
											INNER JOIN CorporateDivision CD ON PR.CorporateDivisionID = CD.CorporateDivisionID
											where HotJob = 1 AND 
											Cancelled = 0 AND 
											Completed = 0 AND 
											PR.ProjectID in (select ProjectID from ProjectAccess where Userid = {0}) order by PR.BookDate", jalvoTec.BusinessObjects.Globals.LoggedInUser.ID);
                        prjTable = subs.CreateDataTable(sqlString);
                        prjTable.TableName = "PunchListJobsGrid";

                        //********** PUNCH LIST ITEMS
                        string piQuery = @"Select PPLI.ProjectID, PPLI.Type, PPLI.Reason, PPLI.Description, PPLI.CreateDate, PPLI.Status, PPLI.CompletedDate, PPLI.RootCause, PPLI.Location, PPLI.ProjectPunchListItemID, Users.FullName AS CreatedBy
                FROM ProjectPunchListItems PPLI
                LEFT OUTER JOIN Users ON PPLI.CreatedByID = Users.UserID";
                        // The punch list query has no project filter and loads every item. The
                        // relation below shows only the items whose ProjectID matches a listed
                        // job.
                        punchList = subs.CreateDataTable(piQuery);
                        punchList.TableName = "PunchListItemsGrid";

                        ds.Tables.Add(prjTable);
                        ds.Tables.Add(punchList);
                        // The relation is made without constraints, so items belonging to projects
                        // outside the parent table stay in the child table without raising an
                        // error.
                        ds.Relations.Add("PunchListJobsGrid", prjTable.Columns["ProjectID"], punchList.Columns["ProjectID"], false);

                        todayControl.RecordType = DragRecordType.Project;

                        TodayGrid.DataSource = ds;
                        TodayGrid.DataMember = "PunchListJobsGrid";
                        todayControl.GridName = "Today Punch Lists";
                        break;
                    }

                case "tpOnHold":
                    {
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            ar = "LoadMyOnHoldProjects " + Functions.UserID;
                            txt = ar;
                            myTable = subs.CreateDataTable("LoadMyOnHoldProjects " + Functions.UserID);
                        }
                        else
                        {
                            ar = "LoadMyOnHoldProjects2 " + Functions.UserID;
                            txt = ar;
                            myTable = subs.CreateDataTable("LoadMyOnHoldProjects2 " + Functions.UserID);
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                case "tpCompanies":
                    {
                        ar = "Select * from CompanyNodeBuilderView";
                        txt = ar;
                        myTable = subs.CreateDataTable("Select * from CompanyNodeBuilderView");
                        todayControl.RecordType = DragRecordType.Company;
                        break;
                    }

                case "tpContacts":
                    {
                        ar = "SELECT * from ContactViewV7";
                        txt = ar;
                        myTable = subs.CreateDataTable("SELECT * from ContactViewV7");
                        todayControl.RecordType = DragRecordType.Contact;
                        break;
                    }

                case "tpLeads":
                    {
                        break;
                    }

                // Order status binds an "Orders" table and an "OrderAcknowledgements" child table
                // joined on ProjectOrderID.
                case "tpOrderStatus":
                    {
                        var dstlDataset = new DataSet();
                        var pdtlTable = new System.Data.DataTable();
                        var aTable = new System.Data.DataTable();
                        //******** MAIN QUERY
                        string ordersQry = string.Format(@"
                                    WITH AllowedSalespeople AS 
                                    (
                                        SELECT um.Salesperson
                                        FROM dbo.UserManagerOf AS um
                                        WHERE um.UserID = {0}
                                    ),
                                    BaseOrders AS (
                                        SELECT
                                            PR.ProjectID,
                                            PR.JobNumber,
                                            PR.ProjectName,
                                            PR.ProjectStatus,
                                            PR.ProjectType,
                                            ISNULL(PR.HotJob,0)      AS HotJob,
                                            ISNULL(PR.OnHold,0)      AS OnHold,
                                            PR.CorporateDivisionID,
                                            PR.ProjectManager,
                                            PR.Designer,
                                            PR.EstInstallDate,
                                            PR.EstCompletionDate,

                                            CO.CompanyName,
                                            CO.Address,
                                            CO.LocationName,
                                            CO.ZipCodeID,
                                            CO.SalesTerritory,

                                            PS.PrimarySalesperson,
                                            PS.Salespeople,

                                            POE.ProjectOrderID,
                                            POE.OrderBookDate,
                                            POE.RequestedInstallStart,
                                            POE.RequiresInstallation,
                                            POE.Name,
                                            POE.ConfirmedWith,
                                            POE.CustomerPO,
                                            POE.ShipVia,
                                            POE.RequestedComplete,
                                            POE.InstallersPerDay,
                                            POE.InstallationDays,
                                            POE.Trucks,
                                            POE.OrderType,
                                            POE.ExpectedComplete,
                                            POE.AllProductReceivedDate,
                                            POE.ImplementationCompletedOn,
                                            ISNULL(POE.AllProductReceived,0) AS AllProductReceived,
                                            POE.OrderStatus,
                                            POE.OrderNote,
                                            POE.TermsofSale
                                        FROM dbo.Projects                 AS PR
                                        INNER JOIN dbo.ProjectOrderEntry  AS POE ON POE.ProjectID = PR.ProjectID
                                        INNER JOIN dbo.Companies          AS CO  ON CO.CompanyID = PR.CompanyID
                                        INNER JOIN dbo.PrimarySalespeople AS PS  ON PS.ProjectID = PR.ProjectID
                                        INNER JOIN AllowedSalespeople     AS ALS ON ALS.Salesperson = PS.PrimarySalesperson
                                        WHERE PR.Cancelled = 0
                                          AND PR.Completed = 0
                                          AND POE.OrderComplete = 0
                                          AND POE.OrderBookDate IS NOT NULL
                                    ),
                                    POI AS (
                                        SELECT ProjectOrderID,
                                               SUM(Qty) AS NumberOfItems,
                                               SUM(ISNULL(LineTotal,0)) AS OrderTotal,
                                               SUM(ISNULL(Tax,0)) AS OrderTax,
                                               SUM(ISNULL(LineTotal,0) + ISNULL(Tax,0)) AS OrderSalePrice
                                        FROM dbo.ProjectOrderItems
                                        GROUP BY ProjectOrderID
                                    ),
                                    InvNYR AS (
                                        SELECT AllocatedToOrder AS ProjectOrderID,
                                               COUNT(*) AS InventoryNotYetReceived
                                        FROM dbo.InventoryStockItems
                                        WHERE ReceivedDate IS NULL
                                        GROUP BY AllocatedToOrder
                                    ),
                                    Ack AS (
                                        SELECT ProjectOrderID,
                                               COUNT(*) AS AcknowledgmentCount,
                                               SUM(CASE WHEN ShipDate     IS NOT NULL THEN 1 ELSE 0 END) AS AcknowledgmentsShipped,
                                               SUM(CASE WHEN ShipDate     IS NULL     THEN 1 ELSE 0 END) AS AcknowledgmentsNotShipped,
                                               SUM(CASE WHEN ReceivedDate IS NOT NULL THEN 1 ELSE 0 END) AS AcknowledgmentsReceived,
                                               SUM(CASE WHEN ReceivedDate IS NULL     THEN 1 ELSE 0 END) AS AcknowledgmentsNotReceived
                                        FROM dbo.CountAcknowledgmentsView
                                        GROUP BY ProjectOrderID
                                    ),
                                    POCnt AS (
                                        SELECT ProjectOrderID, COUNT(*) AS POCount
                                        FROM dbo.ProjectPurchaseOrders
                                        GROUP BY ProjectOrderID
                                    ),
                                    Pay AS (
                                        SELECT ProjectOrderID,
                                               SUM(ISNULL(InvoiceAmount,0)) AS InvoicedAmount,
                                               SUM(ISNULL(Tax,0)) AS InvoicedTax,
                                               SUM(ISNULL(InvoiceAmount,0) + ISNULL(Tax,0)) AS Invoiced
                                        FROM dbo.ProjectPayments
                                        GROUP BY ProjectOrderID
                                    ),
                                    Dep AS (
                                        SELECT ProjectOrderID,
                                               SUM(ISNULL(DepositAmount,0)) AS Deposits
                                        FROM dbo.Deposits
                                        GROUP BY ProjectOrderID
                                    ),
                                    PONotRecv AS (
                                        SELECT ProjectOrderID, Balance
                                        FROM dbo.POItemsNotYetReceived
                                    ),
                                    PC AS (
                                        SELECT ProjectID,
                                               PrimaryContact,
                                               PrimaryContactMainPhone,
                                               PrimaryContactEmail
                                        FROM dbo.PrimaryContactView
                                    ),
                                    PSCI AS (
                                        SELECT ProjectID,
                                               LastStatusChangeDate,
                                               StatusChangeDays
                                        FROM dbo.ProjectStatusChangeInfo
                                    )
                                    SELECT
                                        b.ProjectID,
                                        RTRIM(b.JobNumber)            AS JobNumber,
                                        RTRIM(b.ProjectName)          AS ProjectName,
                                        RTRIM(b.CompanyName)          AS EndUser,
                                        RTRIM(b.Address)              AS EndUserAddress,
                                        b.OrderBookDate,
                                        RTRIM(b.ProjectStatus)        AS ProjectStatus,
                                        RTRIM(b.LocationName)         AS Location,
                                        RTRIM(b.ProjectType)          AS ProjectType,
                                        b.RequestedInstallStart,
                                        b.HotJob,
                                        b.OnHold,
                                        b.CorporateDivisionID,
                                        b.ProjectOrderID,

                                        RTRIM(zc.ZipCode)             AS ZipCode,
                                        RTRIM(zc.City)                AS City,
                                        RTRIM(zc.County)              AS County,
                                        RTRIM(zc.State)               AS State,

                                        b.RequiresInstallation,
                                        RTRIM(b.Name)                 AS OrderName,
                                        RTRIM(b.ConfirmedWith)        AS ReleasedBy,
                                        RTRIM(b.CustomerPO)           AS CustomerPO,
                                        RTRIM(b.ShipVia)              AS ShipVia,
                                        b.RequestedComplete,
                                        b.InstallersPerDay,
                                        b.InstallationDays,
                                        b.Trucks,
                                        RTRIM(b.OrderType)            AS OrderType,
                                        b.ExpectedComplete,
                                        b.AllProductReceivedDate,

                                        psci.LastStatusChangeDate,
                                        psci.StatusChangeDays,
                                        b.ProjectManager,

                                        flsd.FirstSchedInstallDay,
                                        flsd.LastSchedInstallDay,

                                        b.ImplementationCompletedOn,
                                        b.SalesTerritory,
                                        b.PrimarySalesperson,
                                        b.OrderNote,
                                        b.Salespeople,
                                        b.OrderStatus,

                                        ISNULL(poi.NumberOfItems,0)             AS NumberOfItems,
                                        ISNULL(inv.InventoryNotYetReceived,0)   AS InventoryNotYetReceived,
                                        ISNULL(nyr.Balance,0)                   AS POItemsNotYetReceived,
                                        ISNULL(ack.AcknowledgmentCount,0)       AS AcknowledgmentCount,
                                        ISNULL(ack.AcknowledgmentsShipped,0)    AS AcknowledgmentsShipped,
                                        ISNULL(ack.AcknowledgmentsNotShipped,0) AS AcknowledgmentsNotShipped,
                                        ISNULL(ack.AcknowledgmentsReceived,0)   AS AcknowledgmentsReceived,
                                        ISNULL(ack.AcknowledgmentsNotReceived,0)AS AcknowledgmentsNotReceived,
                                        ISNULL(poc.POCount,0)                   AS POCount,
                                        b.AllProductReceived,

                                        gptm.TeamMember                         AS TeamMembers,

                                        ISNULL(poi.OrderSalePrice,0)            AS OrderSalePriceWithTax,
                                        ISNULL(poi.OrderTotal,0)                AS OrderSalePrice,
                                        ISNULL(poi.OrderTax,0)                  AS OrderSalesTax,
                                        ISNULL(pay.InvoicedAmount,0)            AS InvoicedAmount,
                                        ISNULL(pay.InvoicedTax,0)               AS InvoicedTax,
                                        ISNULL(pay.Invoiced,0)                  AS InvoicedTotal,
                                        ISNULL(dep.Deposits,0)                  AS Deposits,

                                        pc.PrimaryContact,
                                        pc.PrimaryContactMainPhone,
                                        pc.PrimaryContactEmail,
                                        b.TermsofSale,
                                        b.Designer,
                                        b.EstInstallDate,
                                        b.EstCompletionDate
                                    FROM BaseOrders AS b
                                    LEFT JOIN dbo.ZipCodes            AS zc   ON zc.ZipCodeID = b.ZipCodeID
                                    LEFT JOIN PSCI                    AS psci ON psci.ProjectID = b.ProjectID
                                    LEFT JOIN dbo.FirstLastSchedDates AS flsd ON flsd.ProjectOrderID = b.ProjectOrderID
                                    LEFT JOIN PC                      AS pc   ON pc.ProjectID = b.ProjectID
                                    LEFT JOIN POI                     AS poi  ON poi.ProjectOrderID = b.ProjectOrderID
                                    LEFT JOIN InvNYR                  AS inv  ON inv.ProjectOrderID = b.ProjectOrderID
                                    LEFT JOIN PONotRecv               AS nyr  ON nyr.ProjectOrderID = b.ProjectOrderID
                                    LEFT JOIN Ack                     AS ack  ON ack.ProjectOrderID = b.ProjectOrderID
                                    LEFT JOIN POCnt                   AS poc  ON poc.ProjectOrderID = b.ProjectOrderID
                                    LEFT JOIN Pay                     AS pay  ON pay.ProjectOrderID = b.ProjectOrderID
                                    LEFT JOIN Dep                     AS dep  ON dep.ProjectOrderID = b.ProjectOrderID
                                    OUTER APPLY (SELECT TeamMember FROM GetProjectTeamMembers(b.ProjectID)) AS gptm;", Functions.UserID);
                        // The CTE query, with {0} set to Functions.UserID, returns one row per
                        // open, booked, uncompleted order whose primary salesperson the user
                        // manages. The per-order totals, counts, payments and deposits are
                        // pre-aggregated, and ISNULL turns a missing aggregate into 0.
                        pdtlTable = subs.CreateDataTable(ordersQry);
                        pdtlTable.TableName = "Orders";
                        // Pull all ProjectOrderIDs and filter on them.
                        int[] pOrderIds = pdtlTable.AsEnumerable().Select(r => r.Field<int?>("ProjectOrderID")).Where(id => id.HasValue).Select(id => id.Value).Distinct().ToArray();
                        // The distinct non-null order ids form the IN list. Orders 101, 101 and
                        // 205 give "101,205". With no orders the list is the literal NULL, so IN
                        // (NULL) matches nothing and the child query still returns an empty table
                        // with the right columns for the relation.
                        string joinedOrderIds = pOrderIds.Length > 0 ? string.Join(",", pOrderIds) : "NULL";
                        // Only undeleted, unrevised POs of the listed orders are included. The
                        // left join keeps POs that have no acknowledgement yet, with their
                        // acknowledgement columns NULL.
                        string acksQry = $@"SELECT PO.AssignedPO AS PONum
									   , PO.RevisedPONumber
									   , PO.RequestedShipDate
									   , PO.ProjectOrderID
									   , PO.IssuedToVendorOn
									   , PO.CreateDate AS POCreateDate
									   , RTRIM(VEN.CompanyName) AS Vendor
									   , RTRIM(VEN.LocationName) AS VendorLocation
									   , RTRIM(VEN.MainPhone) AS VendorPhone
									   , Acks.AcknowledgementNumber
									   , Acks.AckShipDate
									   , Acks.ShipDate
									   , Acks.ReceivedDate
									   , Acks.ReceivedBy
									   , Acks.AckNote
									   , Acks.CreateDate
									   , Acks.ProjectPOAcknowledgementID
									   , Acks.PlannedDeliveryDate
									   , Acks.ShipmentType
									   , Acks.ShippedBy
									   , Acks.DeliveryGroup
									   , Acks.Shipped
									   , Acks.TrackingNumber
									   FROM dbo.ProjectPurchaseOrders PO
									  LEFT OUTER JOIN dbo.ProjectPurchaseOrderAcknowledgements Acks ON Acks.POID = PO.POID
									  INNER JOIN dbo.Companies VEN ON PO.VendorID = VEN.CompanyID    
									   WHERE PO.Deleted = 0 AND PO.RevisedPONumber IS NULL AND PO.ProjectOrderID IN 
									   ({joinedOrderIds})";
                        aTable = subs.CreateDataTable(acksQry);
                        aTable.TableName = "OrderAcknowledgements";

                        dstlDataset.Tables.Add(pdtlTable);
                        dstlDataset.Tables.Add(aTable);
                        // The relation is made without constraints, so a ProjectOrderID repeated
                        // in the parent table does not make Add throw.
                        dstlDataset.Relations.Add("Acknowledgements", pdtlTable.Columns["ProjectOrderID"], aTable.Columns["ProjectOrderID"], false);

                        todayControl.RecordType = DragRecordType.Project;
                        TodayGrid.DataSource = dstlDataset;
                        TodayGrid.DataMember = "Orders";
                        todayControl.GridName = "Today Order Status";
                        break;
                    }

                // Open service agreement invoices come from a view with no user filter.
                case "tpOpenSAInvoices":
                    {
                        ar = "Select * from TodayOpenSAInvoices";
                        txt = ar;
                        myTable = subs.CreateDataTable("Select * from TodayOpenSAInvoices");
                        todayControl.RecordType = DragRecordType.ServiceAgreement;
                        break;
                    }

                // Today's date is passed in the current culture's short date format inside quotes,
                // so the procedure receives whatever text that culture produces.
                case "tpUpcomingEvents":
                    {
                        ar = "LoadTodayUpcomingEvents2 " + Functions.UserID + ",'" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'";
                        txt = ar;
                        myTable = subs.CreateDataTable("LoadTodayUpcomingEvents2 " + Functions.UserID + ",'" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'");
                        nupDays.SharedProps.Visible = true;
                        break;
                    }

                // Service contracts show the days box, which this method labels "Months in Adv".
                case "tpServiceContract":
                    {
                        ar = "LoadTodayServiceContracts2 " + Functions.UserID;
                        txt = ar;
                        myTable = subs.CreateDataTable("LoadTodayServiceContracts2 " + Functions.UserID);
                        todayControl.RecordType = DragRecordType.ServiceAgreement;
                        nupDays.SharedProps.Visible = true;
                        break;
                    }

                // Outstanding price requests are those with ReturnedDate still NULL. ShowManaged
                // or a non-salesperson gets project-access filtering, and a primary salesperson
                // gets their own PrimeSales projects.
                case "tpMFGPriceRequests":
                    {
                        if (em7User.CurrentUser.ShowManaged)
                        {
                            ar = "Select * from MFGPriceRequestLog Where ProjectID in (select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")  and ReturnedDate is null";
                        }
                        else if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            ar = "Select * from MFGPriceRequestLog Where ProjectID in (select ProjectID from ProjectSalespeople where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "') and ReturnedDate is null";
                        }
                        else
                        {
                            ar = "Select * from MFGPriceRequestLog Where ProjectID in (select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ") and ReturnedDate is null";
                        }

                        txt = ar;
                        myTable = subs.CreateDataTable(ar);
                        todayControl.RecordType = DragRecordType.Project;
                        nupDays.SharedProps.Visible = true;
                        // The three XML and page buttons read AutoQuotePricingID,
                        // ManufacturerUniqueID and ManufacturerURL from the selected rows, so they
                        // appear only on the two pricing tabs.
                        btnOpenResponseXML.Visible = true;
                        btnOpenSubmittedXML.Visible = true;
                        btnOpenPage.Visible = true;
                        break;
                    }

                // Returned requests use the user's MFGReqDaysInAdvance rather than the box value.
                // A setting of 30 keeps rows returned on or after dateadd(d, -30, getdate()).
                case "tpCompPricingReq":
                    {
                        if (em7User.CurrentUser.ShowManaged)
                        {
                            ar = "Select * from MFGPriceRequestLog Where ProjectID in (select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ") and ReturnedDate >= dateadd(d, -" + em7User.CurrentUser.MFGReqDaysInAdvance + ", getdate())";
                        }
                        else if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            ar = "Select * from MFGPriceRequestLog Where ProjectID in (select ProjectID from ProjectSalespeople where Salesperson = '" + em7User.CurrentUser.PrimeSales.Replace("'", "''") + "') and ReturnedDate  >= dateadd(d, -" + em7User.CurrentUser.MFGReqDaysInAdvance + ", getdate())";
                        }
                        else
                        {
                            ar = "Select * from MFGPriceRequestLog Where ProjectID in (select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ") and ReturnedDate  >= dateadd(d, -" + em7User.CurrentUser.MFGReqDaysInAdvance + ", getdate())";
                        }

                        txt = ar;
                        myTable = subs.CreateDataTable(ar);
                        todayControl.RecordType = DragRecordType.Project;
                        nupDays.SharedProps.Visible = true;
                        btnOpenResponseXML.Visible = true;
                        btnOpenSubmittedXML.Visible = true;
                        btnOpenPage.Visible = true;
                        break;
                    }

                // With Managed checked, a two-band DataSet of current opportunities and their open
                // quotes is bound here. Otherwise a single table goes through the final binding
                // block.
                case "tpOppsSimple":
                    {
                        var mydatacontext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID);

                        if (cManaged.Checked)
                        {
                            // Create a dataset
                            var dataset = new DataSet("Opportunities");

                            // New Opps
                            var newOppsTable = subs.CreateDataTable("CurrentOpportunitiesManagedNew " + Functions.UserID);
                            // The parent table is renamed to match the DataMember used below.
                            newOppsTable.TableName = "CurrentOpportunities";
                            dataset.Tables.Add(newOppsTable);

                            // Quotes
                            var quotesTable = subs.CreateDataTable(@"
                            Select DISTINCT
	                            q.ProjectQuoteID, 
	                            q.ProjectID,
	                            q.QuoteName,
	                            q.Saleprice,
	                            CONVERT(varchar(max), q.QuoteDescription) as QuoteDescription, 
	                            q.CreatedBy,
	                            q.CreateDate,
	                            q.MostLikely,
	                            q.SubmittedToCustomer,
	                            q.LastModifiedBy,
	                            q.LastModifiedDate,
	                            q.LastPrintDate,
	                            q.LastPrintedBy,
                                q.QuoteExpirationDate,
	                            q.Valid,
	                            q.Priority,
	                            q.QuotePrintType,
	                            q.CorporateDivisionID,
	                            q.Salespeople,
	                            q.QuoteDetailsURL,
	                            q.GalteZaID,
	                            q.ValidOptionsCount 
                            from ProjectQuotesView q 
                             LEFT OUTER JOIN (SELECT DISTINCT ProjectQuoteID, ProjectOptionID FROM ProjectQuoteBOM) as qo ON qo.ProjectQuoteID = q.ProjectQuoteID
                             LEFT OUTER JOIN ProjectOptions o ON o.ProjectOptionID = qo.ProjectOptionID
                             WHERE q.Valid = 1 AND o.NotCurrentVersion = 0 AND q.ProjectQuoteID NOT IN (SELECT ProjectQuoteID FROM ProjectOrderEntry WHERE ProjectQuoteID IS NOT NULL)");
                            // The quotes query keeps valid quotes on current options that no order
                            // entry references. It has no user filter, so the relation decides
                            // which quotes appear under which opportunity.
                            quotesTable.TableName = "Quotes";
                            dataset.Tables.Add(quotesTable);

                            // The relation is made without constraints, so quotes whose project is
                            // not among the opportunities stay in the child table without an
                            // error.
                            dataset.Relations.Add("Quotes", newOppsTable.Columns["ProjectID"], quotesTable.Columns["ProjectID"], false);

                            TodayGrid.DataSource = dataset;
                            TodayGrid.DataMember = "CurrentOpportunities";
                            todayControl.GridName = "New Today tpOppsSimple";
                        }
                        else
                        {
                            ar = "CurrentOpportunitiesPrimaryNew " + Functions.UserID;
                            txt = ar;
                            myTable = subs.CreateDataTable("CurrentOpportunitiesPrimaryNew " + Functions.UserID);
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // Installers-right holders get the NoSales schedule, and primary salespeople
                // without that right get the Sales schedule. Both bind the same two-band layout.
                // Anyone else keeps the grid's previous contents, because this key is excluded
                // from the final binding.
                case "tpInstallingProjects":
                    {
                        if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Schedule Project Installation"))
                        {
                            var dataset = new DataSet("Installations");

                            // Installations
                            var installationsTable = subs.CreateDataTable("LoadTodayInstallationScheduleNoSales5 '" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'," + Functions.UserID);
                            installationsTable.TableName = "Installations";
                            dataset.Tables.Add(installationsTable);

                            var installersTable = subs.CreateDataTable("Select * From ProjectInstallationInstallers");
                            installersTable.TableName = "Installers";
                            dataset.Tables.Add(installersTable);
                            // Installers link to their installation by ProjectInstallationID, with
                            // no constraints enforced.
                            dataset.Relations.Add("Installers", installationsTable.Columns["ProjectInstallationID"], installersTable.Columns["ProjectInstallationID"], false);
                            TodayGrid.DataSource = dataset;
                            TodayGrid.DataMember = "Installations";
                            todayControl.GridName = "Projects Installing";
                        }
                        else if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            var dataset = new DataSet("Installations");
                            var installationsTable = subs.CreateDataTable("LoadTodayInstallationScheduleSales5 '" + Strings.FormatDateTime(DateTime.Now, DateFormat.ShortDate) + "'," + Functions.UserID);
                            installationsTable.TableName = "Installations";
                            dataset.Tables.Add(installationsTable);

                            // Installers
                            var installersTable = subs.CreateDataTable("Select * From ProjectInstallationInstallers");
                            installersTable.TableName = "Installers";
                            dataset.Tables.Add(installersTable);

                            dataset.Relations.Add("Installers", installationsTable.Columns["ProjectInstallationID"], installersTable.Columns["ProjectInstallationID"], false);
                            TodayGrid.DataSource = dataset;
                            TodayGrid.DataMember = "Installations";
                            todayControl.GridName = "Projects Installing";
                        }

                        nupDays.SharedProps.Visible = true;
                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // Primary salespeople see received product on projects of users they manage.
                // Holders of the receiving right see all of it. The print strip with receiver and
                // pallet buttons is shown either way.
                case "tpReceiving":
                    {
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            ar = "Select * from TodayProduct4 where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and Manage = 1))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from TodayProduct4 where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and Manage = 1))");
                        }
                        else if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels"))
                        {
                            ar = "Select * from TodayProduct4";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from TodayProduct4");
                        }

                        nupDays.SharedProps.Visible = true;
                        todayControl.RecordType = DragRecordType.Project;
                        pnlPO.Visible = true;
                        Button1.Visible = true;
                        Button3.Visible = true;
                        break;
                    }

                // The non-short-circuit & gives the same result as && here, because both sides are
                // plain booleans.
                case "tpBalance":
                    {
                        if (em7User.CurrentUser.IsPrimarySalesperson & !em7User.CurrentUser.ShowManaged)
                        {
                            ar = "Select * from POsWithBalance where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and PrimarySalesperson = 1))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from POsWithBalance where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and PrimarySalesperson = 1))");
                        }
                        else if (em7User.CurrentUser.IsPrimarySalesperson & em7User.CurrentUser.ShowManaged)
                        {
                            ar = "Select * from POsWithBalance where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and Manage = 1))";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from POsWithBalance where projectid in (select ProjectID from ProjectAccess where UserID in (Select UserID from UserManagerOf where UserID = " + Functions.UserID + " and Manage = 1))");
                        }
                        else if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels"))
                        {
                            ar = "Select * from POsWithBalance";
                            txt = ar;
                            myTable = subs.CreateDataTable("Select * from POsWithBalance");
                        }

                        nupDays.SharedProps.Visible = true;
                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // Bids use one of three procedures chosen by salesperson status, ShowManaged and
                // the receiving right. The third path fills myTable only, without ar or txt.
                case "tpBids":
                    {
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            if (!em7User.CurrentUser.ShowManaged)
                            {
                                ar = "LoadTodayBidsSales3 " + Functions.UserID;
                                txt = ar;
                                myTable = subs.CreateDataTable("LoadTodayBidsSales3 " + Functions.UserID);
                            }
                            else
                            {
                                ar = "LoadTodayBidsSalesManaged3 " + Functions.UserID;
                                txt = ar;
                                myTable = subs.CreateDataTable("LoadTodayBidsSalesManaged3 " + Functions.UserID);
                            }
                        }
                        else if (jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Receive Product From Purchase Orders and Print Pallet Labels"))
                        {
                            myTable = subs.CreateDataTable("LoadTodayBidsNoSales3 " + Functions.UserID);
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        // "Adv" is the same tool held by nupDays, so this also makes the days box
                        // visible.
                        todayControl.TBar.Tools["Adv"].SharedProps.Visible = true;
                        break;
                    }

                case "tpReviews":
                    {
                        ar = "LoadTodayReviews2 " + Functions.UserID;
                        txt = ar;
                        myTable = subs.CreateDataTable("LoadTodayReviews2 " + Functions.UserID);
                        break;
                    }

                case "tpOvertime":
                    {
                        ar = "LoadOverTime2 " + Functions.UserID;
                        txt = ar;
                        myTable = subs.CreateDataTable("LoadOverTime2 " + Functions.UserID);
                        break;
                    }

                // When CustomizationType is 2, an empty QQBalance decimal column is appended to
                // the ticket table.
                case "tpServiceTickets":
                    {
                        ar = "LoadTodayServiceTickets";
                        txt = ar;
                        myTable = subs.CreateDataTable("LoadTodayServiceTickets");
                        if ((em7User.CurrentUser.CustomizationType == 2))
                        {
                            myTable.Columns.Add("QQBalance", typeof(decimal));
                        }

                        todayControl.RecordType = DragRecordType.ServiceTicket;
                        break;
                    }

                case "tpFirstProposals":
                    {
                        ar = "LoadTodayFirstProposals " + Functions.UserID;
                        txt = ar;
                        myTable = subs.CreateDataTable("LoadTodayFirstProposals " + Functions.UserID);

                        todayControl.RecordType = DragRecordType.ServiceAgreement;
                        break;
                    }

                case "tpTimeBilling":
                    {
                        ar = "LoadTodayProjectBudgets " + Functions.UserID;
                        txt = ar;
                        myTable = subs.CreateDataTable("LoadTodayProjectBudgets " + Functions.UserID);

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                // Unknown keys run no query, so myTable stays the empty "TodayGrid" table created
                // at the top, and the final block may bind it.
                default:
                    {
                        break;
                    }
            }

            // myTable is bound only if the grid has no DataSource yet, if RefreshMe was set, or if
            // auto-refresh is on. Otherwise the query above ran but the grid keeps its current
            // data. The six excluded keys bound their own DataSets above.
            if ((TodayGrid.DataSource == null || RefreshMe || chkAutoRefresh.Checked) && TodayItem != "tpOppsSimple" && TodayItem != "tpOrderStatus" && TodayItem != "tpHotJobs" && TodayItem != "tpAging" && TodayItem != "tpInstallingProjects" && TodayItem != "tpShippedProduct")
            {
                // RefreshMe is consumed here, so the next plain call will not replace data unless
                // something sets the flag again.
                if (RefreshMe)
                    RefreshMe = false;
                // The table name becomes the band key, which is why every lookup below uses
                // Bands["Today"].
                myTable.TableName = "Today";
                TodayGrid.DataSource = myTable;
                todayControl.GridName = "New Today " + TodayItem;
                // Each column unlocked below has a matching case in TodayGrid_AfterCellUpdate.
                // Edits to these columns are written back to the database.
                if (TodayGrid.DisplayLayout.Bands["Today"].Columns.Exists("ImplementationCompletedOn"))
                {
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["ImplementationCompletedOn"].CellActivation = Activation.AllowEdit;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["ImplementationCompletedOn"].CellClickAction = CellClickAction.Edit;
                }

                if (TodayGrid.DisplayLayout.Bands["Today"].Columns.Exists("Valid"))
                {
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["Valid"].CellActivation = Activation.AllowEdit;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["Valid"].CellClickAction = CellClickAction.Edit;
                }

                if (TodayGrid.DisplayLayout.Bands["Today"].Columns.Exists("RemoveFromList"))
                {
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["RemoveFromList"].CellActivation = Activation.AllowEdit;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["RemoveFromList"].CellClickAction = CellClickAction.Edit;
                }

                if (TodayGrid.DisplayLayout.Bands["Today"].Columns.Exists("ExpiresOn"))
                {
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["ExpiresOn"].CellActivation = Activation.AllowEdit;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["ExpiresOn"].CellClickAction = CellClickAction.Edit;
                }

                if (TodayGrid.DisplayLayout.Bands["Today"].Columns.Exists("SentOn"))
                {
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["SentOn"].CellActivation = Activation.AllowEdit;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["SentOn"].CellClickAction = CellClickAction.Edit;
                }

                if (TodayGrid.DisplayLayout.Bands["Today"].Columns.Exists("OrderStatus"))
                {
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["OrderStatus"].CellActivation = Activation.AllowEdit;
                    // OrderStatus becomes a validated drop-down filled from the "Project Order
                    // Status" list. Suggestions match text anywhere in an item, and values outside
                    // the list are rejected.
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["OrderStatus"].ValueList = subs.LoadDropDownValueListNoDivision("Project Order Status");
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["OrderStatus"].AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["OrderStatus"].AutoSuggestFilterMode = AutoSuggestFilterMode.Contains;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["OrderStatus"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownValidate;
                }

                if (TodayGrid.DisplayLayout.Bands["Today"].Columns.Exists("EligibleForAPAccountMapping"))
                {
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["EligibleForAPAccountMapping"].CellActivation = Activation.AllowEdit;
                    TodayGrid.DisplayLayout.Bands["Today"].Columns["EligibleForAPAccountMapping"].CellClickAction = CellClickAction.Edit;
                }
            }

            // If the stored days lookup left 0 on the returned-requests tab, the box is shown
            // again with the user's MFGReqDaysInAdvance.
            switch (TodayItem ?? "")
            {
                case "tpCompPricingReq":
                    {
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(nupDays.Value, 0, false)))
                        {
                            nupDays.SharedProps.Visible = true;
                            nupDays.Value = (short)em7User.CurrentUser.MFGReqDaysInAdvance;
                        }

                        break;
                    }
            }

            // When hosted in a form, the form title becomes the tab caption, replacing the Text
            // copied by ParentChanged.
            if (this.ParentForm != null)
            {
                this.ParentForm.Text = TodayItemString;
            }
        }

        public void FormatTodayGrid()
        {
        }

        /// <summary>
        /// Approves overtime for every selected row with a TimeClockID and records the user's full
        /// name and the server time, then reloads the tab.
        /// </summary>
        private void MenuItem1_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            foreach (UltraGridRow aRow in TodayGrid.Selected.Rows)
            {
                // Rows whose TimeClockID is null or DBNull are skipped, so group-by or summary
                // rows produce no update.
                if (aRow.Cells["TimeClockID"].Value is object && !ReferenceEquals(aRow.Cells["TimeClockID"].Value, DBNull.Value))
                {
                    myCommand.CommandText = Conversions.ToString("Update EmployeeTime set OverTimeApproved = 1, OverTimeApprovedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "', OverTimeApprovedDate = getdate() where timeclockid = " + aRow.Cells["TimeClockID"].Value);
                    subs.PerformUpdateQry(myCommand);
                }
            }

            RefreshToday();
        }

        /// <summary>
        /// Withdraws overtime approval on the selected rows. It records who made the change and
        /// when, the same way approval does.
        /// </summary>
        private void MenuItem2_Click(object sender, EventArgs e)
        {
            System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
            foreach (UltraGridRow aRow in TodayGrid.Selected.Rows)
            {
                if (aRow.Cells["TimeClockID"].Value is object && !ReferenceEquals(aRow.Cells["TimeClockID"].Value, DBNull.Value))
                {
                    myCommand.CommandText = Conversions.ToString("Update EmployeeTime set OverTimeApproved = 0, OverTimeApprovedBy = '" + Strings.Replace(em7User.CurrentUser.FullName, "'", "''", 1, -1, CompareMethod.Binary) + "', OverTimeApprovedDate = getdate() where timeclockid = " + aRow.Cells["TimeClockID"].Value);
                    subs.PerformUpdateQry(myCommand);
                }
            }

            RefreshToday();
        }

        /// <summary>
        /// Acts only when exactly one row is selected. It runs TakeControlOfIncident with the
        /// active row's HelpDeskIncidentID and the current user, then opens the sub window for
        /// Functions.HelpDeskIncidentID and reloads.
        /// </summary>
        private void MenuItem4_Click(object sender, EventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count == 1)
            {
                var myCommand = new System.Data.SqlClient.SqlCommand();
                int helpDeskIncidentID = Functions.HelpDeskIncidentID;
                myCommand.CommandText = Conversions.ToString("TakeControlOfIncident " + TodayGrid.ActiveRow.Cells["HelpDeskIncidentID"].Value + ",") + Functions.UserID;
                subs.PerformUpdateQry(myCommand);

                subs.OpenHDSubWindow(helpDeskIncidentID);
                RefreshToday();
            }
        }

        /// <summary>
        /// Releases the active row's help desk incident by stamping ReleasedDate on its assignments
        /// that are still open. Rows already released keep their earlier date.
        /// </summary>
        private void MenuItem5_Click(object sender, EventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count == 1)
            {
                var myConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var myCommand = new System.Data.SqlClient.SqlCommand();
                myCommand.Connection = myConnection;
                myConnection.Open();
                // The invariant "yyyy-MM-ddTHH:mm:ss" format produces text such as
                // 2000-01-31T14:05:00 whatever the machine culture.
                myCommand.CommandText = Conversions.ToString("UPDATE HelpDeskIncidentAssignments SET ReleasedDate = '" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", System.Globalization.CultureInfo.InvariantCulture) + "' WHERE HelpDeskIncidentID = " + TodayGrid.ActiveRow.Cells["HelpDeskIncidentID"].Value + " AND ReleasedDate is null");
                myCommand.ExecuteNonQuery();
                myConnection.Close();
                RefreshToday();
            }
        }

        /// <summary>
        /// Opens the Document object stored in the active data row's Document cell. Nothing happens
        /// when there is no active row or it is not a data row.
        /// </summary>
        private void MenuItem211_Click(object sender, EventArgs e)
        {
            if (TodayGrid.ActiveRow is object && TodayGrid.ActiveRow.IsDataRow)
            {
                DocumentManager.OpenDocument((Document)TodayGrid.ActiveRow.Cells["Document"].Value);
            }
        }

        /// <summary>
        /// Saves the active row's Document through DocumentManager, with the same active data row
        /// check.
        /// </summary>
        private void MenuItem221_Click(object sender, EventArgs e)
        {
            if (TodayGrid.ActiveRow is object && TodayGrid.ActiveRow.IsDataRow)
            {
                DocumentManager.SaveDocument((Document)TodayGrid.ActiveRow.Cells["Document"].Value);
            }
        }

        /// <summary>
        /// Sends the active row's Document as an email, with the same active data row check.
        /// </summary>
        private void MenuItem222_Click(object sender, EventArgs e)
        {
            if (TodayGrid.ActiveRow is object && TodayGrid.ActiveRow.IsDataRow)
            {
                DocumentManager.SendDocumentAsEmail((Document)TodayGrid.ActiveRow.Cells["Document"].Value);
            }
        }

        private void MenuItem212_Click(object sender, EventArgs e)
        {
            if (TodayGrid.ActiveRow is object && TodayGrid.ActiveRow.IsDataRow)
            {
            }
        }

        /// <summary>
        /// Any change of this check box reloads the tab through RefreshToday.
        /// </summary>
        private void CheckBoxEx1_CheckedChanged(object sender, EventArgs e)
        {
            RefreshToday();
        }

        /// <summary>
        /// Loads the custom list CustomListID from the CustomListView that matches ListName.
        /// Primary salespeople are limited to records they can access, except for service
        /// agreements, serviceable items and tickets. The method then binds the rows and sets
        /// savedQueryType so that double-click and Delete work on list items.
        /// </summary>
        public void LoadSelectedList()
        {
            // Lists have no days setting, so the days box is hidden.
            nupDays.SharedProps.Visible = false;

            Label1.Tag = "";
            var myConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var myTable = new System.Data.DataTable("TodayGrid");
            System.Data.SqlClient.SqlDataAdapter myAdapter = null;
            var myCommand = new System.Data.SqlClient.SqlCommand("", myConnection);

            // Each case sets savedQueryType to a "... Lists" value that TodayGrid_KeyDown
            // recognises for removing items.
            switch (ListName ?? "")
            {
                case "Project":
                    {
                        savedQueryType = "Project Lists";
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            // Conversion.Val turns the int into a double whose text is the same
                            // digits. For example, 42 yields "42".
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewProject where CustomListID = " + Conversion.Val(CustomListID) + " and ProjectID in (Select ProjectID from ProjectAccess where UserID = " + em7User.CurrentUser.UserID + ")", myConnection);
                        }
                        else
                        {
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewProject where CustomListID = " + Conversion.Val(CustomListID), myConnection);
                        }

                        todayControl.RecordType = DragRecordType.Project;
                        break;
                    }

                case "Company":
                    {
                        savedQueryType = "Company Lists";
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewCompany where CustomListID = " + Conversion.Val(CustomListID) + " and CompanyID in (Select CompanyID from CompanyAccess where UserID = " + em7User.CurrentUser.UserID + ")", myConnection);
                        }
                        else
                        {
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewCompany where CustomListID = " + Conversion.Val(CustomListID), myConnection);
                        }

                        todayControl.RecordType = DragRecordType.Company;
                        break;
                    }

                case "Contact":
                    {
                        savedQueryType = "Contact Lists";
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewContact where CustomListID = " + Conversion.Val(CustomListID) + "  and CompanyID in (Select CompanyID from CompanyAccess where UserID = " + em7User.CurrentUser.UserID + ")", myConnection);
                        }
                        else
                        {
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewContact where CustomListID = " + Conversion.Val(CustomListID), myConnection);
                        }

                        todayControl.RecordType = DragRecordType.Contact;
                        break;
                    }

                case "Sales Lead":
                    {
                        savedQueryType = "Sales Lead Lists";
                        if (em7User.CurrentUser.IsPrimarySalesperson)
                        {
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewLead where CustomListID = " + Conversion.Val(CustomListID) + " and Salesperson in (Select Salesperson from UserManagerOf where UserID = " + em7User.CurrentUser.UserID + ")", myConnection);
                        }
                        else
                        {
                            myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewLead where CustomListID = " + Conversion.Val(CustomListID), myConnection);
                        }

                        todayControl.RecordType = DragRecordType.Lead;
                        break;
                    }

                case "Service Agreement":
                    {
                        savedQueryType = "Service Agreement Lists";
                        myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewSAG where CustomListID = " + Conversion.Val(CustomListID), myConnection);
                        todayControl.RecordType = DragRecordType.ServiceAgreement;
                        break;
                    }

                case "Serviceable Item":
                    {
                        savedQueryType = "Serviceable Item Lists";
                        myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewSI where CustomListID = " + Conversion.Val(CustomListID), myConnection);
                        todayControl.RecordType = DragRecordType.ServiceableItem;
                        break;
                    }

                case "Service Ticket":
                    {
                        savedQueryType = "Service Ticket Lists";
                        myAdapter = new System.Data.SqlClient.SqlDataAdapter("Select * from CustomListViewST where CustomListID = " + Conversion.Val(CustomListID), myConnection);
                        todayControl.RecordType = DragRecordType.ServiceTicket;
                        break;
                    }
            }

            // An unmatched ListName leaves myAdapter null, so the grid and title stay as they
            // were.
            if (myAdapter is object)
            {
                // The adapter opens and closes the connection itself during Fill.
                myAdapter.Fill(myTable);
                {
                    TodayGrid.DataSource = myTable;
                    // DataBind forces the grid to rebuild from the newly assigned table.
                    TodayGrid.DataBind();
                    todayControl.GridName = "New" + lName;
                    // Text is the control's own caption. TodayClassic_ParentChanged copies it to
                    // the host form's title.
                    Text = lName;
                    Label1.Tag = "";
                }
            }
        }

        /// <summary>
        /// Reloads the tab without setting RefreshMe, so new rows replace the grid only when it had
        /// no data or auto-refresh is on.
        /// </summary>
        private void ButtonItem6_Click(object sender, EventArgs e)
        {
            RefreshToday();
        }

        /// <summary>
        /// Collects ProjectOrderLineItemID from the selected data rows and passes the list to
        /// PerformWordMerges. An empty selection or one without data rows shows a message instead.
        /// </summary>
        private void btnPrintOrders_Click(object sender, EventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count > 0)
            {
                string allocationIDs = null;
                foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
                {
                    if (dataRow.IsDataRow)
                    {
                        if (dataRow.Selected)
                        {
                            // The ids build up with a trailing comma. Rows 7 and 9 give "7,9,",
                            // which becomes "7,9" after trimming.
                            allocationIDs = Conversions.ToString(allocationIDs + dataRow.Cells["ProjectOrderLineItemID"].Value + ",");
                        }
                    }
                }

                if (!string.IsNullOrEmpty(allocationIDs))
                {
                    allocationIDs = allocationIDs.TrimEnd(',');
                }
                else
                {
                    Interaction.MsgBox("There was an error creating the forms you requested.  Please try again.", MsgBoxStyle.OkOnly);
                    return;
                }

                var printOp = new PerformWordMerges(allocationIDs, "");
            }
            else
            {
                Interaction.MsgBox("You have not Selected any Items To Print.  Please highlight items in the grid before printing order fulfillment reports.", MsgBoxStyle.Exclamation, "Save Aborted");
                return;
            }
        }

        /// <summary>
        /// Writes one edited cell back to the database, picked by column key. Each key matches a
        /// column unlocked in RefreshToday, and the row has to carry the id column named in its
        /// branch. Keys without a case are not written.
        /// </summary>
        private void TodayGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            var myCommand = new System.Data.SqlClient.SqlCommand();

            switch (e.Cell.Column.Key ?? "")
            {
                case "ImplementationCompletedOn":
                    {
                        // A cleared date is written as NULL. A set date is passed as the
                        // @cellValue parameter.
                        if (!ReferenceEquals(e.Cell.Value, DBNull.Value))
                        {
                            myCommand.CommandText = Conversions.ToString("Update ProjectOrderEntry set ImplementationCompletedOn = @cellValue where projectorderid = " + e.Cell.Row.Cells["ProjectOrderID"].Value);
                            myCommand.Parameters.AddWithValue("@cellValue", e.Cell.Value);
                        }
                        else
                        {
                            myCommand.CommandText = Conversions.ToString("Update ProjectOrderEntry set ImplementationCompletedOn = Null where projectorderid = " + e.Cell.Row.Cells["ProjectOrderID"].Value);
                        }

                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "RemoveFromList":
                    {
                        // The cell value is concatenated directly, so the value's text form has to
                        // be valid in the SET clause.
                        myCommand.CommandText = Conversions.ToString("Update OFDAAutoQuotePricing set RemoveFromList = " + e.Cell.Value + " where AutoQuotePricingID = " + e.Cell.Row.Cells["AutoQuotePricingID"].Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "OrderStatus":
                    {
                        // The status text has its single quotes doubled before it is embedded in
                        // the literal.
                        myCommand.CommandText = Conversions.ToString("Update ProjectOrderEntry set OrderStatus = '" + Strings.Replace(Conversions.ToString(e.Cell.Value), "'", "''", 1, -1, CompareMethod.Binary) + "' where projectorderid = " + e.Cell.Row.Cells["ProjectOrderID"].Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "Valid":
                    {
                        // Marking a quote not valid also clears MostLikely, both in the database
                        // and in the grid cell. The project's approximate values are then
                        // recalculated from its quotes.
                        if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(e.Cell.Value, 0, false)))
                        {
                            myCommand.CommandText = Conversions.ToString("Update ProjectQuotes set Valid = " + e.Cell.Value + ", MostLikely = 0 where projectQuoteid = " + e.Cell.Row.Cells["ProjectQuoteID"].Value);
                            e.Cell.Row.Cells["MostLikely"].Value = 0;
                        }
                        else
                        {
                            myCommand.CommandText = Conversions.ToString("Update ProjectQuotes set Valid = " + e.Cell.Value + " where projectQuoteid = " + e.Cell.Row.Cells["ProjectQuoteID"].Value);
                        }

                        subs.PerformUpdateQry(myCommand);
                        using (var mydatacontext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                        {
                            var projRepo = new EMProjectRepository(mydatacontext);
                            // UpdateProjectApproxValues recalculates the project from its quotes
                            // after the Valid change, inside a data context disposed at the end of
                            // the using block.
                            projRepo.UpdateProjectApproxValues(Convert.ToInt32(e.Cell.Row.Cells["ProjectID"].Value));
                        }

                        break;
                    }

                case "MostLikely":
                    {
                        // A MostLikely change also triggers the project's approximate value
                        // recalculation.
                        myCommand.CommandText = Conversions.ToString("Update ProjectQuotes set MostLikely = " + e.Cell.Value + " where projectQuoteid = " + e.Cell.Row.Cells["ProjectQuoteID"].Value);
                        subs.PerformUpdateQry(myCommand);
                        using (var mydatacontext = new EMDataContext(Functions.ADONet, em7User.CurrentUser.UserID))
                        {
                            var projRepo = new EMProjectRepository(mydatacontext);
                            projRepo.UpdateProjectApproxValues(Convert.ToInt32(e.Cell.Row.Cells["ProjectID"].Value));
                        }
                        break;
                    }

                case "ExpiresOn":
                    {
                        // Quote tabs (tpActiveQuotes, tpExpiredQuotes) update ProjectQuotes. Every
                        // other tab, namely the service proposal tabs, updates
                        // ServiceAgreementProposals.
                        if (TodayItem.Contains("Quote"))
                        {
                            myCommand.CommandText = Conversions.ToString("Update ProjectQuotes set ExpiresOn = @cellValue where projectQuoteid = " + e.Cell.Row.Cells["ProjectQuoteID"].Value);
                        }
                        else
                        {
                            myCommand.CommandText = Conversions.ToString("Update ServiceAgreementProposals set ExpiresOn = @cellValue where ServiceAgreementProposalID = " + e.Cell.Row.Cells["ServiceAgreementProposalID"].Value);
                        }

                        myCommand.Parameters.AddWithValue("@cellValue", e.Cell.Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "SentOn":
                    {
                        // SentOn exists only on service agreement proposals and is passed as a
                        // parameter.
                        myCommand.CommandText = Conversions.ToString("Update ServiceAgreementProposals set SentOn = @cellValue where ServiceAgreementProposalID = " + e.Cell.Row.Cells["ServiceAgreementProposalID"].Value);
                        myCommand.Parameters.AddWithValue("@cellValue", e.Cell.Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }

                case "EligibleForAPAccountMapping":
                    {
                        // The flag is stored on the PO identified by the row's POID.
                        myCommand.CommandText = Conversions.ToString("Update ProjectPurchaseOrders set EligibleForAPAccountMapping = " + e.Cell.Value + " where POID = " + e.Cell.Row.Cells["POID"].Value);
                        subs.PerformUpdateQry(myCommand);
                        break;
                    }
            }
        }

        /// <summary>
        /// AfterCellUpdate is subscribed only while a cell is being edited, so values loaded by
        /// binding or set from code outside edit mode are not written to the database.
        /// </summary>
        private void TodayGrid_AfterEnterEditMode(object sender, EventArgs e)
        {
            TodayGrid.AfterCellUpdate += TodayGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Unsubscribing on exit pairs with the subscription in AfterEnterEditMode.
        /// </summary>
        private void TodayGrid_AfterExitEditMode(object sender, EventArgs e)
        {
            TodayGrid.AfterCellUpdate -= TodayGrid_AfterCellUpdate;
        }

        /// <summary>
        /// Opens the detail view for the active row, but only when exactly one row is selected. Tab
        /// keys in Label1.Tag have their own cases. Saved queries and lists, whose Tag is empty,
        /// fall to the default branch keyed on savedQueryType.
        /// </summary>
        private void TodayGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count == 1)
            {
                // A Tag that is not a string gives null here, which goes to the default branch.
                string todayTag = Label1.Tag as string;
                switch (todayTag)
                {
                    case "tpNewZipCodes":
                        {
                            ZipCodeEditor adminForm = new ZipCodeEditor(Conversions.ToInteger(TodayGrid.ActiveRow.Cells["NewZipCodeID"].Value), Conversions.ToInteger(TodayGrid.ActiveRow.Cells["ZipCodeID"].Value), this);
                            subs.AddV7ToolWindow(adminForm, "Edit Zip Code");
                            break;
                        }

                    // Quote tabs deliberately do nothing on double-click here.
                    case "tpActiveQuotes":
                        {
                            break;
                        }

                    case "tpExpiredQuotes":
                        {
                            break;
                        }

                    case "tpUpcomingEvents":
                        {
                            Appointment evt = null;
                            bool evtFound = false;
                            Appointment newEvt;
                            // The calendar's appointments are scanned for one whose DataKey equals
                            // the row's EventID. The first match is kept in evt.
                            foreach (var appointment in Functions.ShowExplorer.UltraCalendarInfo1.Appointments)
                            {
                                evt = appointment;
                                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(evt.DataKey, e.Row.Cells["EventID"].Value, false)))
                                {
                                    evtFound = true;
                                    newEvt = evt;
                                    break;
                                }
                            }

                            if (evtFound)
                            {
                                var fctlEventItem = new ctlEventItem(evt, (AppointmenV7)evt.Tag);
                                subs.AddV7ToolWindow(fctlEventItem, "New / Edit e-manage User Event Item");
                            }
                            else
                            {
                                // When the calendar does not hold the event, it is loaded by id.
                                // The editor opens only if that load returns an appointment.
                                var newTmpEvt = subs.AddOneAppointmentToUltraCalendarInfo(Conversions.ToInteger(e.Row.Cells["EventID"].Value));
                                if (newTmpEvt is object)
                                {
                                    var newLEevent = new ctlEventItem((Appointment)newTmpEvt, (AppointmenV7)((Appointment)newTmpEvt).Tag);
                                    subs.AddV7ToolWindow(newLEevent, "New / Edit e-manage User Event Item");
                                }
                            }

                            break;
                        }

                    // Reviews open the employee review screen regardless of the row clicked.
                    case "tpReviews":
                        {
                            NewMenuStuff.ReviewEmployees();
                            break;
                        }

                    case "tpOpenMessages":
                        {
                            // Group-by and summary rows are skipped, so only a real message row
                            // opens the message view.
                            if (TodayGrid.ActiveRow.IsDataRow)
                            {
                                var messageView = new ctlMessage(Conversions.ToInteger(TodayGrid.ActiveRow.Cells["PhoneMessageID"].Value));
                                subs.AddV7ToolWindow(messageView, "Phone Message");
                            }

                            break;
                        }

                    default:
                        {
                            // The default branch needs an active data row. Each savedQueryType
                            // case reads its own id column, and a missing column in the bound
                            // result makes the lookup fail.
                            UltraGridRow row = TodayGrid.ActiveRow;
                            if (row is object && row.IsDataRow)
                            {
                                switch (savedQueryType ?? "")
                                {
                                    case "Alert Search":
                                        {
                                            // Alert rows of type "Action Item" open the action
                                            // item in acknowledging mode and pass the alert id
                                            // along. Other types open the note for their record.
                                            if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(row.Cells["Type"].Value, "Action Item", false)))
                                            {
                                                var aiView = new Project.Action_Items.ctlActionItemDetails(Convert.ToInt32(row.Cells["RecordID"].Value), Project.Action_Items.ctlActionItemDetails.ActionItemState.Acknowledging, false);
                                                aiView.actionItemAlertID = Convert.ToInt32(row.Cells["AlertID"].Value);
                                                subs.AddDXToolWindow(aiView, "View Action Item");
                                            }
                                            else
                                            {
                                                // Types not listed below keep the Contact history
                                                // type.
                                                HistoryType recType = HistoryType.Contact;
                                                switch (row.Cells["Type"].Value as string)
                                                {
                                                    case "Contact":
                                                        {
                                                            recType = HistoryType.Contact;
                                                            break;
                                                        }

                                                    case "Company":
                                                        {
                                                            recType = HistoryType.Company;
                                                            break;
                                                        }

                                                    case "Project":
                                                        {
                                                            recType = HistoryType.Project;
                                                            break;
                                                        }

                                                    case "Service Agreement":
                                                        {
                                                            recType = HistoryType.ServiceAgreement;
                                                            break;
                                                        }

                                                    case "Serviceable Item":
                                                        {
                                                            recType = HistoryType.ServiceableItem;
                                                            break;
                                                        }
                                                }

                                                subs.OpenNote(recType, Conversions.ToInteger(row.Cells["NoteID"].Value), Conversions.ToInteger(row.Cells["RecordID"].Value));
                                            }

                                            break;
                                        }

                                    case "FollowUp Search":
                                        {
                                            subs.NewFollowUp(HistoryType.Empty, Conversions.ToInteger(row.Cells["FollowUpID"].Value));
                                            break;
                                        }

                                    case "Project Invoice Search":
                                        {
                                            subs.OpenProjectSubWindow(Conversions.ToInteger(row.Cells["ProjectID"].Value));
                                            break;
                                        }

                                    case "Analyze Projects/Jobs":
                                    case "Project Lists":
                                        {
                                            subs.openProject(Conversions.ToInteger(row.Cells["ProjectID"].Value));
                                            break;
                                        }

                                    case "Service Agreement Invoice Search":
                                        {
                                            subs.ServiceAgreementInvoicing(Conversions.ToInteger(row.Cells["ServiceAgreementID"].Value));
                                            break;
                                        }

                                    case "Service Ticket Invoice Search":
                                        {
                                            subs.OpenTicketSubWindow(Conversions.ToInteger(row.Cells["ServiceTicketID"].Value), "Invoicing");
                                            break;
                                        }

                                    case "PO Search":
                                        {
                                            // PO searches read the PO id from the first column, so
                                            // that column's position in the saved query has to
                                            // stay first.
                                            subs.OpenProjectSubWindow(Conversions.ToInteger(row.Cells[0].Value), "ViewPO");
                                            break;
                                        }

                                    case "Preventative Maintanance Search":
                                        {
                                            subs.ServiceAgreement(Conversions.ToInteger(row.Cells["ServiceAgreementID"].Value));
                                            break;
                                        }

                                    case "Service Agreement Search":
                                    case "Service Agreement Lists":
                                        {
                                            subs.ServiceAgreement(Conversions.ToInteger(row.Cells["AgreementID"].Value));
                                            break;
                                        }

                                    case "Serviceable Item Search":
                                        {
                                            subs.ServiceableItem(Conversions.ToInteger(row.Cells["ServiceableItemID"].Value));
                                            break;
                                        }

                                    case "Company Lists":
                                        {
                                            subs.OpenCompanySubWindow(Conversions.ToInteger(row.Cells["CompanyID"].Value));
                                            break;
                                        }

                                    case "Contact Lists":
                                        {
                                            subs.OpenContactWindow(Conversions.ToInteger(row.Cells["ContactID"].Value), Conversions.ToInteger(row.Cells["CompanyID"].Value));
                                            break;
                                        }

                                    case "Service Ticket Search":
                                    case "Service Ticket Lists":
                                        {
                                            subs.STicket(Conversions.ToInteger(row.Cells["ServiceTicketID"].Value));
                                            break;
                                        }

                                    case "Document Search":
                                        {
                                            DocumentManager.OpenDocument((Document)row.Cells["Document"].Value);
                                            break;
                                        }

                                    case "Asset Manager":
                                        {
                                            subs.OpenAstSubWindow(Convert.ToInt32(row.Cells["CompanyAssetID"].Value));
                                            break;
                                        }

                                    case "Analyze Leads":
                                    case "Sales Lead Lists":
                                        {
                                            var frmLeadView = new ctlNewLead(em7User.CurrentUser.DefaultCorporateDivisionID, Conversions.ToInteger(row.Cells["ContactID"].Value), Conversions.ToInteger(row.Cells["SalesLeadID"].Value));
                                            frmLeadView.Tag = row.Cells["ContactID"].Value;
                                            subs.AddDXToolWindow(frmLeadView, "Add / Edit Lead Record");
                                            break;
                                        }

                                    case "Analyze Help Desk Incidents":
                                        {
                                            if (row.Cells["HelpDeskIncidentID"].Value is object)
                                                subs.OpenHDSubWindow(Conversions.ToInteger(row.Cells["HelpDeskIncidentID"].Value));
                                            break;
                                        }
                                }
                            }

                            break;
                        }
                }
            }
        }

        /// <summary>
        /// The Delete key removes the active item from a custom list. This works only on list
        /// views, only for the user who added the item or someone with the override right, and only
        /// after confirmation. The tab is then reloaded.
        /// </summary>
        private void TodayGrid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                if (!string.IsNullOrEmpty(savedQueryType))
                {
                    switch (savedQueryType ?? "")
                    {
                        case "Company Lists":
                        case "Project Lists":
                        case "Contact Lists":
                        case "Sales Lead Lists":
                        case "Service Agreement Lists":
                        case "Serviceable Item Lists":
                        case "Service Ticket Lists":
                            {
                                // OrObject evaluates both operands, so CheckRight runs even when
                                // the item belongs to the current user. Either true result allows
                                // removal.
                                if (Conversions.ToBoolean(Operators.OrObject(Operators.ConditionalCompareObjectEqual(TodayGrid.ActiveRow.Cells["ListItemUser"].Value, em7User.CurrentUser.UserID, false), jalvoTec.BusinessObjects.Globals.LoggedInUser.CheckRight("Can Remove Items From Custom Lists Regardless of Created By"))))
                                {
                                    if (Interaction.MsgBox("Are you sure you want to remove the selected record from the list?", MsgBoxStyle.YesNo, "Confirm Removal") == MsgBoxResult.Yes)
                                    {
                                        System.Data.SqlClient.SqlCommand myCommand = new System.Data.SqlClient.SqlCommand();
                                        // Only the CustomListItems link is deleted, keyed by the
                                        // row's CustomListItemID. The listed record itself is
                                        // untouched.
                                        myCommand.CommandText = Conversions.ToString("Delete from CustomListItems where CustomListItemID = " + TodayGrid.ActiveRow.Cells["CustomListItemID"].Value);
                                        subs.PerformUpdateQry(myCommand);
                                        RefreshToday();
                                    }
                                }

                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Toggling Managed sets RefreshMe so that the reloaded query replaces the grid even though
        /// it already has data.
        /// </summary>
        private void cManaged_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            RefreshMe = true;
            RefreshToday();
        }

        /// <summary>
        /// Copies the control's Text to the new host form's title whenever the control is placed in
        /// a form.
        /// </summary>
        private void TodayClassic_ParentChanged(object sender, EventArgs e)
        {
            if (ParentForm != null)
            {
                ParentForm.Text = Text;
            }
        }

        /// <summary>
        /// Enter in the days box saves the value and offers to reload. Returned pricing requests
        /// store it on the user record and in em7User.CurrentUser. Every other tab goes through
        /// subs.UpdateFutureDays for the tab key.
        /// </summary>
        private void nupDays_ToolKeyDown(object sender, Infragistics.Win.UltraWinToolbars.ToolKeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (nupDays.Value is object)
                {
                    if (TodayItem == "tpCompPricingReq")
                    {
                        var sqlConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                        var sqlCommand = new System.Data.SqlClient.SqlCommand("", sqlConnection);
                        sqlConnection.Open();
                        // The days value is passed as a parameter. The user id is an int
                        // concatenated into the text.
                        sqlCommand.CommandText = "Update Users set PricingRequestsDaysInAdvance = @daysInAdvance where userid = " + em7User.CurrentUser.UserID;
                        sqlCommand.Parameters.AddWithValue("@daysInAdvance", nupDays.Value);
                        sqlCommand.ExecuteNonQuery();
                        // ToShort throws OverflowException for values above 32767, after the
                        // database update has already run.
                        em7User.CurrentUser.MFGReqDaysInAdvance = Conversions.ToShort(nupDays.Value);
                        sqlConnection.Close();
                    }
                    else
                    {
                        subs.UpdateFutureDays(TodayItem, Conversions.ToShort(nupDays.Value));
                    }

                    if (Conversions.ToBoolean(Interaction.MsgBox("Reload data based on new days in advance now?", MsgBoxStyle.OkOnly)))
                    {
                        RefreshMe = true;
                        RefreshToday();
                    }
                }
            }
        }

        /// <summary>
        /// Opens the OnePO report for each selected data row, titled with the row's AssignedPO.
        /// Without a selection it shows a message.
        /// </summary>
        private void UltraButton1_Click(object sender, EventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
                {
                    if (dataRow.IsDataRow)
                    {
                        subs.OpenReport("OnePO", Functions.UserID.ToString(), Conversions.ToString(dataRow.Cells["POID"].Value), Conversions.ToString(dataRow.Cells["ProjectID"].Value), "", Conversions.ToString("PO Report for PO " + dataRow.Cells["AssignedPO"].Value));
                    }
                }
            }
            else
            {
                Interaction.MsgBox("No Purchase Order Selected to Print.  Please Choose One From the Grid.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// For each selected data row, opens the OnePO report and stamps IssuedToVendorOn with the
        /// server time, reusing one open connection for all updates.
        /// </summary>
        private void btnPrintAndIssue_Click(object sender, EventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count > 0)
            {
                var myConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
                var myCommand = new System.Data.SqlClient.SqlCommand("", myConnection);
                myConnection.Open();
                foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
                {
                    if (dataRow.IsDataRow)
                    {
                        subs.OpenReport("OnePO", Functions.UserID.ToString(), Conversions.ToString(dataRow.Cells["POID"].Value), Conversions.ToString(dataRow.Cells["ProjectID"].Value), "", Conversions.ToString("PO Report for PO " + dataRow.Cells["AssignedPO"].Value));
                        myCommand.CommandText = Conversions.ToString("Update ProjectPurchaseOrders set IssuedToVendorOn = getdate() where POID = " + dataRow.Cells["POID"].Value);
                        myCommand.ExecuteNonQuery();
                    }
                }

                myConnection.Close();
                // Passing false deletes the selected grid rows without a confirmation prompt. This
                // affects only the bound data in memory, and this method sends no delete to the
                // database.
                TodayGrid.DeleteSelectedRows(false);
            }
            else
            {
                Interaction.MsgBox("No Purchase Order Selected to Print.  Please Choose One From the Grid.", MsgBoxStyle.OkOnly);
            }
        }

        /// <summary>
        /// Refreshes with RefreshMe set so that the grid is replaced, then reloads the saved query
        /// and the list when their ids are set.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A positive CompareTo against "" means the key is non-empty. A null or empty key
            // skips the tab refresh but still reaches the favourites and list reloads.
            if (TodayItem is object && TodayItem.CompareTo("") > 0)
            {
                tItem = TodayItem;
                tItemString = TodayItemString;
                switch (TodayItem ?? "")
                {
                    case "tpSimpleBacklog":
                    case "tpActiveQuotes":
                    case "tpOpenServiceProposals":
                    case "tpExpiredServiceProposals":
                    case "tpCashFlow":
                    case "tpExpiredQuotes":
                    case "tpBacklog":
                    case "tpHotJobs":
                    case "tpOnHold":
                    case "tpAging":
                    case "tpProductReceived":
                    case "tpOverdueProjects":
                    case "tpInstallingProjects":
                    case "tpReceiving":
                    case "tpBids":
                    case "tpAckNotInvoiced":
                    case "tpSendPOs":
                    case "tpMFGPriceRequests":
                    case "tpCompletedOrders":
                    case "tpOppsSimple":
                    case "tpSalesReview":
                    case "tpBodingComplete":
                    case "tpBondingInProcess":
                    case "tpOpenDepositInvoices":
                    case "tpBalance":
                    case "tpOrderStatus":
                    case "tpServiceContract":
                        {
                            cManaged.SharedProps.Visible = true;
                            RefreshMe = true;
                            // The non-short-circuit | gives the same result as ||. Managed is
                            // rechecked for non-salespeople and for ShowManaged users on each
                            // refresh.
                            if (!em7User.CurrentUser.IsPrimarySalesperson | em7User.CurrentUser.ShowManaged)
                            {
                                cManaged.Checked = true;
                            }

                            // The wait cursor covers the synchronous query and is restored after
                            // RefreshToday returns.
                            Cursor.Current = Cursors.WaitCursor;
                            RefreshToday();
                            Cursor.Current = Cursors.Default;
                            break;
                        }
                    default:
                        {
                            RefreshMe = true;
                            Cursor.Current = Cursors.WaitCursor;
                            RefreshToday();
                            Cursor.Current = Cursors.Default;
                            break;
                        }
                }
            }

            if (QueryID != 0)
                LoadFavorites();
            if (CustomListID != 0)
                LoadSelectedList();
        }

        /// <summary>
        /// Opens a receiver for each selected row. The key is the acknowledgement id and the PO
        /// number joined by '@', so ack 481 on PO 2210 gives "481@2210".
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
                    subs.OpenReport("Receiver", em7User.CurrentUser.UserID.ToString(), Conversions.ToString(dataRow.Cells["ProjectPOAcknowledgementID"].Value) + "@" + dataRow.Cells["AssignedPO"].Value, Conversions.ToString(dataRow.Cells["ProjectID"].Value), "Receiver PO " + dataRow.Cells["AssignedPO"].Value?.ToString().Trim(), Conversions.ToString("Receiver For PO # " + dataRow.Cells["AssignedPO"].Value));
            }
        }

        /// <summary>
        /// Opens a pallet label for each selected row's acknowledgement, titled with its trimmed
        /// AcknowledgementNumber.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            if (TodayGrid.Selected.Rows.Count > 0)
            {
                foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
                    subs.OpenReport("Pallet", Functions.UserID.ToString(), Conversions.ToString(dataRow.Cells["ProjectPOAcknowledgementID"].Value), Conversions.ToString(dataRow.Cells["ProjectID"].Value), "Pallet Label Ack " + dataRow.Cells["AcknowledgementNumber"].Value?.ToString().Trim(), Conversions.ToString("Pallet Label For Ack # " + dataRow.Cells["AcknowledgementNumber"].Value));
            }
        }

        private void chkSalespersonBreakout_CheckedChanged(object sender, EventArgs e)
        {
            // The CheckState is stored as its integer value (0 unchecked, 1 checked), which the
            // constructor casts back.
            Interaction.SaveSetting("mirevik", "Startup", "Cashflow Breakout", ((int)chkSalespersonBreakout.CheckState).ToString());
            // PerformClick runs btnRefresh_Click, so changing the breakout forces a full rebind.
            btnRefresh.PerformClick();
        }

        private delegate bool InvokeCheckRightsHandler(int userID, string right);
        /// <summary>
        /// RefreshCallBack takes no arguments and returns nothing. _refreshCallback holds an
        /// instance of it.
        /// </summary>
        public delegate void RefreshCallBack();
        /// <summary>
        /// For each selected row with an AutoQuotePricingID, loads the stored SubmittedXML, saves
        /// it as &lt;ManufacturerUniqueID&gt;.xml under the user's application data
        /// emanage\Documents folder, and opens that file.
        /// </summary>
        private void btnOpenSubmittedXML_Click(object sender, EventArgs e)
        {
            var xdoc = new XmlDocument();

            foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
            {
                if (dataRow.Cells["AutoQuotePricingID"].Value != DBNull.Value)
                {
                    // The scalar is cast straight to string and parsed, so the row's SubmittedXML
                    // has to be non-null, well-formed XML.
                    xdoc.LoadXml((string)subs.PerformScalarQry("Select SubmittedXML from OFDAAutoQuotePricing where AutoQuotePricingID = " + dataRow.Cells["AutoQuotePricingID"].Value));
                    // Save writes over any earlier file with the same ManufacturerUniqueID. The
                    // Documents folder has to exist already.
                    xdoc.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + dataRow.Cells["ManufacturerUniqueID"].Value + ".xml");
                    Process.Start("iexplore.exe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + dataRow.Cells["ManufacturerUniqueID"].Value + ".xml");
                }
            }
        }

        /// <summary>
        /// Does the same for ReturnedXML, but isnull turns a missing response into "", and rows
        /// with no response are skipped instead of parsed.
        /// </summary>
        private void btnOpenResponseXML_Click(object sender, EventArgs e)
        {
            var xdoc = new XmlDocument();
            string xString = "";
            foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
            {
                if (dataRow.Cells["AutoQuotePricingID"].Value != DBNull.Value)
                {
                    xString = (string)subs.PerformScalarQry("Select isnull(ReturnedXML,'') from OFDAAutoQuotePricing where AutoQuotePricingID = " + dataRow.Cells["AutoQuotePricingID"].Value);
                    if (xString.CompareTo("") > 0)
                    {
                        xdoc.LoadXml(xString);
                        xdoc.Save(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + dataRow.Cells["ManufacturerUniqueID"].Value + ".xml");
                        Process.Start("iexplore.exe", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\emanage\Documents\" + dataRow.Cells["ManufacturerUniqueID"].Value + ".xml");
                    }
                }
            }
        }

        /// <summary>
        /// Every 45 seconds while auto-refresh is on, reloads unless the pointer is over the grid.
        /// The checked auto-refresh box lets RefreshToday replace the grid's data each time.
        /// </summary>
        private void Timer1_Tick(object sender, EventArgs e)
        {
            if (!noRefresh)
            {
                RefreshToday();
            }
        }

        /// <summary>
        /// Only the two pricing-request tabs react. The timer follows the box, and "True" or
        /// "False" is saved for the constructor to restore.
        /// </summary>
        private void chkAutoRefresh_CheckStateChanged(object sender, EventArgs e)
        {
            string selectedItem = TodayItem ?? "";
            if (selectedItem == "tpCompPricingReq" || selectedItem == "tpMFGPriceRequests")
            {
                Timer1.Enabled = chkAutoRefresh.Checked;
                Interaction.SaveSetting("mirevik", "Startup", "AutoRefreshPricingRequests", chkAutoRefresh.Checked.ToString());
            }
        }

        /// <summary>
        /// Entering the grid pauses timer refreshes until the mouse leaves again.
        /// </summary>
        private void TodayGrid_MouseEnter(object sender, EventArgs e)
        {
            noRefresh = true;
        }

        private void TodayGrid_MouseLeave(object sender, EventArgs e)
        {
            noRefresh = false;
        }

        /// <summary>
        /// Each member carries an explicit value, so reordering the members does not change the
        /// integers they convert to.
        /// </summary>
        public enum Views
        {
            Events = 0,
            FollowUps = 1,
            OverdueProjects = 2,
            ProjectsInstalling = 3,
            Receiving = 4,
            Received = 5,
            Aging = 6,
            STAging = 7,
            SAGAging = 8,
            Bids = 9,
            Reviews = 10,
            Overtime = 11,
            ServiceContracts = 12,
            FirstProposals = 13,
            ServiceTickets = 14,
            Support = 15,
            TimeBilling = 16,
            OpenMessages = 17,
            CompletedMessages = 18,
            HotJobs = 19,
            OnHold = 20,
            ZipCodes = 21,
            ReadyForInvoicing = 22,
            OrderFulfillment = 23,
            Balance = 24,
            CashManagement = 25
        }

        /// <summary>
        /// For each selected row with a ManufacturerURL, passes the URL, the "http" scheme and a
        /// "LID"-prefixed ManufacturerUniqueID to subs.CreateALink.
        /// </summary>
        private void btnOpenPage_Click(object sender, EventArgs e)
        {
            foreach (UltraGridRow dataRow in TodayGrid.Selected.Rows)
            {
                if (dataRow.Cells["ManufacturerURL"].Value != DBNull.Value)
                {
                    subs.CreateALink("http", Conversions.ToString(dataRow.Cells["ManufacturerURL"].Value), Conversions.ToString("LID" + dataRow.Cells["ManufacturerUniqueID"].Value));
                }
            }
        }

        private void nupDays_ToolValueChanged(object sender, Infragistics.Win.UltraWinToolbars.ToolEventArgs e)
        {
        }
    }
}
