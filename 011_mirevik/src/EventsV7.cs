/*
 * Hosts a scheduling window whose day, week, month and month-overview views all show the one
 * calendar-info object owned by Functions.ShowExplorer, so changes made here appear wherever that
 * object is used. User actions arrive through toolbar clicks, drag and drop, mouse and key events
 * and the filter controls. Handlers that change appointments write the Events table with SQL, and
 * for the current user's own appointments they also pass the linked Outlook entry id to the subs
 * helpers. New appointments are built by NewAppointment from state that other handlers leave in
 * fields (curOwner, curStartDate, curEndDate) and in the Functions.Sched* values, which it
 * consumes and resets. Filter check boxes rebuild SQL criteria strings that RunCalendar hands to
 * subs.LoadCalendar, and work-week selection is recomputed through a deferred BeginInvoke so that
 * a burst of date changes leads to a single update.
 */
namespace mirevik
{
    /// <summary>
    /// Much of the form's behaviour rests on fields declared further down: curOwner, curStartDate
    /// and curEndDate carry the target of the next new appointment, the four *Criteria strings hold
    /// the active SQL filters, and calinfo holds the calendar-info reference whose events drive
    /// work-week reselection.
    /// </summary>
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class EventsV7 : System.Windows.Forms.Form
    {

        // Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            // The cleanup sits inside try so that base.Dispose in the finally block still runs
            // even if clearing the shared calendar throws.
            try
            {
                // Cleanup runs only on an explicit Dispose with a component container; when
                // disposing is false the shared calendar objects are left as they are.
                if (disposing && components is not null)
                {
                    // Assigning null goes through the calinfo setter, which unhooks
                    // AfterActiveDayChanged and BeforeSelectedDateRangeChange from the shared
                    // calendar info so it stops calling back into this form.
                    calinfo = null;
                    // The calendar info belongs to Functions.ShowExplorer and outlives this form,
                    // so its appointments are cleared and every owner hidden here; otherwise this
                    // session's appointments and visible owners would stay on the shared object
                    // after the form closes.
                    Functions.ShowExplorer.UltraCalendarInfo1.Appointments.Clear();
                    foreach (Infragistics.Win.UltraWinSchedule.Owner o in Functions.ShowExplorer.UltraCalendarInfo1.Owners)
                        o.Visible = false;
                    // The AfterCheck handler is detached before the owner nodes are unchecked;
                    // left attached, each uncheck would run tvwOwners_AfterCheck and remove
                    // appointments and look up owners for every node a second time.
                    tvwOwners.AfterCheck -= new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(tvwOwners_AfterCheck);
                    foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in tvwOwners.Nodes)
                        node.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Container passed to the toolbar manager, print document and preview dialog; Dispose
        /// disposes it, which disposes those components along with it.
        /// </summary>
        private System.ComponentModel.IContainer components;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(EventsV7));
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance40 = new Infragistics.Win.Appearance();
            var UltraTree1_Override = new Infragistics.Win.UltraWinTree.Override();
            var tvwOwners_Override = new Infragistics.Win.UltraWinTree.Override();
            var OptionSet1 = new Infragistics.Win.UltraWinToolbars.OptionSet("CalView");
            var Main = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Main");
            var NewAppointment = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewAppointment");
            var DeleteAppt = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteAppt");
            var Print_Preview = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            var ChangeDates = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ChangeDates");
            var popCalSettings = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Calendar Settings");
            var popFilter = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Event and Task Filters");
            var LastWeek = new Infragistics.Win.UltraWinToolbars.ButtonTool("LastWeek");
            var NextWeek = new Infragistics.Win.UltraWinToolbars.ButtonTool("NextWeek");
            var Standard = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard");
            var MenuFile = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuFile");
            var popUsers = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popUsers");
            var popWorkWeekOptions = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popWorkWeekOptions");
            var popTypeFilter = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popTypeFilter");
            var LabelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            var LabelTool2 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            var ActionAddAppointment = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAppointment");
            var OutSched = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OutSched");
            var btnReload = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnReload");
            var LabelTool3 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            var LabelTool4 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            var CalendarSingleDay = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarSingleDay", "CalView");
            var CalendarWorkWeek = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWorkWeek", "CalView");
            var CalendarWeek = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWeek", "CalView");
            var CalendarMonth = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarMonth", "CalView");
            var MenuBar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Menu Bar");
            var popChangeDates = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ChangeDates");
            var appearance26 = new Infragistics.Win.Appearance();
            var popOptions = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Calendar Settings");
            var appearance50 = new Infragistics.Win.Appearance();
            var Print_Preview1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            var appearance41 = new Infragistics.Win.Appearance();
            var popFilters = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Event and Task Filters");
            var appearance54 = new Infragistics.Win.Appearance();
            var OutSched1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("OutSched");
            var NewAppointment1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewAppointment");
            var appearance42 = new Infragistics.Win.Appearance();
            var DeleteAppt1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteAppt");
            var appearance44 = new Infragistics.Win.Appearance();
            var LastWeek1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LastWeek");
            var appearance43 = new Infragistics.Win.Appearance();
            var NextWeek1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NextWeek");
            var appearance45 = new Infragistics.Win.Appearance();
            var CalendarSingleDay1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarSingleDay", "CalView");
            var appearance46 = new Infragistics.Win.Appearance();
            var CalendarWorkWeek1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWorkWeek", "CalView");
            var appearance48 = new Infragistics.Win.Appearance();
            var CalendarWeek1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWeek", "CalView");
            var appearance49 = new Infragistics.Win.Appearance();
            var CalendarMonth1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarMonth", "CalView");
            var appearance53 = new Infragistics.Win.Appearance();
            var ImportCalendarData = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCalendarData");
            var ExportCalendarData = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarData");
            var ActionAddAppointment2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAppointment");
            var appearance52 = new Infragistics.Win.Appearance();
            var PageSetupDailyStyle = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDailyStyle");
            var PageSetupWeeklyStyle = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupWeeklyStyle");
            var PageSetupMonthlyStyle = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMonthlyStyle");
            var PageSetupYearlyStyle = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupYearlyStyle");
            var CalendarPrintPreview = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrintPreview");
            var CalendarPrint = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrint");
            var ActionAddAllDayEvent = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAllDayEvent");
            var ActionTimeSlot60Minutes = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot60Minutes");
            var ActionTimeSlot30Minutes = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot30Minutes");
            var ActionTimeSlot15Minutes = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot15Minutes");
            var ActionAddNote = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddNote");
            var PageSetupTriFoldStyle = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupTriFoldStyle");
            var ActionMergeOwnerData = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionMergeOwnerData");
            var PageSetupCalendarDetailsStyle = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupCalendarDetailsStyle");
            var PageSetupMemoStyle = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMemoStyle");
            var GoToToday = new Infragistics.Win.UltraWinToolbars.ButtonTool("GoToToday");
            var PageSetupDefinePrintStyles = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDefinePrintStyles");
            var ExportCalendarDataToICalendar = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarDataToICalendar");
            var ViewShowWeekNumbers = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ViewShowWeekNumbers");
            var MenuFile1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuFile");
            var ImportCalendarData1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCalendarData");
            var MenuExport = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuExport");
            var MenuPageSetup = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuPageSetup");
            var CalendarPrintPreview1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrintPreview");
            var CalendarPrint1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrint");
            var MenuView = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuView");
            var CalendarSingleDay2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarSingleDay", "CalView");
            var CalendarWorkWeek2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWorkWeek", "CalView");
            var CalendarWeek2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWeek", "CalView");
            var CalendarMonth2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarMonth", "CalView");
            var ActionMergeOwnerData1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionMergeOwnerData");
            var ViewShowWeekNumbers1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ViewShowWeekNumbers");
            var MenuActions = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuActions");
            var ActionAddAllDayEvent1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAllDayEvent");
            var ActionAddNote1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddNote");
            var MenuPageSetup1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuPageSetup");
            var PageSetupDailyStyle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDailyStyle");
            var PageSetupWeeklyStyle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupWeeklyStyle");
            var PageSetupMonthlyStyle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMonthlyStyle");
            var PageSetupYearlyStyle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupYearlyStyle");
            var PageSetupTriFoldStyle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupTriFoldStyle");
            var PageSetupCalendarDetailsStyle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupCalendarDetailsStyle");
            var PageSetupMemoStyle1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMemoStyle");
            var PageSetupDefinePrintStyles1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDefinePrintStyles");
            var MenuDayView = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuDayView");
            var ActionAddAppointment1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAppointment");
            var ActionAddAllDayEvent2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAllDayEvent");
            var ActionTimeSlot60Minutes1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot60Minutes");
            var ActionTimeSlot30Minutes1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot30Minutes");
            var ActionTimeSlot15Minutes1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot15Minutes");
            var MenuExport1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuExport");
            var ExportCalendarData1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarData");
            var ExportCalendarDataToICalendar1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarDataToICalendar");
            var Navigation = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("Navigation");
            var PersonalSettings = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("Personal Settings");
            var LabelTool5 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            var popFiltering = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Filtering");
            var popCalendarOptions = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("CalendarOptions");
            var Timeline = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Timeline", "CalView");
            var appearance1631 = new Infragistics.Win.Appearance();
            var btnReload1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnReload");
            var appearance1836 = new Infragistics.Win.Appearance();
            var popUsers1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popUsers");
            var popWorkWeekOptions1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popWorkWeekOptions");
            var popTypeFilter1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popTypeFilter");
            var UltraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            var UltraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            tabPageDayView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            pnlFiltering = new System.Windows.Forms.Panel();
            chkAllowAllDayEvents = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAllowAllDayEvents.CheckedChanged += new System.EventHandler(chkAllowAllDayEvents_CheckedChanged);
            UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            cboFirstDayOfWeek = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboFirstDayOfWeek.ValueChanged += new System.EventHandler(cboFirstDayOfWeek_ValueChanged);
            lblFirstDayOfWeek = new Infragistics.Win.Misc.UltraLabel();
            treListWorkDays = new Infragistics.Win.UltraWinTree.UltraTree();
            treListWorkDays.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(treListWorkDays_AfterCheck);
            lblFirstWeekOfYear = new Infragistics.Win.Misc.UltraLabel();
            chkAllowRecurringAppointments = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkAllowRecurringAppointments.CheckedChanged += new System.EventHandler(chkAllowRecurringAppointments_CheckedChanged);
            cboFirstWeekOfYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            cboFirstWeekOfYear.ValueChanged += new System.EventHandler(cboFirstWeekOfYear_ValueChanged);
            tvwOwners = new Infragistics.Win.UltraWinTree.UltraTree();
            tvwOwners.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(tvwOwners_AfterCheck);
            UltraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
            UltraDayView1.AfterAppointmentResized += new Infragistics.Win.UltraWinSchedule.AfterAppointmentResizedEventHandler(UltraDayView1_AfterAppointmentResized);
            UltraDayView1.AfterAppointmentsMoved += new Infragistics.Win.UltraWinSchedule.AfterAppointmentsMovedEventHandler(UltraDayView1_AfterAppointmentsMoved);
            UltraDayView1.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(UltraDayView1_BeforeAppointmentEdited);
            UltraDayView1.BeforeAppointmentsDeleted += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventHandler(UltraDayView1_BeforeAppointmentsDeleted);
            UltraDayView1.BeforeAppointmentToolTipDisplayed += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventHandler(UltraDayView1_BeforeAppointmentToolTipDisplayed);
            UltraDayView1.DragDrop += new System.Windows.Forms.DragEventHandler(UltraDayView1_DragDrop);
            UltraDayView1.DragEnter += new System.Windows.Forms.DragEventHandler(UltraDayView1_DragEnter);
            UltraDayView1.KeyDown += new System.Windows.Forms.KeyEventHandler(UltraDayView1_KeyDown);
            UltraDayView1.MouseUp += new System.Windows.Forms.MouseEventHandler(UltraDayView1_MouseUp);
            Panel3 = new System.Windows.Forms.Panel();
            Panel2 = new System.Windows.Forms.Panel();
            UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            chkOffSite = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkOffSite.AfterCheckStateChanged += new Infragistics.Win.ToggleEditorBase.AfterCheckStateChangedHandler(chkOffSite_AfterCheckStateChanged);
            UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            UltraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(UltraTree1_AfterCheck);
            chkConfirmed = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkConfirmed.AfterCheckStateChanged += new Infragistics.Win.ToggleEditorBase.AfterCheckStateChangedHandler(chkConfirmed_AfterCheckStateChanged);
            chkMyBehalf = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            chkMyBehalf.AfterCheckStateChanged += new Infragistics.Win.ToggleEditorBase.AfterCheckStateChangedHandler(chkMyBehalf_AfterCheckStateChanged);
            tabPageWeekView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraWeekView1 = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
            UltraWeekView1.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(UltraMonthViewSingle2_AppointmentsDragDrop);
            UltraWeekView1.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(UltraWeekView1_BeforeAppointmentEdit);
            UltraWeekView1.DragDrop += new System.Windows.Forms.DragEventHandler(UltraDayView1_DragDrop);
            UltraWeekView1.DragEnter += new System.Windows.Forms.DragEventHandler(UltraDayView1_DragEnter);
            UltraWeekView1.KeyDown += new System.Windows.Forms.KeyEventHandler(UltraDayView1_KeyDown);
            UltraWeekView1.MouseUp += new System.Windows.Forms.MouseEventHandler(UltraWeekView1_MouseUp);
            UltraWeekView1.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(UltraMonthViewSingle2_BeforeActivitiesDeleted);
            UltraWeekView1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(UltraWeekView1_MouseEnterElement);
            tabPageMonthViewSingle = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            UltraMonthViewSingle2 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
            UltraMonthViewSingle2.AppointmentResized += new Infragistics.Win.UltraWinSchedule.AppointmentResizedHandler(UltraMonthViewSingle2_AppointmentResized);
            UltraMonthViewSingle2.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(UltraMonthViewSingle2_AppointmentsDragDrop);
            UltraMonthViewSingle2.AppointmentsDragging += new Infragistics.Win.UltraWinSchedule.AppointmentsDraggingHandler(UltraMonthViewSingle1_AppointmentsDragging);
            UltraMonthViewSingle2.DragDrop += new System.Windows.Forms.DragEventHandler(UltraDayView1_DragDrop);
            UltraMonthViewSingle2.DragEnter += new System.Windows.Forms.DragEventHandler(UltraDayView1_DragEnter);
            UltraMonthViewSingle2.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(UltraMonthViewSingle1_BeforeAppointmentEdit);
            UltraMonthViewSingle2.KeyDown += new System.Windows.Forms.KeyEventHandler(UltraDayView1_KeyDown);
            UltraMonthViewSingle2.MouseUp += new System.Windows.Forms.MouseEventHandler(UltraMonthViewSingle2_MouseUp);
            UltraMonthViewSingle2.BeforeActivitiesDeleted += new Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventHandler(UltraMonthViewSingle2_BeforeActivitiesDeleted);
            UltraMonthViewSingle2.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(UltraMonthViewSingle2_MouseEnterElement);
            ultraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
            _EventsV7_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            tbMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(components);
            tbMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(UltraToolbarsManager1_ToolClick);
            tbMain.QuickAccessToolbarModified += new Infragistics.Win.UltraWinToolbars.QuickAccessToolbarModifiedEventHandler(tbMain_QuickAccessToolbarModified);
            _EventsV7_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _EventsV7_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            _EventsV7_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            UltraSchedulePrintDocument1 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(components);
            Panel1 = new System.Windows.Forms.Panel();
            tabCalendarControls = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            tabPageSharedCalendar = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            UltraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(components);
            UltraPrintPreviewDialog1.PageSetupDialogDisplaying += new Infragistics.Win.Printing.PageSetupDialogDisplayingEventHandler(UltraPrintPreviewDialog1_PageSetupDialogDisplaying);
            sfdCalendar = new System.Windows.Forms.SaveFileDialog();
            ofdCalendar = new System.Windows.Forms.OpenFileDialog();
            sfdICalendarInfo = new System.Windows.Forms.SaveFileDialog();
            PrintDialog1 = new System.Windows.Forms.PrintDialog();
            Panel4 = new System.Windows.Forms.Panel();
            UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            Panel5 = new System.Windows.Forms.Panel();
            tabPageDayView.SuspendLayout();
            pnlFiltering.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkAllowAllDayEvents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstDayOfWeek).BeginInit();
            ((System.ComponentModel.ISupportInitialize)treListWorkDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAllowRecurringAppointments).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstWeekOfYear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tvwOwners).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraDayView1).BeginInit();
            Panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)chkOffSite).BeginInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkConfirmed).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkMyBehalf).BeginInit();
            tabPageWeekView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraWeekView1).BeginInit();
            tabPageMonthViewSingle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)UltraMonthViewSingle2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraMonthViewMulti1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)tbMain).BeginInit();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabCalendarControls).BeginInit();
            tabCalendarControls.SuspendLayout();
            Panel4.SuspendLayout();
            Panel5.SuspendLayout();
            SuspendLayout();
            // 
            // tabPageDayView
            // 
            tabPageDayView.Controls.Add(pnlFiltering);
            tabPageDayView.Controls.Add(tvwOwners);
            tabPageDayView.Controls.Add(UltraDayView1);
            tabPageDayView.Controls.Add(Panel3);
            tabPageDayView.Location = new System.Drawing.Point(0, 0);
            tabPageDayView.Name = "tabPageDayView";
            tabPageDayView.Size = new System.Drawing.Size(768, 714);
            // 
            // pnlFiltering
            // 
            pnlFiltering.Controls.Add(chkAllowAllDayEvents);
            pnlFiltering.Controls.Add(UltraLabel2);
            pnlFiltering.Controls.Add(cboFirstDayOfWeek);
            pnlFiltering.Controls.Add(lblFirstDayOfWeek);
            pnlFiltering.Controls.Add(treListWorkDays);
            pnlFiltering.Controls.Add(lblFirstWeekOfYear);
            pnlFiltering.Controls.Add(chkAllowRecurringAppointments);
            pnlFiltering.Controls.Add(cboFirstWeekOfYear);
            pnlFiltering.Location = new System.Drawing.Point(84, 25);
            pnlFiltering.Name = "pnlFiltering";
            pnlFiltering.Size = new System.Drawing.Size(502, 305);
            pnlFiltering.TabIndex = 356;
            // 
            // chkAllowAllDayEvents
            // 
            chkAllowAllDayEvents.BackColor = System.Drawing.Color.Transparent;
            chkAllowAllDayEvents.BackColorInternal = System.Drawing.Color.Transparent;
            chkAllowAllDayEvents.Location = new System.Drawing.Point(341, 187);
            chkAllowAllDayEvents.Name = "chkAllowAllDayEvents";
            chkAllowAllDayEvents.Size = new System.Drawing.Size(146, 16);
            chkAllowAllDayEvents.TabIndex = 355;
            chkAllowAllDayEvents.Text = "Allow All Day Events";
            // 
            // UltraLabel2
            // 
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            UltraLabel2.Appearance = appearance1;
            UltraLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            UltraLabel2.Location = new System.Drawing.Point(0, 0);
            UltraLabel2.Name = "UltraLabel2";
            UltraLabel2.Padding = new System.Drawing.Size(0, 9);
            UltraLabel2.Size = new System.Drawing.Size(502, 27);
            UltraLabel2.TabIndex = 349;
            UltraLabel2.Text = "View These Days of The Calendar";
            // 
            // cboFirstDayOfWeek
            // 
            cboFirstDayOfWeek.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboFirstDayOfWeek.Location = new System.Drawing.Point(333, 69);
            cboFirstDayOfWeek.Name = "cboFirstDayOfWeek";
            cboFirstDayOfWeek.Size = new System.Drawing.Size(152, 21);
            cboFirstDayOfWeek.TabIndex = 353;
            // 
            // lblFirstDayOfWeek
            // 
            lblFirstDayOfWeek.AutoSize = true;
            lblFirstDayOfWeek.BackColorInternal = System.Drawing.Color.Transparent;
            lblFirstDayOfWeek.Location = new System.Drawing.Point(333, 49);
            lblFirstDayOfWeek.Name = "lblFirstDayOfWeek";
            lblFirstDayOfWeek.Size = new System.Drawing.Size(93, 14);
            lblFirstDayOfWeek.TabIndex = 351;
            lblFirstDayOfWeek.Text = "First day of week:";
            // 
            // treListWorkDays
            // 
            treListWorkDays.Location = new System.Drawing.Point(10, 31);
            treListWorkDays.Name = "treListWorkDays";
            treListWorkDays.Size = new System.Drawing.Size(304, 263);
            treListWorkDays.TabIndex = 4;
            // 
            // lblFirstWeekOfYear
            // 
            lblFirstWeekOfYear.AutoSize = true;
            lblFirstWeekOfYear.BackColorInternal = System.Drawing.Color.Transparent;
            lblFirstWeekOfYear.Location = new System.Drawing.Point(333, 113);
            lblFirstWeekOfYear.Name = "lblFirstWeekOfYear";
            lblFirstWeekOfYear.Size = new System.Drawing.Size(96, 14);
            lblFirstWeekOfYear.TabIndex = 350;
            lblFirstWeekOfYear.Text = "First week of year:";
            // 
            // chkAllowRecurringAppointments
            // 
            chkAllowRecurringAppointments.BackColor = System.Drawing.Color.Transparent;
            chkAllowRecurringAppointments.BackColorInternal = System.Drawing.Color.Transparent;
            chkAllowRecurringAppointments.Location = new System.Drawing.Point(341, 217);
            chkAllowRecurringAppointments.Name = "chkAllowRecurringAppointments";
            chkAllowRecurringAppointments.Size = new System.Drawing.Size(146, 49);
            chkAllowRecurringAppointments.TabIndex = 354;
            chkAllowRecurringAppointments.Text = "Allow Recurring Appointments";
            // 
            // cboFirstWeekOfYear
            // 
            cboFirstWeekOfYear.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            cboFirstWeekOfYear.Location = new System.Drawing.Point(333, 133);
            cboFirstWeekOfYear.Name = "cboFirstWeekOfYear";
            cboFirstWeekOfYear.Size = new System.Drawing.Size(152, 21);
            cboFirstWeekOfYear.TabIndex = 352;
            // 
            // tvwOwners
            // 
            tvwOwners.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tvwOwners.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            tvwOwners.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            tvwOwners.FullRowSelect = true;
            tvwOwners.HideSelection = false;
            tvwOwners.Location = new System.Drawing.Point(403, 376);
            tvwOwners.Name = "tvwOwners";
            tvwOwners_Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            tvwOwners_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            tvwOwners_Override.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Show;
            tvwOwners.Override = tvwOwners_Override;
            tvwOwners.Size = new System.Drawing.Size(354, 338);
            tvwOwners.TabIndex = 0;
            // 
            // UltraDayView1
            // 
            UltraDayView1.AllDayEventAreaPreferredMaxHeight = 160;
            UltraDayView1.AllDayEventAreaScrolling = Infragistics.Win.UltraWinSchedule.AllDayEventAreaScrolling.VerticalScrollBarOnly;
            UltraDayView1.AllowColumnResizing = Infragistics.Win.DefaultableBoolean.True;
            UltraDayView1.AllowDrop = true;
            UltraDayView1.AppointmentShadowVisible = Infragistics.Win.DefaultableBoolean.True;
            UltraDayView1.CurrentTimeIndicatorVisible = Infragistics.Win.DefaultableBoolean.True;
            UltraDayView1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraDayView1.GroupingStyle = Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.Horizontal;
            UltraDayView1.Location = new System.Drawing.Point(0, 0);
            UltraDayView1.Name = "UltraDayView1";
            UltraDayView1.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            UltraDayView1.Size = new System.Drawing.Size(768, 714);
            UltraDayView1.TabIndex = 0;
            UltraDayView1.Text = "UltraDayView2";
            // 
            // Panel3
            // 
            Panel3.Controls.Add(Panel2);
            Panel3.Controls.Add(UltraLabel1);
            Panel3.Controls.Add(chkOffSite);
            Panel3.Controls.Add(UltraTree1);
            Panel3.Controls.Add(chkConfirmed);
            Panel3.Controls.Add(chkMyBehalf);
            Panel3.Location = new System.Drawing.Point(69, 138);
            Panel3.Name = "Panel3";
            Panel3.Size = new System.Drawing.Size(463, 302);
            Panel3.TabIndex = 357;
            // 
            // Panel2
            // 
            Panel2.Location = new System.Drawing.Point(-200, -900);
            Panel2.Name = "Panel2";
            Panel2.Size = new System.Drawing.Size(200, 100);
            Panel2.TabIndex = 361;
            // 
            // UltraLabel1
            // 
            UltraLabel1.AutoSize = true;
            UltraLabel1.BackColorInternal = System.Drawing.Color.Transparent;
            UltraLabel1.Location = new System.Drawing.Point(13, 3);
            UltraLabel1.Name = "UltraLabel1";
            UltraLabel1.Size = new System.Drawing.Size(201, 14);
            UltraLabel1.TabIndex = 360;
            UltraLabel1.Text = "Show only these types of appointments";
            // 
            // chkOffSite
            // 
            chkOffSite.BackColor = System.Drawing.Color.Transparent;
            chkOffSite.BackColorInternal = System.Drawing.Color.Transparent;
            chkOffSite.Location = new System.Drawing.Point(263, 157);
            chkOffSite.Name = "chkOffSite";
            chkOffSite.Size = new System.Drawing.Size(155, 52);
            chkOffSite.TabIndex = 359;
            chkOffSite.Text = "Show Me Appointments That Are Off Site";
            // 
            // UltraTree1
            // 
            UltraTree1.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            UltraTree1.DisplayStyle = Infragistics.Win.UltraWinTree.UltraTreeDisplayStyle.WindowsVista;
            UltraTree1.FullRowSelect = true;
            UltraTree1.HideSelection = false;
            UltraTree1.Location = new System.Drawing.Point(10, 21);
            UltraTree1.Name = "UltraTree1";
            UltraTree1_Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            UltraTree1_Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Extended;
            UltraTree1_Override.TipStyleNode = Infragistics.Win.UltraWinTree.TipStyleNode.Show;
            UltraTree1.Override = UltraTree1_Override;
            UltraTree1.Size = new System.Drawing.Size(240, 273);
            UltraTree1.TabIndex = 347;
            // 
            // chkConfirmed
            // 
            chkConfirmed.BackColor = System.Drawing.Color.Transparent;
            chkConfirmed.BackColorInternal = System.Drawing.Color.Transparent;
            chkConfirmed.Location = new System.Drawing.Point(263, 96);
            chkConfirmed.Name = "chkConfirmed";
            chkConfirmed.Size = new System.Drawing.Size(157, 58);
            chkConfirmed.TabIndex = 356;
            chkConfirmed.Text = "Show Only Confirmed Appointments";
            // 
            // chkMyBehalf
            // 
            chkMyBehalf.BackColor = System.Drawing.Color.Transparent;
            chkMyBehalf.BackColorInternal = System.Drawing.Color.Transparent;
            chkMyBehalf.Location = new System.Drawing.Point(263, 45);
            chkMyBehalf.Name = "chkMyBehalf";
            chkMyBehalf.Size = new System.Drawing.Size(178, 51);
            chkMyBehalf.TabIndex = 357;
            chkMyBehalf.Text = "Only Show Me Appointments Made On My Behalf";
            // 
            // tabPageWeekView
            // 
            tabPageWeekView.Controls.Add(UltraWeekView1);
            tabPageWeekView.Location = new System.Drawing.Point(-10000, -10000);
            tabPageWeekView.Name = "tabPageWeekView";
            tabPageWeekView.Size = new System.Drawing.Size(768, 689);
            // 
            // UltraWeekView1
            // 
            UltraWeekView1.AllowDrop = true;
            UltraWeekView1.AppointmentEndTimeVisible = true;
            UltraWeekView1.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraWeekView1.Location = new System.Drawing.Point(0, 0);
            UltraWeekView1.Name = "UltraWeekView1";
            UltraWeekView1.OwnerNavigationStyle = Infragistics.Win.UltraWinSchedule.OwnerNavigationStyle.DropDown;
            UltraWeekView1.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            UltraWeekView1.Size = new System.Drawing.Size(768, 689);
            UltraWeekView1.TabIndex = 0;
            UltraWeekView1.TipStyleActivity = Infragistics.Win.UltraWinSchedule.TipStyleActivity.WindowsVistaStyle;
            UltraWeekView1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // tabPageMonthViewSingle
            // 
            tabPageMonthViewSingle.Controls.Add(UltraMonthViewSingle2);
            tabPageMonthViewSingle.Location = new System.Drawing.Point(-10000, -10000);
            tabPageMonthViewSingle.Name = "tabPageMonthViewSingle";
            tabPageMonthViewSingle.Size = new System.Drawing.Size(768, 689);
            // 
            // UltraMonthViewSingle2
            // 
            UltraMonthViewSingle2.AllowDrop = true;
            UltraMonthViewSingle2.Dock = System.Windows.Forms.DockStyle.Fill;
            UltraMonthViewSingle2.Location = new System.Drawing.Point(0, 0);
            UltraMonthViewSingle2.Name = "UltraMonthViewSingle2";
            UltraMonthViewSingle2.OwnerNavigationStyle = Infragistics.Win.UltraWinSchedule.OwnerNavigationStyle.DropDown;
            UltraMonthViewSingle2.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
            UltraMonthViewSingle2.Size = new System.Drawing.Size(768, 689);
            UltraMonthViewSingle2.TabIndex = 0;
            UltraMonthViewSingle2.TipStyleActivity = Infragistics.Win.UltraWinSchedule.TipStyleActivity.WindowsVistaStyle;
            // 
            // ultraMonthViewMulti1
            // 
            ultraMonthViewMulti1.BackColor = System.Drawing.SystemColors.Window;
            ultraMonthViewMulti1.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraMonthViewMulti1.Location = new System.Drawing.Point(0, 0);
            ultraMonthViewMulti1.Name = "ultraMonthViewMulti1";
            ultraMonthViewMulti1.ResizeMode = Infragistics.Win.UltraWinSchedule.ResizeMode.Show;
            ultraMonthViewMulti1.Size = new System.Drawing.Size(228, 714);
            ultraMonthViewMulti1.TabIndex = 0;
            ultraMonthViewMulti1.WeekNumbersVisible = true;
            // 
            // _EventsV7_Toolbars_Dock_Area_Left
            // 
            _EventsV7_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _EventsV7_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _EventsV7_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            _EventsV7_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            _EventsV7_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 30);
            _EventsV7_Toolbars_Dock_Area_Left.Name = "_EventsV7_Toolbars_Dock_Area_Left";
            _EventsV7_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 714);
            _EventsV7_Toolbars_Dock_Area_Left.ToolbarsManager = tbMain;
            // 
            // tbMain
            // 
            tbMain.AlwaysShowMenusExpanded = Infragistics.Win.DefaultableBoolean.True;
            tbMain.Cursor = System.Windows.Forms.Cursors.IBeam;
            tbMain.DesignerFlags = 1;
            tbMain.DockWithinContainer = this;
            tbMain.DockWithinContainerBaseType = typeof(System.Windows.Forms.Form);
            tbMain.IsGlassSupported = false;
            tbMain.MdiMergeable = false;
            tbMain.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Fade;
            tbMain.Office2007UICompatibility = false;
            tbMain.OptionSets.Add(OptionSet1);
            tbMain.ShowFullMenusDelay = 500;
            tbMain.ShowMenuShadows = Infragistics.Win.DefaultableBoolean.True;
            tbMain.ShowQuickCustomizeButton = false;
            tbMain.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            Main.DockedColumn = 0;
            Main.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Floating;
            Main.DockedRow = 0;
            Main.FloatingLocation = new System.Drawing.Point(-13, 619);
            Main.FloatingSize = new System.Drawing.Size(770, 24);
            Main.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { NewAppointment, DeleteAppt, Print_Preview, ChangeDates, popCalSettings, popFilter, LastWeek, NextWeek });
            Main.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            Main.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            Main.Settings.ToolSpacing = 6;
            Main.Text = "Main";
            Main.Visible = false;
            // 
            // Standard
            // 
            Standard.DockedColumn = 0;
            Standard.DockedRow = 0;
            Standard.IsMainMenuBar = true;
            LabelTool3.InstanceProps.Width = 25;
            LabelTool4.InstanceProps.IsFirstInGroup = true;
            LabelTool4.InstanceProps.Width = 25;
            Standard.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { MenuFile, popUsers, popWorkWeekOptions, popTypeFilter, LabelTool1, LabelTool2, ActionAddAppointment, OutSched, btnReload, LabelTool3, LabelTool4, CalendarSingleDay, CalendarWorkWeek, CalendarWeek, CalendarMonth });
            Standard.Settings.BorderStyleDocked = Infragistics.Win.UIElementBorderStyle.Etched;
            Standard.Settings.FillEntireRow = Infragistics.Win.DefaultableBoolean.True;
            Standard.Settings.ToolSpacing = 4;
            Standard.Text = "Standard";
            // 
            // MenuBar
            // 
            MenuBar.DockedColumn = 0;
            MenuBar.DockedRow = 0;
            MenuBar.Text = "Menu Bar";
            MenuBar.Visible = false;
            // 
            // tbMain
            // 
            tbMain.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] { Main, Standard, MenuBar });
            popChangeDates.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            appearance26.Image = (object)mirevik.My.Resources.Resources.Calendar_1__31_Day_;
            popChangeDates.SharedPropsInternal.AppearancesSmall.Appearance = appearance26;
            popChangeDates.SharedPropsInternal.Caption = "Change Dates";
            popChangeDates.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popOptions.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            appearance50.Image = (object)mirevik.My.Resources.Resources.ServiceScheduleNew;
            popOptions.SharedPropsInternal.AppearancesSmall.Appearance = appearance50;
            popOptions.SharedPropsInternal.Caption = "Settings";
            popOptions.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance41.Image = (object)mirevik.My.Resources.Resources.Printer;
            Print_Preview1.SharedPropsInternal.AppearancesSmall.Appearance = appearance41;
            Print_Preview1.SharedPropsInternal.Caption = "Print";
            Print_Preview1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popFilters.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            appearance54.Image = (object)mirevik.My.Resources.Resources.Filter;
            popFilters.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            popFilters.SharedPropsInternal.Caption = " Filters";
            popFilters.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            OutSched1.SharedPropsInternal.Caption = "Integrate With Outlook    ";
            OutSched1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            OutSched1.SharedPropsInternal.Visible = false;
            appearance42.Image = (object)mirevik.My.Resources.Resources.Alert;
            NewAppointment1.SharedPropsInternal.AppearancesSmall.Appearance = appearance42;
            NewAppointment1.SharedPropsInternal.Caption = "New";
            NewAppointment1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance44.Image = (object)mirevik.My.Resources.Resources.Trash_Can;
            DeleteAppt1.SharedPropsInternal.AppearancesSmall.Appearance = appearance44;
            DeleteAppt1.SharedPropsInternal.Caption = "Delete";
            DeleteAppt1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance43.Image = (object)mirevik.My.Resources.Resources.ButtonBack;
            LastWeek1.SharedPropsInternal.AppearancesSmall.Appearance = appearance43;
            LastWeek1.SharedPropsInternal.Caption = "Last Week";
            LastWeek1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            appearance45.Image = (object)mirevik.My.Resources.Resources.ButtonForward;
            NextWeek1.SharedPropsInternal.AppearancesSmall.Appearance = appearance45;
            NextWeek1.SharedPropsInternal.Caption = "Next Week";
            NextWeek1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            CalendarSingleDay1.OptionSetKey = "CalView";
            appearance46.Image = (object)mirevik.My.Resources.Resources.Day;
            CalendarSingleDay1.SharedPropsInternal.AppearancesSmall.Appearance = appearance46;
            CalendarSingleDay1.SharedPropsInternal.Caption = "Da&y";
            CalendarSingleDay1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            CalendarWorkWeek1.OptionSetKey = "CalView";
            appearance48.Image = (object)mirevik.My.Resources.Resources.WorkWeek;
            CalendarWorkWeek1.SharedPropsInternal.AppearancesSmall.Appearance = appearance48;
            CalendarWorkWeek1.SharedPropsInternal.Caption = "Wo&rk Week";
            CalendarWorkWeek1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            CalendarWeek1.OptionSetKey = "CalView";
            appearance49.Image = (object)mirevik.My.Resources.Resources.Week;
            CalendarWeek1.SharedPropsInternal.AppearancesSmall.Appearance = appearance49;
            CalendarWeek1.SharedPropsInternal.Caption = "&Week";
            CalendarWeek1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            CalendarMonth1.OptionSetKey = "CalView";
            appearance53.Image = (object)mirevik.My.Resources.Resources.Month;
            CalendarMonth1.SharedPropsInternal.AppearancesSmall.Appearance = appearance53;
            CalendarMonth1.SharedPropsInternal.Caption = "&Month";
            CalendarMonth1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            ImportCalendarData.SharedPropsInternal.Caption = "Import...";
            ExportCalendarData.SharedPropsInternal.Caption = "Export...";
            appearance52.Image = (object)mirevik.My.Resources.Resources.Today_16x16;
            ActionAddAppointment2.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
            ActionAddAppointment2.SharedPropsInternal.Caption = "New Appointment";
            ActionAddAppointment2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ActionAddAppointment2.SharedPropsInternal.ToolTipText = "Create a New Appointment";
            PageSetupDailyStyle.SharedPropsInternal.Caption = "Daily Style";
            PageSetupWeeklyStyle.SharedPropsInternal.Caption = "Weekly Style";
            PageSetupMonthlyStyle.SharedPropsInternal.Caption = "Monthly Style";
            PageSetupYearlyStyle.SharedPropsInternal.Caption = "Yearly Style";
            CalendarPrintPreview.SharedPropsInternal.Caption = "Print Pre&view";
            CalendarPrint.SharedPropsInternal.Caption = "&Print...";
            CalendarPrint.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlP;
            ActionAddAllDayEvent.SharedPropsInternal.Caption = "New All Day &Event";
            ActionTimeSlot60Minutes.SharedPropsInternal.Caption = "6&0 Minutes";
            ActionTimeSlot30Minutes.SharedPropsInternal.Caption = "&30 Minutes";
            ActionTimeSlot15Minutes.SharedPropsInternal.Caption = "&15 Minutes";
            ActionAddNote.SharedPropsInternal.Caption = "New &Note";
            PageSetupTriFoldStyle.SharedPropsInternal.Caption = "Tri-Fold Style";
            ActionMergeOwnerData.SharedPropsInternal.Caption = "&Merge Owner Data";
            PageSetupCalendarDetailsStyle.SharedPropsInternal.Caption = "Calendar Details Style";
            PageSetupMemoStyle.SharedPropsInternal.Caption = "Memo Style";
            GoToToday.SharedPropsInternal.Caption = "T&oday";
            GoToToday.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            PageSetupDefinePrintStyles.SharedPropsInternal.Caption = "Define Print &Styles...";
            appearance40.Image = (object)mirevik.My.Resources.Resources.Box;
            ExportCalendarDataToICalendar.SharedPropsInternal.AppearancesSmall.Appearance = appearance40;
            ExportCalendarDataToICalendar.SharedPropsInternal.Caption = "Export to ICalendar...";
            ExportCalendarDataToICalendar.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            ViewShowWeekNumbers.SharedPropsInternal.Caption = "Show Week Numbers";
            MenuFile1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            MenuFile1.SharedPropsInternal.Caption = "&File";
            MenuPageSetup.InstanceProps.IsFirstInGroup = true;
            MenuFile1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ImportCalendarData1, MenuExport, MenuPageSetup, CalendarPrintPreview1, CalendarPrint1 });
            MenuView.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            MenuView.SharedPropsInternal.Caption = "&View";
            CalendarSingleDay2.InstanceProps.IsFirstInGroup = true;
            ActionMergeOwnerData1.InstanceProps.IsFirstInGroup = true;
            MenuView.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { CalendarSingleDay2, CalendarWorkWeek2, CalendarWeek2, CalendarMonth2, ActionMergeOwnerData1, ViewShowWeekNumbers1 });
            MenuActions.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            MenuActions.SharedPropsInternal.Caption = "&Actions";
            ActionAddNote1.InstanceProps.IsFirstInGroup = true;
            MenuActions.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ActionAddAllDayEvent1, ActionAddNote1 });
            MenuPageSetup1.SharedPropsInternal.Caption = "Page Set&up";
            PageSetupDefinePrintStyles1.InstanceProps.IsFirstInGroup = true;
            MenuPageSetup1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { PageSetupDailyStyle1, PageSetupWeeklyStyle1, PageSetupMonthlyStyle1, PageSetupYearlyStyle1, PageSetupTriFoldStyle1, PageSetupCalendarDetailsStyle1, PageSetupMemoStyle1, PageSetupDefinePrintStyles1 });
            MenuDayView.SharedPropsInternal.Caption = "DayView Context Menu";
            ActionTimeSlot60Minutes1.InstanceProps.IsFirstInGroup = true;
            MenuDayView.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ActionAddAppointment1, ActionAddAllDayEvent2, ActionTimeSlot60Minutes1, ActionTimeSlot30Minutes1, ActionTimeSlot15Minutes1 });
            MenuExport1.SharedPropsInternal.Caption = "Export";
            MenuExport1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { ExportCalendarData1, ExportCalendarDataToICalendar1 });
            Navigation.SharedPropsInternal.Caption = "Navigation";
            PersonalSettings.SharedPropsInternal.Caption = "Personal Settings";
            LabelTool5.SharedPropsInternal.Spring = true;
            popFiltering.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popFiltering.SharedPropsInternal.Caption = "filtering    ";
            popFiltering.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popCalendarOptions.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popCalendarOptions.SharedPropsInternal.Caption = "Calendar Options    ";
            popCalendarOptions.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            Timeline.OptionSetKey = "CalView";
            appearance1631.Image = resources.GetObject("Appearance16.Image");
            Timeline.SharedPropsInternal.AppearancesSmall.Appearance = appearance1631;
            Timeline.SharedPropsInternal.Caption = "Timeline";
            Timeline.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnMenus;
            appearance1836.Image = (object)mirevik.My.Resources.Resources.Refresh_16x16;
            btnReload1.SharedPropsInternal.AppearancesSmall.Appearance = appearance1836;
            btnReload1.SharedPropsInternal.Caption = "Refresh";
            btnReload1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            btnReload1.SharedPropsInternal.ToolTipTextFormatted = resources.GetString("resource.ToolTipTextFormatted");
            btnReload1.SharedPropsInternal.ToolTipTitle = "Click Here to Reload Your Calendar";
            popUsers1.ControlName = "tvwOwners";
            popUsers1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popUsers1.SharedPropsInternal.Caption = "Users";
            popUsers1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popWorkWeekOptions1.ControlName = "pnlFiltering";
            popWorkWeekOptions1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popWorkWeekOptions1.SharedPropsInternal.Caption = "Options";
            popWorkWeekOptions1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popTypeFilter1.ControlName = "Panel3";
            popTypeFilter1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.None;
            popTypeFilter1.SharedPropsInternal.Caption = "Filter";
            popTypeFilter1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tbMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] { popChangeDates, popOptions, Print_Preview1, popFilters, OutSched1, NewAppointment1, DeleteAppt1, LastWeek1, NextWeek1, CalendarSingleDay1, CalendarWorkWeek1, CalendarWeek1, CalendarMonth1, ImportCalendarData, ExportCalendarData, ActionAddAppointment2, PageSetupDailyStyle, PageSetupWeeklyStyle, PageSetupMonthlyStyle, PageSetupYearlyStyle, CalendarPrintPreview, CalendarPrint, ActionAddAllDayEvent, ActionTimeSlot60Minutes, ActionTimeSlot30Minutes, ActionTimeSlot15Minutes, ActionAddNote, PageSetupTriFoldStyle, ActionMergeOwnerData, PageSetupCalendarDetailsStyle, PageSetupMemoStyle, GoToToday, PageSetupDefinePrintStyles, ExportCalendarDataToICalendar, ViewShowWeekNumbers, MenuFile1, MenuView, MenuActions, MenuPageSetup1, MenuDayView, MenuExport1, Navigation, PersonalSettings, LabelTool5, popFiltering, popCalendarOptions, Timeline, btnReload1, popUsers1, popWorkWeekOptions1, popTypeFilter1 });
            tbMain.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _EventsV7_Toolbars_Dock_Area_Right
            // 
            _EventsV7_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _EventsV7_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _EventsV7_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            _EventsV7_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            _EventsV7_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1002, 30);
            _EventsV7_Toolbars_Dock_Area_Right.Name = "_EventsV7_Toolbars_Dock_Area_Right";
            _EventsV7_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 714);
            _EventsV7_Toolbars_Dock_Area_Right.ToolbarsManager = tbMain;
            // 
            // _EventsV7_Toolbars_Dock_Area_Top
            // 
            _EventsV7_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _EventsV7_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _EventsV7_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            _EventsV7_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            _EventsV7_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            _EventsV7_Toolbars_Dock_Area_Top.Name = "_EventsV7_Toolbars_Dock_Area_Top";
            _EventsV7_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1002, 30);
            _EventsV7_Toolbars_Dock_Area_Top.ToolbarsManager = tbMain;
            // 
            // _EventsV7_Toolbars_Dock_Area_Bottom
            // 
            _EventsV7_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            _EventsV7_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(191, 219, 255);
            _EventsV7_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            _EventsV7_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            _EventsV7_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 744);
            _EventsV7_Toolbars_Dock_Area_Bottom.Name = "_EventsV7_Toolbars_Dock_Area_Bottom";
            _EventsV7_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1002, 0);
            _EventsV7_Toolbars_Dock_Area_Bottom.ToolbarsManager = tbMain;
            // 
            // UltraSchedulePrintDocument1
            // 
            UltraSchedulePrintDocument1.DocumentName = "Events Calendar";
            UltraSchedulePrintDocument1.PrintColorStyle = Infragistics.Win.ColorRenderMode.AlwaysUseBlack;
            // 
            // Panel1
            // 
            Panel1.AutoScroll = true;
            Panel1.BackColor = System.Drawing.Color.Transparent;
            Panel1.Controls.Add(tabCalendarControls);
            Panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel1.Location = new System.Drawing.Point(0, 0);
            Panel1.Name = "Panel1";
            Panel1.Size = new System.Drawing.Size(768, 714);
            Panel1.TabIndex = 9;
            // 
            // tabCalendarControls
            // 
            tabCalendarControls.Controls.Add(tabPageSharedCalendar);
            tabCalendarControls.Controls.Add(tabPageDayView);
            tabCalendarControls.Controls.Add(tabPageWeekView);
            tabCalendarControls.Controls.Add(tabPageMonthViewSingle);
            tabCalendarControls.Dock = System.Windows.Forms.DockStyle.Fill;
            tabCalendarControls.Location = new System.Drawing.Point(0, 0);
            tabCalendarControls.Name = "tabCalendarControls";
            tabCalendarControls.SharedControlsPage = tabPageSharedCalendar;
            tabCalendarControls.Size = new System.Drawing.Size(768, 714);
            tabCalendarControls.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.ViewControl;
            tabCalendarControls.TabIndex = 1;
            UltraTab1.Key = "DayView";
            UltraTab1.TabPage = tabPageDayView;
            UltraTab1.Text = "tab1";
            UltraTab2.Key = "WeekView";
            UltraTab2.TabPage = tabPageWeekView;
            UltraTab2.Text = "tab2";
            UltraTab3.Key = "MonthViewSingle";
            UltraTab3.TabPage = tabPageMonthViewSingle;
            UltraTab3.Text = "tab3";
            tabCalendarControls.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] { UltraTab1, UltraTab2, UltraTab3 });
            tabCalendarControls.TabStop = false;
            tabCalendarControls.UseAppStyling = false;
            // 
            // tabPageSharedCalendar
            // 
            tabPageSharedCalendar.Location = new System.Drawing.Point(-10000, -10000);
            tabPageSharedCalendar.Name = "tabPageSharedCalendar";
            tabPageSharedCalendar.Size = new System.Drawing.Size(768, 714);
            // 
            // UltraPrintPreviewDialog1
            // 
            UltraPrintPreviewDialog1.Document = UltraSchedulePrintDocument1;
            UltraPrintPreviewDialog1.Name = "UltraPrintPreviewDialog1";
            UltraPrintPreviewDialog1.PreviewSettings.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded;
            UltraPrintPreviewDialog1.PreviewSettings.PageNumberDisplayStyle = Infragistics.Win.Printing.PageNumberDisplayStyle.OverPreview;
            UltraPrintPreviewDialog1.PreviewSettings.ScrollMode = Infragistics.Win.UltraWinScrollBar.ScrollMode.ItemBased;
            UltraPrintPreviewDialog1.PreviewSettings.ScrollTipStyle = Infragistics.Win.UltraWinScrollBar.ScrollTipStyle.ShowTopAndBottomItemNumbers;
            UltraPrintPreviewDialog1.PreviewSettings.ZoomMode = Infragistics.Win.Printing.ZoomMode.PageWidth;
            UltraPrintPreviewDialog1.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.OfficeXP;
            UltraPrintPreviewDialog1.ThumbnailViewBoxDragMode = Infragistics.Win.Printing.ViewBoxDragMode.ScrollOnMouseDrag;
            UltraPrintPreviewDialog1.UseAntiAlias = true;
            // 
            // ofdCalendar
            // 
            ofdCalendar.FileName = "OpenFileDialog1";
            // 
            // PrintDialog1
            // 
            PrintDialog1.UseEXDialog = true;
            // 
            // Panel4
            // 
            Panel4.Controls.Add(Panel1);
            Panel4.Controls.Add(UltraSplitter1);
            Panel4.Controls.Add(Panel5);
            Panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            Panel4.Location = new System.Drawing.Point(0, 30);
            Panel4.Name = "Panel4";
            Panel4.Size = new System.Drawing.Size(1002, 714);
            Panel4.TabIndex = 14;
            // 
            // UltraSplitter1
            // 
            UltraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            UltraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            UltraSplitter1.Location = new System.Drawing.Point(768, 0);
            UltraSplitter1.Name = "UltraSplitter1";
            UltraSplitter1.RestoreExtent = 149;
            UltraSplitter1.Size = new System.Drawing.Size(6, 714);
            UltraSplitter1.TabIndex = 1;
            // 
            // Panel5
            // 
            Panel5.Controls.Add(ultraMonthViewMulti1);
            Panel5.Dock = System.Windows.Forms.DockStyle.Right;
            Panel5.Location = new System.Drawing.Point(774, 0);
            Panel5.Name = "Panel5";
            Panel5.Size = new System.Drawing.Size(228, 714);
            Panel5.TabIndex = 0;
            // 
            // EventsV7
            // 
            AllowDrop = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1002, 744);
            Controls.Add(Panel4);
            Controls.Add(_EventsV7_Toolbars_Dock_Area_Left);
            Controls.Add(_EventsV7_Toolbars_Dock_Area_Right);
            Controls.Add(_EventsV7_Toolbars_Dock_Area_Bottom);
            Controls.Add(_EventsV7_Toolbars_Dock_Area_Top);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            Name = "EventsV7";
            Text = "e-manage Events Calendar";
            tabPageDayView.ResumeLayout(false);
            pnlFiltering.ResumeLayout(false);
            pnlFiltering.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkAllowAllDayEvents).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstDayOfWeek).EndInit();
            ((System.ComponentModel.ISupportInitialize)treListWorkDays).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAllowRecurringAppointments).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboFirstWeekOfYear).EndInit();
            ((System.ComponentModel.ISupportInitialize)tvwOwners).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraDayView1).EndInit();
            Panel3.ResumeLayout(false);
            Panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)chkOffSite).EndInit();
            ((System.ComponentModel.ISupportInitialize)UltraTree1).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkConfirmed).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkMyBehalf).EndInit();
            tabPageWeekView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraWeekView1).EndInit();
            tabPageMonthViewSingle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)UltraMonthViewSingle2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraMonthViewMulti1).EndInit();
            ((System.ComponentModel.ISupportInitialize)tbMain).EndInit();
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabCalendarControls).EndInit();
            tabCalendarControls.ResumeLayout(false);
            Panel4.ResumeLayout(false);
            Panel5.ResumeLayout(false);
            Disposed += new System.EventHandler(EventsV7_Disposed);
            Load += new System.EventHandler(CalendarInfoDialog_Load);
            ResumeLayout(false);
        }
        /// <summary>
        /// Toolbar manager whose tools are looked up by string key in the handlers, for example
        /// "CalendarWorkWeek" or "OutSched"; the checked CalView state button is how the code tells
        /// which view is active.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsManager tbMain;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EventsV7_Toolbars_Dock_Area_Left;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EventsV7_Toolbars_Dock_Area_Right;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EventsV7_Toolbars_Dock_Area_Top;
        internal Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _EventsV7_Toolbars_Dock_Area_Bottom;
        /// <summary>
        /// Print document bound to the shared calendar info and look; its PrintStyle is set by
        /// InitializePrintDocumentWithDisplay or ShowPageSetupDialog before a preview or print.
        /// </summary>
        internal Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument UltraSchedulePrintDocument1;
        internal System.Windows.Forms.Panel Panel1;
        internal Infragistics.Win.Printing.UltraPrintPreviewDialog UltraPrintPreviewDialog1;
        /// <summary>
        /// Tab control whose tab keys "DayView", "WeekView" and "MonthViewSingle" pick the visible
        /// page; InitializePrintDocumentWithDisplay switches on the selected tab's key.
        /// </summary>
        internal Infragistics.Win.UltraWinTabControl.UltraTabControl tabCalendarControls;
        internal Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage tabPageSharedCalendar;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageDayView;
        /// <summary>
        /// The day view serves both the single-day and work-week buttons; which one is active is
        /// read from the toolbar state, not from this control.
        /// </summary>
        internal Infragistics.Win.UltraWinSchedule.UltraDayView UltraDayView1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageWeekView;
        internal Infragistics.Win.UltraWinSchedule.UltraWeekView UltraWeekView1;
        internal Infragistics.Win.UltraWinTabControl.UltraTabPageControl tabPageMonthViewSingle;
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle UltraMonthViewSingle2;
        /// <summary>
        /// Multi-month navigator; DelayUpdateWorkWeekSelection suspends its painting together with
        /// the day view's while a reselection is pending.
        /// </summary>
        internal Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti ultraMonthViewMulti1;
        /// <summary>
        /// Work-day list; each node's Tag holds the DayOfWeekEnum it stands for, set in the Load
        /// handler and read back in treListWorkDays_AfterCheck.
        /// </summary>
        internal Infragistics.Win.UltraWinTree.UltraTree treListWorkDays;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel2;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowAllDayEvents;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFirstDayOfWeek;
        internal Infragistics.Win.Misc.UltraLabel lblFirstDayOfWeek;
        internal Infragistics.Win.Misc.UltraLabel lblFirstWeekOfYear;
        internal Infragistics.Win.UltraWinEditors.UltraComboEditor cboFirstWeekOfYear;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkAllowRecurringAppointments;
        /// <summary>
        /// Shown through the popWorkWeekOptions toolbar popup, whose ControlName names this panel,
        /// rather than placed directly on a page.
        /// </summary>
        internal System.Windows.Forms.Panel pnlFiltering;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkOffSite;
        /// <summary>
        /// Event-type filter tree; nodes are built in the constructor from the "Event Types" value
        /// list, and their display text, not their key, goes into EventTypeCriteria.
        /// </summary>
        internal Infragistics.Win.UltraWinTree.UltraTree UltraTree1;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkMyBehalf;
        internal Infragistics.Win.UltraWinEditors.UltraCheckEditor chkConfirmed;
        /// <summary>
        /// Shown through the popTypeFilter toolbar popup, whose ControlName names this panel.
        /// </summary>
        internal System.Windows.Forms.Panel Panel3;
        /// <summary>
        /// Owner tree shown through the popUsers popup; each node's Tag is used as the key of a
        /// calendar owner.
        /// </summary>
        internal Infragistics.Win.UltraWinTree.UltraTree tvwOwners;
        internal Infragistics.Win.Misc.UltraLabel UltraLabel1;
        internal System.Windows.Forms.SaveFileDialog sfdCalendar;
        internal System.Windows.Forms.OpenFileDialog ofdCalendar;
        internal System.Windows.Forms.SaveFileDialog sfdICalendarInfo;
        internal System.Windows.Forms.PrintDialog PrintDialog1;
        internal System.Windows.Forms.Panel Panel2;
        internal System.Windows.Forms.Panel Panel4;
        internal Infragistics.Win.Misc.UltraSplitter UltraSplitter1;
        internal System.Windows.Forms.Panel Panel5;
        /// <summary>
        /// Public, and passed by RunCalendar to subs.LoadCalendar with every reload.
        /// </summary>
        public int UID;
        private bool blackOut = false;
        private int sItem = 0;
        /// <summary>
        /// Event-type value list loaded in the constructor; each item becomes one checkable node in
        /// UltraTree1.
        /// </summary>
        private Infragistics.Win.ValueList EvTypes;
        /// <summary>
        /// Set to true by NewAppointment once the new Events row has been inserted.
        /// </summary>
        private bool isNew;
        /// <summary>
        /// SQL fragments for the calendar query: each is empty when its filter is off, or starts
        /// with " and " when on, so they can be joined in any combination, as RunCalendar does with
        /// the first three.
        /// </summary>
        public string EventTypeCriteria = "";
        public string ConfirmedCriteria = "";
        public string OffSiteCriteria = "";
        public string OnMyBehalfCriteria = "";
        /// <summary>
        /// Raised by UltraPageSetup's request events while its dialog is modal; ShowPageSetupDialog
        /// resets both before showing it and reads them after it closes.
        /// </summary>
        private bool wasPreviewRequested = false;
        private bool wasPrintDialogRequested = false;
        /// <summary>
        /// Sales lead attached to every appointment NewAppointment creates while this is above
        /// zero; unlike the Functions.Sched* values, NewAppointment does not reset it.
        /// </summary>
        public int SalesLeadID = 0;
        private System.DateTime EarliestCalendarDate;

        /// <summary>
        /// The combo's items are the FirstDayOfWeek enum values added in the Load handler, so the
        /// unboxing cast matches; the new value goes straight onto the shared calendar info and so
        /// affects every view bound to it.
        /// </summary>
        private void cboFirstDayOfWeek_ValueChanged(object sender, System.EventArgs e)
        {
            Functions.ShowExplorer.UltraCalendarInfo1.FirstDayOfWeek = (Infragistics.Win.UltraWinSchedule.FirstDayOfWeek)cboFirstDayOfWeek.Value;
        }

        /// <summary>
        /// Casts the selected value to CalendarWeekRule, so the combo has to hold values of that
        /// enum; a boxed value of any other type makes the unboxing cast throw.
        /// </summary>
        private void cboFirstWeekOfYear_ValueChanged(object sender, System.EventArgs e)
        {
            Functions.ShowExplorer.UltraCalendarInfo1.WeekRule = (System.Globalization.CalendarWeekRule)cboFirstWeekOfYear.Value;
        }

        /// <summary>
        /// Writes straight to the shared calendar info; the sender cast relies on this handler
        /// being wired only to UltraCheckEditor controls, as InitializeComponent does.
        /// </summary>
        private void chkAllowAllDayEvents_CheckedChanged(object sender, System.EventArgs e)
        {
            Functions.ShowExplorer.UltraCalendarInfo1.AllowAllDayEvents = ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked;
        }

        private void chkAllowRecurringAppointments_CheckedChanged(object sender, System.EventArgs e)
        {
            Functions.ShowExplorer.UltraCalendarInfo1.AllowRecurringAppointments = ((Infragistics.Win.UltraWinEditors.UltraCheckEditor)sender).Checked;
        }

        /// <summary>
        /// Builds the controls, fills the event-type and owner trees, binds every view and the
        /// print document to the calendar info and look owned by Functions.ShowExplorer, and
        /// selects the current week before hooking the date-change handlers.
        /// </summary>
        public EventsV7(int uid)
        {
            InitializeComponent();
            // On touch-enabled setups the month navigator's panel widens from its designed 228
            // pixels to 340.
            if (Functions.TouchEnabled)
            {
                Panel5.Width = 340;
            }
            EvTypes = new Infragistics.Win.ValueList();
            // The ValueList created on the line above is replaced by the one
            // subs.LoadDropDownValueList returns for the user's default corporate division.
            EvTypes = subs.LoadDropDownValueList(em7User.CurrentUser.DefaultCorporateDivisionID, "Event Types");
            var sa = new System.Collections.ArrayList();
            Infragistics.Win.UltraWinTree.UltraTreeNode NewNode = null;
            foreach (Infragistics.Win.ValueListItem VL in EvTypes.ValueListItems)
            {
                // The node key is the item's data value as a string and the node text is its
                // display text; UltraTree1_AfterCheck filters on the text.
                NewNode = new Infragistics.Win.UltraWinTree.UltraTreeNode(VL.DataValue.ToString(), VL.DisplayText);
                NewNode.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                sa.Add(NewNode);
            }
            // The guard does more than skip an empty AddRange: NewNode is only non-null after at
            // least one item, and its type supplies the element type for ToArray.
            if (sa.Count > 0)
            {
                UltraTree1.Nodes.AddRange((Infragistics.Win.UltraWinTree.UltraTreeNode[])sa.ToArray(NewNode.GetType()));
            }
            // All four views and the print document share one calendar info and one calendar look,
            // so selection, active day and appointments are the same objects in every view.
            ultraMonthViewMulti1.CalendarInfo = Functions.ShowExplorer.UltraCalendarInfo1;
            UltraDayView1.CalendarInfo = Functions.ShowExplorer.UltraCalendarInfo1;
            UltraWeekView1.CalendarInfo = Functions.ShowExplorer.UltraCalendarInfo1;
            UltraMonthViewSingle2.CalendarInfo = Functions.ShowExplorer.UltraCalendarInfo1;
            ultraMonthViewMulti1.CalendarLook = Functions.ShowExplorer.UltraCalendarLook1;
            UltraDayView1.CalendarLook = Functions.ShowExplorer.UltraCalendarLook1;
            UltraWeekView1.CalendarLook = Functions.ShowExplorer.UltraCalendarLook1;
            UltraMonthViewSingle2.CalendarLook = Functions.ShowExplorer.UltraCalendarLook1;
            UltraSchedulePrintDocument1.CalendarInfo = Functions.ShowExplorer.UltraCalendarInfo1;
            UltraSchedulePrintDocument1.CalendarLook = Functions.ShowExplorer.UltraCalendarLook1;
            // Hidden grid built once here; PopupTouchMenu loads project rows into it to fill the
            // record array before the project context menu opens.
            SelectedAppointmentsCTL = new GridTemplate((System.Data.DataSet)null, "", DragRecordType.Project);
            SelectedAppointmentsGrid = SelectedAppointmentsCTL.grid;
            ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["OutSched"]).Checked = em7User.CurrentUser.IntegrateOutlookCalendar;
            // The first owner in the shared collection is hidden, so only owners checked in
            // tvwOwners become visible.
            Functions.ShowExplorer.UltraCalendarInfo1.Owners[0].Visible = false;

            // ddlists.CalendarOwners has to hold UltraTreeNode instances, since the typed ToArray
            // throws on any other element type; each node's Tag later serves as an owner key.
            if (ddlists.CalendarOwners.Count > 0)
            {
                tvwOwners.Nodes.AddRange((Infragistics.Win.UltraWinTree.UltraTreeNode[])ddlists.CalendarOwners.ToArray(typeof(Infragistics.Win.UltraWinTree.UltraTreeNode)));
            }

            // Selects the week holding the active day, counted from the calendar's first day of
            // week; this runs before calinfo is set, so BeforeSelectedDateRangeChange is not yet
            // hooked and no deferred update is queued.
            Functions.ShowExplorer.UltraCalendarInfo1.SelectedDateRanges.Add(Functions.ShowExplorer.UltraCalendarInfo1.GetDateForFirstDayOfWeek(Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay.Date), 6);

            // Assigning through the property hooks AfterActiveDayChanged and
            // BeforeSelectedDateRangeChange, which from here on route date changes into
            // DelayUpdateWorkWeekSelection.
            calinfo = Functions.ShowExplorer.UltraCalendarInfo1;
        }
        /// <summary>
        /// Keeps owner visibility in step with the owner tree, using the node's Tag as a string
        /// owner key. Checking shows the owner, makes it CurrentOwner and loads its appointments
        /// through RunCalendar; unchecking removes that owner's appointments from the calendar and
        /// hides it. An indeterminate check state takes neither branch.
        /// </summary>
        private void tvwOwners_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {

            //if checked
            if (e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Checked)
            {
                //add the calendar view for this user and set visible to true
                Functions.ShowExplorer.UltraCalendarInfo1.Owners[((Infragistics.Shared.SubObjectBase)e.TreeNode).Tag.ToString()].Visible = true;
                // RunCalendar loads only CurrentOwner, so later filter changes reload the owner
                // checked most recently.
                CurrentOwner = Functions.ShowExplorer.UltraCalendarInfo1.Owners[((Infragistics.Shared.SubObjectBase)e.TreeNode).Tag.ToString()];
                RunCalendar();
            }
            //if unchecked
            if (e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Unchecked)
            {
                //remove any view associated with it and leave the owner there
                Functions.ShowExplorer.UltraCalendarInfo1.Appointments.RemoveAllAppointmentsForOwner(Functions.ShowExplorer.UltraCalendarInfo1.Owners[((Infragistics.Shared.SubObjectBase)e.TreeNode).Tag.ToString()]);
                // Appointments are removed before the owner is hidden, so checking the node again
                // reloads them through RunCalendar.
                Functions.ShowExplorer.UltraCalendarInfo1.Owners[((Infragistics.Shared.SubObjectBase)e.TreeNode).Tag.ToString()].Visible = false;

            }
        }
        /// <summary>
        /// Single handler for every tool on tbMain. Three kinds of key are handled by the if/else
        /// chain first; every key then also reaches the switch, which has no case for those keys,
        /// so each click triggers at most one action.
        /// </summary>
        private void UltraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {
            // Rebinds the print document to the shared calendar and shows the preview modelessly,
            // owned by ShowExplorer; the document name becomes the user's full name followed by "
            // - Calendar Print".
            if (e.Tool.Key == "Print Preview")
            {
                UltraSchedulePrintDocument1.CalendarInfo = Functions.ShowExplorer.UltraCalendarInfo1;
                UltraSchedulePrintDocument1.CalendarLook = Functions.ShowExplorer.UltraCalendarLook1;
                UltraSchedulePrintDocument1.DocumentName = em7User.CurrentUser.FullName + " - Calendar Print";
                UltraPrintPreviewDialog1.Show(Functions.ShowExplorer);
            }


            else if (e.Tool.Key == "NewAppointment" | e.Tool.Key == "ActionAddAppointment")
            {
                // Start and end come from whichever CalView button is checked, tested in this
                // order, and each end gets one second added, so an end of 10:29:59 becomes
                // 10:30:00. If no button is checked, the values left by the previous drop or click
                // are used.
                if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarMonth"]).Checked)
                {
                    curStartDate = ultraMonthViewMulti1.CalendarInfo.SelectedDateRanges[0].StartDate;
                    curEndDate = ultraMonthViewMulti1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarWeek"]).Checked)
                {
                    curStartDate = UltraWeekView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                    curEndDate = UltraWeekView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarWorkWeek"]).Checked)
                {
                    // Work week takes the selected time slots from the day view, so the new
                    // appointment covers the highlighted slots rather than whole days.
                    curStartDate = UltraDayView1.SelectedTimeSlotRange.StartDateTime;
                    curEndDate = UltraDayView1.SelectedTimeSlotRange.EndDateTime.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarSingleDay"]).Checked)
                {
                    curStartDate = UltraDayView1.CalendarInfo.SelectedDateRanges[0].StartDate;
                    curEndDate = UltraDayView1.CalendarInfo.SelectedDateRanges[0].EndDate.AddSeconds(1d);
                }
                else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["Timeline"]).Checked)
                {
                    curStartDate = UltraDayView1.SelectedTimeSlotRange.StartDateTime;
                    curEndDate = UltraDayView1.SelectedTimeSlotRange.EndDateTime.AddSeconds(1d);
                }

                // curOwner is set by the last mouse-up on a view; when that found no owner, the
                // appointment goes to the current user's owner, looked up with the user ID as key.
                if (curOwner is null)
                {
                    curOwner = Functions.ShowExplorer.UltraCalendarInfo1.Owners[em7User.CurrentUser.UserID.ToString()];
                }
                NewAppointment(curStartDate, curEndDate, false);

            }
            else if (e.Tool.Key == "DeleteAppt")
            {
                // Asks with the count of selected appointments; on Yes the selection is handed to
                // subs.BuildAppointmentDeleteText.
                if ((Microsoft.VisualBasic.Interaction.MsgBox("Are you sure ou want to delete the " + Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments.Count + " selected Appointments?", Microsoft.VisualBasic.MsgBoxStyle.YesNo) == Microsoft.VisualBasic.MsgBoxResult.Yes))
                {
                    {
                        subs.BuildAppointmentDeleteText(Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments);
                    }
                }
            }

            // A null key is mapped to the empty string, which matches no case.
            switch ((e.Tool.Key ?? ""))
            {
                case "btnReload":
                    {
                        RunCalendar();
                        break;
                    }

                // Reduces the selection to the active day alone; the null check skips the
                // reselection when no day is active.
                case "CalendarSingleDay":
                    {
                        tabCalendarControls.Tabs["DayView"].Selected = true;
                        if (Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay is not null)
                        {
                            Functions.ShowExplorer.UltraCalendarInfo1.SelectedDateRanges.Clear();
                            Functions.ShowExplorer.UltraCalendarInfo1.SelectedDateRanges.Add(Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay.Date);
                        }

                        break;
                    }
                case "CalendarWorkWeek":
                    {
                        tabCalendarControls.Tabs["DayView"].Selected = true;
                        // The tab change alone does not pick the work-week days;
                        // DelayUpdateWorkWeekSelection computes them, and it does nothing unless
                        // the CalendarWorkWeek button reads as checked.
                        DelayUpdateWorkWeekSelection();
                        break;
                    }
                case "CalendarWeek":
                    {
                        tabCalendarControls.Tabs["WeekView"].Selected = true;
                        break;
                    }

                case "CalendarMonth":
                    {
                        tabCalendarControls.Tabs["MonthViewSingle"].Selected = true;
                        break;
                    }
                case "Timeline":
                    {
                        tabCalendarControls.Tabs[3].Selected = true;
                        break;
                    }

                case "ImportCalendarData":
                    {
                        ImportCalendarData();
                        break;
                    }

                case "ExportCalendarData":
                    {
                        ExportCalendarData(false);
                        break;
                    }

                // Each page-setup key opens the setup dialog for its matching print style, and
                // ShowPageSetupDialog sets that style on the print document first.
                case "PageSetupDailyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.DailyCalendarStyle);
                        break;
                    }

                case "PageSetupWeeklyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.WeeklyCalendarStyle);
                        break;
                    }

                case "PageSetupMonthlyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.MonthlyCalendarStyle);
                        break;
                    }

                case "PageSetupYearlyStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.YearlyCalendarStyle);
                        break;
                    }

                case "PageSetupTriFoldStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.TriFoldCalendarStyle);
                        break;
                    }

                case "PageSetupCalendarDetailsStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.CalendarDetailsStyle);
                        break;
                    }

                case "PageSetupMemoStyle":
                    {
                        ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.AppointmentsOnlyMemoStyle);
                        break;
                    }

                // Reset clears earlier print settings. InitializePrintDocumentWithDisplay runs
                // before the saved settings are loaded, so they load for the style matching the
                // current view, and again afterwards so that view's style and layout hold once the
                // saved settings are applied.
                case "CalendarPrintPreview":
                    {
                        UltraSchedulePrintDocument1.Reset(true);
                        InitializePrintDocumentWithDisplay();
                        Utilities.LoadSavedPrintStyleSettings(UltraSchedulePrintDocument1, UltraSchedulePrintDocument1.PrintStyle);
                        InitializePrintDocumentWithDisplay();
                        UltraPrintPreviewDialog1.ShowDialog(this);

                        break;
                    }

                // Same sequence as the preview case but without the Reset, so settings already on
                // the document carry over; the preview window is shown modelessly.
                case "CalendarPrint":
                    {
                        InitializePrintDocumentWithDisplay();
                        Utilities.LoadSavedPrintStyleSettings(UltraSchedulePrintDocument1, UltraSchedulePrintDocument1.PrintStyle);
                        InitializePrintDocumentWithDisplay();
                        UltraPrintPreviewDialog1.Show(this);

                        break;
                    }

                // Time-slot keys change the slot interval of the day view only; the week and month
                // views are not affected.
                case "ActionTimeSlot60Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.SixtyMinutes;
                        break;
                    }

                case "ActionTimeSlot30Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.ThirtyMinutes;
                        break;
                    }

                case "ActionTimeSlot20Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.TwentyMinutes;
                        break;
                    }

                case "ActionTimeSlot15Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.FifteenMinutes;
                        break;
                    }

                case "ActionTimeSlot12Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.TwelveMinutes;
                        break;
                    }

                case "ActionTimeSlot10Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.TenMinutes;
                        break;
                    }

                case "ActionTimeSlot6Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.SixMinutes;
                        break;
                    }

                case "ActionTimeSlot5Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.FiveMinutes;
                        break;
                    }

                case "ActionTimeSlot4Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.FourMinutes;
                        break;
                    }

                case "ActionTimeSlot3Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.ThreeMinutes;
                        break;
                    }

                case "ActionTimeSlot2Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.TwoMinutes;
                        break;
                    }

                case "ActionTimeSlot1Minutes":
                    {
                        UltraDayView1.TimeSlotInterval = Infragistics.Win.UltraWinSchedule.TimeSlotInterval.OneMinute;
                        break;
                    }

                case "ActionAddNote":
                    {
                        AddNewNote();
                        break;
                    }

                // IIf returns object, so each result is cast through int to its enum. Checked
                // merges all visible owners into one unified display; unchecked shows them side by
                // side in the day view and one owner at a time in the week and month views.
                case "ActionMergeOwnerData":
                    {
                        bool isChecked = Utilities.IsToolChecked(e.Tool);
                        UltraDayView1.GroupingStyle = (Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle)((int)Microsoft.VisualBasic.Interaction.IIf(isChecked, Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.Unified, Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle.Horizontal));
                        UltraWeekView1.OwnerDisplayStyle = (Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle)((int)Microsoft.VisualBasic.Interaction.IIf(isChecked, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Unified, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.SingleOwner));
                        UltraMonthViewSingle2.OwnerDisplayStyle = (Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle)((int)Microsoft.VisualBasic.Interaction.IIf(isChecked, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.Unified, Infragistics.Win.UltraWinSchedule.OwnerDisplayStyle.SingleOwner));
                        break;
                    }

                // Makes today the active day and then its only selected date; clearing the ranges
                // first keeps earlier selections from staying highlighted beside it.
                case "GoToToday":
                    {
                        Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay = Functions.ShowExplorer.UltraCalendarInfo1.GetDay(System.DateTime.Today, true);
                        Functions.ShowExplorer.UltraCalendarInfo1.SelectedDateRanges.Clear();
                        Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay.Selected = true;
                        break;
                    }

                case "PageSetupDefinePrintStyles":
                    {
                        ShowDefinedPrintStylesDialog();
                        break;
                    }

                case "ExportCalendarDataToICalendar":
                    {
                        ExportCalendarData(true);
                        break;
                    }

                // Reads the tool's new checked state, so the month navigator shows week numbers
                // exactly while the tool is checked.
                case "ViewShowWeekNumbers":
                    {
                        ultraMonthViewMulti1.WeekNumbersVisible = Utilities.IsToolChecked(e.Tool);
                        break;
                    }
            }
        }
        /// <summary>
        /// Result of the pending BeginInvoke; while it is non-null and not completed an update is
        /// already queued. UpdateWorkWeekSelection sets it back to null when it finishes.
        /// </summary>
        private System.IAsyncResult delayedWorkWeekSelection = null;
        private const string DataRegisTryKey = "Infragistics.NET.Advantage\\CurrentVersion\\WinDataDir";
        /// <summary>
        /// Coalesces work-week reselection: several calendar events in a row queue at most one
        /// UpdateWorkWeekSelection through BeginInvoke, which runs after the current event returns
        /// to the UI thread's message loop. Painting of the day view and month navigator is
        /// suspended here and resumed by UpdateWorkWeekSelection, so each BeginUpdate here must
        /// stay paired with that EndUpdate.
        /// </summary>
        private void DelayUpdateWorkWeekSelection()
        {
            // Outside the work-week view the date selection is left as the user made it.
            if (!Utilities.IsToolChecked(tbMain.Tools["CalendarWorkWeek"]))
                return;

            if (delayedWorkWeekSelection is not null && !delayedWorkWeekSelection.IsCompleted)
            {
                return;
            }

            UltraDayView1.BeginUpdate();
            ultraMonthViewMulti1.BeginUpdate();

            try
            {
                // BeginInvoke needs the form's window handle; the empty catch lets the caller
                // carry on when the call cannot be queued.
                delayedWorkWeekSelection = BeginInvoke(new System.Windows.Forms.MethodInvoker(UpdateWorkWeekSelection));
            }
            catch
            {
            }
        }
        System.DateTime tsDT;
        Infragistics.Win.UltraWinSchedule.Owner mOwn;
        Infragistics.Win.UltraWinSchedule.TimeSlot timeslot;
        bool UseTimeSlot = false;
        /// <summary>
        /// Owner for the next appointment NewAppointment creates; set by the mouse-up and drop
        /// handlers, defaulted by callers to the current user's owner, and reset to null by
        /// NewAppointment after use.
        /// </summary>
        Infragistics.Win.UltraWinSchedule.Owner curOwner;
        /// <summary>
        /// Start and end for the next new appointment, set by the toolbar and drop handlers; as
        /// fields, their last values persist into later calls.
        /// </summary>
        System.DateTime curStartDate;
        System.DateTime curEndDate;
        Infragistics.Win.UltraWinSchedule.Owner HoldCurOwner;
        /// <summary>
        /// Creates one appointment from CalStartDate to CalEndDate for curOwner, inserts its Events
        /// row, attaches any pending project, help-desk, location, sales-lead and contact links,
        /// optionally creates a matching Outlook item, then adds the appointment to the shared
        /// calendar and opens its dialog. The AppointmenV7 in the appointment's Tag carries the new
        /// EventID that every later move, resize or delete relies on.
        /// </summary>
        public void NewAppointment(System.DateTime CalStartDate, System.DateTime CalEndDate, bool allday)
        {
            Infragistics.Win.UltraWinSchedule.Appointment newAppt;

            // Both branches build the same appointment; the all-day branch only adds the
            // AllDayEvent flag.
            if (!allday)
            {
                newAppt = new Infragistics.Win.UltraWinSchedule.Appointment(CalStartDate, CalEndDate);
                newAppt.Owner = curOwner;
            }
            else
            {
                newAppt = new Infragistics.Win.UltraWinSchedule.Appointment(CalStartDate, CalEndDate);
                newAppt.AllDayEvent = true;
                newAppt.Owner = curOwner;
            }

            // Per-use state is cleared right after the owner is taken, so a later call whose
            // caller does not set curOwner gets null unless that caller applies its own default.
            timeslot = null;
            curOwner = null;
            UseTimeSlot = false;
            AppointmenV7 apptno = new AppointmenV7();
            newAppt.Subject = "New Appointment";
            apptno.SyncOutlook = em7User.CurrentUser.IntegrateOutlookCalendar;
            // One connection serves the insert and every follow-up statement in this method; it is
            // opened just before the insert and closed after the Outlook step.
            var myConnection = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var myCommand = new System.Data.SqlClient.SqlCommand("", myConnection);

            {
                // Duration is stored in minutes, as the resize handlers store it.
                // For example, 9:00 to 9:14:59 gives 14. The final SELECT returns the new row's
                // identity as the event id.
                myCommand.CommandText = "Insert Events(UserID,Regarding,StartDate,EndDate,Alarm,Duration,EventType, Creator) VALUES(" + newAppt.OwnerKey + ",'','" + newAppt.StartDateTime + "','" + newAppt.EndDateTime + "',0," + Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, newAppt.StartDateTime, newAppt.EndDateTime) + ",''," + Functions.UserID + "); Select @@Identity";
                myConnection.Open();
                // The scalar result of the trailing identity SELECT becomes the EventID stored in
                // the tag.
                apptno.EventID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(myCommand.ExecuteScalar());
                // The Functions.Sched* values are one-shot inputs set by the drop handlers: each
                // is written to the new row only when above zero and then reset to 0, so it
                // attaches to exactly one appointment.
                if (Functions.SchedprojID > 0)
                {
                    myCommand.CommandText = "Update Events set ProjectID = " + Functions.SchedprojID + " where eventid = " + apptno.EventID;
                    myCommand.ExecuteNonQuery();
                    apptno.ProjID = Functions.SchedprojID;
                    Functions.SchedprojID = 0;
                }

                if (Functions.SchedhDID > 0)
                {
                    myCommand.CommandText = "Update Events set HelpDeskIncidentID = " + Functions.SchedhDID + " where eventid = " + apptno.EventID;
                    myCommand.ExecuteNonQuery();
                    apptno.HelpDeskID = Functions.SchedhDID;
                    Functions.SchedhDID = 0;
                }

                if (Functions.SchedCompID > 0)
                {
                    myCommand.CommandText = "Update Events set locationid = " + Functions.SchedCompID + " where eventid = " + apptno.EventID;
                    myCommand.ExecuteNonQuery();
                    apptno.EventLocationID = Functions.SchedCompID;
                    Functions.SchedCompID = 0;
                }

                if (SalesLeadID > 0)
                {
                    myCommand.CommandText = "Update Events set SalesLeadID = " + SalesLeadID + " where eventid = " + apptno.EventID;
                    myCommand.ExecuteNonQuery();
                }

                // The attendee procedure runs with whatever Schedcont holds, including 0 when no
                // contact was dropped, and Schedcont is then cleared like the other one-shot
                // values.
                myCommand.CommandText = "InsertAttendee2 " + apptno.EventID + "," + Functions.Schedcont;
                myCommand.ExecuteNonQuery();
                Functions.Schedcont = 0;
                isNew = true;
                if (Functions.olApp is not null)
                {
                    // Outlook items are created only when an Outlook application object exists,
                    // the user syncs with Outlook, and the appointment's owner key equals the
                    // current user's ID, so other owners' appointments are not pushed to this
                    // user's Outlook here.
                    if (apptno.SyncOutlook && Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(newAppt.OwnerKey) == em7User.CurrentUser.UserID)
                    {
                        Microsoft.Office.Interop.Outlook.AppointmentItem AppointmentItem = (Microsoft.Office.Interop.Outlook.AppointmentItem)Functions.olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olAppointmentItem);
                        AppointmentItem.Body = "New Appointment";
                        AppointmentItem.Start = newAppt.StartDateTime;
                        AppointmentItem.AllDayEvent = newAppt.AllDayEvent;
                        if (!newAppt.AllDayEvent)
                        {
                            // All-day items keep Outlook's own end; timed items get the end plus
                            // one minute, so an end of 9:14:59 becomes 9:15:59.
                            AppointmentItem.End = newAppt.EndDateTime.AddMinutes(1d);
                        }

                        AppointmentItem.ReminderMinutesBeforeStart = 15;
                        AppointmentItem.ReminderSet = newAppt.HasReminder;
                        AppointmentItem.Subject = apptno.Subject;
                        AppointmentItem.Save();
                        // The Outlook entry ID is bound as a parameter and saved on the row, which
                        // is how the move, resize and delete handlers find the Outlook item again.
                        myCommand.CommandText = "UPDATE EVENTS SET EntryID = @EntryID WHERE EventID = " + apptno.EventID;
                        myCommand.Parameters.AddWithValue("@EntryID", AppointmentItem.EntryID);
                        myCommand.ExecuteNonQuery();
                        apptno.OutlookID = AppointmentItem.EntryID;
                    }
                }
                myConnection.Close();
            }
            // The AppointmenV7 tag is how every other handler maps this appointment back to its
            // Events row.
            newAppt.Tag = apptno;
            Functions.ShowExplorer.UltraCalendarInfo1.Appointments.Add(newAppt);
            Functions.ShowExplorer.UltraCalendarInfo1.DisplayAppointmentDialog(newAppt);
        }
        /// <summary>
        /// Writes a resized day-view appointment back to its Events row and to any rows whose
        /// Originaleventid points at it, then refreshes the alarm time and the linked Outlook item.
        /// Duration is the whole minutes between start and end, so 9:00 to 10:30 stores 90.
        /// </summary>
        private void UltraDayView1_AfterAppointmentResized(object sender, Infragistics.Win.UltraWinSchedule.AppointmentEventArgs e)
        {
            AppointmenV7 apptev = (AppointmenV7)e.Appointment.Tag;
            var myCommand = new System.Data.SqlClient.SqlCommand();
            myCommand.CommandText = "Update events set StartDate = '" + e.Appointment.StartDateTime + "', EndDate = '" + e.Appointment.EndDateTime + "', Duration = " + Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, e.Appointment.StartDateTime, e.Appointment.EndDateTime) + ", LeadTimeNumber = " + e.Appointment.Reminder.DisplayInterval + ", alldayevent = " + Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(e.Appointment.AllDayEvent) + " where eventid = " + apptev.EventID + " or Originaleventid = " + apptev.EventID;
            subs.PerformUpdateQry(myCommand);
            // AlarmDate is the start minus the reminder interval, written only to the event's own
            // row; a 9:00 start with a 15 minute reminder stores 8:45.
            if (e.Appointment.Reminder.Enabled)
            {
                myCommand.CommandText = "Update events set AlarmDate = '" + e.Appointment.StartDateTime.AddMinutes(-e.Appointment.Reminder.DisplayInterval) + "' where eventid = " + apptev.EventID;
                subs.PerformUpdateQry(myCommand);
            }

            // Outlook is updated only for the current user's own appointments that carry an entry
            // ID, and only when exactly one Events row holds that entry ID.
            if (!string.IsNullOrEmpty(apptev.OutlookID) && Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(e.Appointment.Owner.Key) == em7User.CurrentUser.UserID)
            {
                myCommand.CommandText = "Select Count(EventID) from Events where EntryID = @EntryID";
                // The same command object is reused, so its parameters are cleared before @EntryID
                // is added.
                myCommand.Parameters.Clear();
                myCommand.Parameters.AddWithValue("@EntryID", apptev.OutlookID);
                if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(myCommand), 1, false)))
                {
                    subs.UpdateOutlookEvent(apptev.OutlookID, e.Appointment);
                }
            }
        }
        /// <summary>
        /// Saves appointments after a move in the day view, with each tag type mapped to a
        /// different table. AppointmenV7 rows get new times, alarm and Outlook sync; TouchTypeEvent
        /// tags move the project's next-touch date; TaskEvent tags move the quick-note task's
        /// completion date. Appointments with any other tag type are not saved.
        /// </summary>
        private void UltraDayView1_AfterAppointmentsMoved(object sender, Infragistics.Win.UltraWinSchedule.AfterAppointmentsMovedEventArgs e)
        {
            AppointmenV7 apptev;
            var myCommand = new System.Data.SqlClient.SqlCommand();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in e.Appointments)
            {
                // GetType equality is an exact type match, so a subclass of one of these tag types
                // falls through every branch.
                if (appt.Tag.GetType() == typeof(AppointmenV7))
                {
                    apptev = (AppointmenV7)appt.Tag;
                    // Duration is stored in minutes here. For example,
                    // 9:00 to 10:30 gives 90.
                    myCommand.CommandText = "Update events set StartDate = '" + appt.StartDateTime + "', EndDate = '" + appt.EndDateTime + "', Duration = " + Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, appt.StartDateTime, appt.EndDateTime) + ", LeadTimeNumber = " + appt.Reminder.DisplayInterval + ", alldayevent = " + Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(appt.AllDayEvent) + " where eventid = " + apptev.EventID + " or originalEventID = " + apptev.EventID;
                    subs.PerformUpdateQry(myCommand);
                    if (appt.Reminder.Enabled)
                    {
                        myCommand.CommandText = "Update events set AlarmDate = '" + appt.StartDateTime.AddMinutes(-appt.Reminder.DisplayInterval) + "' where eventid = " + apptev.EventID;
                        subs.PerformUpdateQry(myCommand);
                    }
                    if (!string.IsNullOrEmpty(apptev.OutlookID) && Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(appt.Owner.Key) == em7User.CurrentUser.UserID)
                    {
                        myCommand.CommandText = "Select Count(EventID) from Events where EntryID = @EntryID";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@EntryID", apptev.OutlookID);
                        if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(myCommand), 1, false)))
                        {
                            subs.UpdateOutlookEvent(apptev.OutlookID, appt);
                        }
                    }
                }
                else if (appt.Tag.GetType() == typeof(TouchTypeEvent))
                {
                    // Only the date part is stored. The appointment is then snapped to midnight of
                    // that date, made zero-length and all-day, so a touch dropped at 14:30 shows
                    // as an all-day item on that day.
                    myCommand.CommandText = "Update Projects set NextTouchDate = '" + appt.StartDateTime.ToShortDateString() + "' where Projectid = " + ((TouchTypeEvent)appt.Tag).ProjectID;
                    subs.PerformUpdateQry(myCommand);
                    appt.StartDateTime = Microsoft.VisualBasic.CompilerServices.Conversions.ToDate(appt.StartDateTime.ToShortDateString());
                    appt.EndDateTime = appt.StartDateTime;
                    appt.AllDayEvent = true;
                }
                else if (appt.Tag.GetType() == typeof(TaskEvent))
                {
                    // Task completion also keeps only the date; the appointment becomes all-day
                    // but keeps its start and end times.
                    myCommand.CommandText = "Update QuickNotesTask set CompleteOn = '" + appt.StartDateTime.ToShortDateString() + "' where QuickNoteID = " + ((TaskEvent)appt.Tag).QuickNoteID;
                    subs.PerformUpdateQry(myCommand);
                    appt.AllDayEvent = true;
                }
            }
        }
        /// <summary>
        /// Saves every selected appointment, not only the resized one. Only appointments whose
        /// tag is an AppointmenV7 are saved.
        /// </summary>
        private void UltraMonthViewSingle2_AppointmentResized(object sender, Infragistics.Win.UltraWinSchedule.AppointmentResizedEventArgs e)
        {
            // Works from the shared calendar's selection, reusing one command object for every
            // statement in the loop.
            AppointmenV7 apptev;
            var myCommand = new System.Data.SqlClient.SqlCommand();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments)
            {
                if (!(appt.Tag is AppointmenV7))
                    continue;
                apptev = (AppointmenV7)appt.Tag;
                // The update also rewrites rows whose Originaleventid is this event, so linked
                // rows take the same times, duration, lead time and all-day flag.
                myCommand.CommandText = "Update events set StartDate = '" + appt.StartDateTime + "', EndDate = '" + appt.EndDateTime + "', Duration = " + Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, appt.StartDateTime, appt.EndDateTime) + ", LeadTimeNumber = " + appt.Reminder.DisplayInterval + ", alldayevent = " + Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(appt.AllDayEvent) + " where eventid = " + apptev.EventID + " or Originaleventid = " + apptev.EventID;
                subs.PerformUpdateQry(myCommand);
                if (appt.Reminder.Enabled)
                {
                    myCommand.CommandText = "Update events set AlarmDate = '" + appt.StartDateTime.AddMinutes(-appt.Reminder.DisplayInterval) + "' where eventid = " + apptev.EventID;
                    subs.PerformUpdateQry(myCommand);
                }
                // Same Outlook rule as the day-view handlers: the current user's own appointment,
                // an entry ID present, and exactly one Events row holding it.
                if (!string.IsNullOrEmpty(apptev.OutlookID) && Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(appt.Owner.Key) == em7User.CurrentUser.UserID)
                {
                    myCommand.CommandText = "Select Count(EventID) from Events where EntryID = @EntryID";
                    myCommand.Parameters.Clear();
                    myCommand.Parameters.AddWithValue("@EntryID", apptev.OutlookID);
                    if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(myCommand), 1, false)))
                    {
                        subs.UpdateOutlookEvent(apptev.OutlookID, appt);
                    }
                }
            }
        }
        /// <summary>
        /// Shared by the week and month views for drops of dragged appointments. Like the month
        /// resize handler it saves every selected appointment, and it branches on tag type as the
        /// day-view move handler does.
        /// </summary>
        private void UltraMonthViewSingle2_AppointmentsDragDrop(object sender, Infragistics.Win.UltraWinSchedule.AppointmentsDragDropEventArgs e)
        {
            AppointmenV7 apptev;
            var myCommand = new System.Data.SqlClient.SqlCommand();
            foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments)
            {
                if (appt.Tag.GetType() == typeof(AppointmenV7))
                {
                    apptev = (AppointmenV7)appt.Tag;
                    myCommand.CommandText = "Update events set StartDate = '" + appt.StartDateTime + "', EndDate = '" + appt.EndDateTime + "', Duration = " + Microsoft.VisualBasic.DateAndTime.DateDiff(Microsoft.VisualBasic.DateInterval.Minute, appt.StartDateTime, appt.EndDateTime) + ", LeadTimeNumber = " + appt.Reminder.DisplayInterval + ", alldayevent = " + Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(appt.AllDayEvent) + " where eventid = " + apptev.EventID + " or Originaleventid = " + apptev.EventID;
                    subs.PerformUpdateQry(myCommand);
                    if (appt.Reminder.Enabled)
                    {
                        myCommand.CommandText = "Update events set AlarmDate = '" + appt.StartDateTime.AddMinutes(-appt.Reminder.DisplayInterval) + "' where eventid = " + apptev.EventID;
                        subs.PerformUpdateQry(myCommand);
                    }

                    if (!string.IsNullOrEmpty(apptev.OutlookID) && Microsoft.VisualBasic.CompilerServices.Conversions.ToDouble(appt.Owner.Key) == em7User.CurrentUser.UserID)
                    {
                        myCommand.CommandText = "Select Count(EventID) from Events where EntryID = @EntryID";
                        myCommand.Parameters.Clear();
                        myCommand.Parameters.AddWithValue("@EntryID", apptev.OutlookID);
                        if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(myCommand), 1, false)))
                        {
                            subs.UpdateOutlookEvent(apptev.OutlookID, appt);
                        }
                    }
                }
                else if (appt.Tag.GetType() == typeof(TouchTypeEvent))
                {
                    // Unlike the day-view move, the touch appointment's times are not snapped to
                    // midnight here; it only becomes all-day.
                    myCommand.CommandText = "Update Projects set NextTouchDate = '" + appt.StartDateTime.ToShortDateString() + "' where Projectid = " + ((TouchTypeEvent)appt.Tag).ProjectID;
                    subs.PerformUpdateQry(myCommand);
                    appt.AllDayEvent = true;
                }
                else if (appt.Tag.GetType() == typeof(TaskEvent))
                {
                    myCommand.CommandText = "Update QuickNotesTask set CompleteOn = '" + appt.StartDateTime.ToShortDateString() + "' where QuickNoteID = " + ((TaskEvent)appt.Tag).QuickNoteID;
                    subs.PerformUpdateQry(myCommand);
                    appt.AllDayEvent = true;
                }
            }
        }
        /// <summary>
        /// Owner changes are allowed and copying is refused, so a drag in the month view only moves
        /// existing appointments, whose tags the drop handler then saves.
        /// </summary>
        private void UltraMonthViewSingle1_AppointmentsDragging(object sender, Infragistics.Win.UltraWinSchedule.AppointmentsDraggingEventArgs e)
        {
            e.AllowOwnerChange = true;
            e.AllowCopy = false;
        }

        /// <summary>
        /// Cancelling turns off in-place editing of appointments in the day view; the week and
        /// month views cancel their edit events the same way.
        /// </summary>
        private void UltraDayView1_BeforeAppointmentEdited(object sender, Infragistics.Win.UltraWinSchedule.CancelableAppointmentEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// The control's own delete prompt is suppressed; the Delete key handler asks its own
        /// question before deleting.
        /// </summary>
        private void UltraDayView1_BeforeAppointmentsDeleted(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentsDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// Shows the tooltip text through subs.DisplayToolTip at the mouse position, then cancels
        /// the control's built-in tooltip so only one appears.
        /// </summary>
        private void UltraDayView1_BeforeAppointmentToolTipDisplayed(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventArgs e)
        {
            subs.DisplayToolTip(UltraDayView1, "", e.ToolTipText, new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y), Infragistics.Win.ToolTipImage.Info, null, 1d, 50, Infragistics.Win.ToolTipDisplayStyle.WindowsVista);
            e.Cancel = true;
        }

        private void UltraWeekView1_BeforeAppointmentEdit(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventArgs e)
        {
            e.Cancel = true;
        }
        /// <summary>
        /// Backing field for calinfo; it is read and written through that property so the date
        /// handlers move with it.
        /// </summary>
        private Infragistics.Win.UltraWinSchedule.UltraCalendarInfo _calinfo;
        /// <summary>
        /// Turns records dropped onto any of the three views into new appointments, one per record,
        /// in consecutive 15-minute slots starting at the drop point. The drop time and owner come
        /// from the view matching the checked CalView button; each recognised record sets one
        /// Functions.Sched* value and calls NewAppointment, which consumes it.
        /// </summary>
        private void UltraDayView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarSingleDay"]).Checked)
            {
                var pt = UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y));
                timeslot = UltraDayView1.GetTimeSlotFromPoint(pt.X, pt.Y);
                // Day and work-week views snap to the time slot under the pointer.
                curStartDate = UltraDayView1.DateTimeFromPoint(pt, ref timeslot).Value;
                // The end is 15 minutes less one second after the start: a drop at 10:00 gives
                // 10:00 to 10:14:59.
                curEndDate = curStartDate.AddMinutes(15d).AddSeconds(-1d);
                curOwner = UltraDayView1.OwnerFromPoint(pt);
            }
            else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarWorkWeek"]).Checked)
            {
                var pt = UltraDayView1.PointToClient(new System.Drawing.Point(e.X, e.Y));
                timeslot = UltraDayView1.GetTimeSlotFromPoint(pt.X, pt.Y);
                curStartDate = UltraDayView1.DateTimeFromPoint(pt, ref timeslot).Value;
                curEndDate = curStartDate.AddMinutes(15d).AddSeconds(-1d);
                curOwner = UltraDayView1.OwnerFromPoint(pt);
            }
            else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarWeek"]).Checked)
            {
                var pt = UltraWeekView1.PointToClient(new System.Drawing.Point(e.X, e.Y));
                curStartDate = UltraWeekView1.DateTimeFromPoint(pt).Value;
                // Week and month views give a date without a time slot, so it is moved to the
                // nearest working time of the calendar.
                curStartDate = calinfo.GetClosestWorkTime(curStartDate, true);
                curEndDate = curStartDate.AddMinutes(15d).AddSeconds(-1d);
                curOwner = UltraWeekView1.OwnerFromPoint(pt);
            }
            else if (((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarMonth"]).Checked)
            {
                var pt = UltraMonthViewSingle2.PointToClient(new System.Drawing.Point(e.X, e.Y));
                curStartDate = UltraMonthViewSingle2.DateTimeFromPoint(pt).Value;
                curStartDate = calinfo.GetClosestWorkTime(curStartDate, true);
                curEndDate = curStartDate.AddMinutes(15d).AddSeconds(-1d);
                curOwner = UltraMonthViewSingle2.OwnerFromPoint(pt);
            }

            // No owner under the pointer falls back to the current user's owner.
            if (curOwner is null)
            {
                curOwner = calinfo.Owners[em7User.CurrentUser.UserID.ToString()];
            }

            bool cc = false;
            var conn = new System.Data.SqlClient.SqlConnection(Functions.ADONet);
            var cmd = new System.Data.SqlClient.SqlCommand("", conn);
            conn.Open();
            // Tree drags arrive as the tree's SelectedNodesCollection; other sources are handled
            // through Functions.RecordArray below.
            if (e.Data.GetDataPresent("Infragistics.Win.UltraWinTree.SelectedNodesCollection"))
            {
                var ss = (Infragistics.Win.UltraWinTree.SelectedNodesCollection)e.Data.GetData("Infragistics.Win.UltraWinTree.SelectedNodesCollection");
                short i;
                short loopTo = (short)(ss.Count - 1);
                // For each node, cc records whether its type was recognised; an unrecognised node
                // creates no appointment and does not advance the time.
                for (i = 0; i <= loopTo; i++)
                {
                    cc = false;
                    if (ss[i].GetType() == typeof(CompanyNode))
                    {
                        var cnode = (CompanyNode)ss[i];
                        Functions.SchedCompID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cnode.Tag);
                        cc = true;
                    }
                    else if (ss[i].GetType() == typeof(ContactNode))
                    {
                        var cnode = (ContactNode)ss[i];
                        Functions.Schedcont = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cnode.Tag);
                        cc = true;
                    }
                    else if (ss[i].GetType() == typeof(ProjectNode))
                    {
                        var cnode = (ProjectNode)ss[i];
                        // Project nodes carry the ID in the key after a "Proj" prefix, so a key of
                        // "Proj42" gives 42.
                        Functions.SchedprojID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cnode.Key.Replace("Proj", ""));
                        cc = true;
                    }
                    else if (ss[i].GetType() == typeof(HelpDeskNode))
                    {
                        var cnode = (HelpDeskNode)ss[i];
                        Functions.SchedhDID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cnode.Tag);
                        cc = true;
                    }

                    if (cc)
                    {
                        // NewAppointment resets curOwner to null, so from the second created
                        // appointment on this falls back to the current user's owner rather than
                        // the owner under the drop point.
                        if (curOwner is null)
                        {
                            curOwner = calinfo.Owners[em7User.CurrentUser.UserID.ToString()];
                        }

                        NewAppointment(curStartDate, curEndDate, false);
                        // Each further record moves 15 minutes on: of three records dropped at
                        // 10:00, the second gets 10:15 to 10:29:59 and the third 10:30 to
                        // 10:44:59.
                        curStartDate = curStartDate.AddMinutes(15d);
                        curEndDate = curEndDate.AddMinutes(15d);
                    }
                }
            }
            else if (e.Data.GetDataPresent(Functions.RecordArray.GetType().ToString()) & !cc)
            {
                // Functions.RecordArray is enumerated as a dictionary keyed by record ID; the
                // global drag type decides how each key is read, and only these six types create
                // appointments.
                if (Functions.PublicDragType == DragRecordType.Contact | Functions.PublicDragType == DragRecordType.Lead | Functions.PublicDragType == DragRecordType.ContactGroups | Functions.PublicDragType == DragRecordType.Company | Functions.PublicDragType == DragRecordType.HelpDesk | Functions.PublicDragType == DragRecordType.Project)
                {
                    System.Collections.IDictionaryEnumerator RDictE = Functions.RecordArray.GetEnumerator();
                    while (RDictE.MoveNext())
                    {
                        cc = false;
                        if (Functions.PublicDragType == DragRecordType.ContactGroups)
                        {
                            // A contact group contributes one of its members as the attendee; if
                            // the group has none, Schedcont keeps its earlier value.
                            cmd.CommandText = "Select top 1 ContactID from ContactsGroupMembers where ContactGroupID = @ContactGroupID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@ContactGroupID", RDictE.Key);
                            var dr = cmd.ExecuteReader(System.Data.CommandBehavior.Default);
                            if (dr.Read())
                            {
                                Functions.Schedcont = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(dr[0]);
                            }

                            dr.Close();
                            cc = true;
                        }
                        else if (Functions.PublicDragType == DragRecordType.Lead)
                        {
                            // A lead is scheduled with the lead's contact as the attendee.
                            cmd.CommandText = "Select ContactID from SalesLeads where SalesLeadID = @SalesLeadID";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@SalesLeadID", RDictE.Key);
                            Functions.Schedcont = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(cmd.ExecuteScalar());
                            cc = true;
                        }
                        else if (Functions.PublicDragType == DragRecordType.Contact)
                        {
                            Functions.Schedcont = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RDictE.Key);
                            cc = true;
                        }
                        else if (Functions.PublicDragType == DragRecordType.Project)
                        {
                            Functions.SchedprojID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RDictE.Key);
                            cc = true;
                        }
                        else if (Functions.PublicDragType == DragRecordType.HelpDesk)
                        {
                            Functions.SchedhDID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RDictE.Key);
                            cc = true;
                        }
                        else if (Functions.PublicDragType == DragRecordType.Company)
                        {
                            Functions.SchedCompID = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(RDictE.Key);
                            cc = true;
                        }

                        if (cc)
                        {
                            if (curOwner is null)
                            {
                                curOwner = calinfo.Owners[em7User.CurrentUser.UserID.ToString()];
                            }

                            NewAppointment(curStartDate, curEndDate, false);
                            curStartDate = curStartDate.AddMinutes(15d);
                            curEndDate = curEndDate.AddMinutes(15d);
                        }
                    }
                }
            }

            // This connection served only the group and lead lookups; appointments are written by
            // NewAppointment on its own connection.
            conn.Close();
        }

        /// <summary>
        /// Accepts a drop as a copy only when the globally recorded drag type is one the drop
        /// handler can schedule; the check does not look at e.Data.
        /// </summary>
        private void UltraDayView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            switch (Functions.PublicDragType)
            {
                case DragRecordType.Contact:
                case DragRecordType.Project:
                case DragRecordType.ContactGroups:
                case DragRecordType.Company:
                case DragRecordType.HelpDesk:
                case DragRecordType.Lead:
                    {
                        e.Effect = System.Windows.Forms.DragDropEffects.Copy;
                        break;
                    }

                default:
                    {
                        e.Effect = System.Windows.Forms.DragDropEffects.None;
                        break;
                    }
            }
        }
        /// <summary>
        /// Cancelling turns off in-place editing in the month view.
        /// </summary>
        private void UltraMonthViewSingle1_BeforeAppointmentEdit(object sender, Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Loads a calendar file chosen by the user into the shared calendar info and look.
        /// </summary>
        private void ImportCalendarData()
        {

            // show Open file dialog box
            if (ofdCalendar.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                StreamHelper(true, ofdCalendar.FileName);
            }
        }

        /// <summary>
        /// Reads or writes the shared calendar info and then the calendar look on one stream, in
        /// that order, so a file must be read back in the order it was written. A missing file on
        /// load returns silently; an exception during load or save is held, the stream is flushed
        /// and closed, and only then is the message shown.
        /// </summary>
        private void StreamHelper(bool load, string fileName)
        {
            if (load && !System.IO.File.Exists(fileName))
            {
                return;
            }

            System.IO.Stream stream;
            if (load)
            {
                stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.Read);
            }
            else
            {
                // FileMode.Create overwrites an existing file of the same name.
                stream = new System.IO.FileStream(fileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
            }

            string exceptionMessage = null;
            try
            {
                if (load)
                {
                    Functions.ShowExplorer.UltraCalendarInfo1.Load(stream, Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.All);
                    Functions.ShowExplorer.UltraCalendarLook1.Load(stream, Infragistics.Win.UltraWinSchedule.CalendarLookCategories.All);
                }
                else
                {
                    Functions.ShowExplorer.UltraCalendarInfo1.Save(stream, Infragistics.Win.UltraWinSchedule.CalendarInfoCategories.All);
                    Functions.ShowExplorer.UltraCalendarLook1.Save(stream, Infragistics.Win.UltraWinSchedule.CalendarLookCategories.All);
                }
            }
            catch (System.Exception ex)
            {
                exceptionMessage = ex.Message;
            }
            finally
            {
                stream.Flush();
                stream.Close();
            }

            if (exceptionMessage is not null)
            {
                // A failed load reads "An error occurred while loading" plus the quoted file name,
                // with the exception message on the next line; the caption is Import or Export.
                string message = string.Format("An error occurred while {0} '{1}'.\r\n{2}", Microsoft.VisualBasic.Interaction.IIf(load, "loading", "saving"), fileName, exceptionMessage);
                string caption = (string)Microsoft.VisualBasic.Interaction.IIf(load, "Import", "Export");
                System.Windows.Forms.MessageBox.Show(this, message, caption, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// The iCalendar export writes every appointment in the shared calendar; the plain export
        /// saves info and look through StreamHelper.
        /// </summary>
        private void ExportCalendarData(bool iCalendar)
        {

            // show Save file dialog box
            if (iCalendar)
            {
                if (sfdICalendarInfo.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    var iCalStream = new System.IO.FileStream(sfdICalendarInfo.FileName, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                    try
                    {
                        Infragistics.Win.UltraWinSchedule.UltraCalendarInfo.ExportICalendar((Infragistics.Win.UltraWinSchedule.Appointment[])Functions.ShowExplorer.UltraCalendarInfo1.Appointments.All, iCalStream);
                    }
                    finally
                    {
                        // Closing in finally releases the file even when the export throws.
                        iCalStream.Close();
                    }
                }
            }
            else if (sfdCalendar.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
            {
                StreamHelper(false, sfdCalendar.FileName);
            }
        }

        /// <summary>
        /// Adds a note dated on the active day; the date comes from ActiveDay, so a day has to be
        /// active.
        /// </summary>
        private void AddNewNote()
        {
            Infragistics.Win.UltraWinSchedule.UltraCalendarInfo info = Functions.ShowExplorer.UltraCalendarInfo1;
            System.DateTime noteDate = info.ActiveDay.Date;
            info.Notes.Add(noteDate, "New Note");
        }

        /// <summary>
        /// Exposes the calendar info owned by Functions.ShowExplorer, the same object every view on
        /// this form is bound to.
        /// </summary>
        public Infragistics.Win.UltraWinSchedule.UltraCalendarInfo CalendarInfo
        {
            get
            {
                return Functions.ShowExplorer.UltraCalendarInfo1;
            }
        }

        /// <summary>
        /// Maps the visible view to a print style: the day view prints daily, or weekly with the
        /// work-week layout and non-working days left out when the work-week button is checked; the
        /// week view prints the selected dates; the month view prints monthly. Any other tab key
        /// leaves the document's settings untouched.
        /// </summary>
        private void InitializePrintDocumentWithDisplay()
        {
            switch (tabCalendarControls.SelectedTab.Key ?? "")
            {
                case "DayView":
                    {
                        if (Utilities.IsToolChecked(tbMain.Tools["CalendarWorkWeek"]))
                        {
                            UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.WeeklyCalendarStyle;
                            UltraSchedulePrintDocument1.WeeklyLayoutStyle = Infragistics.Win.UltraWinSchedule.WeeklyLayoutStyle.WorkWeek;
                            UltraSchedulePrintDocument1.ExcludeNonWorkingDays = true;
                        }
                        else
                        {
                            UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.DailyCalendarStyle;
                            UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                        }

                        break;
                    }

                case "WeekView":
                    {
                        UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.WeeklyCalendarStyle;
                        UltraSchedulePrintDocument1.WeeklyLayoutStyle = Infragistics.Win.UltraWinSchedule.WeeklyLayoutStyle.SelectedDates;
                        UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                        break;
                    }

                case "MonthViewSingle":
                    {
                        UltraSchedulePrintDocument1.PrintStyle = Infragistics.Win.UltraWinSchedule.SchedulePrintStyle.MonthlyCalendarStyle;
                        UltraSchedulePrintDocument1.ExcludeNonWorkingDays = false;
                        break;
                    }
            }
        }
        /// <summary>
        /// Changing the active day can move the work week, so a reselection is queued.
        /// </summary>
        private void ultraCalendarInfo1_AfterActiveDayChanged(object sender, Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventArgs e)
        {
            DelayUpdateWorkWeekSelection();
        }

        /// <summary>
        /// Setting this property detaches both date handlers from the old calendar info and
        /// attaches them to the new one, so handlers stay only on the object the form currently
        /// uses. Both accessors are synchronized on the form instance.
        /// </summary>
        internal virtual Infragistics.Win.UltraWinSchedule.UltraCalendarInfo calinfo
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            get
            {
                return _calinfo;
            }

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                if (_calinfo is not null)
                {
                    _calinfo.AfterActiveDayChanged -= new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(ultraCalendarInfo1_AfterActiveDayChanged);
                    _calinfo.BeforeSelectedDateRangeChange -= new Infragistics.Win.UltraWinSchedule.BeforeSelectedDateRangeChangeEventHandler(ultraCalendarInfo1_BeforeSelectedDateRangeChange);
                }

                _calinfo = value;
                if (_calinfo is not null)
                {
                    _calinfo.AfterActiveDayChanged += new Infragistics.Win.UltraWinSchedule.AfterActiveDayChangedEventHandler(ultraCalendarInfo1_AfterActiveDayChanged);
                    _calinfo.BeforeSelectedDateRangeChange += new Infragistics.Win.UltraWinSchedule.BeforeSelectedDateRangeChangeEventHandler(ultraCalendarInfo1_BeforeSelectedDateRangeChange);
                }
            }
        }

        /// <summary>
        /// Selects the work days of the week holding the active day. Date events are switched off
        /// while this runs so the changes made here do not re-enter DelayUpdateWorkWeekSelection,
        /// and switched back on at the end.
        /// </summary>
        private void UpdateWorkWeekSelection()
        {
            Functions.ShowExplorer.UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.SelectedDateRangesCollection, false);
            Functions.ShowExplorer.UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.ActiveDay, false);
            Functions.ShowExplorer.UltraCalendarInfo1.SelectedDateRanges.Clear();

            // Determine the date range that contains the active day
            System.DateTime date = Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay.Date;
            // With Sunday as first day and Monday to Friday as work days, Sunday to Saturday is
            // selected first and the loop below removes Sunday and Saturday.
            System.DateTime weekDay = Functions.ShowExplorer.UltraCalendarInfo1.GetDateForFirstDayOfWeek(date);
            Functions.ShowExplorer.UltraCalendarInfo1.SelectedDateRanges.Add(weekDay, weekDay.AddDays(6.0));

            int i;
            for (i = 0; i <= 6; i++)
            {
                System.DateTime day = weekDay.AddDays(i);
                if (!Functions.ShowExplorer.UltraCalendarInfo1.DaysOfWeek[day.DayOfWeek].IsWorkDay)
                {
                    Functions.ShowExplorer.UltraCalendarInfo1.SelectedDateRanges.Remove(day);
                }
            }

            // If the active day was on a removed day it moves to a work day; the loop keeps
            // overwriting, so it lands on the week's last work day, Friday in the example above.
            if (!Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay.Selected)
            {
                for (i = 0; i <= 6; i++)
                {
                    System.DateTime day = weekDay.AddDays(i);
                    if (Functions.ShowExplorer.UltraCalendarInfo1.DaysOfWeek[day.DayOfWeek].IsWorkDay)
                    {
                        Functions.ShowExplorer.UltraCalendarInfo1.ActiveDay = Functions.ShowExplorer.UltraCalendarInfo1.GetDay(day, true);
                    }
                }
            }

            // These close the BeginUpdate calls made in DelayUpdateWorkWeekSelection.
            UltraDayView1.EndUpdate();
            ultraMonthViewMulti1.EndUpdate();

            Functions.ShowExplorer.UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.ActiveDay, true);
            Functions.ShowExplorer.UltraCalendarInfo1.EventManager.SetEnabled(Infragistics.Win.UltraWinSchedule.CalendarInfoEventIds.SelectedDateRangesCollection, true);
            // Clearing the pending result lets the next date change queue a new update.
            delayedWorkWeekSelection = null;
        }

        /// <summary>
        /// Runs before a selection change takes effect, and the queued update runs after it, so the
        /// work-week days are computed from the changed state.
        /// </summary>
        private void ultraCalendarInfo1_BeforeSelectedDateRangeChange(object sender, Infragistics.Win.UltraWinSchedule.BeforeSelectedDateRangeChangeEventArgs e)
        {
            DelayUpdateWorkWeekSelection();
        }

        /// <summary>
        /// Sets the requested style on the print document and shows the page setup dialog for it.
        /// The dialog can ask for a preview or a print dialog; those requests only raise flags
        /// while it is open, and the matching window is shown after it closes, the preview taking
        /// precedence if both were asked for.
        /// </summary>
        private void ShowPageSetupDialog(Infragistics.Win.UltraWinSchedule.SchedulePrintStyle printStyle)
        {
            UltraSchedulePrintDocument1.PrintStyle = printStyle;
            var pageSetup = new UltraPageSetup(UltraSchedulePrintDocument1, printStyle);

            // Reset the indicators that indicate whether or not the print
            // preview dialog or the print dialog was requested
            wasPreviewRequested = false;
            wasPrintDialogRequested = false;

            // Hook into the Print Preview and Print Dialog requested events
            pageSetup.PrintDialogRequested += OnPrintDialogRequested;
            pageSetup.PrintPreviewRequested += OnPrintPreviewRequested;
            pageSetup.ShowDialog(this);

            // Unhook from the event
            pageSetup.PrintDialogRequested -= OnPrintDialogRequested;
            pageSetup.PrintPreviewRequested -= OnPrintPreviewRequested;
            // Disposal follows the removal of both handlers, so the dialog keeps no references
            // back to this form.
            pageSetup.Dispose();

            if (wasPreviewRequested)
            {
                UltraPrintPreviewDialog1.ShowDialog(this);
            }
            else if (wasPrintDialogRequested)
            {
                // The document is printed only when the print dialog returns OK.
                PrintDialog1.Document = UltraSchedulePrintDocument1;
                if (PrintDialog1.ShowDialog(this) == System.Windows.Forms.DialogResult.OK)
                {
                    UltraSchedulePrintDocument1.Print();
                }
            }
        }

        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void OnPrintDialogRequested(object sender, System.EventArgs e)
        {
            wasPrintDialogRequested = true;
        }

        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An EventArgs that contains the event data.</param>
        private void OnPrintPreviewRequested(object sender, System.EventArgs e)
        {
            wasPreviewRequested = true;
        }
        /// <summary>
        /// Matches the checked node to a calendar day through the DayOfWeekEnum in its Tag, sets
        /// that day's work-day flag from the check state, and queues a reselection because the set
        /// of work days changed.
        /// </summary>
        private void treListWorkDays_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            foreach (Infragistics.Win.UltraWinSchedule.DayOfWeek day in Functions.ShowExplorer.UltraCalendarInfo1.DaysOfWeek)
            {
                if (day.DayOfTheWeek == (Infragistics.Win.UltraWinSchedule.DayOfWeekEnum)e.TreeNode.Tag)
                {
                    day.IsWorkDay = e.TreeNode.CheckedState == System.Windows.Forms.CheckState.Checked;
                    DelayUpdateWorkWeekSelection();
                }
            }
        }

        /// <summary>
        /// Shows the print-style list; if the user asked to edit a style, the page setup dialog
        /// opens for it. Both results are read before the dialog is disposed.
        /// </summary>
        private void ShowDefinedPrintStylesDialog()
        {
            var dialog = new DefinePrintStylesDialog(UltraSchedulePrintDocument1);
            dialog.ShowDialog(this);
            bool wasEditRequested = dialog.WasEditRequested;
            Infragistics.Win.UltraWinSchedule.SchedulePrintStyle printStyle = dialog.SelectedPrintStyle;
            dialog.Dispose();
            if (wasEditRequested)
            {
                ShowPageSetupDialog(printStyle);
            }
        }
        private void EventsV7_Disposed(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Fills the options controls and sets the view defaults; it starts with the work-week
        /// button checked and allows recurring appointments on the shared calendar.
        /// </summary>
        private void CalendarInfoDialog_Load(object sender, System.EventArgs e)
        {
            Functions.ShowExplorer.UltraCalendarInfo1.AllowRecurringAppointments = true;
            string connString = Common.DataPath;

            ((Infragistics.Win.UltraWinToolbars.StateButtonTool)tbMain.Tools["CalendarWorkWeek"]).Checked = true;
            // Items are boxed FirstDayOfWeek values, which cboFirstDayOfWeek_ValueChanged casts
            // back.
            foreach (object firstDayOfWeek in System.Enum.GetValues(typeof(Infragistics.Win.UltraWinSchedule.FirstDayOfWeek)))
            {
                cboFirstDayOfWeek.Items.Add(firstDayOfWeek);
            }

            // One node per calendar day, keyed by the day's name and showing its long description;
            // Tag keeps the enum value for treListWorkDays_AfterCheck and the check mirrors
            // IsWorkDay.
            foreach (Infragistics.Win.UltraWinSchedule.DayOfWeek day in Functions.ShowExplorer.UltraCalendarInfo1.DaysOfWeek)
            {
                Infragistics.Win.UltraWinTree.UltraTreeNode node = treListWorkDays.Nodes.Add(day.DayOfTheWeek.ToString(), day.LongDescriptionResolved);
                node.Tag = day.DayOfTheWeek;
                // IIf returns object, so the chosen CheckState is cast through int.
                node.CheckedState = (System.Windows.Forms.CheckState)(int)Microsoft.VisualBasic.Interaction.IIf(day.IsWorkDay, System.Windows.Forms.CheckState.Checked, System.Windows.Forms.CheckState.Unchecked);
            }

            // Day-view columns aim for 45 pixels and scroll one group at a time; the day view
            // shows five groups and the week and month views at most five owners at once.
            UltraDayView1.PreferredColumnWidth = 45;
            UltraDayView1.ColumnScrolling = Infragistics.Win.UltraWinSchedule.DayViewColumnScrolling.Next;
            UltraDayView1.PreferredInViewGroupCount = 5;
            UltraMonthViewSingle2.MaximumOwnersInView = 5;
            UltraWeekView1.MaximumOwnersInView = 5;

            treListWorkDays.ShowLines = false;
            treListWorkDays.ShowRootLines = false;
            treListWorkDays.FullRowSelect = true;
            treListWorkDays.Override.NodeStyle = Infragistics.Win.UltraWinTree.NodeStyle.CheckBox;
            var sz = ultraMonthViewMulti1.GetControlSize(1, 1);
        }

        /// <param name="sender">The source of the event.</param>
        /// <param name="e">A Infragistics.Win.Printing.PageSetupDialogDisplayingEventArgs that contains the event data.</param>
        private void UltraPrintPreviewDialog1_PageSetupDialogDisplaying(object sender, Infragistics.Win.Printing.PageSetupDialogDisplayingEventArgs e)
        {
            // Replaces the preview's built-in page setup with UltraPageSetup for the print
            // document; the preview is redrawn only when the user confirms with OK.
            var pageSetup = new UltraPageSetup(UltraSchedulePrintDocument1);
            var result = pageSetup.ShowDialog(this);
            pageSetup.Dispose();
            if (result == System.Windows.Forms.DialogResult.OK)
            {
                UltraPrintPreviewDialog1.InvalidatePreview();
            }

            // Always cancelled, so the preview's own page setup dialog does not open after this
            // one.
            e.Cancel = true;
        }

        /// <summary>
        /// Rebuilds the event-type filter from all checked nodes and reloads. With Meeting and
        /// O'Brien Call checked the loop builds 'Meeting','O''Brien Call', and with the trailing
        /// comma cut this becomes " and eventtype in ('Meeting','O''Brien Call')". With none
        /// checked the criteria stays empty and no type filter applies.
        /// </summary>
        private void UltraTree1_AfterCheck(object sender, Infragistics.Win.UltraWinTree.NodeEventArgs e)
        {
            EventTypeCriteria = "";
            foreach (Infragistics.Win.UltraWinTree.UltraTreeNode node in UltraTree1.Nodes)
            {
                if (node.CheckedState == System.Windows.Forms.CheckState.Checked)
                {
                    // Single quotes are doubled so a type name containing one stays inside its SQL
                    // literal.
                    EventTypeCriteria = EventTypeCriteria + "'" + node.Text.Replace("'", "''") + "',";
                }
            }

            // CompareString above zero means the string is not empty.
            if (Microsoft.VisualBasic.CompilerServices.Operators.CompareString(EventTypeCriteria, "", false) > 0)
            {
                EventTypeCriteria = " and eventtype in (" + EventTypeCriteria.Remove(EventTypeCriteria.Length - 1, 1) + ")";
            }

            RunCalendar();
        }

        /// <summary>
        /// With user ID 12, checking gives " and creator &lt;&gt; 12 and userid = 12": appointments
        /// owned by the user but created by someone else.
        /// </summary>
        private void chkMyBehalf_AfterCheckStateChanged(object sender, System.EventArgs e)
        {
            OnMyBehalfCriteria = "";
            if (chkMyBehalf.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                OnMyBehalfCriteria = " and creator <> " + em7User.CurrentUser.UserID.ToString() + " and userid = " + em7User.CurrentUser.UserID.ToString();
            }

            RunCalendar();
        }

        /// <summary>
        /// Checking limits loads to rows with confirmed = 1; unchecking clears the criteria, and
        /// either way the calendar reloads.
        /// </summary>
        private void chkConfirmed_AfterCheckStateChanged(object sender, System.EventArgs e)
        {
            ConfirmedCriteria = "";
            if (chkConfirmed.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                ConfirmedCriteria = " and confirmed = 1";
            }

            RunCalendar();
        }

        /// <summary>
        /// Checking limits loads to rows with awayfromoffice = 1; unchecking clears the criteria,
        /// and either way the calendar reloads.
        /// </summary>
        private void chkOffSite_AfterCheckStateChanged(object sender, System.EventArgs e)
        {
            OffSiteCriteria = "";
            if (chkOffSite.CheckState == System.Windows.Forms.CheckState.Checked)
            {
                OffSiteCriteria = " and awayfromoffice = 1";
            }

            RunCalendar();
        }
        /// <summary>
        /// Delete-key handler shared by the day, week and month views. After confirmation, each
        /// selected appointment whose owner passes subs.GetDeleteStatus and whose tag is
        /// AppointmenV7 has its Outlook item deleted when exactly one row holds its entry ID, then
        /// its Events row deleted.
        /// </summary>
        private void UltraDayView1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Delete)
            {
                if (Microsoft.VisualBasic.Interaction.MsgBox("Are you sure you want to delete the selected appointments?", Microsoft.VisualBasic.MsgBoxStyle.YesNo, "Confirm Delete") == Microsoft.VisualBasic.MsgBoxResult.Yes)
                {
                    var myCommand = new System.Data.SqlClient.SqlCommand();
                    foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments)
                    {
                        if (subs.GetDeleteStatus(Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(appt.Owner.Key)))
                        {
                            if (appt.Tag.GetType() == typeof(AppointmenV7))
                            {
                                if (!string.IsNullOrEmpty(((AppointmenV7)appt.Tag).OutlookID))
                                {
                                    myCommand.CommandText = "Select Count(EventID) from Events where EntryID = @EntryID";
                                    myCommand.Parameters.Clear();
                                    myCommand.Parameters.AddWithValue("@EntryID", ((AppointmenV7)appt.Tag).OutlookID);
                                    if (Microsoft.VisualBasic.CompilerServices.Conversions.ToBoolean(Microsoft.VisualBasic.CompilerServices.Operators.ConditionalCompareObjectEqual(subs.PerformScalarQry(myCommand), 1, false)))
                                    {
                                        subs.DeleteOutlookEvent(((AppointmenV7)appt.Tag).OutlookID);
                                    }
                                }

                                // Only the event's own row is deleted; rows whose original event
                                // id points at it are not touched here.
                                myCommand.CommandText = "Delete from Events where eventid = " + ((AppointmenV7)appt.Tag).EventID;
                                subs.PerformUpdateQry(myCommand);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Key of the owner last loaded by RunCalendar.
        /// </summary>
        private string NewlyCheckedOwner;
        private Infragistics.Win.UltraWinSchedule.Owner CurrentOwner;
        /// <summary>
        /// Reloads appointments for CurrentOwner with the current filters. Nothing happens until an
        /// owner has been checked in tvwOwners, or while that owner is hidden. The event-type,
        /// confirmed and off-site fragments are joined into one string, and the on-my-behalf
        /// fragment goes as a separate argument.
        /// </summary>
        public void RunCalendar()
        {
            if (CurrentOwner is not null)
            {
                if (CurrentOwner.Visible)
                {
                    NewlyCheckedOwner = CurrentOwner.Key;
                    subs.LoadCalendar(Functions.ShowExplorer.UltraCalendarInfo1.Owners[NewlyCheckedOwner], UID, EventTypeCriteria + ConfirmedCriteria + OffSiteCriteria, OnMyBehalfCriteria);
                }
            }
        }
        /// <summary>
        /// Records the owner under the pointer for the next NewAppointment. A right-click while the
        /// first selected appointment is a touch appointment loads the selected projects and opens
        /// ShowExplorer's project context menu; any other right-click opens the day-view menu.
        /// </summary>
        private void UltraDayView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            curOwner = UltraDayView1.OwnerFromPoint(new System.Drawing.Point(e.X, e.Y));
            UltraDayView1.ContextMenu = null;
            if (e.Button == System.Windows.Forms.MouseButtons.Right && Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments.Count > 0 && Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments[0].Tag.GetType() == typeof(TouchTypeEvent))
            {
                PopupTouchMenu();
                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", new System.Drawing.Point(e.X, e.Y));
            }
            else if (e.Button == System.Windows.Forms.MouseButtons.Right)
            {
                tbMain.ShowPopup("MenuDayView", new System.Drawing.Point(e.X, e.Y));
            }
        }
        private GridTemplate SelectedAppointmentsCTL;
        private Infragistics.Win.UltraWinGrid.UltraGrid SelectedAppointmentsGrid;
        /// <summary>
        /// Loads the projects behind the selected touch appointments into the hidden grid,
        /// registers them in the record array as project records, and passes the first row's status
        /// fields to ShowExplorer.CheckProjectSecurity. Every selected appointment has to carry a
        /// TouchTypeEvent tag, since each one is cast to it.
        /// </summary>
        public void PopupTouchMenu()
        {
            SelectedAppointmentsGrid.Refresh();
            Functions.PublicDragType = DragRecordType.Project;
            string idList = null;
            foreach (Infragistics.Win.UltraWinSchedule.Appointment appt in Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments)
                idList += ((TouchTypeEvent)appt.Tag).ProjectID + ",";
            // With project IDs 5 and 9 the list is "5,9," and TrimEnd leaves "5,9" for the IN
            // clause.
            if (idList.Length > 0)
            {
                idList = idList.TrimEnd(',');
                var InstallsDT = subs.CreateDataTable("Select * from ProjectNodeBuilderView where ProjectID in (" + idList + ")");
                InstallsDT.TableName = "InstallProjects";
                SelectedAppointmentsGrid.DataSource = InstallsDT;
                SelectedAppointmentsCTL.GridName = "Install Context";
                // All rows are selected so AddToRecordArray receives every loaded project.
                SelectedAppointmentsGrid.Selected.Rows.AddRange((Infragistics.Win.UltraWinGrid.UltraGridRow[])SelectedAppointmentsGrid.Rows.All);
                subs.AddToRecordArray(SelectedAppointmentsGrid.Selected.Rows, null, null, "", null, null, SelectedAppointmentsCTL.isAgingWindow);
                string Probability = "";
                string projStat = "";
                string touch = "";
                System.Nullable<System.DateTime> dt;
                dt = default;
                object dd = null;
                // Status fields come from the first selected row only; each is read only when its
                // column exists, otherwise it keeps its default.
                var gg = SelectedAppointmentsGrid.Selected.Rows[0];
                short cancelled = 0;
                short onHold = 0;
                short complete = 0;
                short hot = 0;
                int division;
                if (gg.Band.Columns.Exists("CorporateDivisionID"))
                {
                    division = Microsoft.VisualBasic.CompilerServices.Conversions.ToInteger(gg.Cells["CorporateDivisionID"].Value);
                }
                else
                {
                    // Without a division column, the division is looked up for
                    // Functions.ProjectID.
                    division = subs.getDivisionFromRecord(HistoryType.Project, Functions.ProjectID);
                }

                if (gg.Band.Columns.Exists("Cancelled"))
                    cancelled = Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(gg.Cells["Cancelled"].Value);
                if (gg.Band.Columns.Exists("OnHold"))
                    onHold = Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(gg.Cells["OnHold"].Value);
                if (gg.Band.Columns.Exists("HotJob"))
                    hot = Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(gg.Cells["HotJob"].Value);
                if (gg.Band.Columns.Exists("Completed"))
                    complete = Microsoft.VisualBasic.CompilerServices.Conversions.ToShort(gg.Cells["Completed"].Value);
                if (gg.Band.Columns.Exists("Probability"))
                    Probability = Microsoft.VisualBasic.Strings.RTrim(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(gg.Cells["Probability"].Value));
                if (gg.Band.Columns.Exists("ProjectStatus"))
                    projStat = Microsoft.VisualBasic.Strings.RTrim(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(gg.Cells["ProjectStatus"].Value));
                if (gg.Band.Columns.Exists("NextTouchType"))
                    touch = Microsoft.VisualBasic.Strings.RTrim(Microsoft.VisualBasic.CompilerServices.Conversions.ToString(gg.Cells["NextTouchType"].Value + ""));
                if (gg.Band.Columns.Exists("NextTouchDate"))
                {
                    // DBNull dates are skipped, so dt and dd stay null for them.
                    if (gg.Cells["NextTouchDate"].Value != System.DBNull.Value)
                        dt = (System.DateTime)gg.Cells["NextTouchDate"].Value;
                }

                if (gg.Band.Columns.Exists("DecisionDate"))
                {
                    if (gg.Cells["DecisionDate"].Value != System.DBNull.Value)
                        dd = gg.Cells["DecisionDate"].Value;
                }

                Functions.ShowExplorer.CheckProjectSecurity(division, Probability, dd, dt, touch, projStat, cancelled, hot, complete, onHold);
            }
        }

        /// <summary>
        /// Month-view counterpart of the day-view mouse-up: it refreshes curOwner and opens the
        /// project menu for touch appointments, with no fallback menu on other right-clicks.
        /// </summary>
        private void UltraMonthViewSingle2_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            curOwner = UltraDayView1.OwnerFromPoint(UltraMonthViewSingle2.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (e.Button == System.Windows.Forms.MouseButtons.Right && Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments.Count > 0 && Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments[0].Tag.GetType() == typeof(TouchTypeEvent))
            {
                PopupTouchMenu();
                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", new System.Drawing.Point(e.X, e.Y));
            }
        }
        /// <summary>
        /// Week-view counterpart of the day-view mouse-up: it refreshes curOwner and opens the
        /// project menu for touch appointments, with no fallback menu.
        /// </summary>
        private void UltraWeekView1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            curOwner = UltraDayView1.OwnerFromPoint(UltraWeekView1.PointToClient(new System.Drawing.Point(e.X, e.Y)));
            if (e.Button == System.Windows.Forms.MouseButtons.Right && Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments.Count > 0 && Functions.ShowExplorer.UltraCalendarInfo1.SelectedAppointments[0].Tag.GetType() == typeof(TouchTypeEvent))
            {
                PopupTouchMenu();
                Functions.ShowExplorer.UltraToolbarsManager1.ShowPopup("ProjectContextMenu", new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Suppresses the control's own delete prompt in the month and week views.
        /// </summary>
        private void UltraMonthViewSingle2_BeforeActivitiesDeleted(object sender, Infragistics.Win.UltraWinSchedule.BeforeActivitiesDeletedEventArgs e)
        {
            e.DisplayPromptMsg = false;
        }

        /// <summary>
        /// Hovering an appointment shows its subject and description, each trimmed and joined with
        /// no separator, so "Call " and " notes" show as "Callnotes".
        /// </summary>
        private void UltraMonthViewSingle2_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)
            {
                var appElement = (Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)e.Element;
                Infragistics.Win.UltraWinSchedule.Appointment activity = appElement.Appointment;
                subs.DisplayToolTip(UltraMonthViewSingle2, "", Microsoft.VisualBasic.Strings.Trim(activity.Subject) + Microsoft.VisualBasic.Strings.Trim(activity.Description), new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y), Infragistics.Win.ToolTipImage.Info, null, 1d, 250, Infragistics.Win.ToolTipDisplayStyle.WindowsVista);
            }
        }

        /// <summary>
        /// Same tooltip for the week view, with the joined text trimmed once more.
        /// </summary>
        private void UltraWeekView1_MouseEnterElement(object sender, Infragistics.Win.UIElementEventArgs e)
        {
            if (e.Element is Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)
            {
                var appElement = (Infragistics.Win.UltraWinSchedule.MonthViewSingle.AppointmentUIElement)e.Element;
                Infragistics.Win.UltraWinSchedule.Appointment activity = appElement.Appointment;
                subs.DisplayToolTip(UltraWeekView1, "", Microsoft.VisualBasic.Strings.Trim(Microsoft.VisualBasic.Strings.Trim(activity.Subject) + Microsoft.VisualBasic.Strings.Trim(activity.Description)), new System.Drawing.Point(System.Windows.Forms.Control.MousePosition.X, System.Windows.Forms.Control.MousePosition.Y), Infragistics.Win.ToolTipImage.Info, null, 1d, 250, Infragistics.Win.ToolTipDisplayStyle.WindowsVista);
            }
        }

        private void tbMain_QuickAccessToolbarModified(object sender, Infragistics.Win.UltraWinToolbars.QuickAccessToolbarModifiedEventArgs e)
        {
        }
    }
}
