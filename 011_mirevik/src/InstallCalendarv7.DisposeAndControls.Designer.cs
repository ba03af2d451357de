using Microsoft.VisualBasic.CompilerServices;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace mirevik
{
    [DesignerGenerated()]
    public partial class InstallCalendarv7 : UserControl
    {
        // UserControl overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The try/finally guarantees the base UserControl is disposed even if releasing a
            // component throws, so window handles and child controls are still freed.
            try
            {
                // `components` is null when the designer added no container-owned components, so
                // the null check keeps Dispose from throwing on a bare control.
                if (disposing && components is object)
                {
                    // Disposing the container releases every component registered with it, such as
                    // dialogs, print documents and timers, which are not child controls and would
                    // not be reached through the Controls collection.
                    components.Dispose();
                }
            }
            finally
            {
                // The base call must run on both the disposing and finalizer paths; skipping it
                // would leave the control's handle and children undisposed.
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private IContainer components;

        /// <summary>
        /// The toolbars manager owns the four dock areas below; they are its docking surfaces, so
        /// they must stay in step with it whenever toolbars are added or docked.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tlbMain;

        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InstallCalendarv7_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InstallCalendarv7_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InstallCalendarv7_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _InstallCalendarv7_Toolbars_Dock_Area_Bottom;
        internal Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument UltraSchedulePrintDocument1;
        internal Infragistics.Win.Printing.UltraPrintPreviewDialog UltraPrintPreviewDialog1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl tabCalendarControls;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageSharedCalendar;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDayView;
        internal Infragistics.Win.UltraWinSchedule.UltraDayView UltraDayView1;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFirstDayOfWeek;
        internal Infragistics.Win.Misc.UltraLabel lblFirstDayOfWeek;
        internal Infragistics.Win.UltraWinTree.UltraTree treListWorkDays;
        internal Infragistics.Win.Misc.UltraLabel lblFirstWeekOfYear;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFirstWeekOfYear;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageWeekView;
        internal Infragistics.Win.UltraWinSchedule.UltraWeekView UltraWeekView1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageMonthViewSingle;
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle UltraMonthViewSingle2;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabTimeline;
        internal Infragistics.Win.UltraWinSchedule.UltraTimelineView UltraTimelineView1;
        internal Infragistics.Win.UltraWinSchedule.UltraCalendarInfo UltraCalendarInfo1;
        internal SaveFileDialog sfdCalendar;
        internal OpenFileDialog ofdCalendar;
        internal SaveFileDialog sfdICalendarInfo;
        internal PrintDialog PrintDialog1;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor TextBoxEx1;
        internal Infragistics.Win.Misc.UltraLabel lblDivision;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOnStartup;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor TextComboBox2;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel5;
        internal Infragistics.Win.UltraWinListView.UltraListView ListViewEx2;
        internal Infragistics.Win.UltraWinListView.UltraListView ListViewEx1;
        internal Infragistics.Win.Misc.UltraButton Button6;
        internal Infragistics.Win.UltraWinListView.UltraListView lvwSalespeople;
        internal Infragistics.Win.UltraWinListView.UltraListView lvwSubs;
        internal Infragistics.Win.UltraWinListView.UltraListView lvwInstallers;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboVendor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel6;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel7;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor txtReceiveProjectID;
        internal Panel pnlPO;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel8;
        internal Infragistics.Win.UltraWinEditors.UltraTextEditor nupFutureDays;
        internal Infragistics.Win.Misc.UltraButton Button8;
        /// <summary>
        /// This holds the pending asynchronous call result for a deferred work-week selection,
        /// letting the control tell whether a delayed selection is still outstanding.
        /// </summary>
        private System.IAsyncResult delayedWorkWeekSelection;
        internal Infragistics.Win.UltraWinSchedule.UltraCalendarLook UltraCalendarLook1;
        internal Infragistics.Win.Misc.UltraPanel pnlCrew;
        internal Infragistics.Win.Misc.UltraPanel ultraSales;
        internal Infragistics.Win.Misc.UltraPanel pnlSubs;
        internal Infragistics.Win.Misc.UltraPanel pnlCriteria;
        internal Infragistics.Win.Misc.UltraPanel pnlReceiving;
        internal Infragistics.Win.Misc.UltraPanel pnlOptions;
        internal Infragistics.Win.Misc.UltraPanel pnlModify;
        internal Infragistics.Win.Misc.UltraButton btnUpdateForeColor;
        internal Infragistics.Win.Misc.UltraButton btnUpdateBackColor;
        internal Infragistics.Win.Misc.UltraButton btnUpdateType;
        internal Infragistics.Win.Misc.UltraButton btnUpdateDiv;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel22;
        internal Infragistics.Win.UltraWinEditors.UltraColorPicker cboUpdateForeColor;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel23;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUpdateType;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel24;
        internal Infragistics.Win.UltraWinEditors.UltraColorPicker cboUpdateBackColor;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUpdateDivision;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel25;
        internal Infragistics.Win.Misc.UltraPanel pnlSales;
        /// <summary>
        /// This grid template is paired with `_TBSGrid` below, and the two are kept together on the
        /// TBS tab.
        /// </summary>
        private GridTemplate TBSControl;
        private Infragistics.Win.UltraWinGrid.UltraGrid _TBSGrid;

        internal System.Windows.Forms.Panel Panel8;
        internal System.Windows.Forms.Panel pnlReady;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;

        #region TBS Tab
        internal System.Windows.Forms.Panel pnlTBS;
        internal System.Windows.Forms.Panel pnlMap1;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter2;
        internal Infragistics.Win.Misc.UltraPanel UltraPanel1;
        internal System.Windows.Forms.Panel pnlMap;
        internal System.Windows.Forms.Panel Panel2;
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti UltraMonthViewMulti1;
        /// <summary>
        /// The second print document, preview and file dialogs belong to the TBS tab and are kept
        /// apart from the main calendar's set, so each view prints and saves on its own.
        /// </summary>
        internal Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument UltraSchedulePrintDocument2;
        internal Infragistics.Win.Printing.UltraPrintPreviewDialog UltraPrintPreviewDialog2;
        internal SaveFileDialog SaveFileDialog1;
        internal OpenFileDialog OpenFileDialog1;
        internal SaveFileDialog SaveFileDialog2;
        internal PrintDialog PrintDialog2;
        internal Timer Timer1;
        #endregion
        #region "Seleccted Dates"
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl UltraTabControl1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage UltraTabSharedControlsPage1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpTBS;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tpSelDates;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboWeeksInMonthView;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        /// <summary>
        /// This template is paired with `_SelDatesGrid`, which lists selected dates on its own tab
        /// next to the multi-month view.
        /// </summary>
        private GridTemplate SelDatesCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid _SelDatesGrid;

        #endregion
        /// <summary>
        /// The default start and end are held as strings, not dates, so any code reading them must
        /// parse them before comparing.
        /// </summary>
        string DefStart;
        string DefEnd;
        /// <summary>
        /// The purchase order currently in focus on the receiving panel is held here.
        /// </summary>
        private int CurrentPO;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl UltraTabPageControl1;
        internal Panel pnlWorkOrderOptions;
        internal Infragistics.Win.Misc.UltraButton UltraButton1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintScope;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPunchList;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintInstallers;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintSubcontractors;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintContacts;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintOrderName;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintProjectName;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkPrintMap;
        /// <summary>
        /// These two are public so the hosting form can set the active project and division before
        /// the calendar loads or filters.
        /// </summary>
        public int CurrentProjectID;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboOrderStaus;
        public int CDivID;
        string windTitle;
        /// <summary>
        /// The project manager and foreman filters use DevExpress checked combos rather than
        /// Infragistics editors, so several people can be chosen at once; their checked values are
        /// read through the DevExpress API.
        /// </summary>
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboPM;
        internal Infragistics.Win.Misc.UltraLabel labelProjectManager;
        internal Infragistics.Win.Misc.UltraLabel labelForeman;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboForeman;
        private GridTemplate SelectedAppointmentsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid SelectedAppointmentsGrid;
        /// <summary>
        /// This starts false and acts as a gate, so a deletion goes ahead only after it is set
        /// explicitly.
        /// </summary>
        bool goAheadDelete = false;
        ctlScheduleAsMap mpCTL;
        /// <summary>
        /// These flags record whether printing was entered through preview or through the print
        /// dialog, so a shared print routine can tell which path started it.
        /// </summary>
        bool wasPreviewRequested;
        bool wasPrintDialogRequested;
        // Filters of another version's pending-implementation criteria that LoadDropDownsAndLists fills;
        // they stand here, off the form.
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboIntendedDate = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSales = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboItem = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboUpgradeType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboRoofType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboAgency = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboSystemType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkSalesperson1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkSalesperson2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkSalesperson3 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkDesigner1 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkDesigner2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkInstaller2 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkInstaller3 = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkCompletingElectrician = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkDcWS = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkYouSun = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkSolaris = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal DevExpress.XtraEditors.CheckedComboBoxEdit chkForeman = new DevExpress.XtraEditors.CheckedComboBoxEdit();
        internal System.Windows.Forms.SplitContainer splitContainer2 = new System.Windows.Forms.SplitContainer();
        internal System.Windows.Forms.Panel panel1 = new System.Windows.Forms.Panel();
        // The timer the date tools stop, and the print options the print tools toggle (all off at first).
        internal System.Windows.Forms.Timer SelDateTimer = new System.Windows.Forms.Timer();
        private sealed class PrintSettings
        {
            public readonly System.Collections.Generic.Dictionary<string, bool> PrintOptions = new System.Collections.Generic.Dictionary<string, bool> { ["PrintProjectName"] = false, ["PrintPunchList"] = false, ["PrintOrderName"] = false, ["PrintScopeOfWork"] = false, ["PrintInstallers"] = false, ["PrintMap"] = false };
        }
        private readonly PrintSettings Settings = new PrintSettings();
        // The pending-implementation filter lists of the same version (item, roof, agency and system kinds).
        internal Infragistics.Win.UltraWinListView.UltraListView ListViewEx3 = new Infragistics.Win.UltraWinListView.UltraListView();
        internal Infragistics.Win.UltraWinListView.UltraListView ListViewEx4 = new Infragistics.Win.UltraWinListView.UltraListView();
        internal Infragistics.Win.UltraWinListView.UltraListView ListViewEx5 = new Infragistics.Win.UltraWinListView.UltraListView();
        internal Infragistics.Win.UltraWinListView.UltraListView ListViewEx8 = new Infragistics.Win.UltraWinListView.UltraListView();
    }
}
