using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace mirevik
{
	public partial class UltraPageSetup : Form
	{
        [System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabPageFormatDaily_UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabPageFormatWeekly_UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabPageFormatMonthly_UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabPageFormatYearly_UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabPageFormatTriFold_UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabPageFormatCalendarDetails_UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab _tabPageFormatMemo_UltraTab = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dtCboStartDate_DropDownControl = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UltraPageSetup));
            Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton dtCboEndDate_DropDownControl = new Infragistics.Win.UltraWinSchedule.CalendarCombo.DateButton();
            Infragistics.Win.Appearance Appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance Appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab_Style = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab_Paper = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab UltraTab_HeaderFooter = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this._tabPageFormatDaily = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpDailyOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this._cboDailyPrintFrom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboDailyPrintFrom.BeforeDropDown += new System.ComponentModel.CancelEventHandler(BeforePrintFromDropDown);
            this._cboDailyPrintFrom.ValueChanged += new System.EventHandler(PrintFromValueChanged);
            this._chkDailyIncludeCalNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDailyIncludeCalNotes.CheckedChanged += new System.EventHandler(CheckIncludeNotesChanged);
            this._cboDailyPagesPerDay = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboDailyPagesPerDay.ValueChanged += new System.EventHandler(cboDailyPagesPerDay_ValueChanged);
            this._lblDailyLayout = new Infragistics.Win.Misc.UltraLabel();
            this._lblDailyInclude = new Infragistics.Win.Misc.UltraLabel();
            this._chkDailyIncludeBlankNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDailyIncludeBlankNotes.CheckedChanged += new System.EventHandler(CheckIncludeBlankNotesChanged);
            this._chkDailyIncludeLinedNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkDailyIncludeLinedNotes.CheckedValueChanged += new System.EventHandler(CheckIncludeLinedNotesChanged);
            this._lblDailyPrintFrom = new Infragistics.Win.Misc.UltraLabel();
            this._lblDailyPrintTo = new Infragistics.Win.Misc.UltraLabel();
            this._cboDailyPrintTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboDailyPrintTo.BeforeDropDown += new System.ComponentModel.CancelEventHandler(BeforePrintToDropDown);
            this._cboDailyPrintTo.ValueChanged += new System.EventHandler(PrintToValueChanged);
            this._tabPageFormatWeekly = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpWeeklyOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this._optWeeklyArrangeDays = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this._optWeeklyArrangeDays.ValueChanged += new System.EventHandler(optWeeklyArrangeDays_ValueChanged);
            this._chkWeeklyExcludeWeekends = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkWeeklyExcludeWeekends.CheckedChanged += new System.EventHandler(chkExcludeWeekends_CheckedChanged);
            this._cboWeeklyPrintFrom = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboWeeklyPrintFrom.BeforeDropDown += new System.ComponentModel.CancelEventHandler(BeforePrintFromDropDown);
            this._cboWeeklyPrintFrom.ValueChanged += new System.EventHandler(PrintFromValueChanged);
            this._chkWeeklyIncludeCalNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkWeeklyIncludeCalNotes.CheckedChanged += new System.EventHandler(CheckIncludeNotesChanged);
            this._cboWeeklyPagesPerWeek = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboWeeklyPagesPerWeek.ValueChanged += new System.EventHandler(cboWeeklyPagesPerWeek_ValueChanged);
            this._lblWeeklyLayout = new Infragistics.Win.Misc.UltraLabel();
            this._lblWeeklyInclude = new Infragistics.Win.Misc.UltraLabel();
            this._chkWeeklyIncludeBlankNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkWeeklyIncludeBlankNotes.CheckedChanged += new System.EventHandler(CheckIncludeBlankNotesChanged);
            this._chkWeeklyIncludeLinedNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkWeeklyIncludeLinedNotes.CheckedChanged += new System.EventHandler(CheckIncludeLinedNotesChanged);
            this._lblWeeklyPrintFrom = new Infragistics.Win.Misc.UltraLabel();
            this._lblWeeklyPrintTo = new Infragistics.Win.Misc.UltraLabel();
            this._cboWeeklyPrintTo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboWeeklyPrintTo.BeforeDropDown += new System.ComponentModel.CancelEventHandler(BeforePrintToDropDown);
            this._cboWeeklyPrintTo.ValueChanged += new System.EventHandler(PrintToValueChanged);
            this._lblWeeklyArrangeDays = new Infragistics.Win.Misc.UltraLabel();
            this._tabPageFormatMonthly = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpMonthlyOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this._chkMonthlyExcludeWeekends = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkMonthlyExcludeWeekends.CheckedChanged += new System.EventHandler(chkExcludeWeekends_CheckedChanged);
            this._chkMonthlyPrintOneMonthPerPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkMonthlyPrintOneMonthPerPage.CheckedChanged += new System.EventHandler(chkMonthlyPrintOneMonthPerPage_CheckedChanged);
            this._chkMonthlyIncludeCalNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkMonthlyIncludeCalNotes.CheckedChanged += new System.EventHandler(CheckIncludeNotesChanged);
            this._cboMonthlyPagesPerMonth = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboMonthlyPagesPerMonth.ValueChanged += new System.EventHandler(cboMonthlyPagesPerMonth_ValueChanged);
            this._lblMonthlyLayout = new Infragistics.Win.Misc.UltraLabel();
            this._lblMonthlyInclude = new Infragistics.Win.Misc.UltraLabel();
            this._chkMonthlyIncludeBlankNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkMonthlyIncludeBlankNotes.CheckedChanged += new System.EventHandler(CheckIncludeBlankNotesChanged);
            this._chkMonthlyIncludeLinedNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkMonthlyIncludeLinedNotes.CheckedChanged += new System.EventHandler(CheckIncludeLinedNotesChanged);
            this._tabPageFormatYearly = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpYearlyOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this._chkYearlyIncludeCalNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkYearlyIncludeCalNotes.CheckedChanged += new System.EventHandler(CheckIncludeNotesChanged);
            this._lblYearlyInclude = new Infragistics.Win.Misc.UltraLabel();
            this._chkYearlyIncludeBlankNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkYearlyIncludeBlankNotes.CheckedChanged += new System.EventHandler(CheckIncludeBlankNotesChanged);
            this._chkYearlyIncludeLinedNotes = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkYearlyIncludeLinedNotes.CheckedChanged += new System.EventHandler(CheckIncludeLinedNotesChanged);
            this._tabPageFormatTriFold = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpTriFoldOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this._lblTriFoldLayoutStyle = new Infragistics.Win.Misc.UltraLabel();
            this._cboTriFoldOwnerDisplayStyle = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboTriFoldRightSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboTriFoldRightSection.ValueChanged += new System.EventHandler(cboTriFoldRightSection_ValueChanged);
            this._cboTriFoldMiddleSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboTriFoldMiddleSection.ValueChanged += new System.EventHandler(cboTriFoldMiddleSection_ValueChanged);
            this._cboTriFoldLeftSection = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboTriFoldLeftSection.ValueChanged += new System.EventHandler(cboTriFoldLeftSection_ValueChanged);
            this._lblTriFoldRightSection = new Infragistics.Win.Misc.UltraLabel();
            this._lblTriFoldMiddleSection = new Infragistics.Win.Misc.UltraLabel();
            this._lblTriFoldLeftSection = new Infragistics.Win.Misc.UltraLabel();
            this._tabPageFormatCalendarDetails = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpCalDetailsOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this._chkCalDetailsBreakMode = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkCalDetailsBreakMode.CheckedChanged += new System.EventHandler(chkCalDetailsBreakMode_CheckedChanged);
            this._cboCalDetailsBreakMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboCalDetailsBreakMode.ValueChanged += new System.EventHandler(cboCalDetailsBreakMode_ValueChanged);
            this._tabPageFormatMemo = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._grpMemoOptions = new Infragistics.Win.Misc.UltraGroupBox();
            this._chkMemoStartEachItemOnNewPage = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkMemoStartEachItemOnNewPage.CheckedChanged += new System.EventHandler(chkMemoStartEachItemOnNewPage_CheckedChanged);
            this._tabPageFormat = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._tabControlFormat = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._ultraTabSharedControlsPage2 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._grpPrintRange = new Infragistics.Win.Misc.UltraGroupBox();
            this._dtCboStartDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this._dtCboStartDate.ValueChanged += new System.EventHandler(dtCboStartDate_ValueChanged);
            this._lblMemoStartDate = new Infragistics.Win.Misc.UltraLabel();
            this._dtCboEndDate = new Infragistics.Win.UltraWinSchedule.UltraCalendarCombo();
            this._dtCboEndDate.ValueChanged += new System.EventHandler(dtCboEndDate_ValueChanged);
            this._lblMemoEndDate = new Infragistics.Win.Misc.UltraLabel();
            this._cboPrintRange = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboPrintRange.ValueChanged += new System.EventHandler(cboPrintRange_ValueChanged);
            this._grpPreview = new Infragistics.Win.Misc.UltraGroupBox();
            this._lblPreview = new Infragistics.Win.Misc.UltraLabel();
            this._imgListPreview = new System.Windows.Forms.ImageList(this.components);
            this._grpShading = new Infragistics.Win.Misc.UltraGroupBox();
            this._cboColorRenderMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._cboColorRenderMode.ValueChanged += new System.EventHandler(cboColorRenderMode_ValueChanged);
            this._tabPagePaper = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._PrinterSettingsControl1 = new mirevik.PrinterSettingsControl();
            this._tabPageHeaderFooter = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this._pnlToolbar = new System.Windows.Forms.Panel();
            this._btnToolbarUserName = new Infragistics.Win.Misc.UltraButton();
            this._btnToolbarUserName.Click += new System.EventHandler(OnToolbarButtonClick);
            this._btnToolbarPageNumber = new Infragistics.Win.Misc.UltraButton();
            this._btnToolbarPageNumber.Click += new System.EventHandler(OnToolbarButtonClick);
            this._btnToolbarTime = new Infragistics.Win.Misc.UltraButton();
            this._btnToolbarTime.Click += new System.EventHandler(OnToolbarButtonClick);
            this._btnToolbarDate = new Infragistics.Win.Misc.UltraButton();
            this._btnToolbarDate.Click += new System.EventHandler(OnToolbarButtonClick);
            this._chkReverseOnEvenPages = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this._chkReverseOnEvenPages.CheckedChanged += new System.EventHandler(chkReverseOnEvenPages_CheckedChanged);
            this._lblHeader = new Infragistics.Win.Misc.UltraLabel();
            this._txtHeaderLeft = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtHeaderLeft.Enter += new System.EventHandler(OnHeaderFooterTextBoxEnter);
            this._txtHeaderLeft.Leave += new System.EventHandler(OnHeaderFooterTextBoxLeave);
            this._txtHeaderLeft.ValueChanged += new System.EventHandler(txtHeaderLeft_ValueChanged);
            this._btnHeaderFont = new Infragistics.Win.Misc.UltraButton();
            this._txtHeaderFont = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtHeaderMiddle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtHeaderMiddle.Enter += new System.EventHandler(OnHeaderFooterTextBoxEnter);
            this._txtHeaderMiddle.Leave += new System.EventHandler(OnHeaderFooterTextBoxLeave);
            this._txtHeaderMiddle.ValueChanged += new System.EventHandler(txtHeaderMiddle_ValueChanged);
            this._txtHeaderRight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtHeaderRight.Enter += new System.EventHandler(OnHeaderFooterTextBoxEnter);
            this._txtHeaderRight.Leave += new System.EventHandler(OnHeaderFooterTextBoxLeave);
            this._txtHeaderRight.ValueChanged += new System.EventHandler(txtHeaderRight_ValueChanged);
            this._txtFooterRight = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtFooterRight.Enter += new System.EventHandler(OnHeaderFooterTextBoxEnter);
            this._txtFooterRight.Leave += new System.EventHandler(OnHeaderFooterTextBoxLeave);
            this._txtFooterRight.ValueChanged += new System.EventHandler(txtFooterRight_ValueChanged);
            this._lblFooter = new Infragistics.Win.Misc.UltraLabel();
            this._txtFooterFont = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtFooterMiddle = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtFooterMiddle.Enter += new System.EventHandler(OnHeaderFooterTextBoxEnter);
            this._txtFooterMiddle.Leave += new System.EventHandler(OnHeaderFooterTextBoxLeave);
            this._txtFooterMiddle.ValueChanged += new System.EventHandler(txtFooterMiddle_ValueChanged);
            this._txtFooterLeft = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this._txtFooterLeft.Enter += new System.EventHandler(OnHeaderFooterTextBoxEnter);
            this._txtFooterLeft.Leave += new System.EventHandler(OnHeaderFooterTextBoxLeave);
            this._txtFooterLeft.ValueChanged += new System.EventHandler(txtFooterLeft_ValueChanged);
            this._btnFooterFont = new Infragistics.Win.Misc.UltraButton();
            this._tabControlMain = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this._ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this._pnlTop = new Panel();
            this._cboStyleName = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this._lblStyleName = new Infragistics.Win.Misc.UltraLabel();
            this._fontDialog1 = new FontDialog();
            this._pnlBottom = new Panel();
            this._btnPrint = new Infragistics.Win.Misc.UltraButton();
            this._btnPrint.Click += new EventHandler(btnPrint_Click);
            this._btnPrintPreview = new Infragistics.Win.Misc.UltraButton();
            this._btnPrintPreview.Click += new EventHandler(btnPrintPreview_Click);
            this._btnCancel = new Infragistics.Win.Misc.UltraButton();
            this._btnOk = new Infragistics.Win.Misc.UltraButton();
            this._tabPageFormatDaily.SuspendLayout();
            this._grpDailyOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboDailyPrintFrom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkDailyIncludeCalNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDailyPagesPerDay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkDailyIncludeBlankNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkDailyIncludeLinedNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDailyPrintTo).BeginInit();
            this._tabPageFormatWeekly.SuspendLayout();
            this._grpWeeklyOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._optWeeklyArrangeDays).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyExcludeWeekends).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboWeeklyPrintFrom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyIncludeCalNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboWeeklyPagesPerWeek).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyIncludeBlankNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyIncludeLinedNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboWeeklyPrintTo).BeginInit();
            this._tabPageFormatMonthly.SuspendLayout();
            this._grpMonthlyOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyExcludeWeekends).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyPrintOneMonthPerPage).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyIncludeCalNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboMonthlyPagesPerMonth).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyIncludeBlankNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyIncludeLinedNotes).BeginInit();
            this._tabPageFormatYearly.SuspendLayout();
            this._grpYearlyOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkYearlyIncludeCalNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkYearlyIncludeBlankNotes).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._chkYearlyIncludeLinedNotes).BeginInit();
            this._tabPageFormatTriFold.SuspendLayout();
            this._grpTriFoldOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldOwnerDisplayStyle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldRightSection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldMiddleSection).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldLeftSection).BeginInit();
            this._tabPageFormatCalendarDetails.SuspendLayout();
            this._grpCalDetailsOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkCalDetailsBreakMode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboCalDetailsBreakMode).BeginInit();
            this._tabPageFormatMemo.SuspendLayout();
            this._grpMemoOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkMemoStartEachItemOnNewPage).BeginInit();
            this._tabPageFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._tabControlFormat).BeginInit();
            this._tabControlFormat.SuspendLayout();
            this._ultraTabSharedControlsPage2.SuspendLayout();
            this._grpPrintRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._dtCboStartDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._dtCboEndDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._cboPrintRange).BeginInit();
            this._grpPreview.SuspendLayout();
            this._grpShading.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboColorRenderMode).BeginInit();
            this._tabPagePaper.SuspendLayout();
            this._tabPageHeaderFooter.SuspendLayout();
            this._pnlToolbar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkReverseOnEvenPages).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderFont).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderMiddle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterRight).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterFont).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterMiddle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterLeft).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this._tabControlMain).BeginInit();
            this._tabControlMain.SuspendLayout();
            this._pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboStyleName).BeginInit();
            this._pnlBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tabPageFormatDaily
            // 
            this._tabPageFormatDaily.Controls.Add(this._grpDailyOptions);
            this._tabPageFormatDaily.Controls.Add(this._grpPrintRange);
            this._tabPageFormatDaily.Controls.Add(this._grpPreview);
            this._tabPageFormatDaily.Controls.Add(this._grpShading);
            this._tabPageFormatDaily.Location = new System.Drawing.Point(0, 0);
            this._tabPageFormatDaily.Name = "_tabPageFormatDaily";
            this._tabPageFormatDaily.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpDailyOptions
            // 
            this._grpDailyOptions.Controls.Add(this._cboDailyPrintFrom);
            this._grpDailyOptions.Controls.Add(this._chkDailyIncludeCalNotes);
            this._grpDailyOptions.Controls.Add(this._cboDailyPagesPerDay);
            this._grpDailyOptions.Controls.Add(this._lblDailyLayout);
            this._grpDailyOptions.Controls.Add(this._lblDailyInclude);
            this._grpDailyOptions.Controls.Add(this._chkDailyIncludeBlankNotes);
            this._grpDailyOptions.Controls.Add(this._chkDailyIncludeLinedNotes);
            this._grpDailyOptions.Controls.Add(this._lblDailyPrintFrom);
            this._grpDailyOptions.Controls.Add(this._lblDailyPrintTo);
            this._grpDailyOptions.Controls.Add(this._cboDailyPrintTo);
            this._grpDailyOptions.Location = new System.Drawing.Point(8, 104);
            this._grpDailyOptions.Name = "_grpDailyOptions";
            this._grpDailyOptions.Size = new System.Drawing.Size(236, 216);
            this._grpDailyOptions.TabIndex = 0;
            this._grpDailyOptions.TabStop = false;
            this._grpDailyOptions.Text = "Options";
            // 
            // _cboDailyPrintFrom
            // 
            this._cboDailyPrintFrom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboDailyPrintFrom.Location = new System.Drawing.Point(76, 112);
            this._cboDailyPrintFrom.Name = "_cboDailyPrintFrom";
            this._cboDailyPrintFrom.Size = new System.Drawing.Size(100, 22);
            this._cboDailyPrintFrom.TabIndex = 3;
            // 
            // _chkDailyIncludeCalNotes
            // 
            this._chkDailyIncludeCalNotes.Location = new System.Drawing.Point(76, 48);
            this._chkDailyIncludeCalNotes.Name = "_chkDailyIncludeCalNotes";
            this._chkDailyIncludeCalNotes.Size = new System.Drawing.Size(136, 16);
            this._chkDailyIncludeCalNotes.TabIndex = 2;
            this._chkDailyIncludeCalNotes.Text = "Notes";
            // 
            // _cboDailyPagesPerDay
            // 
            this._cboDailyPagesPerDay.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboDailyPagesPerDay.Location = new System.Drawing.Point(76, 20);
            this._cboDailyPagesPerDay.Name = "_cboDailyPagesPerDay";
            this._cboDailyPagesPerDay.Size = new System.Drawing.Size(148, 22);
            this._cboDailyPagesPerDay.TabIndex = 1;
            // 
            // _lblDailyLayout
            // 
            this._lblDailyLayout.AutoSize = true;
            this._lblDailyLayout.Location = new System.Drawing.Point(12, 24);
            this._lblDailyLayout.Name = "_lblDailyLayout";
            this._lblDailyLayout.Size = new System.Drawing.Size(42, 15);
            this._lblDailyLayout.TabIndex = 0;
            this._lblDailyLayout.Text = "La&yout:";
            // 
            // _lblDailyInclude
            // 
            this._lblDailyInclude.AutoSize = true;
            this._lblDailyInclude.Location = new System.Drawing.Point(12, 48);
            this._lblDailyInclude.Name = "_lblDailyInclude";
            this._lblDailyInclude.Size = new System.Drawing.Size(45, 15);
            this._lblDailyInclude.TabIndex = 0;
            this._lblDailyInclude.Text = "Include:";
            // 
            // _chkDailyIncludeBlankNotes
            // 
            this._chkDailyIncludeBlankNotes.Location = new System.Drawing.Point(76, 68);
            this._chkDailyIncludeBlankNotes.Name = "_chkDailyIncludeBlankNotes";
            this._chkDailyIncludeBlankNotes.Size = new System.Drawing.Size(136, 16);
            this._chkDailyIncludeBlankNotes.TabIndex = 2;
            this._chkDailyIncludeBlankNotes.Text = "Notes area (&blank)";
            this._chkDailyIncludeBlankNotes.UseMnemonics = true;
            // 
            // _chkDailyIncludeLinedNotes
            // 
            this._chkDailyIncludeLinedNotes.Location = new System.Drawing.Point(76, 88);
            this._chkDailyIncludeLinedNotes.Name = "_chkDailyIncludeLinedNotes";
            this._chkDailyIncludeLinedNotes.Size = new System.Drawing.Size(136, 16);
            this._chkDailyIncludeLinedNotes.TabIndex = 2;
            this._chkDailyIncludeLinedNotes.Text = "Notes area (&lined)";
            this._chkDailyIncludeLinedNotes.UseMnemonics = true;
            // 
            // _lblDailyPrintFrom
            // 
            this._lblDailyPrintFrom.AutoSize = true;
            this._lblDailyPrintFrom.Location = new System.Drawing.Point(12, 116);
            this._lblDailyPrintFrom.Name = "_lblDailyPrintFrom";
            this._lblDailyPrintFrom.Size = new System.Drawing.Size(58, 15);
            this._lblDailyPrintFrom.TabIndex = 0;
            this._lblDailyPrintFrom.Text = "Print fro&m:";
            // 
            // _lblDailyPrintTo
            // 
            this._lblDailyPrintTo.AutoSize = true;
            this._lblDailyPrintTo.Location = new System.Drawing.Point(12, 140);
            this._lblDailyPrintTo.Name = "_lblDailyPrintTo";
            this._lblDailyPrintTo.Size = new System.Drawing.Size(45, 15);
            this._lblDailyPrintTo.TabIndex = 0;
            this._lblDailyPrintTo.Text = "Print &to:";
            // 
            // _cboDailyPrintTo
            // 
            this._cboDailyPrintTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboDailyPrintTo.Location = new System.Drawing.Point(76, 136);
            this._cboDailyPrintTo.Name = "_cboDailyPrintTo";
            this._cboDailyPrintTo.Size = new System.Drawing.Size(100, 22);
            this._cboDailyPrintTo.TabIndex = 3;
            // 
            // _tabPageFormatWeekly
            // 
            this._tabPageFormatWeekly.Controls.Add(this._grpWeeklyOptions);
            this._tabPageFormatWeekly.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPageFormatWeekly.Name = "_tabPageFormatWeekly";
            this._tabPageFormatWeekly.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpWeeklyOptions
            // 
            this._grpWeeklyOptions.Controls.Add(this._optWeeklyArrangeDays);
            this._grpWeeklyOptions.Controls.Add(this._chkWeeklyExcludeWeekends);
            this._grpWeeklyOptions.Controls.Add(this._cboWeeklyPrintFrom);
            this._grpWeeklyOptions.Controls.Add(this._chkWeeklyIncludeCalNotes);
            this._grpWeeklyOptions.Controls.Add(this._cboWeeklyPagesPerWeek);
            this._grpWeeklyOptions.Controls.Add(this._lblWeeklyLayout);
            this._grpWeeklyOptions.Controls.Add(this._lblWeeklyInclude);
            this._grpWeeklyOptions.Controls.Add(this._chkWeeklyIncludeBlankNotes);
            this._grpWeeklyOptions.Controls.Add(this._chkWeeklyIncludeLinedNotes);
            this._grpWeeklyOptions.Controls.Add(this._lblWeeklyPrintFrom);
            this._grpWeeklyOptions.Controls.Add(this._lblWeeklyPrintTo);
            this._grpWeeklyOptions.Controls.Add(this._cboWeeklyPrintTo);
            this._grpWeeklyOptions.Controls.Add(this._lblWeeklyArrangeDays);
            this._grpWeeklyOptions.Location = new System.Drawing.Point(8, 104);
            this._grpWeeklyOptions.Name = "_grpWeeklyOptions";
            this._grpWeeklyOptions.Size = new System.Drawing.Size(236, 216);
            this._grpWeeklyOptions.TabIndex = 3;
            this._grpWeeklyOptions.TabStop = false;
            this._grpWeeklyOptions.Text = "Options";
            // 
            // _optWeeklyArrangeDays
            // 
            this._optWeeklyArrangeDays.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            valueListItem7.DataValue = "WeekView";
            valueListItem7.DisplayText = "To&p to bottom";
            valueListItem8.DataValue = "DayView";
            valueListItem8.DisplayText = "Left to &right";
            valueListItem9.DataValue = "MonthViewSingle";
            valueListItem9.DisplayText = "Left to right (MonthView)";
            this._optWeeklyArrangeDays.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this._optWeeklyArrangeDays.Location = new System.Drawing.Point(76, 20);
            this._optWeeklyArrangeDays.Name = "_optWeeklyArrangeDays";
            this._optWeeklyArrangeDays.Size = new System.Drawing.Size(148, 48);
            this._optWeeklyArrangeDays.TabIndex = 5;
            this._optWeeklyArrangeDays.UseMnemonics = true;
            // 
            // _chkWeeklyExcludeWeekends
            // 
            this._chkWeeklyExcludeWeekends.Location = new System.Drawing.Point(16, 192);
            this._chkWeeklyExcludeWeekends.Name = "_chkWeeklyExcludeWeekends";
            this._chkWeeklyExcludeWeekends.Size = new System.Drawing.Size(160, 16);
            this._chkWeeklyExcludeWeekends.TabIndex = 4;
            this._chkWeeklyExcludeWeekends.Text = "&Don\'t Print Weekends";
            this._chkWeeklyExcludeWeekends.UseMnemonics = true;
            // 
            // _cboWeeklyPrintFrom
            // 
            this._cboWeeklyPrintFrom.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboWeeklyPrintFrom.Location = new System.Drawing.Point(76, 140);
            this._cboWeeklyPrintFrom.Name = "_cboWeeklyPrintFrom";
            this._cboWeeklyPrintFrom.Size = new System.Drawing.Size(100, 22);
            this._cboWeeklyPrintFrom.TabIndex = 3;
            // 
            // _chkWeeklyIncludeCalNotes
            // 
            this._chkWeeklyIncludeCalNotes.Location = new System.Drawing.Point(12, 120);
            this._chkWeeklyIncludeCalNotes.Name = "_chkWeeklyIncludeCalNotes";
            this._chkWeeklyIncludeCalNotes.Size = new System.Drawing.Size(60, 16);
            this._chkWeeklyIncludeCalNotes.TabIndex = 2;
            this._chkWeeklyIncludeCalNotes.Text = "Notes";
            // 
            // _cboWeeklyPagesPerWeek
            // 
            this._cboWeeklyPagesPerWeek.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboWeeklyPagesPerWeek.Location = new System.Drawing.Point(76, 72);
            this._cboWeeklyPagesPerWeek.Name = "_cboWeeklyPagesPerWeek";
            this._cboWeeklyPagesPerWeek.Size = new System.Drawing.Size(148, 22);
            this._cboWeeklyPagesPerWeek.TabIndex = 1;
            // 
            // _lblWeeklyLayout
            // 
            this._lblWeeklyLayout.AutoSize = true;
            this._lblWeeklyLayout.Location = new System.Drawing.Point(12, 76);
            this._lblWeeklyLayout.Name = "_lblWeeklyLayout";
            this._lblWeeklyLayout.Size = new System.Drawing.Size(42, 15);
            this._lblWeeklyLayout.TabIndex = 0;
            this._lblWeeklyLayout.Text = "La&yout:";
            // 
            // _lblWeeklyInclude
            // 
            this._lblWeeklyInclude.AutoSize = true;
            this._lblWeeklyInclude.Location = new System.Drawing.Point(12, 100);
            this._lblWeeklyInclude.Name = "_lblWeeklyInclude";
            this._lblWeeklyInclude.Size = new System.Drawing.Size(45, 15);
            this._lblWeeklyInclude.TabIndex = 0;
            this._lblWeeklyInclude.Text = "Include:";
            // 
            // _chkWeeklyIncludeBlankNotes
            // 
            this._chkWeeklyIncludeBlankNotes.Location = new System.Drawing.Point(76, 100);
            this._chkWeeklyIncludeBlankNotes.Name = "_chkWeeklyIncludeBlankNotes";
            this._chkWeeklyIncludeBlankNotes.Size = new System.Drawing.Size(136, 16);
            this._chkWeeklyIncludeBlankNotes.TabIndex = 2;
            this._chkWeeklyIncludeBlankNotes.Text = "Notes area (&blank)";
            this._chkWeeklyIncludeBlankNotes.UseMnemonics = true;
            // 
            // _chkWeeklyIncludeLinedNotes
            // 
            this._chkWeeklyIncludeLinedNotes.Location = new System.Drawing.Point(76, 120);
            this._chkWeeklyIncludeLinedNotes.Name = "_chkWeeklyIncludeLinedNotes";
            this._chkWeeklyIncludeLinedNotes.Size = new System.Drawing.Size(136, 16);
            this._chkWeeklyIncludeLinedNotes.TabIndex = 2;
            this._chkWeeklyIncludeLinedNotes.Text = "Notes area (&lined)";
            this._chkWeeklyIncludeLinedNotes.UseMnemonics = true;
            // 
            // _lblWeeklyPrintFrom
            // 
            this._lblWeeklyPrintFrom.AutoSize = true;
            this._lblWeeklyPrintFrom.Location = new System.Drawing.Point(12, 144);
            this._lblWeeklyPrintFrom.Name = "_lblWeeklyPrintFrom";
            this._lblWeeklyPrintFrom.Size = new System.Drawing.Size(58, 15);
            this._lblWeeklyPrintFrom.TabIndex = 0;
            this._lblWeeklyPrintFrom.Text = "Print fro&m:";
            // 
            // _lblWeeklyPrintTo
            // 
            this._lblWeeklyPrintTo.AutoSize = true;
            this._lblWeeklyPrintTo.Location = new System.Drawing.Point(12, 168);
            this._lblWeeklyPrintTo.Name = "_lblWeeklyPrintTo";
            this._lblWeeklyPrintTo.Size = new System.Drawing.Size(45, 15);
            this._lblWeeklyPrintTo.TabIndex = 0;
            this._lblWeeklyPrintTo.Text = "Print &to:";
            // 
            // _cboWeeklyPrintTo
            // 
            this._cboWeeklyPrintTo.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboWeeklyPrintTo.Location = new System.Drawing.Point(76, 164);
            this._cboWeeklyPrintTo.Name = "_cboWeeklyPrintTo";
            this._cboWeeklyPrintTo.Size = new System.Drawing.Size(100, 22);
            this._cboWeeklyPrintTo.TabIndex = 3;
            // 
            // _lblWeeklyArrangeDays
            // 
            this._lblWeeklyArrangeDays.AutoSize = true;
            this._lblWeeklyArrangeDays.Location = new System.Drawing.Point(12, 20);
            this._lblWeeklyArrangeDays.Name = "_lblWeeklyArrangeDays";
            this._lblWeeklyArrangeDays.Size = new System.Drawing.Size(44, 28);
            this._lblWeeklyArrangeDays.TabIndex = 0;
            this._lblWeeklyArrangeDays.Text = "Arrange\r" +
    "\ndays:";
            // 
            // _tabPageFormatMonthly
            // 
            this._tabPageFormatMonthly.Controls.Add(this._grpMonthlyOptions);
            this._tabPageFormatMonthly.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPageFormatMonthly.Name = "_tabPageFormatMonthly";
            this._tabPageFormatMonthly.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpMonthlyOptions
            // 
            this._grpMonthlyOptions.Controls.Add(this._chkMonthlyExcludeWeekends);
            this._grpMonthlyOptions.Controls.Add(this._chkMonthlyPrintOneMonthPerPage);
            this._grpMonthlyOptions.Controls.Add(this._chkMonthlyIncludeCalNotes);
            this._grpMonthlyOptions.Controls.Add(this._cboMonthlyPagesPerMonth);
            this._grpMonthlyOptions.Controls.Add(this._lblMonthlyLayout);
            this._grpMonthlyOptions.Controls.Add(this._lblMonthlyInclude);
            this._grpMonthlyOptions.Controls.Add(this._chkMonthlyIncludeBlankNotes);
            this._grpMonthlyOptions.Controls.Add(this._chkMonthlyIncludeLinedNotes);
            this._grpMonthlyOptions.Location = new System.Drawing.Point(8, 104);
            this._grpMonthlyOptions.Name = "_grpMonthlyOptions";
            this._grpMonthlyOptions.Size = new System.Drawing.Size(236, 216);
            this._grpMonthlyOptions.TabIndex = 3;
            this._grpMonthlyOptions.TabStop = false;
            this._grpMonthlyOptions.Text = "Options";
            // 
            // _chkMonthlyExcludeWeekends
            // 
            this._chkMonthlyExcludeWeekends.Location = new System.Drawing.Point(16, 116);
            this._chkMonthlyExcludeWeekends.Name = "_chkMonthlyExcludeWeekends";
            this._chkMonthlyExcludeWeekends.Size = new System.Drawing.Size(204, 16);
            this._chkMonthlyExcludeWeekends.TabIndex = 5;
            this._chkMonthlyExcludeWeekends.Text = "&Don\'t Print Weekends";
            this._chkMonthlyExcludeWeekends.UseMnemonics = true;
            // 
            // _chkMonthlyPrintOneMonthPerPage
            // 
            this._chkMonthlyPrintOneMonthPerPage.Location = new System.Drawing.Point(16, 136);
            this._chkMonthlyPrintOneMonthPerPage.Name = "_chkMonthlyPrintOneMonthPerPage";
            this._chkMonthlyPrintOneMonthPerPage.Size = new System.Drawing.Size(204, 20);
            this._chkMonthlyPrintOneMonthPerPage.TabIndex = 3;
            this._chkMonthlyPrintOneMonthPerPage.Text = "Print &Exactly One Month Per Page";
            this._chkMonthlyPrintOneMonthPerPage.UseMnemonics = true;
            // 
            // _chkMonthlyIncludeCalNotes
            // 
            this._chkMonthlyIncludeCalNotes.Location = new System.Drawing.Point(76, 48);
            this._chkMonthlyIncludeCalNotes.Name = "_chkMonthlyIncludeCalNotes";
            this._chkMonthlyIncludeCalNotes.Size = new System.Drawing.Size(136, 16);
            this._chkMonthlyIncludeCalNotes.TabIndex = 2;
            this._chkMonthlyIncludeCalNotes.Text = "Notes";
            // 
            // _cboMonthlyPagesPerMonth
            // 
            this._cboMonthlyPagesPerMonth.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboMonthlyPagesPerMonth.Location = new System.Drawing.Point(76, 20);
            this._cboMonthlyPagesPerMonth.Name = "_cboMonthlyPagesPerMonth";
            this._cboMonthlyPagesPerMonth.Size = new System.Drawing.Size(148, 22);
            this._cboMonthlyPagesPerMonth.TabIndex = 1;
            // 
            // _lblMonthlyLayout
            // 
            this._lblMonthlyLayout.AutoSize = true;
            this._lblMonthlyLayout.Location = new System.Drawing.Point(12, 24);
            this._lblMonthlyLayout.Name = "_lblMonthlyLayout";
            this._lblMonthlyLayout.Size = new System.Drawing.Size(42, 15);
            this._lblMonthlyLayout.TabIndex = 0;
            this._lblMonthlyLayout.Text = "La&yout:";
            // 
            // _lblMonthlyInclude
            // 
            this._lblMonthlyInclude.AutoSize = true;
            this._lblMonthlyInclude.Location = new System.Drawing.Point(12, 48);
            this._lblMonthlyInclude.Name = "_lblMonthlyInclude";
            this._lblMonthlyInclude.Size = new System.Drawing.Size(45, 15);
            this._lblMonthlyInclude.TabIndex = 0;
            this._lblMonthlyInclude.Text = "Include:";
            // 
            // _chkMonthlyIncludeBlankNotes
            // 
            this._chkMonthlyIncludeBlankNotes.Location = new System.Drawing.Point(76, 68);
            this._chkMonthlyIncludeBlankNotes.Name = "_chkMonthlyIncludeBlankNotes";
            this._chkMonthlyIncludeBlankNotes.Size = new System.Drawing.Size(136, 16);
            this._chkMonthlyIncludeBlankNotes.TabIndex = 2;
            this._chkMonthlyIncludeBlankNotes.Text = "Notes area (&blank)";
            this._chkMonthlyIncludeBlankNotes.UseMnemonics = true;
            // 
            // _chkMonthlyIncludeLinedNotes
            // 
            this._chkMonthlyIncludeLinedNotes.Location = new System.Drawing.Point(76, 88);
            this._chkMonthlyIncludeLinedNotes.Name = "_chkMonthlyIncludeLinedNotes";
            this._chkMonthlyIncludeLinedNotes.Size = new System.Drawing.Size(136, 16);
            this._chkMonthlyIncludeLinedNotes.TabIndex = 2;
            this._chkMonthlyIncludeLinedNotes.Text = "Notes area (&lined)";
            this._chkMonthlyIncludeLinedNotes.UseMnemonics = true;
            // 
            // _tabPageFormatYearly
            // 
            this._tabPageFormatYearly.Controls.Add(this._grpYearlyOptions);
            this._tabPageFormatYearly.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPageFormatYearly.Name = "_tabPageFormatYearly";
            this._tabPageFormatYearly.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpYearlyOptions
            // 
            this._grpYearlyOptions.Controls.Add(this._chkYearlyIncludeCalNotes);
            this._grpYearlyOptions.Controls.Add(this._lblYearlyInclude);
            this._grpYearlyOptions.Controls.Add(this._chkYearlyIncludeBlankNotes);
            this._grpYearlyOptions.Controls.Add(this._chkYearlyIncludeLinedNotes);
            this._grpYearlyOptions.Location = new System.Drawing.Point(8, 104);
            this._grpYearlyOptions.Name = "_grpYearlyOptions";
            this._grpYearlyOptions.Size = new System.Drawing.Size(236, 216);
            this._grpYearlyOptions.TabIndex = 4;
            this._grpYearlyOptions.TabStop = false;
            this._grpYearlyOptions.Text = "Options";
            // 
            // _chkYearlyIncludeCalNotes
            // 
            this._chkYearlyIncludeCalNotes.Location = new System.Drawing.Point(76, 24);
            this._chkYearlyIncludeCalNotes.Name = "_chkYearlyIncludeCalNotes";
            this._chkYearlyIncludeCalNotes.Size = new System.Drawing.Size(136, 16);
            this._chkYearlyIncludeCalNotes.TabIndex = 2;
            this._chkYearlyIncludeCalNotes.Text = "Notes";
            // 
            // _lblYearlyInclude
            // 
            this._lblYearlyInclude.AutoSize = true;
            this._lblYearlyInclude.Location = new System.Drawing.Point(12, 24);
            this._lblYearlyInclude.Name = "_lblYearlyInclude";
            this._lblYearlyInclude.Size = new System.Drawing.Size(45, 15);
            this._lblYearlyInclude.TabIndex = 0;
            this._lblYearlyInclude.Text = "Include:";
            // 
            // _chkYearlyIncludeBlankNotes
            // 
            this._chkYearlyIncludeBlankNotes.Location = new System.Drawing.Point(76, 44);
            this._chkYearlyIncludeBlankNotes.Name = "_chkYearlyIncludeBlankNotes";
            this._chkYearlyIncludeBlankNotes.Size = new System.Drawing.Size(136, 16);
            this._chkYearlyIncludeBlankNotes.TabIndex = 2;
            this._chkYearlyIncludeBlankNotes.Text = "Notes area (&blank)";
            this._chkYearlyIncludeBlankNotes.UseMnemonics = true;
            // 
            // _chkYearlyIncludeLinedNotes
            // 
            this._chkYearlyIncludeLinedNotes.Location = new System.Drawing.Point(76, 64);
            this._chkYearlyIncludeLinedNotes.Name = "_chkYearlyIncludeLinedNotes";
            this._chkYearlyIncludeLinedNotes.Size = new System.Drawing.Size(136, 16);
            this._chkYearlyIncludeLinedNotes.TabIndex = 2;
            this._chkYearlyIncludeLinedNotes.Text = "Notes area (&lined)";
            this._chkYearlyIncludeLinedNotes.UseMnemonics = true;
            // 
            // _tabPageFormatTriFold
            // 
            this._tabPageFormatTriFold.Controls.Add(this._grpTriFoldOptions);
            this._tabPageFormatTriFold.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPageFormatTriFold.Name = "_tabPageFormatTriFold";
            this._tabPageFormatTriFold.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpTriFoldOptions
            // 
            this._grpTriFoldOptions.Controls.Add(this._lblTriFoldLayoutStyle);
            this._grpTriFoldOptions.Controls.Add(this._cboTriFoldOwnerDisplayStyle);
            this._grpTriFoldOptions.Controls.Add(this._cboTriFoldRightSection);
            this._grpTriFoldOptions.Controls.Add(this._cboTriFoldMiddleSection);
            this._grpTriFoldOptions.Controls.Add(this._cboTriFoldLeftSection);
            this._grpTriFoldOptions.Controls.Add(this._lblTriFoldRightSection);
            this._grpTriFoldOptions.Controls.Add(this._lblTriFoldMiddleSection);
            this._grpTriFoldOptions.Controls.Add(this._lblTriFoldLeftSection);
            this._grpTriFoldOptions.Location = new System.Drawing.Point(8, 104);
            this._grpTriFoldOptions.Name = "_grpTriFoldOptions";
            this._grpTriFoldOptions.Size = new System.Drawing.Size(236, 216);
            this._grpTriFoldOptions.TabIndex = 5;
            this._grpTriFoldOptions.TabStop = false;
            this._grpTriFoldOptions.Text = "Options";
            // 
            // _lblTriFoldLayoutStyle
            // 
            this._lblTriFoldLayoutStyle.AutoSize = true;
            this._lblTriFoldLayoutStyle.Location = new System.Drawing.Point(16, 128);
            this._lblTriFoldLayoutStyle.Name = "_lblTriFoldLayoutStyle";
            this._lblTriFoldLayoutStyle.Size = new System.Drawing.Size(108, 15);
            this._lblTriFoldLayoutStyle.TabIndex = 8;
            this._lblTriFoldLayoutStyle.Text = "Owner Display Style:";
            // 
            // _cboTriFoldOwnerDisplayStyle
            // 
            this._cboTriFoldOwnerDisplayStyle.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboTriFoldOwnerDisplayStyle.Location = new System.Drawing.Point(28, 148);
            this._cboTriFoldOwnerDisplayStyle.Name = "_cboTriFoldOwnerDisplayStyle";
            this._cboTriFoldOwnerDisplayStyle.Size = new System.Drawing.Size(196, 22);
            this._cboTriFoldOwnerDisplayStyle.TabIndex = 7;
            // 
            // _cboTriFoldRightSection
            // 
            this._cboTriFoldRightSection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboTriFoldRightSection.Location = new System.Drawing.Point(100, 92);
            this._cboTriFoldRightSection.Name = "_cboTriFoldRightSection";
            this._cboTriFoldRightSection.Size = new System.Drawing.Size(124, 22);
            this._cboTriFoldRightSection.TabIndex = 5;
            // 
            // _cboTriFoldMiddleSection
            // 
            this._cboTriFoldMiddleSection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboTriFoldMiddleSection.Location = new System.Drawing.Point(100, 60);
            this._cboTriFoldMiddleSection.Name = "_cboTriFoldMiddleSection";
            this._cboTriFoldMiddleSection.Size = new System.Drawing.Size(124, 22);
            this._cboTriFoldMiddleSection.TabIndex = 4;
            // 
            // _cboTriFoldLeftSection
            // 
            this._cboTriFoldLeftSection.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboTriFoldLeftSection.Location = new System.Drawing.Point(100, 28);
            this._cboTriFoldLeftSection.Name = "_cboTriFoldLeftSection";
            this._cboTriFoldLeftSection.Size = new System.Drawing.Size(124, 22);
            this._cboTriFoldLeftSection.TabIndex = 3;
            // 
            // _lblTriFoldRightSection
            // 
            this._lblTriFoldRightSection.AutoSize = true;
            this._lblTriFoldRightSection.Location = new System.Drawing.Point(12, 96);
            this._lblTriFoldRightSection.Name = "_lblTriFoldRightSection";
            this._lblTriFoldRightSection.Size = new System.Drawing.Size(73, 15);
            this._lblTriFoldRightSection.TabIndex = 2;
            this._lblTriFoldRightSection.Text = "&Right section:";
            // 
            // _lblTriFoldMiddleSection
            // 
            this._lblTriFoldMiddleSection.AutoSize = true;
            this._lblTriFoldMiddleSection.Location = new System.Drawing.Point(12, 60);
            this._lblTriFoldMiddleSection.Name = "_lblTriFoldMiddleSection";
            this._lblTriFoldMiddleSection.Size = new System.Drawing.Size(79, 15);
            this._lblTriFoldMiddleSection.TabIndex = 1;
            this._lblTriFoldMiddleSection.Text = "&Middle section:";
            // 
            // _lblTriFoldLeftSection
            // 
            this._lblTriFoldLeftSection.AutoSize = true;
            this._lblTriFoldLeftSection.Location = new System.Drawing.Point(12, 28);
            this._lblTriFoldLeftSection.Name = "_lblTriFoldLeftSection";
            this._lblTriFoldLeftSection.Size = new System.Drawing.Size(66, 15);
            this._lblTriFoldLeftSection.TabIndex = 0;
            this._lblTriFoldLeftSection.Text = "&Left section:";
            // 
            // _tabPageFormatCalendarDetails
            // 
            this._tabPageFormatCalendarDetails.Controls.Add(this._grpCalDetailsOptions);
            this._tabPageFormatCalendarDetails.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPageFormatCalendarDetails.Name = "_tabPageFormatCalendarDetails";
            this._tabPageFormatCalendarDetails.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpCalDetailsOptions
            // 
            this._grpCalDetailsOptions.Controls.Add(this._chkCalDetailsBreakMode);
            this._grpCalDetailsOptions.Controls.Add(this._cboCalDetailsBreakMode);
            this._grpCalDetailsOptions.Location = new System.Drawing.Point(8, 104);
            this._grpCalDetailsOptions.Name = "_grpCalDetailsOptions";
            this._grpCalDetailsOptions.Size = new System.Drawing.Size(236, 216);
            this._grpCalDetailsOptions.TabIndex = 6;
            this._grpCalDetailsOptions.TabStop = false;
            this._grpCalDetailsOptions.Text = "Options";
            // 
            // _chkCalDetailsBreakMode
            // 
            this._chkCalDetailsBreakMode.Location = new System.Drawing.Point(12, 28);
            this._chkCalDetailsBreakMode.Name = "_chkCalDetailsBreakMode";
            this._chkCalDetailsBreakMode.Size = new System.Drawing.Size(212, 24);
            this._chkCalDetailsBreakMode.TabIndex = 4;
            this._chkCalDetailsBreakMode.Text = "Start a new page each:";
            // 
            // _cboCalDetailsBreakMode
            // 
            this._cboCalDetailsBreakMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboCalDetailsBreakMode.Location = new System.Drawing.Point(68, 56);
            this._cboCalDetailsBreakMode.Name = "_cboCalDetailsBreakMode";
            this._cboCalDetailsBreakMode.Size = new System.Drawing.Size(156, 22);
            this._cboCalDetailsBreakMode.TabIndex = 3;
            // 
            // _tabPageFormatMemo
            // 
            this._tabPageFormatMemo.Controls.Add(this._grpMemoOptions);
            this._tabPageFormatMemo.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPageFormatMemo.Name = "_tabPageFormatMemo";
            this._tabPageFormatMemo.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpMemoOptions
            // 
            this._grpMemoOptions.Controls.Add(this._chkMemoStartEachItemOnNewPage);
            this._grpMemoOptions.Location = new System.Drawing.Point(8, 104);
            this._grpMemoOptions.Name = "_grpMemoOptions";
            this._grpMemoOptions.Size = new System.Drawing.Size(236, 216);
            this._grpMemoOptions.TabIndex = 7;
            this._grpMemoOptions.TabStop = false;
            this._grpMemoOptions.Text = "Options";
            // 
            // _chkMemoStartEachItemOnNewPage
            // 
            this._chkMemoStartEachItemOnNewPage.Location = new System.Drawing.Point(12, 28);
            this._chkMemoStartEachItemOnNewPage.Name = "_chkMemoStartEachItemOnNewPage";
            this._chkMemoStartEachItemOnNewPage.Size = new System.Drawing.Size(192, 24);
            this._chkMemoStartEachItemOnNewPage.TabIndex = 4;
            this._chkMemoStartEachItemOnNewPage.Text = "Start each item on a new page";
            // 
            // _tabPageFormat
            // 
            this._tabPageFormat.Controls.Add(this._tabControlFormat);
            this._tabPageFormat.Location = new System.Drawing.Point(1, 23);
            this._tabPageFormat.Name = "_tabPageFormat";
            this._tabPageFormat.Size = new System.Drawing.Size(494, 354);
            // 
            // _tabControlFormat
            // 
            this._tabControlFormat.BackColorInternal = Color.Transparent;
            this._tabControlFormat.Controls.Add(this._ultraTabSharedControlsPage2);
            this._tabControlFormat.Controls.Add(this._tabPageFormatDaily);
            this._tabControlFormat.Controls.Add(this._tabPageFormatWeekly);
            this._tabControlFormat.Controls.Add(this._tabPageFormatMonthly);
            this._tabControlFormat.Controls.Add(this._tabPageFormatYearly);
            this._tabControlFormat.Controls.Add(this._tabPageFormatTriFold);
            this._tabControlFormat.Controls.Add(this._tabPageFormatCalendarDetails);
            this._tabControlFormat.Controls.Add(this._tabPageFormatMemo);
            this._tabControlFormat.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlFormat.Location = new System.Drawing.Point(0, 0);
            this._tabControlFormat.Name = "_tabControlFormat";
            this._tabControlFormat.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this._grpPrintRange,
            this._grpPreview,
            this._grpShading});
            this._tabControlFormat.SharedControlsPage = this._ultraTabSharedControlsPage2;
            this._tabControlFormat.Size = new System.Drawing.Size(494, 354);
            this._tabControlFormat.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2010ribbonDarked;
            this._tabControlFormat.TabIndex = 0;
            _tabPageFormatDaily_UltraTab.Key = "Daily";
            _tabPageFormatDaily_UltraTab.TabPage = this._tabPageFormatDaily;
            _tabPageFormatDaily_UltraTab.Text = "Daily Style";
            _tabPageFormatWeekly_UltraTab.Key = "Weekly";
            _tabPageFormatWeekly_UltraTab.TabPage = this._tabPageFormatWeekly;
            _tabPageFormatWeekly_UltraTab.Text = "Weekly Style";
            _tabPageFormatMonthly_UltraTab.Key = "Monthly";
            _tabPageFormatMonthly_UltraTab.TabPage = this._tabPageFormatMonthly;
            _tabPageFormatMonthly_UltraTab.Text = "Monthly Style";
            _tabPageFormatYearly_UltraTab.Key = "Yearly";
            _tabPageFormatYearly_UltraTab.TabPage = this._tabPageFormatYearly;
            _tabPageFormatYearly_UltraTab.Text = "Yearly Style";
            _tabPageFormatTriFold_UltraTab.Key = "TriFold";
            _tabPageFormatTriFold_UltraTab.TabPage = this._tabPageFormatTriFold;
            _tabPageFormatTriFold_UltraTab.Text = "Tri-Fold Style";
            _tabPageFormatCalendarDetails_UltraTab.Key = "CalendarDetails";
            _tabPageFormatCalendarDetails_UltraTab.TabPage = this._tabPageFormatCalendarDetails;
            _tabPageFormatCalendarDetails_UltraTab.Text = "Calendar Details";
            _tabPageFormatMemo_UltraTab.Key = "Memo";
            _tabPageFormatMemo_UltraTab.TabPage = this._tabPageFormatMemo;
            _tabPageFormatMemo_UltraTab.Text = "Memo";
            this._tabControlFormat.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            _tabPageFormatDaily_UltraTab,
            _tabPageFormatWeekly_UltraTab,
            _tabPageFormatMonthly_UltraTab,
            _tabPageFormatYearly_UltraTab,
            _tabPageFormatTriFold_UltraTab,
            _tabPageFormatCalendarDetails_UltraTab,
            _tabPageFormatMemo_UltraTab});
            // 
            // _ultraTabSharedControlsPage2
            // 
            this._ultraTabSharedControlsPage2.Controls.Add(this._grpPrintRange);
            this._ultraTabSharedControlsPage2.Controls.Add(this._grpPreview);
            this._ultraTabSharedControlsPage2.Controls.Add(this._grpShading);
            this._ultraTabSharedControlsPage2.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabSharedControlsPage2.Name = "_ultraTabSharedControlsPage2";
            this._ultraTabSharedControlsPage2.Size = new System.Drawing.Size(494, 354);
            // 
            // _grpPrintRange
            // 
            this._grpPrintRange.Controls.Add(this._dtCboStartDate);
            this._grpPrintRange.Controls.Add(this._lblMemoStartDate);
            this._grpPrintRange.Controls.Add(this._dtCboEndDate);
            this._grpPrintRange.Controls.Add(this._lblMemoEndDate);
            this._grpPrintRange.Controls.Add(this._cboPrintRange);
            this._grpPrintRange.Location = new System.Drawing.Point(252, 104);
            this._grpPrintRange.Name = "_grpPrintRange";
            this._grpPrintRange.Size = new System.Drawing.Size(236, 140);
            this._grpPrintRange.TabIndex = 3;
            this._grpPrintRange.TabStop = false;
            this._grpPrintRange.Text = "Print Range";
            // 
            // _dtCboStartDate
            // 
            this._dtCboStartDate.DateButtons.Add(dtCboStartDate_DropDownControl);
            this._dtCboStartDate.Location = new System.Drawing.Point(88, 56);
            this._dtCboStartDate.Name = "_dtCboStartDate";
            this._dtCboStartDate.NonAutoSizeHeight = 21;
            this._dtCboStartDate.Size = new System.Drawing.Size(120, 21);
            this._dtCboStartDate.TabIndex = 7;
            this._dtCboStartDate.Value = ((object)(resources.GetObject("dtCboStartDate.Value")));
            // 
            // _lblMemoStartDate
            // 
            this._lblMemoStartDate.AutoSize = true;
            this._lblMemoStartDate.Location = new System.Drawing.Point(20, 60);
            this._lblMemoStartDate.Name = "_lblMemoStartDate";
            this._lblMemoStartDate.Size = new System.Drawing.Size(59, 15);
            this._lblMemoStartDate.TabIndex = 8;
            this._lblMemoStartDate.Text = "Start Date:";
            // 
            // _dtCboEndDate
            // 
            this._dtCboEndDate.DateButtons.Add(dtCboEndDate_DropDownControl);
            this._dtCboEndDate.Location = new System.Drawing.Point(88, 84);
            this._dtCboEndDate.Name = "_dtCboEndDate";
            this._dtCboEndDate.NonAutoSizeHeight = 21;
            this._dtCboEndDate.Size = new System.Drawing.Size(120, 21);
            this._dtCboEndDate.TabIndex = 7;
            this._dtCboEndDate.Value = ((object)(resources.GetObject("dtCboEndDate.Value")));
            // 
            // _lblMemoEndDate
            // 
            this._lblMemoEndDate.AutoSize = true;
            this._lblMemoEndDate.Location = new System.Drawing.Point(20, 88);
            this._lblMemoEndDate.Name = "_lblMemoEndDate";
            this._lblMemoEndDate.Size = new System.Drawing.Size(54, 15);
            this._lblMemoEndDate.TabIndex = 8;
            this._lblMemoEndDate.Text = "End Date:";
            // 
            // _cboPrintRange
            // 
            this._cboPrintRange.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboPrintRange.Location = new System.Drawing.Point(16, 28);
            this._cboPrintRange.Name = "_cboPrintRange";
            this._cboPrintRange.Size = new System.Drawing.Size(192, 22);
            this._cboPrintRange.TabIndex = 5;
            // 
            // _grpPreview
            // 
            this._grpPreview.Controls.Add(this._lblPreview);
            this._grpPreview.Location = new System.Drawing.Point(136, 8);
            this._grpPreview.Name = "_grpPreview";
            this._grpPreview.Size = new System.Drawing.Size(204, 88);
            this._grpPreview.TabIndex = 2;
            this._grpPreview.TabStop = false;
            this._grpPreview.Text = "Preview:";
            // 
            // _lblPreview
            // 
            Appearance3.Image = 3;
            Appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            Appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            this._lblPreview.Appearance = Appearance3;
            this._lblPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lblPreview.ImageList = this._imgListPreview;
            this._lblPreview.ImageSize = new System.Drawing.Size(96, 48);
            this._lblPreview.Location = new System.Drawing.Point(3, 17);
            this._lblPreview.Name = "_lblPreview";
            this._lblPreview.Size = new System.Drawing.Size(198, 68);
            this._lblPreview.TabIndex = 0;
            // 
            // _imgListPreview
            // 
            this._imgListPreview.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgListPreview.ImageStream")));
            this._imgListPreview.TransparentColor = System.Drawing.Color.Magenta;
            this._imgListPreview.Images.SetKeyName(0, "");
            this._imgListPreview.Images.SetKeyName(1, "");
            this._imgListPreview.Images.SetKeyName(2, "");
            this._imgListPreview.Images.SetKeyName(3, "");
            this._imgListPreview.Images.SetKeyName(4, "");
            this._imgListPreview.Images.SetKeyName(5, "");
            this._imgListPreview.Images.SetKeyName(6, "");
            this._imgListPreview.Images.SetKeyName(7, "");
            this._imgListPreview.Images.SetKeyName(8, "");
            this._imgListPreview.Images.SetKeyName(9, "");
            // 
            // _grpShading
            // 
            this._grpShading.BackColor = Color.Transparent;
            this._grpShading.Controls.Add(this._cboColorRenderMode);
            this._grpShading.Location = new System.Drawing.Point(252, 256);
            this._grpShading.Name = "_grpShading";
            this._grpShading.Size = new System.Drawing.Size(236, 64);
            this._grpShading.TabIndex = 1;
            this._grpShading.TabStop = false;
            this._grpShading.Text = "Shading";
            // 
            // _cboColorRenderMode
            // 
            this._cboColorRenderMode.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboColorRenderMode.Location = new System.Drawing.Point(16, 24);
            this._cboColorRenderMode.Name = "_cboColorRenderMode";
            this._cboColorRenderMode.Size = new System.Drawing.Size(200, 22);
            this._cboColorRenderMode.TabIndex = 0;
            // 
            // _tabPagePaper
            // 
            this._tabPagePaper.Controls.Add(this._PrinterSettingsControl1);
            this._tabPagePaper.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPagePaper.Name = "_tabPagePaper";
            this._tabPagePaper.Size = new System.Drawing.Size(494, 354);
            // 
            // _PrinterSettingsControl1
            // 
            this._PrinterSettingsControl1.BackColor = Color.Transparent;
            this._PrinterSettingsControl1.Location = new System.Drawing.Point(0, 0);
            this._PrinterSettingsControl1.Name = "_PrinterSettingsControl1";
            this._PrinterSettingsControl1.Size = new System.Drawing.Size(490, 320);
            this._PrinterSettingsControl1.TabIndex = 0;
            // 
            // _tabPageHeaderFooter
            // 
            this._tabPageHeaderFooter.Controls.Add(this._pnlToolbar);
            this._tabPageHeaderFooter.Controls.Add(this._chkReverseOnEvenPages);
            this._tabPageHeaderFooter.Controls.Add(this._lblHeader);
            this._tabPageHeaderFooter.Controls.Add(this._txtHeaderLeft);
            this._tabPageHeaderFooter.Controls.Add(this._btnHeaderFont);
            this._tabPageHeaderFooter.Controls.Add(this._txtHeaderFont);
            this._tabPageHeaderFooter.Controls.Add(this._txtHeaderMiddle);
            this._tabPageHeaderFooter.Controls.Add(this._txtHeaderRight);
            this._tabPageHeaderFooter.Controls.Add(this._txtFooterRight);
            this._tabPageHeaderFooter.Controls.Add(this._lblFooter);
            this._tabPageHeaderFooter.Controls.Add(this._txtFooterFont);
            this._tabPageHeaderFooter.Controls.Add(this._txtFooterMiddle);
            this._tabPageHeaderFooter.Controls.Add(this._txtFooterLeft);
            this._tabPageHeaderFooter.Controls.Add(this._btnFooterFont);
            this._tabPageHeaderFooter.Location = new System.Drawing.Point(-10000, -10000);
            this._tabPageHeaderFooter.Name = "_tabPageHeaderFooter";
            this._tabPageHeaderFooter.Size = new System.Drawing.Size(494, 354);
            // 
            // _pnlToolbar
            // 
            this._pnlToolbar.BackColor = Color.Transparent;
            this._pnlToolbar.BorderStyle = BorderStyle.FixedSingle;
            this._pnlToolbar.Controls.Add(this._btnToolbarUserName);
            this._pnlToolbar.Controls.Add(this._btnToolbarPageNumber);
            this._pnlToolbar.Controls.Add(this._btnToolbarTime);
            this._pnlToolbar.Controls.Add(this._btnToolbarDate);
            this._pnlToolbar.Location = new System.Drawing.Point(164, 256);
            this._pnlToolbar.Name = "_pnlToolbar";
            this._pnlToolbar.Size = new System.Drawing.Size(136, 24);
            this._pnlToolbar.TabIndex = 5;
            // 
            // _btnToolbarUserName
            // 
            this._btnToolbarUserName.AcceptsFocus = false;
            Appearance4.Image = resources.GetObject("Appearance3.Image");
            this._btnToolbarUserName.Appearance = Appearance4;
            this._btnToolbarUserName.AutoSize = true;
            this._btnToolbarUserName.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this._btnToolbarUserName.ImageTransparentColor = Color.Magenta;
            this._btnToolbarUserName.Location = new System.Drawing.Point(104, 0);
            this._btnToolbarUserName.Name = "_btnToolbarUserName";
            this._btnToolbarUserName.ShowOutline = false;
            this._btnToolbarUserName.Size = new System.Drawing.Size(24, 24);
            this._btnToolbarUserName.TabIndex = 3;
            this._btnToolbarUserName.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _btnToolbarPageNumber
            // 
            this._btnToolbarPageNumber.AcceptsFocus = false;
            Appearance5.Image = resources.GetObject("Appearance4.Image");
            this._btnToolbarPageNumber.Appearance = Appearance5;
            this._btnToolbarPageNumber.AutoSize = true;
            this._btnToolbarPageNumber.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this._btnToolbarPageNumber.ImageTransparentColor = Color.Magenta;
            this._btnToolbarPageNumber.Location = new System.Drawing.Point(8, 0);
            this._btnToolbarPageNumber.Name = "_btnToolbarPageNumber";
            this._btnToolbarPageNumber.ShowOutline = false;
            this._btnToolbarPageNumber.Size = new System.Drawing.Size(24, 24);
            this._btnToolbarPageNumber.TabIndex = 2;
            this._btnToolbarPageNumber.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _btnToolbarTime
            // 
            this._btnToolbarTime.AcceptsFocus = false;
            Appearance6.Image = resources.GetObject("Appearance5.Image");
            this._btnToolbarTime.Appearance = Appearance6;
            this._btnToolbarTime.AutoSize = true;
            this._btnToolbarTime.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this._btnToolbarTime.ImageTransparentColor = Color.Magenta;
            this._btnToolbarTime.Location = new System.Drawing.Point(72, 0);
            this._btnToolbarTime.Name = "_btnToolbarTime";
            this._btnToolbarTime.ShowOutline = false;
            this._btnToolbarTime.Size = new System.Drawing.Size(24, 24);
            this._btnToolbarTime.TabIndex = 1;
            this._btnToolbarTime.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _btnToolbarDate
            // 
            this._btnToolbarDate.AcceptsFocus = false;
            Appearance10.Image = resources.GetObject("Appearance6.Image");
            this._btnToolbarDate.Appearance = Appearance10;
            this._btnToolbarDate.AutoSize = true;
            this._btnToolbarDate.ButtonStyle = Infragistics.Win.UIElementButtonStyle.Borderless;
            this._btnToolbarDate.ImageTransparentColor = Color.Magenta;
            this._btnToolbarDate.Location = new System.Drawing.Point(40, 0);
            this._btnToolbarDate.Name = "_btnToolbarDate";
            this._btnToolbarDate.ShowOutline = false;
            this._btnToolbarDate.Size = new System.Drawing.Size(24, 24);
            this._btnToolbarDate.TabIndex = 0;
            this._btnToolbarDate.UseOsThemes = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _chkReverseOnEvenPages
            // 
            this._chkReverseOnEvenPages.BackColor = Color.Transparent;
            this._chkReverseOnEvenPages.BackColorInternal = Color.Transparent;
            this._chkReverseOnEvenPages.Location = new System.Drawing.Point(12, 256);
            this._chkReverseOnEvenPages.Name = "_chkReverseOnEvenPages";
            this._chkReverseOnEvenPages.Size = new System.Drawing.Size(144, 20);
            this._chkReverseOnEvenPages.TabIndex = 4;
            this._chkReverseOnEvenPages.Text = "Reverse on even pages";
            // 
            // _lblHeader
            // 
            this._lblHeader.AutoSize = true;
            this._lblHeader.BackColorInternal = Color.Transparent;
            this._lblHeader.Location = new System.Drawing.Point(12, 20);
            this._lblHeader.Name = "_lblHeader";
            this._lblHeader.Size = new System.Drawing.Size(44, 15);
            this._lblHeader.TabIndex = 3;
            this._lblHeader.Text = "Header:";
            // 
            // _txtHeaderLeft
            // 
            Appearance11.TextHAlignAsString = "Left";
            this._txtHeaderLeft.Appearance = Appearance11;
            this._txtHeaderLeft.AutoSize = false;
            this._txtHeaderLeft.Location = new System.Drawing.Point(12, 72);
            this._txtHeaderLeft.Multiline = true;
            this._txtHeaderLeft.Name = "_txtHeaderLeft";
            this._txtHeaderLeft.Size = new System.Drawing.Size(156, 52);
            this._txtHeaderLeft.TabIndex = 2;
            // 
            // _btnHeaderFont
            // 
            this._btnHeaderFont.BackColorInternal = Color.Transparent;
            this._btnHeaderFont.Location = new System.Drawing.Point(172, 40);
            this._btnHeaderFont.Name = "_btnHeaderFont";
            this._btnHeaderFont.Size = new System.Drawing.Size(56, 21);
            this._btnHeaderFont.TabIndex = 1;
            this._btnHeaderFont.Text = "Font...";
            // 
            // _txtHeaderFont
            // 
            this._txtHeaderFont.Location = new System.Drawing.Point(12, 40);
            this._txtHeaderFont.Name = "_txtHeaderFont";
            this._txtHeaderFont.ReadOnly = true;
            this._txtHeaderFont.Size = new System.Drawing.Size(156, 22);
            this._txtHeaderFont.TabIndex = 0;
            // 
            // _txtHeaderMiddle
            // 
            Appearance12.TextHAlignAsString = "Center";
            this._txtHeaderMiddle.Appearance = Appearance12;
            this._txtHeaderMiddle.AutoSize = false;
            this._txtHeaderMiddle.Location = new System.Drawing.Point(172, 72);
            this._txtHeaderMiddle.Multiline = true;
            this._txtHeaderMiddle.Name = "_txtHeaderMiddle";
            this._txtHeaderMiddle.Size = new System.Drawing.Size(156, 52);
            this._txtHeaderMiddle.TabIndex = 2;
            // 
            // _txtHeaderRight
            // 
            Appearance13.TextHAlignAsString = "Right";
            this._txtHeaderRight.Appearance = Appearance13;
            this._txtHeaderRight.AutoSize = false;
            this._txtHeaderRight.Location = new System.Drawing.Point(332, 72);
            this._txtHeaderRight.Multiline = true;
            this._txtHeaderRight.Name = "_txtHeaderRight";
            this._txtHeaderRight.Size = new System.Drawing.Size(156, 52);
            this._txtHeaderRight.TabIndex = 2;
            // 
            // _txtFooterRight
            // 
            Appearance14.TextHAlignAsString = "Right";
            this._txtFooterRight.Appearance = Appearance14;
            this._txtFooterRight.AutoSize = false;
            this._txtFooterRight.Location = new System.Drawing.Point(332, 192);
            this._txtFooterRight.Multiline = true;
            this._txtFooterRight.Name = "_txtFooterRight";
            this._txtFooterRight.Size = new System.Drawing.Size(156, 52);
            this._txtFooterRight.TabIndex = 2;
            // 
            // _lblFooter
            // 
            this._lblFooter.AutoSize = true;
            this._lblFooter.BackColorInternal = Color.Transparent;
            this._lblFooter.Location = new System.Drawing.Point(12, 140);
            this._lblFooter.Name = "_lblFooter";
            this._lblFooter.Size = new System.Drawing.Size(40, 15);
            this._lblFooter.TabIndex = 3;
            this._lblFooter.Text = "Footer:";
            // 
            // _txtFooterFont
            // 
            this._txtFooterFont.Location = new System.Drawing.Point(12, 160);
            this._txtFooterFont.Name = "_txtFooterFont";
            this._txtFooterFont.ReadOnly = true;
            this._txtFooterFont.Size = new System.Drawing.Size(156, 22);
            this._txtFooterFont.TabIndex = 0;
            // 
            // _txtFooterMiddle
            // 
            Appearance15.TextHAlignAsString = "Center";
            this._txtFooterMiddle.Appearance = Appearance15;
            this._txtFooterMiddle.AutoSize = false;
            this._txtFooterMiddle.Location = new System.Drawing.Point(172, 192);
            this._txtFooterMiddle.Multiline = true;
            this._txtFooterMiddle.Name = "_txtFooterMiddle";
            this._txtFooterMiddle.Size = new System.Drawing.Size(156, 52);
            this._txtFooterMiddle.TabIndex = 2;
            // 
            // _txtFooterLeft
            // 
            Appearance16.TextHAlignAsString = "Left";
            this._txtFooterLeft.Appearance = Appearance16;
            this._txtFooterLeft.AutoSize = false;
            this._txtFooterLeft.Location = new System.Drawing.Point(12, 192);
            this._txtFooterLeft.Multiline = true;
            this._txtFooterLeft.Name = "_txtFooterLeft";
            this._txtFooterLeft.Size = new System.Drawing.Size(156, 52);
            this._txtFooterLeft.TabIndex = 2;
            // 
            // _btnFooterFont
            // 
            this._btnFooterFont.BackColorInternal = Color.Transparent;
            this._btnFooterFont.Location = new System.Drawing.Point(172, 160);
            this._btnFooterFont.Name = "_btnFooterFont";
            this._btnFooterFont.Size = new System.Drawing.Size(56, 21);
            this._btnFooterFont.TabIndex = 1;
            this._btnFooterFont.Text = "Font...";
            // 
            // _tabControlMain
            // 
            this._tabControlMain.Controls.Add(this._ultraTabSharedControlsPage1);
            this._tabControlMain.Controls.Add(this._tabPageFormat);
            this._tabControlMain.Controls.Add(this._tabPagePaper);
            this._tabControlMain.Controls.Add(this._tabPageHeaderFooter);
            this._tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this._tabControlMain.Location = new System.Drawing.Point(0, 40);
            this._tabControlMain.Name = "_tabControlMain";
            this._tabControlMain.SharedControlsPage = this._ultraTabSharedControlsPage1;
            this._tabControlMain.Size = new System.Drawing.Size(498, 380);
            this._tabControlMain.TabIndex = 5;
            this._tabControlMain.TabPadding = new System.Drawing.Size(10, 1);
            UltraTab_Style.Key = "Format";
            UltraTab_Style.TabPage = this._tabPageFormat;
            UltraTab_Style.Text = "Format";
            UltraTab_Paper.Key = "Paper";
            UltraTab_Paper.TabPage = this._tabPagePaper;
            UltraTab_Paper.Text = "Paper";
            UltraTab_HeaderFooter.Key = "HeaderFooter";
            UltraTab_HeaderFooter.TabPage = this._tabPageHeaderFooter;
            UltraTab_HeaderFooter.Text = "Header/Footer";
            this._tabControlMain.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            UltraTab_Style,
            UltraTab_Paper,
            UltraTab_HeaderFooter});
            // 
            // _ultraTabSharedControlsPage1
            // 
            this._ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this._ultraTabSharedControlsPage1.Name = "_ultraTabSharedControlsPage1";
            this._ultraTabSharedControlsPage1.Size = new System.Drawing.Size(494, 354);
            // 
            // _pnlTop
            // 
            this._pnlTop.Controls.Add(this._cboStyleName);
            this._pnlTop.Controls.Add(this._lblStyleName);
            this._pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._pnlTop.Location = new System.Drawing.Point(0, 0);
            this._pnlTop.Name = "_pnlTop";
            this._pnlTop.Size = new System.Drawing.Size(498, 40);
            this._pnlTop.TabIndex = 3;
            // 
            // _cboStyleName
            // 
            this._cboStyleName.DropDownButtonDisplayStyle = Infragistics.Win.ButtonDisplayStyle.Always;
            this._cboStyleName.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this._cboStyleName.Location = new System.Drawing.Point(92, 8);
            this._cboStyleName.Name = "_cboStyleName";
            this._cboStyleName.ReadOnly = true;
            this._cboStyleName.Size = new System.Drawing.Size(160, 22);
            this._cboStyleName.TabIndex = 1;
            // 
            // _lblStyleName
            // 
            this._lblStyleName.AutoSize = true;
            this._lblStyleName.Location = new System.Drawing.Point(16, 12);
            this._lblStyleName.Name = "_lblStyleName";
            this._lblStyleName.Size = new System.Drawing.Size(65, 15);
            this._lblStyleName.TabIndex = 0;
            this._lblStyleName.Text = "Style Name:";
            // 
            // _fontDialog1
            // 
            this._fontDialog1.Color = System.Drawing.SystemColors.WindowText;
            this._fontDialog1.FontMustExist = true;
            this._fontDialog1.ShowColor = true;
            // 
            // _pnlBottom
            // 
            this._pnlBottom.Controls.Add(this._btnPrint);
            this._pnlBottom.Controls.Add(this._btnPrintPreview);
            this._pnlBottom.Controls.Add(this._btnCancel);
            this._pnlBottom.Controls.Add(this._btnOk);
            this._pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._pnlBottom.Location = new System.Drawing.Point(0, 388);
            this._pnlBottom.Name = "_pnlBottom";
            this._pnlBottom.Size = new System.Drawing.Size(498, 32);
            this._pnlBottom.TabIndex = 4;
            // 
            // _btnPrint
            // 
            this._btnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._btnPrint.BackColorInternal = Color.Transparent;
            this._btnPrint.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnPrint.Location = new System.Drawing.Point(400, 4);
            this._btnPrint.Name = "_btnPrint";
            this._btnPrint.Size = new System.Drawing.Size(92, 24);
            this._btnPrint.TabIndex = 2;
            this._btnPrint.Text = "&Print...";
            // 
            // _btnPrintPreview
            // 
            this._btnPrintPreview.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._btnPrintPreview.BackColorInternal = Color.Transparent;
            this._btnPrintPreview.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnPrintPreview.Location = new System.Drawing.Point(304, 4);
            this._btnPrintPreview.Name = "_btnPrintPreview";
            this._btnPrintPreview.Size = new System.Drawing.Size(92, 24);
            this._btnPrintPreview.TabIndex = 2;
            this._btnPrintPreview.Text = "Print Pre&view...";
            // 
            // _btnCancel
            // 
            this._btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._btnCancel.BackColorInternal = Color.Transparent;
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(204, 4);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(92, 24);
            this._btnCancel.TabIndex = 2;
            this._btnCancel.Text = "Cancel";
            // 
            // _btnOk
            // 
            this._btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this._btnOk.BackColorInternal = Color.Transparent;
            this._btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this._btnOk.Location = new System.Drawing.Point(108, 4);
            this._btnOk.Name = "_btnOk";
            this._btnOk.Size = new System.Drawing.Size(92, 24);
            this._btnOk.TabIndex = 2;
            this._btnOk.Text = "OK";
            // 
            // UltraPageSetup
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(498, 420);
            this.Controls.Add(this._pnlBottom);
            this.Controls.Add(this._tabControlMain);
            this.Controls.Add(this._pnlTop);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UltraPageSetup";
            this.Text = "UltraPageSetup";
            this._tabPageFormatDaily.ResumeLayout(false);
            this._grpDailyOptions.ResumeLayout(false);
            this._grpDailyOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboDailyPrintFrom).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkDailyIncludeCalNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDailyPagesPerDay).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkDailyIncludeBlankNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkDailyIncludeLinedNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboDailyPrintTo).EndInit();
            this._tabPageFormatWeekly.ResumeLayout(false);
            this._grpWeeklyOptions.ResumeLayout(false);
            this._grpWeeklyOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._optWeeklyArrangeDays).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyExcludeWeekends).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboWeeklyPrintFrom).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyIncludeCalNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboWeeklyPagesPerWeek).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyIncludeBlankNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkWeeklyIncludeLinedNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboWeeklyPrintTo).EndInit();
            this._tabPageFormatMonthly.ResumeLayout(false);
            this._grpMonthlyOptions.ResumeLayout(false);
            this._grpMonthlyOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyExcludeWeekends).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyPrintOneMonthPerPage).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyIncludeCalNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboMonthlyPagesPerMonth).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyIncludeBlankNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkMonthlyIncludeLinedNotes).EndInit();
            this._tabPageFormatYearly.ResumeLayout(false);
            this._grpYearlyOptions.ResumeLayout(false);
            this._grpYearlyOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkYearlyIncludeCalNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkYearlyIncludeBlankNotes).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._chkYearlyIncludeLinedNotes).EndInit();
            this._tabPageFormatTriFold.ResumeLayout(false);
            this._grpTriFoldOptions.ResumeLayout(false);
            this._grpTriFoldOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldOwnerDisplayStyle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldRightSection).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldMiddleSection).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboTriFoldLeftSection).EndInit();
            this._tabPageFormatCalendarDetails.ResumeLayout(false);
            this._grpCalDetailsOptions.ResumeLayout(false);
            this._grpCalDetailsOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkCalDetailsBreakMode).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboCalDetailsBreakMode).EndInit();
            this._tabPageFormatMemo.ResumeLayout(false);
            this._grpMemoOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._chkMemoStartEachItemOnNewPage).EndInit();
            this._tabPageFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this._tabControlFormat).EndInit();
            this._tabControlFormat.ResumeLayout(false);
            this._ultraTabSharedControlsPage2.ResumeLayout(false);
            this._grpPrintRange.ResumeLayout(false);
            this._grpPrintRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._dtCboStartDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._dtCboEndDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._cboPrintRange).EndInit();
            this._grpPreview.ResumeLayout(false);
            this._grpShading.ResumeLayout(false);
            this._grpShading.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboColorRenderMode).EndInit();
            this._tabPagePaper.ResumeLayout(false);
            this._tabPageHeaderFooter.ResumeLayout(false);
            this._tabPageHeaderFooter.PerformLayout();
            this._pnlToolbar.ResumeLayout(false);
            this._pnlToolbar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._chkReverseOnEvenPages).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderFont).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderMiddle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtHeaderRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterRight).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterFont).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterMiddle).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._txtFooterLeft).EndInit();
            ((System.ComponentModel.ISupportInitialize)this._tabControlMain).EndInit();
            this._tabControlMain.ResumeLayout(false);
            this._pnlTop.ResumeLayout(false);
            this._pnlTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this._cboStyleName).EndInit();
            this._pnlBottom.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tabPageFormatDaily;
        private Infragistics.Win.Misc.UltraGroupBox _grpDailyOptions;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDailyPrintFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDailyIncludeCalNotes;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDailyPagesPerDay;
        private Infragistics.Win.Misc.UltraLabel _lblDailyLayout;
        private Infragistics.Win.Misc.UltraLabel _lblDailyInclude;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDailyIncludeBlankNotes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkDailyIncludeLinedNotes;
        private Infragistics.Win.Misc.UltraLabel _lblDailyPrintFrom;
        private Infragistics.Win.Misc.UltraLabel _lblDailyPrintTo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboDailyPrintTo;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tabPageFormatWeekly;
        private Infragistics.Win.Misc.UltraGroupBox _grpWeeklyOptions;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet _optWeeklyArrangeDays;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWeeklyExcludeWeekends;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboWeeklyPrintFrom;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWeeklyIncludeCalNotes;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboWeeklyPagesPerWeek;
        private Infragistics.Win.Misc.UltraLabel _lblWeeklyLayout;
        private Infragistics.Win.Misc.UltraLabel _lblWeeklyInclude;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWeeklyIncludeBlankNotes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkWeeklyIncludeLinedNotes;
        private Infragistics.Win.Misc.UltraLabel _lblWeeklyPrintFrom;
        private Infragistics.Win.Misc.UltraLabel _lblWeeklyPrintTo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboWeeklyPrintTo;
        private Infragistics.Win.Misc.UltraLabel _lblWeeklyArrangeDays;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tabPageFormatMonthly;
        private Infragistics.Win.Misc.UltraGroupBox _grpMonthlyOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMonthlyExcludeWeekends;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMonthlyPrintOneMonthPerPage;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMonthlyIncludeCalNotes;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboMonthlyPagesPerMonth;
        private Infragistics.Win.Misc.UltraLabel _lblMonthlyLayout;
        private Infragistics.Win.Misc.UltraLabel _lblMonthlyInclude;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMonthlyIncludeBlankNotes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkMonthlyIncludeLinedNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tabPageFormatYearly;
        private Infragistics.Win.Misc.UltraGroupBox _grpYearlyOptions;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkYearlyIncludeCalNotes;
        private Infragistics.Win.Misc.UltraLabel _lblYearlyInclude;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkYearlyIncludeBlankNotes;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor _chkYearlyIncludeLinedNotes;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tabPageFormatTriFold;
        private Infragistics.Win.Misc.UltraGroupBox _grpTriFoldOptions;
        private Infragistics.Win.Misc.UltraLabel _lblTriFoldLayoutStyle;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTriFoldOwnerDisplayStyle;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTriFoldRightSection;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTriFoldMiddleSection;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboTriFoldLeftSection;
        private Infragistics.Win.Misc.UltraLabel _lblTriFoldRightSection;
        private Infragistics.Win.Misc.UltraLabel _lblTriFoldMiddleSection;
        private Infragistics.Win.Misc.UltraLabel _lblTriFoldLeftSection;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tabPageFormatCalendarDetails;
        private Infragistics.Win.Misc.UltraGroupBox _grpCalDetailsOptions;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl _tabPageFormat;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _tabControlFormat;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _ultraTabSharedControlsPage2;
        private Infragistics.Win.Misc.UltraGroupBox _grpPrintRange;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo _dtCboStartDate;
        private Infragistics.Win.Misc.UltraLabel _lblMemoStartDate;
        private Infragistics.Win.UltraWinSchedule.UltraCalendarCombo _dtCboEndDate;
        private Infragistics.Win.Misc.UltraLabel _lblMemoEndDate;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboPrintRange;
        private Infragistics.Win.Misc.UltraGroupBox _grpPreview;
        private Infragistics.Win.Misc.UltraLabel _lblPreview;
        private System.Windows.Forms.ImageList _imgListPreview;
        private Infragistics.Win.Misc.UltraGroupBox _grpShading;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor _cboColorRenderMode;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl _tabControlMain;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage _ultraTabSharedControlsPage1;
    }
}
