/*
 * Lets a user filter preventative maintenance records and view the matches in a grid. The
 * constructor places a GridTemplate in the results panel, fills the division, city and county
 * lists, and attaches a save-query popup to the toolbar. The Search button turns the filled-in
 * criteria into a WHERE clause over PreventativeMaintenanceView, and ProcessQuery binds the
 * resulting table to the grid. Choosing a division reloads the agreement status, agreement type
 * and item type lists. Toolbar clicks either open a report window for each selected data row or
 * refresh the saved-query popup before it drops down.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;

using Microsoft.VisualBasic;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

namespace mirevik {
    public class PreventativeMaintananceSearch : System.Windows.Forms.UserControl {
        /// <summary>
        /// Grid wrapper created in the constructor and added to pnlResults. PreventGrid is set to
        /// its inner grid, so the search and print code reach the rows through that alias.
        /// </summary>
        GridTemplate PreventCTL;
        #region Windows Form Designer generated code

        /// <summary>
        /// InitializeComponent has to run first, because every control used below, including
        /// pnlResults, is created there.
        /// </summary>
        public PreventativeMaintananceSearch() {
            InitializeComponent();
            PreventCTL = new GridTemplate(null, "", DragRecordType.ServiceAgreement);
            PreventCTL.Dock = DockStyle.Fill;
            pnlResults.Controls.Add(PreventCTL);
            // No grid is created by the designer. PreventGrid is only an alias to the grid that
            // PreventCTL owns.
            PreventGrid = PreventCTL.grid;
            ArrayList cities = new ArrayList();
            ArrayList counties = new ArrayList();
            ValueListItem vli = null;
            ValueListItem vli1 = null;
            // This replaces the fixed year set in InitializeComponent with the current year, taken
            // from the current culture's calendar. The Search button filters on this value.
            mYear.Value = System.Threading.Thread.CurrentThread.CurrentCulture.Calendar.GetYear(DateTime.Now);
            subs.LoadCorporateDivisionsInfra(cboDivision);
            // The entry goes after the loaded divisions. cboDivision_SelectionChanged treats this
            // text the same as having no selection.
            cboDivision.Items.Add("All Divisions");
            // pnlResults.Controls[0] is PreventCTL, since it is the only control added to that
            // panel. Adding another control there first would break this cast and the matching one
            // in UltraToolbarsManager1_BeforeToolDropdown.
            saveQueryControl = new ctlSaveQueries((GridTemplate)pnlResults.Controls[0], "Preventative Maintenance Search V7");
            ((PopupControlContainerTool)UltraToolbarsManager1.Tools["popSaveQuery"]).Control = saveQueryControl;
            // The query returns distinct (City, County) pairs, and each row adds one item to each
            // list. So a city that lies in two counties shows up twice in cboCity, and a county
            // shows up once for each of its cities.
            DataTable dt = subs.CreateDataTable("Select Distinct City, County from PreventCityCountyView");
            foreach (DataRow dr in dt.Rows) {
                vli = new ValueListItem(dr["City"]);
                vli1 = new ValueListItem(dr["County"]);
                cities.Add(vli);
                counties.Add(vli1);
            }

            // Besides skipping an empty AddRange, this check keeps vli.GetType() from running
            // while vli is still null, which it is when the query returns no rows.
            if (cities.Count > 0) {
                cboCity.Items.AddRange((Infragistics.Win.ValueListItem[])cities.ToArray(vli.GetType()));
            }

            cities.Clear();

            if (counties.Count > 0) {
                cboCounty.Items.AddRange((Infragistics.Win.ValueListItem[])counties.ToArray(vli1.GetType()));
            }

            counties.Clear();
        }

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal virtual System.Windows.Forms.Panel Panel1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel1 = value; }
        }
        /// <summary>
        /// The setter detaches ToolClick and BeforeToolDropdown from the old manager before
        /// attaching them to the new one, so only one manager drives the handlers.
        /// InitializeComponent writes the backing field and wires the handlers directly, so this
        /// setter only matters when the property is assigned later.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsManager UltraToolbarsManager1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraToolbarsManager1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_UltraToolbarsManager1 != null) {
                    _UltraToolbarsManager1.ToolClick -= UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.BeforeToolDropdown -= UltraToolbarsManager1_BeforeToolDropdown;
                }

                _UltraToolbarsManager1 = value;
                if (_UltraToolbarsManager1 != null) {
                    _UltraToolbarsManager1.ToolClick += UltraToolbarsManager1_ToolClick;
                    _UltraToolbarsManager1.BeforeToolDropdown += UltraToolbarsManager1_BeforeToolDropdown;
                }
            }
        }
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return __PreventativeMaintananceSearch_Toolbars_Dock_Area_Left; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { __PreventativeMaintananceSearch_Toolbars_Dock_Area_Left = value; }
        }
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PreventativeMaintananceSearch_Toolbars_Dock_Area_Right {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return __PreventativeMaintananceSearch_Toolbars_Dock_Area_Right; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { __PreventativeMaintananceSearch_Toolbars_Dock_Area_Right = value; }
        }
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PreventativeMaintananceSearch_Toolbars_Dock_Area_Top {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return __PreventativeMaintananceSearch_Toolbars_Dock_Area_Top; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { __PreventativeMaintananceSearch_Toolbars_Dock_Area_Top = value; }
        }
        internal virtual Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return __PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { __PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom = value; }
        }
        internal virtual Infragistics.Win.UltraWinGrid.UltraGrid PreventGrid {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _PreventGrid; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _PreventGrid = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel1 = value; }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCity {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboCity; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboCity = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel7 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel7; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel7 = value; }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboCounty {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboCounty; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboCounty = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel8 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel8; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel8 = value; }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboItemType {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboItemType; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboItemType = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel5 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel5; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel5 = value; }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboAgreementType {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboAgreementType; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboAgreementType = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel lblProjMgr {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _lblProjMgr; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _lblProjMgr = value; }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboAgreementStatus {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboAgreementStatus; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboAgreementStatus = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel2 = value; }
        }

        /// <summary>
        /// The setter moves the SelectionChanged subscription from the old combo to the new one. As
        /// with the toolbar manager, InitializeComponent bypasses this setter.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboDivision {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboDivision; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_cboDivision != null) _cboDivision.SelectionChanged -= cboDivision_SelectionChanged;
                _cboDivision = value;
                if (_cboDivision != null) _cboDivision.SelectionChanged += cboDivision_SelectionChanged;
            }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboBestDay {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboBestDay; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboBestDay = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel3 = value; }
        }
        /// <summary>
        /// The mask limits input to four digits. A value of zero or less leaves the year out of the
        /// search filter.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraNumericEditor mYear {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _mYear; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _mYear = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel4 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel4; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel4 = value; }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkComplete {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkComplete; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkComplete = value; }
        }
        internal virtual Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAppointment {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _chkAppointment; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _chkAppointment = value; }
        }
        internal virtual Infragistics.Win.Misc.UltraLabel UltraLabel6 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraLabel6; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraLabel6 = value; }
        }
        /// <summary>
        /// This is a checked list whose item DataValues are month names already wrapped in single
        /// quotes. btnSearch_Click joins them straight into an IN (...) list.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinEditors.UltraComboEditor cboMonth {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _cboMonth; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _cboMonth = value; }
        }
        /// <summary>
        /// The Click handler is moved to the new button the same way as in the other event-bearing
        /// setters.
        /// </summary>
        internal virtual Infragistics.Win.Misc.UltraButton btnSearch {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _btnSearch; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_btnSearch != null) _btnSearch.Click -= btnSearch_Click;
                _btnSearch = value;
                if (_btnSearch != null) _btnSearch.Click += btnSearch_Click;
            }
        }
        internal virtual Infragistics.Win.Misc.UltraButton btnReset {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _btnReset; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set {
                if (_btnReset != null) _btnReset.Click -= btnReset_Click;
                _btnReset = value;
                if (_btnReset != null) _btnReset.Click += btnReset_Click;
            }
        }
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager _UltraToolbarsManager1;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PreventativeMaintananceSearch_Toolbars_Dock_Area_Left;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PreventativeMaintananceSearch_Toolbars_Dock_Area_Right;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PreventativeMaintananceSearch_Toolbars_Dock_Area_Top;

        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea __PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom;

        private Infragistics.Win.UltraWinGrid.UltraGrid _PreventGrid;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel1;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCity;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel7;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboCounty;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel8;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboItemType;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel5;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAgreementType;

        private Infragistics.Win.Misc.UltraLabel _lblProjMgr;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboAgreementStatus;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel2;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDivision;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboBestDay;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel3;

        private Infragistics.Win.UltraWinEditors.UltraNumericEditor _mYear;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel4;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkComplete;

        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkAppointment;

        private Infragistics.Win.Misc.UltraLabel _UltraLabel6;

        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMonth;

        private Infragistics.Win.Misc.UltraButton _btnSearch;

        private Infragistics.Win.Misc.UltraButton _btnReset;

        /// <summary>
        /// Popup hosted by the "popSaveQuery" toolbar tool. It is bound to PreventCTL in the
        /// constructor and refreshed in UltraToolbarsManager1_BeforeToolDropdown.
        /// </summary>
        private ctlSaveQueries saveQueryControl;
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Builds the layout. Panel2 holds the criteria and is docked to the top at a height of
        /// 170. A splitter sits below it, and pnlResults fills the rest. The "SaveAndPrint" toolbar
        /// carries the tools keyed "popSaveQuery" and "btnPrintItems", and the handlers match on
        /// those keys.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance _btnReset_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _btnSearch_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem0 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboMonth_ValueItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance _chkComplete_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance _chkAppointment_Appearance = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem _cboBestDay_ValueItem0 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboBestDay_ValueItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboBestDay_ValueItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboBestDay_ValueItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboBestDay_ValueItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboBestDay_ValueItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem _cboBestDay_ValueItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinToolbars.UltraToolbar _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("SaveAndPrint");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            Infragistics.Win.UltraWinToolbars.PopupControlContainerTool popSaveQuery1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSaveQuery");
            Infragistics.Win.UltraWinToolbars.ButtonTool btnPrintItems1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnPrintItems");
            this._Panel1 = new System.Windows.Forms.Panel();
            this._Panel3 = new System.Windows.Forms.Panel();
            this._pnlResults = new System.Windows.Forms.Panel();
            this._UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this._Panel2 = new System.Windows.Forms.Panel();
            this._btnReset = new Infragistics.Win.Misc.UltraButton();
            this._btnReset.Click += new System.EventHandler(this.btnReset_Click);
            this._btnSearch = new Infragistics.Win.Misc.UltraButton();
            this._btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            this._UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
            this._cboMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._chkComplete = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkAppointment = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._mYear = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this._UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this._cboBestDay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this._UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this._cboDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboDivision.SelectionChanged += new System.EventHandler(this.cboDivision_SelectionChanged);
            this._UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this._cboCity = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
            this._cboCounty = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
            this._cboItemType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
            this._cboAgreementType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._lblProjMgr = new Infragistics.Win.Misc.UltraLabel();
            this._cboAgreementStatus = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._UltraToolbarsManager1 = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._UltraToolbarsManager1.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
            this._UltraToolbarsManager1.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.UltraToolbarsManager1_BeforeToolDropdown);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._Panel1.SuspendLayout();
            this._Panel3.SuspendLayout();
            this._Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboMonth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkAppointment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._mYear)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboBestDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCounty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAgreementType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAgreementStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).BeginInit();
            this.SuspendLayout();
            //
            //Panel1
            //
            this._Panel1.BackColor = System.Drawing.SystemColors.Control;
            this._Panel1.Controls.Add(this._Panel3);
            this._Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel1.Location = new System.Drawing.Point(0, 32);
            this._Panel1.Name = "_Panel1";
            this._Panel1.Size = new System.Drawing.Size(706, 559);
            this._Panel1.TabIndex = 3;
            //
            //Panel3
            //
            this._Panel3.Controls.Add(this._pnlResults);
            this._Panel3.Controls.Add(this._UltraSplitter1);
            this._Panel3.Controls.Add(this._Panel2);
            this._Panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this._Panel3.Location = new System.Drawing.Point(0, 0);
            this._Panel3.Name = "_Panel3";
            this._Panel3.Size = new System.Drawing.Size(706, 559);
            this._Panel3.TabIndex = 2;
            //
            //pnlResults
            //
            this._pnlResults.Dock = System.Windows.Forms.DockStyle.Fill;
            this._pnlResults.Location = new System.Drawing.Point(0, 176);
            this._pnlResults.Name = "_pnlResults";
            this._pnlResults.Size = new System.Drawing.Size(706, 383);
            this._pnlResults.TabIndex = 3;
            //
            //UltraSplitter1
            //
            this._UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this._UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this._UltraSplitter1.Location = new System.Drawing.Point(0, 170);
            this._UltraSplitter1.Name = "_UltraSplitter1";
            this._UltraSplitter1.RestoreExtent = 183;
            this._UltraSplitter1.Size = new System.Drawing.Size(706, 6);
            this._UltraSplitter1.TabIndex = 2;
            //
            //Panel2
            //
            this._Panel2.AccessibleDescription = "";
            this._Panel2.Controls.Add(this._btnReset);
            this._Panel2.Controls.Add(this._btnSearch);
            this._Panel2.Controls.Add(this._UltraLabel6);
            this._Panel2.Controls.Add(this._cboMonth);
            this._Panel2.Controls.Add(this._chkComplete);
            this._Panel2.Controls.Add(this._chkAppointment);
            this._Panel2.Controls.Add(this._mYear);
            this._Panel2.Controls.Add(this._UltraLabel4);
            this._Panel2.Controls.Add(this._cboBestDay);
            this._Panel2.Controls.Add(this._UltraLabel3);
            this._Panel2.Controls.Add(this._UltraLabel2);
            this._Panel2.Controls.Add(this._cboDivision);
            this._Panel2.Controls.Add(this._UltraLabel1);
            this._Panel2.Controls.Add(this._cboCity);
            this._Panel2.Controls.Add(this._UltraLabel7);
            this._Panel2.Controls.Add(this._cboCounty);
            this._Panel2.Controls.Add(this._UltraLabel8);
            this._Panel2.Controls.Add(this._cboItemType);
            this._Panel2.Controls.Add(this._UltraLabel5);
            this._Panel2.Controls.Add(this._cboAgreementType);
            this._Panel2.Controls.Add(this._lblProjMgr);
            this._Panel2.Controls.Add(this._cboAgreementStatus);
            this._Panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this._Panel2.Location = new System.Drawing.Point(0, 0);
            this._Panel2.Name = "_Panel2";
            this._Panel2.Size = new System.Drawing.Size(706, 170);
            this._Panel2.TabIndex = 1;
            //
            //btnReset
            //
            _btnReset_Appearance.FontData.SizeInPoints = 7.75F;
            this._btnReset.Appearance = _btnReset_Appearance;
            this._btnReset.Location = new System.Drawing.Point(572, 141);
            this._btnReset.Name = "_btnReset";
            this._btnReset.Size = new System.Drawing.Size(48, 21);
            this._btnReset.TabIndex = 331;
            this._btnReset.Text = "Reset";
            //
            //btnSearch
            //
            _btnSearch_Appearance.FontData.SizeInPoints = 7.75F;
            this._btnSearch.Appearance = _btnSearch_Appearance;
            this._btnSearch.Location = new System.Drawing.Point(623, 141);
            this._btnSearch.Name = "_btnSearch";
            this._btnSearch.Size = new System.Drawing.Size(48, 21);
            this._btnSearch.TabIndex = 330;
            this._btnSearch.Text = "Search";
            //
            //UltraLabel6
            //
            this._UltraLabel6.AutoSize = true;
            this._UltraLabel6.Location = new System.Drawing.Point(26, 12);
            this._UltraLabel6.Name = "_UltraLabel6";
            this._UltraLabel6.Size = new System.Drawing.Size(102, 15);
            this._UltraLabel6.TabIndex = 329;
            this._UltraLabel6.Text = "Maintenance Month";
            this._UltraLabel6.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboMonth
            //
            this._cboMonth.AutoSize = false;
            this._cboMonth.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this._cboMonth.CheckedListSettings.EditorValueSource = Infragistics.Win.EditorWithComboValueSource.CheckedItems;
            this._cboMonth.CheckedListSettings.ListSeparator = ",";
            this._cboMonth.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            _cboMonth_ValueItem0.DataValue = "'January'";
            _cboMonth_ValueItem0.DisplayText = "January";
            _cboMonth_ValueItem1.DataValue = "'February'";
            _cboMonth_ValueItem1.DisplayText = "February";
            _cboMonth_ValueItem2.DataValue = "'March'";
            _cboMonth_ValueItem2.DisplayText = "March";
            _cboMonth_ValueItem3.DataValue = "'April'";
            _cboMonth_ValueItem3.DisplayText = "April";
            _cboMonth_ValueItem4.DataValue = "'May'";
            _cboMonth_ValueItem4.DisplayText = "May";
            _cboMonth_ValueItem5.DataValue = "'June'";
            _cboMonth_ValueItem5.DisplayText = "June";
            _cboMonth_ValueItem6.DataValue = "'July'";
            _cboMonth_ValueItem6.DisplayText = "July";
            _cboMonth_ValueItem7.DataValue = "'August'";
            _cboMonth_ValueItem7.DisplayText = "August";
            _cboMonth_ValueItem8.DataValue = "'September'";
            _cboMonth_ValueItem8.DisplayText = "September";
            _cboMonth_ValueItem9.DataValue = "'October'";
            _cboMonth_ValueItem9.DisplayText = "Octoboer";
            _cboMonth_ValueItem10.DataValue = "'November'";
            _cboMonth_ValueItem10.DisplayText = "November";
            _cboMonth_ValueItem11.DataValue = "'December'";
            _cboMonth_ValueItem11.DisplayText = "December";
            this._cboMonth.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                _cboMonth_ValueItem0,
                _cboMonth_ValueItem1,
                _cboMonth_ValueItem2,
                _cboMonth_ValueItem3,
                _cboMonth_ValueItem4,
                _cboMonth_ValueItem5,
                _cboMonth_ValueItem6,
                _cboMonth_ValueItem7,
                _cboMonth_ValueItem8,
                _cboMonth_ValueItem9,
                _cboMonth_ValueItem10,
                _cboMonth_ValueItem11});
            this._cboMonth.Location = new System.Drawing.Point(146, 9);
            this._cboMonth.Name = "_cboMonth";
            this._cboMonth.Size = new System.Drawing.Size(142, 20);
            this._cboMonth.TabIndex = 328;
            this._cboMonth.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //chkComplete
            //
            _chkComplete_Appearance.FontData.SizeInPoints = 7.75F;
            this._chkComplete.Appearance = _chkComplete_Appearance;
            this._chkComplete.AutoSize = true;
            this._chkComplete.Location = new System.Drawing.Point(148, 103);
            this._chkComplete.Name = "_chkComplete";
            this._chkComplete.Size = new System.Drawing.Size(67, 17);
            this._chkComplete.TabIndex = 327;
            this._chkComplete.TabStop = false;
            this._chkComplete.Text = "Complete";
            this._chkComplete.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._chkComplete.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            //chkAppointment
            //
            _chkAppointment_Appearance.FontData.SizeInPoints = 7.75F;
            this._chkAppointment.Appearance = _chkAppointment_Appearance;
            this._chkAppointment.AutoSize = true;
            this._chkAppointment.Location = new System.Drawing.Point(148, 81);
            this._chkAppointment.Name = "_chkAppointment";
            this._chkAppointment.Size = new System.Drawing.Size(134, 17);
            this._chkAppointment.TabIndex = 326;
            this._chkAppointment.TabStop = false;
            this._chkAppointment.Text = "Appointment Mandatory";
            this._chkAppointment.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            this._chkAppointment.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            //
            //mYear
            //
            this._mYear.AutoSize = false;
            this._mYear.Location = new System.Drawing.Point(146, 32);
            this._mYear.MaskInput = "nnnn";
            this._mYear.Name = "_mYear";
            this._mYear.Size = new System.Drawing.Size(83, 20);
            this._mYear.SpinButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._mYear.TabIndex = 325;
            this._mYear.Value = 2011;
            //
            //UltraLabel4
            //
            this._UltraLabel4.AutoSize = true;
            this._UltraLabel4.Location = new System.Drawing.Point(26, 36);
            this._UltraLabel4.Name = "_UltraLabel4";
            this._UltraLabel4.Size = new System.Drawing.Size(93, 15);
            this._UltraLabel4.TabIndex = 324;
            this._UltraLabel4.Text = "Maintenance Year";
            this._UltraLabel4.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboBestDay
            //
            this._cboBestDay.AutoSize = false;
            this._cboBestDay.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            this._cboBestDay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            _cboBestDay_ValueItem0.DataValue = "Monday";
            _cboBestDay_ValueItem1.DataValue = "Tuesday";
            _cboBestDay_ValueItem2.DataValue = "Wednesday";
            _cboBestDay_ValueItem3.DataValue = "Thursday";
            _cboBestDay_ValueItem4.DataValue = "Friday";
            _cboBestDay_ValueItem5.DataValue = "Saturday";
            _cboBestDay_ValueItem6.DataValue = "Sunday";
            this._cboBestDay.Items.AddRange(new Infragistics.Win.ValueListItem[] {
                _cboBestDay_ValueItem0,
                _cboBestDay_ValueItem1,
                _cboBestDay_ValueItem2,
                _cboBestDay_ValueItem3,
                _cboBestDay_ValueItem4,
                _cboBestDay_ValueItem5,
                _cboBestDay_ValueItem6});
            this._cboBestDay.Location = new System.Drawing.Point(146, 55);
            this._cboBestDay.Name = "_cboBestDay";
            this._cboBestDay.Size = new System.Drawing.Size(143, 20);
            this._cboBestDay.TabIndex = 318;
            this._cboBestDay.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //UltraLabel3
            //
            this._UltraLabel3.AutoSize = true;
            this._UltraLabel3.Location = new System.Drawing.Point(26, 58);
            this._UltraLabel3.Name = "_UltraLabel3";
            this._UltraLabel3.Size = new System.Drawing.Size(48, 15);
            this._UltraLabel3.TabIndex = 319;
            this._UltraLabel3.Text = "Best Day";
            this._UltraLabel3.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //UltraLabel2
            //
            this._UltraLabel2.AutoSize = true;
            this._UltraLabel2.Location = new System.Drawing.Point(409, 9);
            this._UltraLabel2.Name = "_UltraLabel2";
            this._UltraLabel2.Size = new System.Drawing.Size(43, 15);
            this._UltraLabel2.TabIndex = 317;
            this._UltraLabel2.Text = "Division";
            this._UltraLabel2.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboDivision
            //
            this._cboDivision.AutoSize = false;
            this._cboDivision.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            this._cboDivision.Location = new System.Drawing.Point(531, 6);
            this._cboDivision.Name = "_cboDivision";
            this._cboDivision.Size = new System.Drawing.Size(142, 20);
            this._cboDivision.TabIndex = 316;
            this._cboDivision.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //UltraLabel1
            //
            this._UltraLabel1.AutoSize = true;
            this._UltraLabel1.Location = new System.Drawing.Point(409, 119);
            this._UltraLabel1.Name = "_UltraLabel1";
            this._UltraLabel1.Size = new System.Drawing.Size(23, 15);
            this._UltraLabel1.TabIndex = 315;
            this._UltraLabel1.Text = "City";
            this._UltraLabel1.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboCity
            //
            this._cboCity.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboCity.AutoSize = false;
            this._cboCity.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            this._cboCity.Location = new System.Drawing.Point(531, 116);
            this._cboCity.Name = "_cboCity";
            this._cboCity.Size = new System.Drawing.Size(142, 20);
            this._cboCity.TabIndex = 314;
            this._cboCity.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //UltraLabel7
            //
            this._UltraLabel7.AutoSize = true;
            this._UltraLabel7.Location = new System.Drawing.Point(409, 97);
            this._UltraLabel7.Name = "_UltraLabel7";
            this._UltraLabel7.Size = new System.Drawing.Size(39, 15);
            this._UltraLabel7.TabIndex = 313;
            this._UltraLabel7.Text = "County";
            this._UltraLabel7.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboCounty
            //
            this._cboCounty.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this._cboCounty.AutoSize = false;
            this._cboCounty.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            this._cboCounty.Location = new System.Drawing.Point(531, 94);
            this._cboCounty.Name = "_cboCounty";
            this._cboCounty.Size = new System.Drawing.Size(142, 20);
            this._cboCounty.TabIndex = 309;
            this._cboCounty.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //UltraLabel8
            //
            this._UltraLabel8.AutoSize = true;
            this._UltraLabel8.Location = new System.Drawing.Point(409, 75);
            this._UltraLabel8.Name = "_UltraLabel8";
            this._UltraLabel8.Size = new System.Drawing.Size(116, 15);
            this._UltraLabel8.TabIndex = 312;
            this._UltraLabel8.Text = "Serviceable Item Type";
            this._UltraLabel8.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboItemType
            //
            this._cboItemType.AutoSize = false;
            this._cboItemType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            this._cboItemType.Location = new System.Drawing.Point(531, 72);
            this._cboItemType.Name = "_cboItemType";
            this._cboItemType.Size = new System.Drawing.Size(142, 20);
            this._cboItemType.TabIndex = 308;
            this._cboItemType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //UltraLabel5
            //
            this._UltraLabel5.AutoSize = true;
            this._UltraLabel5.Location = new System.Drawing.Point(409, 53);
            this._UltraLabel5.Name = "_UltraLabel5";
            this._UltraLabel5.Size = new System.Drawing.Size(87, 15);
            this._UltraLabel5.TabIndex = 311;
            this._UltraLabel5.Text = "Agreement Type";
            this._UltraLabel5.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboAgreementType
            //
            this._cboAgreementType.AutoSize = false;
            this._cboAgreementType.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            this._cboAgreementType.Location = new System.Drawing.Point(531, 50);
            this._cboAgreementType.Name = "_cboAgreementType";
            this._cboAgreementType.Size = new System.Drawing.Size(142, 20);
            this._cboAgreementType.TabIndex = 307;
            this._cboAgreementType.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //lblProjMgr
            //
            this._lblProjMgr.AutoSize = true;
            this._lblProjMgr.Location = new System.Drawing.Point(409, 31);
            this._lblProjMgr.Name = "_lblProjMgr";
            this._lblProjMgr.Size = new System.Drawing.Size(94, 15);
            this._lblProjMgr.TabIndex = 310;
            this._lblProjMgr.Text = "Agreement Status";
            this._lblProjMgr.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //cboAgreementStatus
            //
            this._cboAgreementStatus.AutoSize = false;
            this._cboAgreementStatus.DropDownResizeHandleStyle = Infragistics.Win.DropDownResizeHandleStyle.Default;
            this._cboAgreementStatus.Location = new System.Drawing.Point(531, 28);
            this._cboAgreementStatus.Name = "_cboAgreementStatus";
            this._cboAgreementStatus.Size = new System.Drawing.Size(142, 20);
            this._cboAgreementStatus.TabIndex = 306;
            this._cboAgreementStatus.TextRenderingMode = Infragistics.Win.TextRenderingMode.GDI;
            //
            //_PreventativeMaintananceSearch_Toolbars_Dock_Area_Left
            //
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 32);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.Name = "__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left";
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 559);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //UltraToolbarsManager1
            //
            this._UltraToolbarsManager1.DesignerFlags = 1;
            this._UltraToolbarsManager1.DockWithinContainer = this;
            this._UltraToolbarsManager1.ShowFullMenusDelay = 500;
            this._UltraToolbarsManager1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2007;
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar.DockedColumn = 0;
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar.DockedRow = 0;
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQuery,
            btnPrintItems});
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Solid;
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar.Settings.ToolSpacing = 12;
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar.Text = "SaveAndPrint";
            this._UltraToolbarsManager1.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            _PreventativeMaintananceSearch_Toolbars_Dock_Area_Left_Toolbar});
            popSaveQuery1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
            popSaveQuery1.SharedProps.Caption = "Save / Load Query";
            popSaveQuery1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            btnPrintItems1.SharedProps.Caption = "Print Selected Items";
            btnPrintItems1.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            this._UltraToolbarsManager1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popSaveQuery1,
            btnPrintItems1});
            //
            //_PreventativeMaintananceSearch_Toolbars_Dock_Area_Right
            //
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(706, 32);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.Name = "__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right";
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 559);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //_PreventativeMaintananceSearch_Toolbars_Dock_Area_Top
            //
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.Name = "__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top";
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(706, 32);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //_PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom
            //
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 591);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.Name = "__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom";
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(706, 0);
            this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom.ToolbarsManager = this._UltraToolbarsManager1;
            //
            //PreventativeMaintananceSearch
            //
            this.AccessibleDescription = "Preventative Maintenance Search";
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this._Panel1);
            this.Controls.Add(this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Left);
            this.Controls.Add(this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Right);
            this.Controls.Add(this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.__PreventativeMaintananceSearch_Toolbars_Dock_Area_Top);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PreventativeMaintananceSearch";
            this.Size = new System.Drawing.Size(706, 591);
            this._Panel1.ResumeLayout(false);
            this._Panel3.ResumeLayout(false);
            this._Panel2.ResumeLayout(false);
            this._Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._cboMonth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._chkAppointment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._mYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboBestDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboCounty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAgreementType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cboAgreementStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._UltraToolbarsManager1)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel _Panel1;

        /// <summary>
        /// Container for PreventCTL. Code elsewhere reads its first child as the GridTemplate.
        /// </summary>
        private System.Windows.Forms.Panel _pnlResults;

        private Infragistics.Win.Misc.UltraSplitter _UltraSplitter1;

        private System.Windows.Forms.Panel _Panel2;

        private System.Windows.Forms.Panel _Panel3;

        internal virtual System.Windows.Forms.Panel pnlResults {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _pnlResults; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _pnlResults = value; }
        }

        internal virtual Infragistics.Win.Misc.UltraSplitter UltraSplitter1 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _UltraSplitter1; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _UltraSplitter1 = value; }
        }

        internal virtual System.Windows.Forms.Panel Panel2 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel2; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel2 = value; }
        }

        internal virtual System.Windows.Forms.Panel Panel3 {
            [MethodImpl(MethodImplOptions.Synchronized)]
            get { return _Panel3; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            set { _Panel3 = value; }
        }
        #endregion

        /// <summary>
        /// Each active criterion appends a clause ending in " AND ", and the last five characters
        /// are cut off before the query is built. Text values have single quotes doubled so they
        /// stay inside the SQL string literal.
        /// </summary>
        private void btnSearch_Click(System.Object sender, System.EventArgs e) {
            this.Cursor = Cursors.WaitCursor;

            StringBuilder sb = new StringBuilder();

            if (cboCounty.TextLength > 0) sb.Append("County = '" + cboCounty.Text.Replace("'", "''") + "' AND ");

            // This clause is appended on every search, so the filter is never empty. Leaving the
            // box unchecked limits results to rows whose CompletedDate is null, not to all rows.
            if (chkComplete.CheckState == CheckState.Checked) {
                sb.Append("CompletedDate is not null AND ");
            } else {
                sb.Append("CompletedDate is null AND ");
            }

            // Unchecked applies no appointment filter. Only the checked state adds a condition.
            if (chkAppointment.CheckState == CheckState.Checked) sb.Append("RequiresAppt = 1 AND ");

            if (cboAgreementStatus.TextLength > 0) sb.Append("AgreementStatus = '" + cboAgreementStatus.Text.Replace("'", "''") + "' AND ");

            if (cboItemType.TextLength > 0) sb.Append("EquipmentType = '" + cboItemType.Text.Replace("'", "''") + "' AND ");

            if (cboAgreementType.TextLength > 0) sb.Append("AgreementType = '" + cboAgreementType.Text.Replace("'", "''") + "' AND ");

            if (cboCity.TextLength > 0) sb.Append("City = '" + cboCity.Text.Replace("'", "''") + "' AND ");

            // Best Day is a DropDownList, so a selection is detected through SelectedIndex rather
            // than text length.
            if (cboBestDay.SelectedIndex > -1) sb.Append("BestDay = '" + cboBestDay.Text.Replace("'", "''") + "' AND ");

            // Convert.ToInt32 is used only for the test. The raw value is written into the clause
            // between quotes, for example MaintenanceYear = '2024'.
            if (Convert.ToInt32(mYear.Value) > 0) sb.Append("MaintenanceYear = '" + mYear.Value + "' AND ");

            // With January and March checked, m becomes "'January','March'" and the clause becomes
            // MaintenanceMonth In ('January','March') AND . m starts as null, and the first
            // concatenation treats it as empty.
            if (cboMonth.CheckedItems.Count > 0) {
                string m = null;
                foreach (Infragistics.Win.ValueListItem li in cboMonth.CheckedItems) m += (li.DataValue + ",").ToString();
                m = m.TrimEnd(',');
                sb.Append("MaintenanceMonth In (" + m + ") AND ");
            }

            string strFilter = sb.ToString();

            // Removes the final " AND " (five characters). For example, "CompletedDate is null AND
            // " becomes "CompletedDate is null". The check guards Substring against an empty
            // string.
            if (("" + strFilter) != "") strFilter = strFilter.Substring(0, strFilter.Length - 5);

            // Interaction.IIf evaluates both branches and returns an object, which the string
            // concatenation converts back to text.
            string strSQL = "Select * from PreventativeMaintenanceView " + Interaction.IIf(("" + strFilter) != "", "WHERE " + strFilter, "");

            ProcessQuery(strSQL);

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// The grid's DataSource is replaced with a new table built from the given SQL, then
        /// GridName is set on the wrapper.
        /// </summary>
        private void ProcessQuery(string sql) {
            PreventGrid.DataSource = subs.CreateDataTable(sql);
            PreventCTL.GridName = "Preventative Search V7";
        }

        /// <summary>
        /// Clears the combo selections and both check boxes. The month, year and division
        /// selections are left as they are.
        /// </summary>
        private void btnReset_Click(System.Object sender, System.EventArgs e) {
            cboCounty.SelectedIndex = -1;
            cboAgreementStatus.SelectedIndex = -1;
            cboItemType.SelectedIndex = -1;
            cboAgreementType.SelectedIndex = -1;
            cboCity.SelectedIndex = -1;
            cboBestDay.SelectedIndex = -1;
            chkAppointment.CheckState = CheckState.Unchecked;
            chkComplete.CheckState = CheckState.Unchecked;
        }

        /// <summary>
        /// For each selected row that is a data row (other rows such as group-by rows are skipped),
        /// this opens a "PM" report keyed by PreventativeMaintenanceID and the current user ID. It
        /// captions the window with the ServiceAgreementID and adds it as an MDI child window.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(System.Object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e) {
            if (e.Tool.Key == "btnPrintItems") {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridRow ugr in PreventGrid.Selected.Rows) {
                    if (ugr.IsDataRow) {
                        // Returning here ends the whole handler. If CrystalReportRetired reports
                        // true, no report opens for any selected row.
                        if (subs.CrystalReportRetired()) return;
                        frmReport rpt = new frmReport();
                        rpt.Initialize();
                        rpt.RunReport2("PM", Functions.UserID.ToString(), null, ugr.Cells["PreventativeMaintenanceID"].Value.ToString());
                        rpt.AccessibleDescription = "PM Report for Item " + ugr.Cells["ServiceAgreementID"].Value;
                        subs.AddNewMDIWindow(rpt);
                    }
                }
            }
        }

        /// <summary>
        /// Runs each time before the save/load popup opens. It reloads the saved-query grid, then
        /// points txtLayout at the GridTemplate's layout list after clearing its own items, so the
        /// popup reflects the current layouts.
        /// </summary>
        private void UltraToolbarsManager1_BeforeToolDropdown(System.Object sender, Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventArgs e) {
            if (e.Tool.Key == "popSaveQuery") {
                saveQueryControl.RefreshQueryGrid();
                saveQueryControl.txtLayout.Items.Clear();
                saveQueryControl.txtLayout.ValueList = ((GridTemplate)pnlResults.Controls[0]).cboLayouts.ValueList;
            }
        }

        /// <summary>
        /// When a real division is selected, the three lists are loaded for that division's ID.
        /// When nothing is selected or "All Divisions" is chosen, they fall back to the current
        /// user's default corporate division. The backing fields are passed by ref because C# does
        /// not allow properties as ref arguments.
        /// </summary>
        private void cboDivision_SelectionChanged(System.Object sender, System.EventArgs e) {
            if (cboDivision.SelectedIndex > -1 && cboDivision.Text != "All Divisions") {
                subs.LoadDropDownInfra(Convert.ToInt32(cboDivision.Value), ref _cboAgreementStatus, "Service Agreement Statuses");
                subs.LoadDropDownInfra(Convert.ToInt32(cboDivision.Value), ref _cboAgreementType, "Service Agreement Types");
                subs.LoadDropDownInfra(Convert.ToInt32(cboDivision.Value), ref _cboItemType, "Serviceable Item Types");
            } else {
                subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref _cboAgreementStatus, "Service Agreement Statuses");
                subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref _cboAgreementType, "Service Agreement Types");
                subs.LoadDropDownInfra(em7User.CurrentUser.DefaultCorporateDivisionID, ref _cboItemType, "Serviceable Item Types");
            }
        }

    }
}
