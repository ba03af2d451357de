using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
namespace mirevik
{
    public partial class ServiceScheduleV7 : UserControl
    {

        [DebuggerStepThrough()]
        private void InitializeComponentPart4()
        {
            var popupControlContainerTool1 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("ChangeDates");
            var appearance51 = new global::Infragistics.Win.Appearance();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceScheduleV7));
            var popupControlContainerTool2 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Calendar Settings");
            var appearance52 = new global::Infragistics.Win.Appearance();
            var buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Print Preview");
            var appearance53 = new global::Infragistics.Win.Appearance();
            var popupControlContainerTool3 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Event and Task Filters");
            var appearance54 = new global::Infragistics.Win.Appearance();
            var buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewAppointment");
            var buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteAppt");
            var appearance55 = new global::Infragistics.Win.Appearance();
            var buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("LastWeek");
            var appearance56 = new global::Infragistics.Win.Appearance();
            var buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NextWeek");
            var appearance57 = new global::Infragistics.Win.Appearance();
            var stateButtonTool8 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarSingleDay", "CalView");
            var appearance58 = new global::Infragistics.Win.Appearance();
            var stateButtonTool9 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWorkWeek", "CalView");
            var appearance59 = new global::Infragistics.Win.Appearance();
            var stateButtonTool10 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWeek", "CalView");
            var appearance60 = new global::Infragistics.Win.Appearance();
            var stateButtonTool11 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarMonth", "CalView");
            var appearance61 = new global::Infragistics.Win.Appearance();
            var buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ImportCalendarData");
            var buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarData");
            var buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAppointment");
            var appearance62 = new global::Infragistics.Win.Appearance();
            var buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDailyStyle");
            var buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupWeeklyStyle");
            var buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMonthlyStyle");
            var buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupYearlyStyle");
            var buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrintPreview");
            var buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrint");
            var buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAllDayEvent");
            var stateButtonTool12 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot60Minutes", "");
            var stateButtonTool13 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot30Minutes", "");
            var stateButtonTool14 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot20Minutes", "");
            var stateButtonTool15 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot15Minutes", "");
            var stateButtonTool16 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot12Minutes", "");
            var stateButtonTool17 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot10Minutes", "");
            var stateButtonTool18 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot6Minutes", "");
            var stateButtonTool19 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot5Minutes", "");
            var stateButtonTool20 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot4Minutes", "");
            var stateButtonTool21 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot3Minutes", "");
            var stateButtonTool22 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot2Minutes", "");
            var stateButtonTool23 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot1Minutes", "");
            var buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddNote");
            var buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupTriFoldStyle");
            var stateButtonTool24 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionMergeOwnerData", "");
            var buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupCalendarDetailsStyle");
            var buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMemoStyle");
            var buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("GoToToday");
            var buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDefinePrintStyles");
            var buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarDataToICalendar");
            var appearance63 = new global::Infragistics.Win.Appearance();
            var stateButtonTool25 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ViewShowWeekNumbers", "");
            var popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuFile");
            var buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewAppointment");
            var buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteAppt");
            var popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuExport");
            var popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuPageSetup");
            var buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrintPreview");
            var buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CalendarPrint");
            var popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuView");
            var stateButtonTool26 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarSingleDay", "CalView");
            var stateButtonTool27 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWorkWeek", "CalView");
            var stateButtonTool28 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarWeek", "CalView");
            var stateButtonTool29 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CalendarMonth", "CalView");
            var stateButtonTool30 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionMergeOwnerData", "");
            var stateButtonTool31 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ViewShowWeekNumbers", "");
            var popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuActions");
            var buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAllDayEvent");
            var buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddNote");
            var popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuPageSetup");
            var buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDailyStyle");
            var buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupWeeklyStyle");
            var buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMonthlyStyle");
            var buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupYearlyStyle");
            var buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupTriFoldStyle");
            var buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupCalendarDetailsStyle");
            var buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupMemoStyle");
            var buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PageSetupDefinePrintStyles");
            var popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuDayView");
            var buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAppointment");
            var buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ActionAddAllDayEvent");
            var stateButtonTool32 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot60Minutes", "");
            var stateButtonTool33 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot30Minutes", "");
            var stateButtonTool34 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot20Minutes", "");
            var stateButtonTool35 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot15Minutes", "");
            var stateButtonTool36 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot12Minutes", "");
            var stateButtonTool37 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot10Minutes", "");
            var stateButtonTool38 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot6Minutes", "");
            var stateButtonTool39 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot5Minutes", "");
            var stateButtonTool40 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot4Minutes", "");
            var stateButtonTool41 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot3Minutes", "");
            var stateButtonTool42 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot2Minutes", "");
            var stateButtonTool43 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("ActionTimeSlot1Minutes", "");
            var popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("MenuExport");
            var buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarData");
            var buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExportCalendarDataToICalendar");
            var taskPaneTool1 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("ItemDetails");
            var taskPaneTool2 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("Navigation");
            var taskPaneTool3 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("Personal Settings");
            var labelTool1 = new Infragistics.Win.UltraWinToolbars.LabelTool("LabelTool1");
            var popupControlContainerTool4 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("Filtering");
            var popupControlContainerTool5 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("CalendarOptions");
            var taskPaneTool4 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("OwnerListing");
            var taskPaneTool5 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("Quick Filters");
            var taskPaneTool6 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("To Be Scheduled");
            var taskPaneTool7 = new Infragistics.Win.UltraWinToolbars.TaskPaneTool("Date Navigation");
            var stateButtonTool44 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Timeline", "CalView");
            var appearance64 = new global::Infragistics.Win.Appearance();
            var popupControlContainerTool6 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popCriteria");
            var popupControlContainerTool7 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSales");
            var popupControlContainerTool8 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("PopCrew");
            var popupControlContainerTool9 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popSubcontractors");
            var popupControlContainerTool10 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popPO");
            var popupControlContainerTool11 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popColors");
            var popupControlContainerTool12 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popModify");
            var popupControlContainerTool13 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popOptions");
            var popupControlContainerTool14 = new Infragistics.Win.UltraWinToolbars.PopupControlContainerTool("popReadyStatus");
            var popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("PendingContext");
            var buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewAppointment");
            var buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnDeleteAppt");
            var buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("btnReload");
            var appearance65 = new global::Infragistics.Win.Appearance();
            var stateButtonTool45 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("Map", "CalView");
            var appearance66 = new global::Infragistics.Win.Appearance();
            popupControlContainerTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance51.Image = resources.GetObject("Appearance51.Image");
            popupControlContainerTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance51;
            popupControlContainerTool1.SharedPropsInternal.Caption = "Change Dates";
            popupControlContainerTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupControlContainerTool2.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance52.Image = resources.GetObject("Appearance52.Image");
            popupControlContainerTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance52;
            popupControlContainerTool2.SharedPropsInternal.Caption = "Settings";
            popupControlContainerTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance53.Image = resources.GetObject("Appearance53.Image");
            buttonTool1.SharedPropsInternal.AppearancesSmall.Appearance = appearance53;
            buttonTool1.SharedPropsInternal.Caption = "Print";
            buttonTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupControlContainerTool3.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            appearance54.Image = resources.GetObject("Appearance54.Image");
            popupControlContainerTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance54;
            popupControlContainerTool3.SharedPropsInternal.Caption = " Filters";
            popupControlContainerTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool2.SharedPropsInternal.Caption = "Schedule New Service Item";
            buttonTool2.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance55.Image = resources.GetObject("Appearance55.Image");
            buttonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance55;
            buttonTool3.SharedPropsInternal.Caption = "Delete";
            buttonTool3.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance56.Image = resources.GetObject("Appearance56.Image");
            buttonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance56;
            buttonTool4.SharedPropsInternal.Caption = "Last Week";
            buttonTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            appearance57.Image = resources.GetObject("Appearance57.Image");
            buttonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance57;
            buttonTool5.SharedPropsInternal.Caption = "Next Week";
            buttonTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            stateButtonTool8.OptionSetKey = "CalView";
            appearance58.Image = resources.GetObject("Appearance58.Image");
            stateButtonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance58;
            stateButtonTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            stateButtonTool9.OptionSetKey = "CalView";
            appearance59.Image = resources.GetObject("Appearance59.Image");
            stateButtonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance59;
            stateButtonTool9.SharedPropsInternal.Caption = "Wo&rk Week";
            stateButtonTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            stateButtonTool10.OptionSetKey = "CalView";
            appearance60.Image = resources.GetObject("Appearance60.Image");
            stateButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance60;
            stateButtonTool10.SharedPropsInternal.Caption = "&Week";
            stateButtonTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            stateButtonTool11.OptionSetKey = "CalView";
            appearance61.Image = resources.GetObject("Appearance61.Image");
            stateButtonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance61;
            stateButtonTool11.SharedPropsInternal.Caption = "&Month";
            stateButtonTool11.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool6.SharedPropsInternal.Caption = "Import...";
            buttonTool7.SharedPropsInternal.Caption = "Export...";
            appearance62.Image = resources.GetObject("Appearance62.Image");
            buttonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance62;
            buttonTool8.SharedPropsInternal.Caption = "New Appointment";
            buttonTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            buttonTool8.SharedPropsInternal.Shortcut = Shortcut.CtrlN;
            buttonTool8.SharedPropsInternal.ToolTipText = "Create a New Appointment";
            buttonTool9.SharedPropsInternal.Caption = "Daily Style";
            buttonTool10.SharedPropsInternal.Caption = "Weekly Style";
            buttonTool11.SharedPropsInternal.Caption = "Monthly Style";
            buttonTool12.SharedPropsInternal.Caption = "Yearly Style";
            buttonTool13.SharedPropsInternal.Caption = "Print Pre&view";
            buttonTool14.SharedPropsInternal.Caption = "&Print...";
            buttonTool14.SharedPropsInternal.Shortcut = Shortcut.CtrlP;
            buttonTool15.SharedPropsInternal.Caption = "New All Day &Event";
            stateButtonTool12.SharedPropsInternal.Caption = "6&0 Minutes";
            stateButtonTool13.SharedPropsInternal.Caption = "&30 Minutes";
            stateButtonTool14.SharedPropsInternal.Caption = "&20 Minutes";
            stateButtonTool15.SharedPropsInternal.Caption = "&15 Minutes";
            stateButtonTool16.SharedPropsInternal.Caption = "12 Minutes";
            stateButtonTool17.SharedPropsInternal.Caption = "10 &Minutes";
            stateButtonTool18.SharedPropsInternal.Caption = "&6 Minutes";
            stateButtonTool19.SharedPropsInternal.Caption = "&5 Minutes";
            stateButtonTool20.SharedPropsInternal.Caption = "&4 Minutes";
            stateButtonTool21.SharedPropsInternal.Caption = "3 Minutes";
            stateButtonTool22.SharedPropsInternal.Caption = "2 Minutes";
            stateButtonTool23.SharedPropsInternal.Caption = "1 Minute";
            buttonTool16.SharedPropsInternal.Caption = "New &Note";
            buttonTool17.SharedPropsInternal.Caption = "Tri-Fold Style";
            stateButtonTool24.SharedPropsInternal.Caption = "&Merge Owner Data";
            buttonTool18.SharedPropsInternal.Caption = "Calendar Details Style";
            buttonTool19.SharedPropsInternal.Caption = "Memo Style";
            buttonTool20.SharedPropsInternal.Caption = "T&oday";
            buttonTool20.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool21.SharedPropsInternal.Caption = "Define Print &Styles...";
            appearance63.Image = resources.GetObject("Appearance63.Image");
            buttonTool22.SharedPropsInternal.AppearancesSmall.Appearance = appearance63;
            buttonTool22.SharedPropsInternal.Caption = "Export to ICalendar...";
            buttonTool22.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            stateButtonTool25.SharedPropsInternal.Caption = "Show Week Numbers";
            popupMenuTool1.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool1.SharedPropsInternal.Caption = "&File";
            popupMenuTool1.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            buttonTool24.InstanceProps.IsFirstInGroup = true;
            popupMenuTool3.InstanceProps.IsFirstInGroup = true;
            popupMenuTool1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool23,
            buttonTool24,
            popupMenuTool2,
            popupMenuTool3,
            buttonTool25,
            buttonTool26});
            popupMenuTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool4.SharedPropsInternal.Caption = "&View";
            stateButtonTool26.InstanceProps.IsFirstInGroup = true;
            stateButtonTool30.InstanceProps.IsFirstInGroup = true;
            popupMenuTool4.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool26,
            stateButtonTool27,
            stateButtonTool28,
            stateButtonTool29,
            stateButtonTool30,
            stateButtonTool31});
            popupMenuTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupMenuTool5.SharedPropsInternal.Caption = "&Actions";
            buttonTool28.InstanceProps.IsFirstInGroup = true;
            popupMenuTool5.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool27,
            buttonTool28});
            popupMenuTool6.SharedPropsInternal.Caption = "Page Set&up";
            buttonTool36.InstanceProps.IsFirstInGroup = true;
            popupMenuTool6.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool29,
            buttonTool30,
            buttonTool31,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
            popupMenuTool7.SharedPropsInternal.Caption = "DayView Context Menu";
            stateButtonTool32.InstanceProps.IsFirstInGroup = true;
            popupMenuTool7.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool37,
            buttonTool38,
            stateButtonTool32,
            stateButtonTool33,
            stateButtonTool34,
            stateButtonTool35,
            stateButtonTool36,
            stateButtonTool37,
            stateButtonTool38,
            stateButtonTool39,
            stateButtonTool40,
            stateButtonTool41,
            stateButtonTool42,
            stateButtonTool43});
            popupMenuTool8.SharedPropsInternal.Caption = "Export";
            popupMenuTool8.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool39,
            buttonTool40});
            taskPaneTool1.AutoActivateControl = Infragistics.Win.DefaultableBoolean.True;
            taskPaneTool1.ResizeMode = Infragistics.Win.UltraWinToolbars.TaskPaneToolResizeMode.FixedSize;
            taskPaneTool1.SharedPropsInternal.Caption = "Implementation Item Details";
            taskPaneTool2.SharedPropsInternal.Caption = "Navigation";
            taskPaneTool3.SharedPropsInternal.Caption = "Personal Settings";
            labelTool1.SharedPropsInternal.Spring = true;
            popupControlContainerTool4.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool4.SharedPropsInternal.Caption = "filtering    ";
            popupControlContainerTool4.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool5.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool5.SharedPropsInternal.Caption = "Calendar Options    ";
            popupControlContainerTool5.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            taskPaneTool4.SharedPropsInternal.Caption = "Calendar Owner / Security";
            taskPaneTool5.SharedPropsInternal.Caption = "Quick Filters";
            taskPaneTool6.SharedPropsInternal.Caption = "To Be Scheduled";
            taskPaneTool7.SharedPropsInternal.Caption = "Date Navigation";
            stateButtonTool44.OptionSetKey = "CalView";
            appearance64.Image = resources.GetObject("Appearance64.Image");
            stateButtonTool44.SharedPropsInternal.AppearancesSmall.Appearance = appearance64;
            stateButtonTool44.SharedPropsInternal.Caption = "Timeline";
            stateButtonTool44.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            popupControlContainerTool6.ControlName = "pnlCriteria";
            popupControlContainerTool6.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool6.SharedPropsInternal.Caption = "Criteria";
            popupControlContainerTool6.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool7.ControlName = "pnlSales";
            popupControlContainerTool7.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool7.SharedPropsInternal.Caption = "Salespeople";
            popupControlContainerTool7.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool8.ControlName = "pnlCrew";
            popupControlContainerTool8.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool8.SharedPropsInternal.Caption = "Crew";
            popupControlContainerTool8.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool9.ControlName = "pnlSubs";
            popupControlContainerTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool9.SharedPropsInternal.Caption = "Subs";
            popupControlContainerTool9.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool10.ControlName = "pnlReceiving";
            popupControlContainerTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool10.SharedPropsInternal.Caption = "PO's";
            popupControlContainerTool10.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool11.ControlName = "pnlColors";
            popupControlContainerTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool11.SharedPropsInternal.Caption = "Colors";
            popupControlContainerTool11.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool12.ControlName = "pnlModify";
            popupControlContainerTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool12.SharedPropsInternal.Caption = "Modify";
            popupControlContainerTool12.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool13.ControlName = "pnlOptions";
            popupControlContainerTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool13.SharedPropsInternal.Caption = "Options";
            popupControlContainerTool13.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupControlContainerTool14.ControlName = "Panel8";
            popupControlContainerTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
            popupControlContainerTool14.SharedPropsInternal.Caption = "Ready Status";
            popupControlContainerTool14.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.TextOnlyAlways;
            popupMenuTool9.SharedPropsInternal.Caption = "PendingContext";
            popupMenuTool9.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool41});
            buttonTool42.SharedPropsInternal.Caption = "Delete Selected Appointments";
            appearance65.Image = resources.GetObject("Appearance65.Image");
            buttonTool43.SharedPropsInternal.AppearancesSmall.Appearance = appearance65;
            buttonTool43.SharedPropsInternal.Caption = "Reload";
            stateButtonTool45.OptionSetKey = "CalView";
            appearance66.Image = global::mirevik.My.Resources.Resources.mapof;
            stateButtonTool45.SharedPropsInternal.AppearancesSmall.Appearance = appearance66;
            stateButtonTool45.SharedPropsInternal.Caption = "Map";
            stateButtonTool45.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageAndText;
            tlbMain.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupControlContainerTool1,
            popupControlContainerTool2,
            buttonTool1,
            popupControlContainerTool3,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            stateButtonTool8,
            stateButtonTool9,
            stateButtonTool10,
            stateButtonTool11,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10,
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            stateButtonTool12,
            stateButtonTool13,
            stateButtonTool14,
            stateButtonTool15,
            stateButtonTool16,
            stateButtonTool17,
            stateButtonTool18,
            stateButtonTool19,
            stateButtonTool20,
            stateButtonTool21,
            stateButtonTool22,
            stateButtonTool23,
            buttonTool16,
            buttonTool17,
            stateButtonTool24,
            buttonTool18,
            buttonTool19,
            buttonTool20,
            buttonTool21,
            buttonTool22,
            stateButtonTool25,
            popupMenuTool1,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7,
            popupMenuTool8,
            taskPaneTool1,
            taskPaneTool2,
            taskPaneTool3,
            labelTool1,
            popupControlContainerTool4,
            popupControlContainerTool5,
            taskPaneTool4,
            taskPaneTool5,
            taskPaneTool6,
            taskPaneTool7,
            stateButtonTool44,
            popupControlContainerTool6,
            popupControlContainerTool7,
            popupControlContainerTool8,
            popupControlContainerTool9,
            popupControlContainerTool10,
            popupControlContainerTool11,
            popupControlContainerTool12,
            popupControlContainerTool13,
            popupControlContainerTool14,
            popupMenuTool9,
            buttonTool42,
            buttonTool43,
            stateButtonTool45});
            // 
            // _ServiceScheduleV7_Toolbars_Dock_Area_Right
            // 
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(911, 30);
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.Name = "_ServiceScheduleV7_Toolbars_Dock_Area_Right";
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 599);
            this._ServiceScheduleV7_Toolbars_Dock_Area_Right.ToolbarsManager = this.tlbMain;
            // 
            // _ServiceScheduleV7_Toolbars_Dock_Area_Top
            // 
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.Name = "_ServiceScheduleV7_Toolbars_Dock_Area_Top";
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(911, 30);
            this._ServiceScheduleV7_Toolbars_Dock_Area_Top.ToolbarsManager = this.tlbMain;
            // 
            // _ServiceScheduleV7_Toolbars_Dock_Area_Bottom
            // 
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(191)))), ((int)(((byte)(219)))), ((int)(((byte)(255)))));
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 629);
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.Name = "_ServiceScheduleV7_Toolbars_Dock_Area_Bottom";
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(911, 0);
            this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.tlbMain;
            // 
            // ServiceScheduleV7
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabCalendarControls);
            this.Controls.Add(this.UltraSplitter2);
            this.Controls.Add(this.pnlSales);
            this.Controls.Add(this.UltraSplitter1);
            this.Controls.Add(this.pnlTBS);
            this.Controls.Add(this.Panel1);
            this.Controls.Add(this.UltraPanel1);
            this.Controls.Add(this.Panel8);
            this.Controls.Add(this.pnlModify);
            this.Controls.Add(this.pnlOptions);
            this.Controls.Add(this.pnlCriteria);
            this.Controls.Add(this.pnlReceiving);
            this.Controls.Add(this.pnlColors);
            this.Controls.Add(this.pnlCrew);
            this.Controls.Add(this.pnlSubs);
            this.Controls.Add(this.ultraSales);
            this.Controls.Add(this._ServiceScheduleV7_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._ServiceScheduleV7_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this._ServiceScheduleV7_Toolbars_Dock_Area_Top);
            this.Name = "ServiceScheduleV7";
            this.Size = new System.Drawing.Size(911, 629);
            this.tabPageDayView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraDayView1)).EndInit();
            this.tabPageWeekView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraWeekView1)).EndInit();
            this.tabPageMonthViewSingle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraMonthViewSingle2)).EndInit();
            this.tabTimeline.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTimelineView1)).EndInit();
            this.UltraTabPageControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraDateTimeEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraListView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraColorPicker1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraCheckEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTextEditor2)).EndInit();
            this.UltraPanel6.ClientArea.ResumeLayout(false);
            this.UltraPanel6.ClientArea.PerformLayout();
            this.UltraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSet2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraColorPicker2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraListView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor2)).EndInit();
            this.UltraPanel3.ClientArea.ResumeLayout(false);
            this.UltraPanel3.ClientArea.PerformLayout();
            this.UltraPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTree1)).EndInit();
            this.UltraPanel5.ClientArea.ResumeLayout(false);
            this.UltraPanel5.ClientArea.PerformLayout();
            this.UltraPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraListView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor3)).EndInit();
            this.UltraPanel4.ClientArea.ResumeLayout(false);
            this.UltraPanel4.ClientArea.PerformLayout();
            this.UltraPanel4.ResumeLayout(false);
            this.UltraPanel2.ClientArea.ResumeLayout(false);
            this.UltraPanel2.ResumeLayout(false);
            this.UltraPanel8.ResumeLayout(false);
            this.UltraPanel9.ClientArea.ResumeLayout(false);
            this.UltraPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraListView5)).EndInit();
            this.UltraPanel7.ClientArea.ResumeLayout(false);
            this.UltraPanel7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraListView4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabCalendarControls)).EndInit();
            this.tabCalendarControls.ResumeLayout(false);
            this.UltraPanel10.ClientArea.ResumeLayout(false);
            this.UltraPanel10.ClientArea.PerformLayout();
            this.UltraPanel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraColorPicker3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraColorPicker4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraComboEditor7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl1)).EndInit();
            this.UltraTabControl1.ResumeLayout(false);
            this.UltraPanel11.ClientArea.ResumeLayout(false);
            this.UltraPanel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraMonthViewMulti2)).EndInit();
            this.Panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UltraMonthViewMulti1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListViewEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnStartup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ListViewEx1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextBoxEx2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lvwSalespeople)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupFutureDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstDayOfWeek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboFirstWeekOfYear)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treListWorkDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUpdateForeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboUpdateType)).EndInit();
            this.pnlSales.ClientArea.ResumeLayout(false);
            this.pnlSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboUpdateBackColor)).EndInit();
            this.pnlTBS.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraTabControl2)).EndInit();
            this.UltraTabControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboUpdateDivision)).EndInit();
            this.Panel11.ResumeLayout(false);
            this.UltraPanel1.ClientArea.ResumeLayout(false);
            this.UltraPanel1.ResumeLayout(false);
            this.Panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.UltraOptionSet1)).EndInit();
            this.pnlModify.ClientArea.ResumeLayout(false);
            this.pnlModify.ClientArea.PerformLayout();
            this.pnlModify.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboVendor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceiveProjectID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TextComboBox1)).EndInit();
            this.pnlOptions.ClientArea.ResumeLayout(false);
            this.pnlOptions.ClientArea.PerformLayout();
            this.pnlOptions.ResumeLayout(false);
            this.pnlCriteria.ClientArea.ResumeLayout(false);
            this.pnlCriteria.ClientArea.PerformLayout();
            this.pnlCriteria.ResumeLayout(false);
            this.pnlReceiving.ClientArea.ResumeLayout(false);
            this.pnlReceiving.ClientArea.PerformLayout();
            this.pnlReceiving.ResumeLayout(false);
            this.pnlColors.ClientArea.ResumeLayout(false);
            this.pnlColors.ClientArea.PerformLayout();
            this.pnlColors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ColorComboBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ColorComboBox2)).EndInit();
            this.pnlCrew.ClientArea.ResumeLayout(false);
            this.pnlCrew.ResumeLayout(false);
            this.pnlSubs.ClientArea.ResumeLayout(false);
            this.pnlSubs.ResumeLayout(false);
            this.ultraSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlbMain)).EndInit();
            this.Load += new System.EventHandler(this.InstallCalendarv7_Load);
            this.ResumeLayout(false);
        }
    }
}
