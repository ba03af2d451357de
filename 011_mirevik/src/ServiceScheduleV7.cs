/*
 * Builds this control's layout: it creates day, week, month and timeline views that share one
 * calendar info and look, wires their events, and passes the remaining setup to three follow-on
 * methods.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinSchedule;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.Misc;
using Infragistics.Win;

namespace mirevik
{
		public partial class ServiceScheduleV7 : System.Windows.Forms.UserControl
	{
		/// <summary>
		/// Several views share the same drag-drop, double-click and key-down handlers, so a change
		/// to one of those handlers affects every view that uses it.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
			private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance Appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinSchedule.DateInterval DateInterval1 = new Infragistics.Win.UltraWinSchedule.DateInterval();
			Infragistics.Win.UltraWinSchedule.TimeInterval TimeInterval1 = new Infragistics.Win.UltraWinSchedule.TimeInterval();
			Infragistics.Win.Appearance Appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance8 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
			this.tabPageDayView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraDayView1 = new Infragistics.Win.UltraWinSchedule.UltraDayView();
			this.UltraDayView1.BeforeAppointmentEdited += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditedEventHandler(this.UltraDayView1_BeforeAppointmentEdited);
			this.UltraDayView1.BeforeAppointmentToolTipDisplayed += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentToolTipDisplayedEventHandler(this.UltraDayView1_BeforeAppointmentToolTipDisplayed);
			this.UltraDayView1.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.UltraWeekView1_AppointmentsDragDrop);
			this.UltraDayView1.AfterAppointmentResized += new Infragistics.Win.UltraWinSchedule.AfterAppointmentResizedEventHandler(this.UltraDayView1_AfterAppointmentResized);
			this.UltraDayView1.AfterAppointmentsMoved += new Infragistics.Win.UltraWinSchedule.AfterAppointmentsMovedEventHandler(this.UltraDayView1_AfterAppointmentsMoved);
			this.UltraDayView1.DoubleClick += new System.EventHandler(this.UltraMonthViewSingle2_DoubleClick);
			this.UltraDayView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.UltraDayView1_DragDrop);
			this.UltraDayView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.UltraMonthViewSingle2_DragEnter);
			this.UltraDayView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.UltraWeekView1_DragEnter);
			this.UltraDayView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraMonthViewSingle2_KeyDown);
			this.UltraDayView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraDayView1_MouseUp);
			this.UltraCalendarInfo1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarInfo(this.components);
			this.UltraCalendarInfo1.BeforeDisplayAppointmentDialog += new Infragistics.Win.UltraWinSchedule.DisplayAppointmentDialogEventHandler(this.UltraCalendarInfo1_BeforeDisplayAppointmentDialog);
			this.UltraCalendarLook1 = new Infragistics.Win.UltraWinSchedule.UltraCalendarLook(this.components);
			this.tabPageWeekView = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraWeekView1 = new Infragistics.Win.UltraWinSchedule.UltraWeekView();
			this.UltraWeekView1.AppointmentResized += new Infragistics.Win.UltraWinSchedule.AppointmentResizedHandler(this.UltraWeekView1_AppointmentResized);
			this.UltraWeekView1.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.UltraWeekView1_AppointmentsDragDrop);
			this.UltraWeekView1.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.UltraWeekView1_BeforeAppointmentEdit);
			this.UltraWeekView1.DoubleClick += new System.EventHandler(this.UltraMonthViewSingle2_DoubleClick);
			this.UltraWeekView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.UltraDayView1_DragDrop);
			this.UltraWeekView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.UltraWeekView1_DragEnter);
			this.UltraWeekView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraMonthViewSingle2_KeyDown);
			this.UltraWeekView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraWeekView1_MouseUp);
			this.UltraWeekView1.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraWeekView1_MouseEnterElement);
			this.tabPageMonthViewSingle = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraMonthViewSingle2 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewSingle();
			this.UltraMonthViewSingle2.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.UltraWeekView1_AppointmentsDragDrop);
			this.UltraMonthViewSingle2.BeforeAppointmentEdit += new Infragistics.Win.UltraWinSchedule.BeforeAppointmentEditEventHandler(this.UltraMonthViewSingle2_BeforeAppointmentEdit);
			this.UltraMonthViewSingle2.DoubleClick += new System.EventHandler(this.UltraMonthViewSingle2_DoubleClick);
			this.UltraMonthViewSingle2.DragDrop += new System.Windows.Forms.DragEventHandler(this.UltraDayView1_DragDrop);
			this.UltraMonthViewSingle2.DragEnter += new System.Windows.Forms.DragEventHandler(this.UltraMonthViewSingle2_DragEnter);
			this.UltraMonthViewSingle2.DragEnter += new System.Windows.Forms.DragEventHandler(this.UltraWeekView1_DragEnter);
			this.UltraMonthViewSingle2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.UltraMonthViewSingle2_KeyDown);
			this.UltraMonthViewSingle2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraMonthViewSingle2_MouseUp);
			this.UltraMonthViewSingle2.MouseEnterElement += new Infragistics.Win.UIElementEventHandler(this.UltraMonthViewSingle2_MouseEnterElement);
			this.tabTimeline = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraTimelineView1 = new Infragistics.Win.UltraWinSchedule.UltraTimelineView();
			this.UltraTimelineView1.AppointmentsDragDrop += new Infragistics.Win.UltraWinSchedule.AppointmentsDragDropHandler(this.UltraWeekView1_AppointmentsDragDrop);
			this.UltraTimelineView1.DoubleClick += new System.EventHandler(this.UltraMonthViewSingle2_DoubleClick);
			this.UltraTimelineView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.UltraDayView1_DragDrop);
			this.UltraTimelineView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.UltraTimelineView1_MouseUp);
			this.UltraTabPageControl7 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.pnlMap = new System.Windows.Forms.Panel();
			this.UltraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraTabPageControl4 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraTabPageControl5 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.UltraTabPageControl6 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
			this.Panel4 = new System.Windows.Forms.Panel();
			this.UltraLabel18 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraTextEditor3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel19 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraButton1 = new Infragistics.Win.Misc.UltraButton();
			this.UltraTextEditor4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraLabel20 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraTextEditor1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraButton2 = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel14 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraComboEditor4 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel21 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraDateTimeEditor1 = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraLabel26 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraComboEditor5 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraListView2 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraColorPicker1 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.UltraCheckEditor1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraLabel15 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraButton3 = new Infragistics.Win.Misc.UltraButton();
			this.UltraTextEditor2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.UltraPanel6 = new Infragistics.Win.Misc.UltraPanel();
			this.Panel3 = new System.Windows.Forms.Panel();
			this.UltraOptionSet2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.UltraColorPicker2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.UltraLabel27 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraListView3 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraLabel16 = new Infragistics.Win.Misc.UltraLabel();
			this.Panel2 = new System.Windows.Forms.Panel();
			this.UltraLabel1 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraPanel3 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraLabel12 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel13 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
			this.UltraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
			this.UltraPanel5 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraListView1 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraLabel17 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraComboEditor3 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraPanel4 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.UltraPanel2 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraPrintPreviewDialog2 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			this.UltraSchedulePrintDocument2 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(this.components);
			this.UltraSplitter3 = new Infragistics.Win.Misc.UltraSplitter();
			this.Panel7 = new System.Windows.Forms.Panel();
			this.UltraPanel8 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraPanel9 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraListView5 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.UltraPanel7 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraListView4 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.SaveFileDialog2 = new System.Windows.Forms.SaveFileDialog();
			this.OpenFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.SaveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.tabCalendarControls = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.tabCalendarControls.ActiveTabChanging += new Infragistics.Win.UltraWinTabControl.ActiveTabChangingEventHandler(this.tabCalendarControls_ActiveTabChanging);
			this.tabPageSharedCalendar = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.UltraPanel10 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraButton4 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton5 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton6 = new Infragistics.Win.Misc.UltraButton();
			this.UltraButton7 = new Infragistics.Win.Misc.UltraButton();
			this.UltraLabel28 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraColorPicker3 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.UltraLabel29 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraComboEditor6 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel30 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraColorPicker4 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.UltraComboEditor7 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.UltraLabel31 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraSplitter4 = new Infragistics.Win.Misc.UltraSplitter();
			this.UltraTabControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.UltraPanel11 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraMonthViewMulti2 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
			this.Panel5 = new System.Windows.Forms.Panel();
			this.Panel6 = new System.Windows.Forms.Panel();
			this.Panel9 = new System.Windows.Forms.Panel();
			this.Button6 = new Infragistics.Win.Misc.UltraButton();
			this.TextBoxEx1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lblDivision = new Infragistics.Win.Misc.UltraLabel();
			this.sDate = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
			this.UltraMonthViewMulti1 = new Infragistics.Win.UltraWinSchedule.UltraMonthViewMulti();
			this.ListViewEx2 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.chkOnStartup = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
			this.UltraLabel4 = new Infragistics.Win.Misc.UltraLabel();
			this.PrintDialog1 = new System.Windows.Forms.PrintDialog();
			this.sfdICalendarInfo = new System.Windows.Forms.SaveFileDialog();
			this.lvwInstallers = new Infragistics.Win.UltraWinListView.UltraListView();
			this.lvwInstallers.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lvwInstallers_ItemCheckStateChanged);
			this.UltraLabel8 = new Infragistics.Win.Misc.UltraLabel();
			this.lvwSubs = new Infragistics.Win.UltraWinListView.UltraListView();
			this.lvwSubs.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lvwSubs_ItemCheckStateChanged);
			this.ListViewEx1 = new Infragistics.Win.UltraWinListView.UltraListView();
			this.pnlPO = new System.Windows.Forms.Panel();
			this.TextComboBox2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.TextComboBox2.SelectionChanged += new System.EventHandler(this.TextComboBox2_SelectedIndexChanged);
			this.ofdCalendar = new System.Windows.Forms.OpenFileDialog();
			this.TextBoxEx2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.lvwSalespeople = new Infragistics.Win.UltraWinListView.UltraListView();
			this.lvwSalespeople.ItemCheckStateChanged += new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler(this.lvwSalespeople_ItemCheckStateChanged);
			this.UltraLabel5 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel3 = new Infragistics.Win.Misc.UltraLabel();
			this.sfdCalendar = new System.Windows.Forms.SaveFileDialog();
			this.UltraSchedulePrintDocument1 = new Infragistics.Win.UltraWinSchedule.UltraSchedulePrintDocument(this.components);
			this.UltraLabel2 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraPrintPreviewDialog1 = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
			this.nupFutureDays = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.cboFirstDayOfWeek = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboFirstDayOfWeek.ValueChanged += new System.EventHandler(this.cboFirstDayOfWeek_ValueChanged);
			this.cboFirstWeekOfYear = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.cboFirstWeekOfYear.ValueChanged += new System.EventHandler(this.cboFirstWeekOfYear_ValueChanged);
			this.lblFirstDayOfWeek = new Infragistics.Win.Misc.UltraLabel();
			this.lblFirstWeekOfYear = new Infragistics.Win.Misc.UltraLabel();
			this.treListWorkDays = new Infragistics.Win.UltraWinTree.UltraTree();
			this.treListWorkDays.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.treListWorkDays_AfterCheck);
			this.UltraLabel7 = new Infragistics.Win.Misc.UltraLabel();
			this.btnUpdateForeColor = new Infragistics.Win.Misc.UltraButton();
			this.btnUpdateForeColor.Click += new System.EventHandler(this.btnUpdateForeColor_Click);
			this.btnUpdateBackColor = new Infragistics.Win.Misc.UltraButton();
			this.btnUpdateBackColor.Click += new System.EventHandler(this.btnUpdateBackColor_Click);
			this.btnUpdateType = new Infragistics.Win.Misc.UltraButton();
			this.btnUpdateType.Click += new System.EventHandler(this.btnUpdateType_Click);
			this.btnUpdateDiv = new Infragistics.Win.Misc.UltraButton();
			this.btnUpdateDiv.Click += new System.EventHandler(this.btnUpdateDiv_Click);
			this.UltraLabel22 = new Infragistics.Win.Misc.UltraLabel();
			this.cboUpdateForeColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.cboUpdateType = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pnlSales = new Infragistics.Win.Misc.UltraPanel();
			this.UltraLabel23 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel24 = new Infragistics.Win.Misc.UltraLabel();
			this.Button8 = new Infragistics.Win.Misc.UltraButton();
			this.cboUpdateBackColor = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.UltraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
			this.pnlTBS = new System.Windows.Forms.Panel();
			this.UltraTabControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
			this.UltraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
			this.cboUpdateDivision = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pnlReady = new System.Windows.Forms.Panel();
			this.Panel1 = new System.Windows.Forms.Panel();
			this.RadioButtonEx4 = new System.Windows.Forms.RadioButton();
			this.Panel11 = new System.Windows.Forms.Panel();
			this.UltraPanel1 = new Infragistics.Win.Misc.UltraPanel();
			this.UltraLabel25 = new Infragistics.Win.Misc.UltraLabel();
			this.Panel8 = new System.Windows.Forms.Panel();
			this.pnlLegend = new System.Windows.Forms.Panel();
			this.UltraOptionSet1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
			this.Button9 = new Infragistics.Win.Misc.UltraButton();
			this.pnlModify = new Infragistics.Win.Misc.UltraPanel();
			this.UltraLabel9 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel6 = new Infragistics.Win.Misc.UltraLabel();
			this.UltraLabel11 = new Infragistics.Win.Misc.UltraLabel();
			this.cboVendor = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.txtReceiveProjectID = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
			this.TextComboBox1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
			this.pnlOptions = new Infragistics.Win.Misc.UltraPanel();
			this.pnlCriteria = new Infragistics.Win.Misc.UltraPanel();
			this.pnlReceiving = new Infragistics.Win.Misc.UltraPanel();
			this.pnlColors = new Infragistics.Win.Misc.UltraPanel();
			this.ColorComboBox4 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.ColorComboBox2 = new Infragistics.Win.UltraWinEditors.UltraColorPicker();
			this.UltraLabel10 = new Infragistics.Win.Misc.UltraLabel();
			this.PrintDialog2 = new System.Windows.Forms.PrintDialog();
			this.pnlCrew = new Infragistics.Win.Misc.UltraPanel();
			this.pnlSubs = new Infragistics.Win.Misc.UltraPanel();
			this.ultraSales = new Infragistics.Win.Misc.UltraPanel();
			this._ServiceScheduleV7_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.tlbMain = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
			this.tlbMain.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.tlbMain_BeforeToolDropdown);
			this.tlbMain.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.UltraToolbarsManager1_ToolClick);
			this._ServiceScheduleV7_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ServiceScheduleV7_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this._ServiceScheduleV7_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
			this.tabPageDayView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraDayView1).BeginInit();
			this.tabPageWeekView.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraWeekView1).BeginInit();
			this.tabPageMonthViewSingle.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraMonthViewSingle2).BeginInit();
			this.tabTimeline.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraTimelineView1).BeginInit();
			this.UltraTabPageControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraTextEditor3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraTextEditor4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraTextEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraComboEditor4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraDateTimeEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraComboEditor5).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraListView2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraColorPicker1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraCheckEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraTextEditor2).BeginInit();
			this.UltraPanel6.ClientArea.SuspendLayout();
			this.UltraPanel6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraOptionSet2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraColorPicker2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraListView3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraComboEditor1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraComboEditor2).BeginInit();
			this.UltraPanel3.ClientArea.SuspendLayout();
			this.UltraPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraTree1).BeginInit();
			this.UltraPanel5.ClientArea.SuspendLayout();
			this.UltraPanel5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraListView1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraComboEditor3).BeginInit();
			this.UltraPanel4.ClientArea.SuspendLayout();
			this.UltraPanel4.SuspendLayout();
			this.UltraPanel2.ClientArea.SuspendLayout();
			this.UltraPanel2.SuspendLayout();
			this.UltraPanel8.SuspendLayout();
			this.UltraPanel9.ClientArea.SuspendLayout();
			this.UltraPanel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraListView5).BeginInit();
			this.UltraPanel7.ClientArea.SuspendLayout();
			this.UltraPanel7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraListView4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.tabCalendarControls).BeginInit();
			this.tabCalendarControls.SuspendLayout();
			this.UltraPanel10.ClientArea.SuspendLayout();
			this.UltraPanel10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraColorPicker3).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraComboEditor6).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraColorPicker4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraComboEditor7).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraTabControl1).BeginInit();
			this.UltraTabControl1.SuspendLayout();
			this.UltraPanel11.ClientArea.SuspendLayout();
			this.UltraPanel11.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraMonthViewMulti2).BeginInit();
			this.Panel9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.sDate).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.UltraMonthViewMulti1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ListViewEx2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.chkOnStartup).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lvwInstallers).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lvwSubs).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ListViewEx1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextComboBox2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextBoxEx2).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.lvwSalespeople).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.nupFutureDays).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboFirstDayOfWeek).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboFirstWeekOfYear).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.treListWorkDays).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboUpdateForeColor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.cboUpdateType).BeginInit();
			this.pnlSales.ClientArea.SuspendLayout();
			this.pnlSales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboUpdateBackColor).BeginInit();
			this.pnlTBS.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraTabControl2).BeginInit();
			this.UltraTabControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboUpdateDivision).BeginInit();
			this.Panel11.SuspendLayout();
			this.UltraPanel1.ClientArea.SuspendLayout();
			this.UltraPanel1.SuspendLayout();
			this.Panel8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.UltraOptionSet1).BeginInit();
			this.pnlModify.ClientArea.SuspendLayout();
			this.pnlModify.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.cboVendor).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.txtReceiveProjectID).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.TextComboBox1).BeginInit();
			this.pnlOptions.ClientArea.SuspendLayout();
			this.pnlOptions.SuspendLayout();
			this.pnlCriteria.ClientArea.SuspendLayout();
			this.pnlCriteria.SuspendLayout();
			this.pnlReceiving.ClientArea.SuspendLayout();
			this.pnlReceiving.SuspendLayout();
			this.pnlColors.ClientArea.SuspendLayout();
			this.pnlColors.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.ColorComboBox4).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.ColorComboBox2).BeginInit();
			this.pnlCrew.ClientArea.SuspendLayout();
			this.pnlCrew.SuspendLayout();
			this.pnlSubs.ClientArea.SuspendLayout();
			this.pnlSubs.SuspendLayout();
			this.ultraSales.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.tlbMain).BeginInit();
			this.SuspendLayout();
			//
			//tabPageDayView
			//
			this.tabPageDayView.Controls.Add(this.UltraDayView1);
			this.tabPageDayView.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageDayView.Name = "tabPageDayView";
			this.tabPageDayView.Size = new System.Drawing.Size(699, 401);
			//
			//UltraDayView1
			//
			this.UltraDayView1.AllowColumnResizing = Infragistics.Win.DefaultableBoolean.True;
			this.UltraDayView1.AllowDrop = true;
			this.UltraDayView1.AppointmentShadowVisible = Infragistics.Win.DefaultableBoolean.True;
			this.UltraDayView1.CalendarInfo = this.UltraCalendarInfo1;
			this.UltraDayView1.CalendarLook = this.UltraCalendarLook1;
			this.UltraDayView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UltraDayView1.GroupingStyle = (Infragistics.Win.UltraWinSchedule.DayViewGroupingStyle)1;
			this.UltraDayView1.Location = new System.Drawing.Point(0, 0);
			this.UltraDayView1.Name = "UltraDayView1";
			this.UltraDayView1.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
			this.UltraDayView1.ShowOwnerHeader = Infragistics.Win.DefaultableBoolean.False;
			this.UltraDayView1.Size = new System.Drawing.Size(699, 401);
			this.UltraDayView1.TabIndex = 0;
			this.UltraDayView1.Text = "UltraDayView2";
			Appearance1.StyleLibraryName = "None";
			this.UltraCalendarLook1.AppointmentAppearance = Appearance1;
			this.UltraCalendarLook1.ViewStyle = (Infragistics.Win.UltraWinSchedule.ViewStyle)4;
			//
			//tabPageWeekView
			//
			this.tabPageWeekView.Controls.Add(this.UltraWeekView1);
			this.tabPageWeekView.Location = new System.Drawing.Point(0, 0);
			this.tabPageWeekView.Name = "tabPageWeekView";
			this.tabPageWeekView.Size = new System.Drawing.Size(699, 401);
			//
			//UltraWeekView1
			//
			this.UltraWeekView1.AllowDrop = true;
			this.UltraWeekView1.AppointmentEndTimeVisible = true;
			this.UltraWeekView1.CalendarInfo = this.UltraCalendarInfo1;
			this.UltraWeekView1.CalendarLook = this.UltraCalendarLook1;
			this.UltraWeekView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UltraWeekView1.Location = new System.Drawing.Point(0, 0);
			this.UltraWeekView1.Name = "UltraWeekView1";
			this.UltraWeekView1.OwnerNavigationStyle = (Infragistics.Win.UltraWinSchedule.OwnerNavigationStyle)2;
			this.UltraWeekView1.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
			this.UltraWeekView1.Size = new System.Drawing.Size(699, 401);
			this.UltraWeekView1.TabIndex = 0;
			this.UltraWeekView1.TipStyleActivity = (Infragistics.Win.UltraWinSchedule.TipStyleActivity)0;
			this.UltraWeekView1.UseFlatMode = Infragistics.Win.DefaultableBoolean.False;
			//
			//tabPageMonthViewSingle
			//
			this.tabPageMonthViewSingle.Controls.Add(this.UltraMonthViewSingle2);
			this.tabPageMonthViewSingle.Location = new System.Drawing.Point(-10000, -10000);
			this.tabPageMonthViewSingle.Name = "tabPageMonthViewSingle";
			this.tabPageMonthViewSingle.Size = new System.Drawing.Size(699, 401);
			//
			//UltraMonthViewSingle2
			//
			this.UltraMonthViewSingle2.AllowDrop = true;
			this.UltraMonthViewSingle2.CalendarInfo = this.UltraCalendarInfo1;
			this.UltraMonthViewSingle2.CalendarLook = this.UltraCalendarLook1;
			this.UltraMonthViewSingle2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UltraMonthViewSingle2.Location = new System.Drawing.Point(0, 0);
			this.UltraMonthViewSingle2.Name = "UltraMonthViewSingle2";
			this.UltraMonthViewSingle2.OwnerNavigationStyle = (Infragistics.Win.UltraWinSchedule.OwnerNavigationStyle)2;
			this.UltraMonthViewSingle2.ShowClickToAddIndicator = Infragistics.Win.DefaultableBoolean.False;
			this.UltraMonthViewSingle2.Size = new System.Drawing.Size(699, 401);
			this.UltraMonthViewSingle2.TabIndex = 0;
			this.UltraMonthViewSingle2.TipStyleActivity = (Infragistics.Win.UltraWinSchedule.TipStyleActivity)0;
			//
			//tabTimeline
			//
			this.tabTimeline.Controls.Add(this.UltraTimelineView1);
			this.tabTimeline.Location = new System.Drawing.Point(-10000, -10000);
			this.tabTimeline.Name = "tabTimeline";
			this.tabTimeline.Size = new System.Drawing.Size(699, 401);
			//
			//UltraTimelineView1
			//
			this.UltraTimelineView1.AdditionalIntervals.Add(DateInterval1);
			this.UltraTimelineView1.CalendarInfo = this.UltraCalendarInfo1;
			this.UltraTimelineView1.CalendarLook = this.UltraCalendarLook1;
			this.UltraTimelineView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.UltraTimelineView1.Location = new System.Drawing.Point(0, 0);
			this.UltraTimelineView1.Name = "UltraTimelineView1";
			this.UltraTimelineView1.PrimaryInterval = TimeInterval1;
			this.UltraTimelineView1.Size = new System.Drawing.Size(699, 401);
			this.UltraTimelineView1.TabIndex = 0;
			//
			//UltraTabPageControl7
			//
			this.UltraTabPageControl7.Controls.Add(this.pnlMap);
			this.UltraTabPageControl7.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl7.Name = "UltraTabPageControl7";
			this.UltraTabPageControl7.Size = new System.Drawing.Size(699, 401);
			//
			//pnlMap
			//
			this.pnlMap.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlMap.Location = new System.Drawing.Point(0, 0);
			this.pnlMap.Name = "pnlMap";
			this.pnlMap.Size = new System.Drawing.Size(699, 401);
			this.pnlMap.TabIndex = 0;
			//
			//UltraTabPageControl2
			//
			this.UltraTabPageControl2.Location = new System.Drawing.Point(0, 0);
			this.UltraTabPageControl2.Name = "UltraTabPageControl2";
			this.UltraTabPageControl2.Size = new System.Drawing.Size(420, 23);
			//
			//UltraTabPageControl3
			//
			this.UltraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl3.Name = "UltraTabPageControl3";
			this.UltraTabPageControl3.Size = new System.Drawing.Size(420, 23);
			//
			//UltraTabPageControl4
			//
			this.UltraTabPageControl4.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl4.Name = "UltraTabPageControl4";
			this.UltraTabPageControl4.Size = new System.Drawing.Size(420, 23);
			//
			//UltraTabPageControl1
			//
			this.UltraTabPageControl1.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl1.Name = "UltraTabPageControl1";
			this.UltraTabPageControl1.Size = new System.Drawing.Size(420, 23);
			//
			//UltraTabPageControl5
			//
			this.UltraTabPageControl5.Location = new System.Drawing.Point(1, 1);
			this.UltraTabPageControl5.Name = "UltraTabPageControl5";
			this.UltraTabPageControl5.Size = new System.Drawing.Size(703, 169);
			//
			//UltraTabPageControl6
			//
			this.UltraTabPageControl6.Location = new System.Drawing.Point(-10000, -10000);
			this.UltraTabPageControl6.Name = "UltraTabPageControl6";
			this.UltraTabPageControl6.Size = new System.Drawing.Size(703, 169);
			//
			//Panel4
			//
			this.Panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.Panel4.Location = new System.Drawing.Point(0, 0);
			this.Panel4.Name = "Panel4";
			this.Panel4.Size = new System.Drawing.Size(420, 23);
			this.Panel4.TabIndex = 155;
			//
			//UltraLabel18
			//
			this.UltraLabel18.AutoSize = true;
			this.UltraLabel18.Location = new System.Drawing.Point(107, 7);
			this.UltraLabel18.Name = "UltraLabel18";
			this.UltraLabel18.Size = new System.Drawing.Size(130, 14);
			this.UltraLabel18.TabIndex = 570;
			this.UltraLabel18.Text = "Days Until Ack Ship Date";
			//
			//UltraTextEditor3
			//
			Appearance2.TextHAlignAsString = "Right";
			this.UltraTextEditor3.Appearance = Appearance2;
			this.UltraTextEditor3.AutoSize = false;
			this.UltraTextEditor3.BorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
			this.UltraTextEditor3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.UltraTextEditor3.Location = new System.Drawing.Point(62, 4);
			this.UltraTextEditor3.Name = "UltraTextEditor3";
			this.UltraTextEditor3.Size = new System.Drawing.Size(41, 20);
			this.UltraTextEditor3.TabIndex = 569;
			//
			//UltraLabel19
			//
			this.UltraLabel19.AutoSize = true;
			this.UltraLabel19.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.UltraLabel19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel19.Location = new System.Drawing.Point(6, 55);
			this.UltraLabel19.Name = "UltraLabel19";
			this.UltraLabel19.Size = new System.Drawing.Size(49, 15);
			this.UltraLabel19.TabIndex = 567;
			this.UltraLabel19.Text = "Project #";
			//
			//UltraButton1
			//
			this.UltraButton1.Font = new System.Drawing.Font("Tahoma", 7.25f);
			this.UltraButton1.Location = new System.Drawing.Point(210, 412);
			this.UltraButton1.Name = "UltraButton1";
			this.UltraButton1.ShowFocusRect = false;
			this.UltraButton1.Size = new System.Drawing.Size(82, 21);
			this.UltraButton1.TabIndex = 566;
			this.UltraButton1.Text = "Reload Calendar";
			//
			//UltraTextEditor4
			//
			Appearance3.TextHAlignAsString = "Right";
			this.UltraTextEditor4.Appearance = Appearance3;
			this.UltraTextEditor4.AutoSize = false;
			this.UltraTextEditor4.BorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
			this.UltraTextEditor4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.UltraTextEditor4.Location = new System.Drawing.Point(62, 52);
			this.UltraTextEditor4.Name = "UltraTextEditor4";
			this.UltraTextEditor4.Size = new System.Drawing.Size(79, 20);
			this.UltraTextEditor4.TabIndex = 566;
			//
			//UltraLabel20
			//
			this.UltraLabel20.AutoSize = true;
			this.UltraLabel20.Location = new System.Drawing.Point(6, 31);
			this.UltraLabel20.Name = "UltraLabel20";
			this.UltraLabel20.Size = new System.Drawing.Size(41, 14);
			this.UltraLabel20.TabIndex = 565;
			this.UltraLabel20.Text = "Vendor";
			//
			//UltraTextEditor1
			//
			this.UltraTextEditor1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			Appearance4.FontData.Name = "Tahoma";
			Appearance4.FontData.SizeInPoints = 8.25f;
			Appearance4.TextHAlignAsString = "Right";
			this.UltraTextEditor1.Appearance = Appearance4;
			this.UltraTextEditor1.AutoSize = false;
			this.UltraTextEditor1.BorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
			this.UltraTextEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.UltraTextEditor1.Location = new System.Drawing.Point(144, 6);
			this.UltraTextEditor1.Name = "UltraTextEditor1";
			this.UltraTextEditor1.Size = new System.Drawing.Size(150, 20);
			this.UltraTextEditor1.TabIndex = 149;
			//
			//UltraButton2
			//
			this.UltraButton2.Font = new System.Drawing.Font("Tahoma", 7.25f);
			this.UltraButton2.Location = new System.Drawing.Point(143, 52);
			this.UltraButton2.Name = "UltraButton2";
			this.UltraButton2.ShowFocusRect = false;
			this.UltraButton2.Size = new System.Drawing.Size(35, 21);
			this.UltraButton2.TabIndex = 568;
			this.UltraButton2.Text = "Load";
			//
			//UltraLabel14
			//
			Appearance5.FontData.Name = "Tahoma";
			Appearance5.FontData.SizeInPoints = 8.25f;
			this.UltraLabel14.Appearance = Appearance5;
			this.UltraLabel14.AutoSize = true;
			this.UltraLabel14.Font = new System.Drawing.Font("Tahoma", 8f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, Conversions.ToByte(0));
			this.UltraLabel14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.UltraLabel14.Location = new System.Drawing.Point(4, 9);
			this.UltraLabel14.Name = "UltraLabel14";
			this.UltraLabel14.Size = new System.Drawing.Size(51, 15);
			this.UltraLabel14.TabIndex = 556;
			this.UltraLabel14.Text = "Project #";
			//
			//UltraComboEditor4
			//
			this.UltraComboEditor4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UltraComboEditor4.AutoCompleteMode = (Infragistics.Win.AutoCompleteMode)4;
			this.UltraComboEditor4.AutoSize = false;
			this.UltraComboEditor4.Location = new System.Drawing.Point(62, 27);
			this.UltraComboEditor4.Name = "UltraComboEditor4";
			this.UltraComboEditor4.Size = new System.Drawing.Size(406, 22);
			this.UltraComboEditor4.TabIndex = 564;
			//
			//UltraLabel21
			//
			this.UltraLabel21.AutoSize = true;
			this.UltraLabel21.Location = new System.Drawing.Point(133, 8);
			this.UltraLabel21.Name = "UltraLabel21";
			this.UltraLabel21.Size = new System.Drawing.Size(44, 14);
			this.UltraLabel21.TabIndex = 259;
			this.UltraLabel21.Text = "Division";
			//
			//UltraDateTimeEditor1
			//
			this.UltraDateTimeEditor1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			Appearance6.FontData.Name = "Tahoma";
			Appearance6.FontData.SizeInPoints = 8.25f;
			this.UltraDateTimeEditor1.Appearance = Appearance6;
			this.UltraDateTimeEditor1.AutoSize = false;
			this.UltraDateTimeEditor1.BorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
			this.UltraDateTimeEditor1.DateTime = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.UltraDateTimeEditor1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.UltraDateTimeEditor1.Location = new System.Drawing.Point(144, 52);
			this.UltraDateTimeEditor1.MaskInput = "{date}";
			this.UltraDateTimeEditor1.Name = "UltraDateTimeEditor1";
			this.UltraDateTimeEditor1.Size = new System.Drawing.Size(95, 20);
			this.UltraDateTimeEditor1.TabIndex = 559;
			this.UltraDateTimeEditor1.Value = null;
			//
			//UltraLabel26
			//
			this.UltraLabel26.AutoSize = true;
			this.UltraLabel26.Location = new System.Drawing.Point(570, 8);
			this.UltraLabel26.Name = "UltraLabel26";
			this.UltraLabel26.Size = new System.Drawing.Size(52, 14);
			this.UltraLabel26.TabIndex = 590;
			this.UltraLabel26.Text = "Forecolor";
			//
			//UltraComboEditor5
			//
			this.UltraComboEditor5.AutoSize = false;
			this.UltraComboEditor5.Location = new System.Drawing.Point(184, 4);
			this.UltraComboEditor5.Name = "UltraComboEditor5";
			this.UltraComboEditor5.Size = new System.Drawing.Size(188, 22);
			this.UltraComboEditor5.TabIndex = 258;
			//
			//UltraListView2
			//
			this.UltraListView2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.UltraListView2.Location = new System.Drawing.Point(3, 265);
			this.UltraListView2.MainColumn.AutoSizeMode = (Infragistics.Win.UltraWinListView.ColumnAutoSizeMode)2;
			this.UltraListView2.MainColumn.DataType = typeof(string);
			this.UltraListView2.MainColumn.Text = "Implementation Type";
			this.UltraListView2.Name = "UltraListView2";
			this.UltraListView2.Size = new System.Drawing.Size(290, 143);
			this.UltraListView2.TabIndex = 565;
			this.UltraListView2.View = (Infragistics.Win.UltraWinListView.UltraListViewStyle)0;
			this.UltraListView2.ViewSettingsDetails.CheckBoxStyle = Infragistics.Win.UltraWinListView.CheckBoxStyle.CheckBox;
			//
			//UltraColorPicker1
			//
			Appearance7.FontData.Name = "Tahoma";
			Appearance7.FontData.SizeInPoints = 8f;
			this.UltraColorPicker1.Appearance = Appearance7;
			this.UltraColorPicker1.AutoSize = false;
			this.UltraColorPicker1.BorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
			this.UltraColorPicker1.Color = Color.FromArgb(126, 205, 216);
			this.UltraColorPicker1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.UltraColorPicker1.Location = new System.Drawing.Point(627, 4);
			this.UltraColorPicker1.Name = "UltraColorPicker1";
			this.UltraColorPicker1.Size = new System.Drawing.Size(121, 22);
			this.UltraColorPicker1.TabIndex = 589;
			this.UltraColorPicker1.Text = "126, 205, 216";
			//
			//UltraCheckEditor1
			//
			Appearance8.FontData.Name = "Tahoma";
			Appearance8.FontData.SizeInPoints = 7.75f;
			this.UltraCheckEditor1.Appearance = Appearance8;
			this.UltraCheckEditor1.Location = new System.Drawing.Point(80, 75);
			this.UltraCheckEditor1.Name = "UltraCheckEditor1";
			this.UltraCheckEditor1.Size = new System.Drawing.Size(98, 18);
			this.UltraCheckEditor1.TabIndex = 561;
			this.UltraCheckEditor1.TabStop = false;
			this.UltraCheckEditor1.Text = "Load On Startup";
			//
			//UltraLabel15
			//
			Appearance9.FontData.Name = "Tahoma";
			Appearance9.FontData.SizeInPoints = 8.25f;
			this.UltraLabel15.Appearance = Appearance9;
			this.UltraLabel15.AutoSize = true;
			this.UltraLabel15.Location = new System.Drawing.Point(4, 55);
			this.UltraLabel15.Name = "UltraLabel15";
			this.UltraLabel15.Size = new System.Drawing.Size(55, 15);
			this.UltraLabel15.TabIndex = 560;
			this.UltraLabel15.Text = "Goto Date";
			//
			//UltraButton3
			//
			this.UltraButton3.Font = new System.Drawing.Font("Tahoma", 7.25f);
			this.UltraButton3.Location = new System.Drawing.Point(751, 4);
			this.UltraButton3.Name = "UltraButton3";
			this.UltraButton3.ShowFocusRect = false;
			this.UltraButton3.Size = new System.Drawing.Size(33, 21);
			this.UltraButton3.TabIndex = 591;
			this.UltraButton3.Text = "Add";
			//
			//UltraTextEditor2
			//
			this.UltraTextEditor2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			Appearance10.FontData.Name = "Tahoma";
			Appearance10.FontData.SizeInPoints = 8.25f;
			Appearance10.TextHAlignAsString = "Right";
			this.UltraTextEditor2.Appearance = Appearance10;
			this.UltraTextEditor2.AutoSize = false;
			this.UltraTextEditor2.BorderStyle = (Infragistics.Win.UIElementBorderStyle)11;
			this.UltraTextEditor2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
			this.UltraTextEditor2.Location = new System.Drawing.Point(144, 29);
			this.UltraTextEditor2.Name = "UltraTextEditor2";
			this.UltraTextEditor2.Size = new System.Drawing.Size(150, 20);
			this.UltraTextEditor2.TabIndex = 557;
			//
			//UltraPanel6.ClientArea
			//
			this.UltraPanel6.ClientArea.Controls.Add(this.Panel3);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraOptionSet2);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraButton3);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraLabel21);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraLabel26);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraComboEditor5);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraColorPicker1);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraColorPicker2);
			this.UltraPanel6.ClientArea.Controls.Add(this.UltraLabel27);
			InitializeComponentPart2();
			InitializeComponentPart3();
			InitializeComponentPart4();
		}
	}
}
