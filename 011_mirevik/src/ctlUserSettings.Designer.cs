using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraTab;
using DevExpress.XtraBars.Docking2010;
using mirevik.My;
using DevExpress.XtraEditors.Mask;
using DevExpress.Utils.Svg;
using DevExpress.Utils.Drawing;
using DevExpress.Utils;

namespace mirevik
{

	public partial class ctlUserSettings : XtraUserControl
	{

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
		{
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlUserSettings));
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.ContextButton contextButton1 = new DevExpress.Utils.ContextButton();
            DevExpress.Utils.ContextButton contextButton2 = new DevExpress.Utils.ContextButton();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.tabControlUserSettings = new DevExpress.XtraTab.XtraTabControl();
            this.pageMainSettings = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlUserSettings = new DevExpress.XtraLayout.LayoutControl();
            this.chkFloatBOMWindows = new DevExpress.XtraEditors.CheckEdit();
            this.txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.chkVoiceFeedback = new DevExpress.XtraEditors.CheckEdit();
            this.txtDefaultGreeting = new DevExpress.XtraEditors.MemoEdit();
            this.cboStartingLocation = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCynclylPath = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSpecVersion = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboSpecPath = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkReturnReceipts = new DevExpress.XtraEditors.CheckEdit();
            this.chkManagedLeads = new DevExpress.XtraEditors.CheckEdit();
            this.chkMFGDiscount = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowQuickSearch = new DevExpress.XtraEditors.CheckEdit();
            this.chkExpandQuotes = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPicturesInBOM = new DevExpress.XtraEditors.CheckEdit();
            this.chkAssignHelpDeskToMe = new DevExpress.XtraEditors.CheckEdit();
            this.chkConfirmOnExit = new DevExpress.XtraEditors.CheckEdit();
            this.picProfilePic = new DevExpress.XtraEditors.PictureEdit();
            this.cboDefaultSIFImport = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupSIFSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSpecVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSpecPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCynclyPath = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemImportToUse = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemConfirmClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLeads = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReturnReceipts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQuickSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHelpDeskIncidents = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStartingLocation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupBOM = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemMFGDiscount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExpandQuotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBOMPictures = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemCanFloatBOMWindows = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupVoiceSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDefaultGreeting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemVoiceFeedback = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupUserInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupProfilePicture = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProfilePicture = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageOutlookCalendar = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlUserOutlookCalSettings = new DevExpress.XtraLayout.LayoutControl();
            this.gridUserEventSettings = new DevExpress.XtraGrid.GridControl();
            this.viewEventSettings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUserEventsUserID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserEventsUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserEventsSchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCanSchedule = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserEventsEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCanEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUserEventsDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridCanDelete = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.cboDevice = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkIntegrateOutlookEmail = new DevExpress.XtraEditors.CheckEdit();
            this.chkIntegrateContacts = new DevExpress.XtraEditors.CheckEdit();
            this.chkIntegrateCalendar = new DevExpress.XtraEditors.CheckEdit();
            this.layoutGroupOutlookAndCalendar = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupUserEventSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEventSharingGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupOutlookIntegration = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIntegrateContacts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIntegrateCalendar = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIntegrateEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.pageRememberedReports = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlUserReportSettings = new DevExpress.XtraLayout.LayoutControl();
            this.gridRememberedReports = new DevExpress.XtraGrid.GridControl();
            this.viewRememberedReports = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colReportsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportsOriginalReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportsUseOriginal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReportsCustomReport = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridCustomReport = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colReportsDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnGridDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.layoutGroupReportSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupReports = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemReportsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.pageStartupWindows = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlUserStartupWindows = new DevExpress.XtraLayout.LayoutControl();
            this.gridUserStartupWindows = new DevExpress.XtraGrid.GridControl();
            this.viewStartupWindows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStartupWindowsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartupWindowsFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartupWindowsShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartupWindowsOpenOnStartup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStartupWindowsPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridStartupPriority = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.layoutGroupStartupWindows = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupStartupGrid = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemStartupWindowGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboDefaultEmail = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutItemDefaultEmail = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlUserSettings)).BeginInit();
            this.tabControlUserSettings.SuspendLayout();
            this.pageMainSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserSettings)).BeginInit();
            this.layoutControlUserSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkFloatBOMWindows.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVoiceFeedback.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultGreeting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartingLocation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCynclylPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecPath.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnReceipts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagedLeads.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMFGDiscount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowQuickSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpandQuotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPicturesInBOM.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssignHelpDeskToMe.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmOnExit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfilePic.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSIFImport.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSIFSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCynclyPath)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportToUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfirmClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnReceipts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuickSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelpDeskIncidents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartingLocation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMFGDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpandQuotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMPictures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCanFloatBOMWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupVoiceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultGreeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVoiceFeedback)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUserInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProfilePicture)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfilePicture)).BeginInit();
            this.pageOutlookCalendar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserOutlookCalSettings)).BeginInit();
            this.layoutControlUserOutlookCalSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserEventSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEventSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCanSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCanEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCanDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDevice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrateOutlookEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrateContacts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrateCalendar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutlookAndCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUserEventSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventSharingGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutlookIntegration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIntegrateContacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIntegrateCalendar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIntegrateEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            this.pageRememberedReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserReportSettings)).BeginInit();
            this.layoutControlUserReportSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRememberedReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRememberedReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridCustomReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReportSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReports)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportsGrid)).BeginInit();
            this.pageStartupWindows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserStartupWindows)).BeginInit();
            this.layoutControlUserStartupWindows.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserStartupWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStartupWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridStartupPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStartupWindows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStartupGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartupWindowGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultEmail)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlUserSettings
            // 
            this.tabControlUserSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlUserSettings.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControlUserSettings.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.tabControlUserSettings.Location = new System.Drawing.Point(0, 0);
            this.tabControlUserSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.tabControlUserSettings.Name = "tabControlUserSettings";
            this.tabControlUserSettings.SelectedTabPage = this.pageMainSettings;
            this.tabControlUserSettings.Size = new System.Drawing.Size(877, 623);
            this.tabControlUserSettings.TabIndex = 0;
            this.tabControlUserSettings.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.pageMainSettings,
            this.pageOutlookCalendar,
            this.pageRememberedReports,
            this.pageStartupWindows});
            this.tabControlUserSettings.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlUserSettings_SelectedPageChanged);
            // 
            // pageMainSettings
            // 
            this.pageMainSettings.Controls.Add(this.layoutControlUserSettings);
            this.pageMainSettings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageMainSettings.ImageOptions.SvgImage")));
            this.pageMainSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.pageMainSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pageMainSettings.Name = "pageMainSettings";
            this.pageMainSettings.Size = new System.Drawing.Size(746, 621);
            this.pageMainSettings.Text = "User Settings";
            // 
            // layoutControlUserSettings
            // 
            this.layoutControlUserSettings.Controls.Add(this.chkFloatBOMWindows);
            this.layoutControlUserSettings.Controls.Add(this.txtUserID);
            this.layoutControlUserSettings.Controls.Add(this.txtEmail);
            this.layoutControlUserSettings.Controls.Add(this.txtPhone);
            this.layoutControlUserSettings.Controls.Add(this.chkVoiceFeedback);
            this.layoutControlUserSettings.Controls.Add(this.txtDefaultGreeting);
            this.layoutControlUserSettings.Controls.Add(this.cboStartingLocation);
            this.layoutControlUserSettings.Controls.Add(this.cboCynclylPath);
            this.layoutControlUserSettings.Controls.Add(this.cboSpecVersion);
            this.layoutControlUserSettings.Controls.Add(this.cboSpecPath);
            this.layoutControlUserSettings.Controls.Add(this.chkReturnReceipts);
            this.layoutControlUserSettings.Controls.Add(this.chkManagedLeads);
            this.layoutControlUserSettings.Controls.Add(this.chkMFGDiscount);
            this.layoutControlUserSettings.Controls.Add(this.chkShowQuickSearch);
            this.layoutControlUserSettings.Controls.Add(this.chkExpandQuotes);
            this.layoutControlUserSettings.Controls.Add(this.chkShowPicturesInBOM);
            this.layoutControlUserSettings.Controls.Add(this.chkAssignHelpDeskToMe);
            this.layoutControlUserSettings.Controls.Add(this.chkConfirmOnExit);
            this.layoutControlUserSettings.Controls.Add(this.picProfilePic);
            this.layoutControlUserSettings.Controls.Add(this.cboDefaultSIFImport);
            this.layoutControlUserSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUserSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUserSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.layoutControlUserSettings.Name = "layoutControlUserSettings";
            this.layoutControlUserSettings.Root = this.Root;
            this.layoutControlUserSettings.Size = new System.Drawing.Size(746, 621);
            this.layoutControlUserSettings.TabIndex = 0;
            this.layoutControlUserSettings.Text = "layoutControl1";
            // 
            // chkFloatBOMWindows
            // 
            this.chkFloatBOMWindows.Location = new System.Drawing.Point(14, 526);
            this.chkFloatBOMWindows.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkFloatBOMWindows.Name = "chkFloatBOMWindows";
            this.chkFloatBOMWindows.Properties.Caption = "Allow Floating / Undocking New BOM Grids";
            this.chkFloatBOMWindows.Size = new System.Drawing.Size(352, 20);
            this.chkFloatBOMWindows.StyleController = this.layoutControlUserSettings;
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Allow Floating / Undocking New BOM Grids";
            toolTipItem1.Text = "Allows you to drag a grid in the BOM out of the window.\r\n\r\nEx: drag to another scr" +
    "een.\r\n\r\nThis is UNCHECKED by default to avoid accidently floating\r\nwindows when" +
    " not desired.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.chkFloatBOMWindows.SuperTip = superToolTip1;
            this.chkFloatBOMWindows.TabIndex = 29;
            this.chkFloatBOMWindows.CheckedChanged += new System.EventHandler(this.chkFloatBOMWindows_CheckedChanged);
            // 
            // txtUserID
            // 
            this.txtUserID.Enabled = false;
            this.txtUserID.Location = new System.Drawing.Point(120, 38);
            this.txtUserID.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Size = new System.Drawing.Size(246, 22);
            this.txtUserID.StyleController = this.layoutControlUserSettings;
            this.txtUserID.TabIndex = 28;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(120, 86);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(246, 22);
            this.txtEmail.StyleController = this.layoutControlUserSettings;
            this.txtEmail.TabIndex = 26;
            this.txtEmail.EditValueChanged += new System.EventHandler(this.txtEmail_EditValueChanged);
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(120, 62);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtPhone.Properties.MaskSettings.Set("MaskManagerSignature", "ignoreMaskBlank=True");
            this.txtPhone.Properties.MaskSettings.Set("mask", "(000) 000-0000");
            this.txtPhone.Properties.UseMaskAsDisplayFormat = true;
            this.txtPhone.Size = new System.Drawing.Size(246, 22);
            this.txtPhone.StyleController = this.layoutControlUserSettings;
            this.txtPhone.TabIndex = 25;
            this.txtPhone.EditValueChanged += new System.EventHandler(this.txtPhone_EditValueChanged);
            // 
            // chkVoiceFeedback
            // 
            this.chkVoiceFeedback.Location = new System.Drawing.Point(380, 587);
            this.chkVoiceFeedback.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkVoiceFeedback.Name = "chkVoiceFeedback";
            this.chkVoiceFeedback.Properties.Caption = "Use Voice Feedback";
            this.chkVoiceFeedback.Size = new System.Drawing.Size(352, 20);
            this.chkVoiceFeedback.StyleController = this.layoutControlUserSettings;
            this.chkVoiceFeedback.TabIndex = 24;
            this.chkVoiceFeedback.CheckedChanged += new System.EventHandler(this.chkVoiceFeedback_CheckedChanged);
            // 
            // txtDefaultGreeting
            // 
            this.txtDefaultGreeting.Location = new System.Drawing.Point(486, 460);
            this.txtDefaultGreeting.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.txtDefaultGreeting.Name = "txtDefaultGreeting";
            this.txtDefaultGreeting.Size = new System.Drawing.Size(246, 125);
            this.txtDefaultGreeting.StyleController = this.layoutControlUserSettings;
            this.txtDefaultGreeting.TabIndex = 23;
            // 
            // cboStartingLocation
            // 
            this.cboStartingLocation.Location = new System.Drawing.Point(120, 370);
            this.cboStartingLocation.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboStartingLocation.Name = "cboStartingLocation";
            this.cboStartingLocation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboStartingLocation.Properties.NullText = "";
            this.cboStartingLocation.Size = new System.Drawing.Size(246, 22);
            this.cboStartingLocation.StyleController = this.layoutControlUserSettings;
            this.cboStartingLocation.TabIndex = 22;
            this.cboStartingLocation.EditValueChanged += new System.EventHandler(this.cboStartingLocation_EditValueChanged);
            // 
            // cboCynclylPath
            // 
            this.cboCynclylPath.Location = new System.Drawing.Point(486, 308);
            this.cboCynclylPath.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboCynclylPath.Name = "cboCynclylPath";
            editorButtonImageOptions1.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cboCynclylPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnBrowse", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboCynclylPath.Size = new System.Drawing.Size(246, 22);
            this.cboCynclylPath.StyleController = this.layoutControlUserSettings;
            this.cboCynclylPath.TabIndex = 19;
            this.cboCynclylPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboCynclylPath_ButtonClick);
            // 
            // cboSpecVersion
            // 
            this.cboSpecVersion.Location = new System.Drawing.Point(486, 260);
            this.cboSpecVersion.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboSpecVersion.Name = "cboSpecVersion";
            this.cboSpecVersion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboSpecVersion.Properties.Items.AddRange(new object[] {
            "5",
            "4"});
            this.cboSpecVersion.Size = new System.Drawing.Size(246, 22);
            this.cboSpecVersion.StyleController = this.layoutControlUserSettings;
            this.cboSpecVersion.TabIndex = 17;
            this.cboSpecVersion.EditValueChanged += new System.EventHandler(this.cboSpecVersion_EditValueChanged);
            // 
            // cboSpecPath
            // 
            this.cboSpecPath.Location = new System.Drawing.Point(486, 284);
            this.cboSpecPath.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboSpecPath.Name = "cboSpecPath";
            editorButtonImageOptions2.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions2.SvgImage = global::mirevik.My.Resources.Resources.SpecIcon;
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cboSpecPath.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Browse", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "btnBrowse", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboSpecPath.Size = new System.Drawing.Size(246, 22);
            this.cboSpecPath.StyleController = this.layoutControlUserSettings;
            this.cboSpecPath.TabIndex = 16;
            this.cboSpecPath.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboSpecPath_ButtonClick);
            // 
            // chkReturnReceipts
            // 
            this.chkReturnReceipts.Location = new System.Drawing.Point(14, 326);
            this.chkReturnReceipts.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkReturnReceipts.Name = "chkReturnReceipts";
            this.chkReturnReceipts.Properties.Caption = "Request Return Receipts on Action Items";
            this.chkReturnReceipts.Size = new System.Drawing.Size(352, 20);
            this.chkReturnReceipts.StyleController = this.layoutControlUserSettings;
            this.chkReturnReceipts.TabIndex = 15;
            this.chkReturnReceipts.CheckedChanged += new System.EventHandler(this.chkReturnReceipts_CheckedChanged);
            // 
            // chkManagedLeads
            // 
            this.chkManagedLeads.Location = new System.Drawing.Point(14, 282);
            this.chkManagedLeads.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkManagedLeads.Name = "chkManagedLeads";
            this.chkManagedLeads.Properties.Caption = "Show Leads for managed Salespeople";
            this.chkManagedLeads.Size = new System.Drawing.Size(352, 20);
            this.chkManagedLeads.StyleController = this.layoutControlUserSettings;
            this.chkManagedLeads.TabIndex = 14;
            this.chkManagedLeads.CheckedChanged += new System.EventHandler(this.chkManagedLeads_CheckedChanged);
            // 
            // chkMFGDiscount
            // 
            this.chkMFGDiscount.Location = new System.Drawing.Point(14, 504);
            this.chkMFGDiscount.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkMFGDiscount.Name = "chkMFGDiscount";
            this.chkMFGDiscount.Properties.Caption = "Adjust MFG Discount Instead of Cost when changing List in BOM";
            this.chkMFGDiscount.Size = new System.Drawing.Size(352, 20);
            this.chkMFGDiscount.StyleController = this.layoutControlUserSettings;
            this.chkMFGDiscount.TabIndex = 12;
            this.chkMFGDiscount.CheckedChanged += new System.EventHandler(this.chkMFGDiscount_CheckedChanged);
            // 
            // chkShowQuickSearch
            // 
            this.chkShowQuickSearch.Location = new System.Drawing.Point(14, 304);
            this.chkShowQuickSearch.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkShowQuickSearch.Name = "chkShowQuickSearch";
            this.chkShowQuickSearch.Properties.Caption = "Always show the Quick Search Toolbar";
            this.chkShowQuickSearch.Size = new System.Drawing.Size(352, 20);
            this.chkShowQuickSearch.StyleController = this.layoutControlUserSettings;
            this.chkShowQuickSearch.TabIndex = 11;
            this.chkShowQuickSearch.CheckedChanged += new System.EventHandler(this.chkShowQuickSearch_CheckedChanged);
            // 
            // chkExpandQuotes
            // 
            this.chkExpandQuotes.Location = new System.Drawing.Point(14, 482);
            this.chkExpandQuotes.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkExpandQuotes.Name = "chkExpandQuotes";
            this.chkExpandQuotes.Properties.Caption = "Automatically expand Quotes to show related Options";
            this.chkExpandQuotes.Size = new System.Drawing.Size(352, 20);
            this.chkExpandQuotes.StyleController = this.layoutControlUserSettings;
            this.chkExpandQuotes.TabIndex = 10;
            this.chkExpandQuotes.CheckedChanged += new System.EventHandler(this.chkExpandQuotes_CheckedChanged);
            // 
            // chkShowPicturesInBOM
            // 
            this.chkShowPicturesInBOM.Location = new System.Drawing.Point(14, 460);
            this.chkShowPicturesInBOM.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkShowPicturesInBOM.Name = "chkShowPicturesInBOM";
            this.chkShowPicturesInBOM.Properties.Caption = "Show Pictures in the BOM Items Grid";
            this.chkShowPicturesInBOM.Size = new System.Drawing.Size(352, 20);
            this.chkShowPicturesInBOM.StyleController = this.layoutControlUserSettings;
            this.chkShowPicturesInBOM.TabIndex = 9;
            this.chkShowPicturesInBOM.CheckedChanged += new System.EventHandler(this.chkShowPicturesInBOM_CheckedChanged);
            // 
            // chkAssignHelpDeskToMe
            // 
            this.chkAssignHelpDeskToMe.Location = new System.Drawing.Point(14, 348);
            this.chkAssignHelpDeskToMe.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkAssignHelpDeskToMe.Name = "chkAssignHelpDeskToMe";
            this.chkAssignHelpDeskToMe.Properties.Caption = "Always assign Help Desk Incidents I create to me";
            this.chkAssignHelpDeskToMe.Size = new System.Drawing.Size(352, 20);
            this.chkAssignHelpDeskToMe.StyleController = this.layoutControlUserSettings;
            this.chkAssignHelpDeskToMe.TabIndex = 8;
            this.chkAssignHelpDeskToMe.CheckedChanged += new System.EventHandler(this.chkAssignHelpDeskToMe_CheckedChanged);
            // 
            // chkConfirmOnExit
            // 
            this.chkConfirmOnExit.Location = new System.Drawing.Point(14, 260);
            this.chkConfirmOnExit.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkConfirmOnExit.Name = "chkConfirmOnExit";
            this.chkConfirmOnExit.Properties.Caption = "Confirm before closing / exiting e-manage";
            this.chkConfirmOnExit.Size = new System.Drawing.Size(352, 20);
            this.chkConfirmOnExit.StyleController = this.layoutControlUserSettings;
            this.chkConfirmOnExit.TabIndex = 5;
            // 
            // picProfilePic
            // 
            this.picProfilePic.Location = new System.Drawing.Point(380, 38);
            this.picProfilePic.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.picProfilePic.Name = "picProfilePic";
            contextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Inside;
            contextButton1.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Center;
            contextButton1.Caption = "Browse";
            contextButton1.Id = new System.Guid("e93d62ad-50f3-4253-9371-81deabe18355");
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            contextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton1.Name = "btnAddPic";
            contextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            contextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Inside;
            contextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            contextButton2.AnchorAlignment = DevExpress.Utils.AnchorAlignment.Center;
            contextButton2.Caption = "Remove";
            contextButton2.Id = new System.Guid("63ed4ec4-5a9b-4d7b-9c64-c3756fb7fe10");
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            contextButton2.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            contextButton2.Name = "btnRemovePic";
            contextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.picProfilePic.Properties.ContextButtons.Add(contextButton1);
            this.picProfilePic.Properties.ContextButtons.Add(contextButton2);
            this.picProfilePic.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.picProfilePic.Size = new System.Drawing.Size(352, 184);
            this.picProfilePic.StyleController = this.layoutControlUserSettings;
            this.picProfilePic.TabIndex = 4;
            this.picProfilePic.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.picProfilePic_ContextButtonClick);
            // 
            // cboDefaultSIFImport
            // 
            this.cboDefaultSIFImport.Location = new System.Drawing.Point(486, 332);
            this.cboDefaultSIFImport.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboDefaultSIFImport.Name = "cboDefaultSIFImport";
            this.cboDefaultSIFImport.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboDefaultSIFImport.Properties.NullText = "";
            this.cboDefaultSIFImport.Properties.PopupSizeable = false;
            this.cboDefaultSIFImport.Size = new System.Drawing.Size(246, 22);
            this.cboDefaultSIFImport.StyleController = this.layoutControlUserSettings;
            this.cboDefaultSIFImport.TabIndex = 18;
            this.cboDefaultSIFImport.EditValueChanged += new System.EventHandler(this.cboDefaultSIFImport_EditValueChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupSIFSettings,
            this.layoutGroupGeneral,
            this.layoutGroupBOM,
            this.layoutGroupVoiceSettings,
            this.layoutGroupUserInfo,
            this.layoutGroupProfilePicture});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(746, 621);
            this.Root.TextVisible = false;
            // 
            // layoutGroupSIFSettings
            // 
            this.layoutGroupSIFSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSIFSettings.CaptionImageOptions.SvgImage")));
            this.layoutGroupSIFSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Clear Default Specifier";
            toolTipItem2.Text = resources.GetString("toolTipItem2.Text");
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.layoutGroupSIFSettings.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Clear Default Specifier", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "btnClearDefaultSpecifier", -1)});
            this.layoutGroupSIFSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutGroupSIFSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSpecVersion,
            this.layoutItemSpecPath,
            this.layoutItemCynclyPath,
            this.emptySpaceItem2,
            this.layoutItemImportToUse});
            this.layoutGroupSIFSettings.Location = new System.Drawing.Point(366, 222);
            this.layoutGroupSIFSettings.Name = "layoutGroupSIFSettings";
            this.layoutGroupSIFSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupSIFSettings.Size = new System.Drawing.Size(366, 200);
            this.layoutGroupSIFSettings.Text = "SIF Settings";
            this.layoutGroupSIFSettings.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSIFSettings_CustomButtonClick);
            // 
            // layoutItemSpecVersion
            // 
            this.layoutItemSpecVersion.Control = this.cboSpecVersion;
            this.layoutItemSpecVersion.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSpecVersion.Name = "layoutItemSpecVersion";
            this.layoutItemSpecVersion.Size = new System.Drawing.Size(354, 24);
            this.layoutItemSpecVersion.Text = "Spec Version";
            this.layoutItemSpecVersion.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutItemSpecPath
            // 
            this.layoutItemSpecPath.Control = this.cboSpecPath;
            this.layoutItemSpecPath.Location = new System.Drawing.Point(0, 24);
            this.layoutItemSpecPath.Name = "layoutItemSpecPath";
            this.layoutItemSpecPath.Size = new System.Drawing.Size(354, 24);
            this.layoutItemSpecPath.Text = "Spec Path";
            this.layoutItemSpecPath.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutItemCynclyPath
            // 
            this.layoutItemCynclyPath.Control = this.cboCynclylPath;
            this.layoutItemCynclyPath.Location = new System.Drawing.Point(0, 48);
            this.layoutItemCynclyPath.Name = "layoutItemCynclyPath";
            this.layoutItemCynclyPath.Size = new System.Drawing.Size(354, 24);
            this.layoutItemCynclyPath.Text = "Cyncly Path";
            this.layoutItemCynclyPath.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(354, 68);
            // 
            // layoutItemImportToUse
            // 
            this.layoutItemImportToUse.Control = this.cboDefaultSIFImport;
            this.layoutItemImportToUse.Location = new System.Drawing.Point(0, 72);
            this.layoutItemImportToUse.Name = "layoutItemImportToUse";
            this.layoutItemImportToUse.Size = new System.Drawing.Size(354, 24);
            this.layoutItemImportToUse.Text = "Default SIF Import";
            this.layoutItemImportToUse.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutGroupGeneral
            // 
            this.layoutGroupGeneral.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGeneral.CaptionImageOptions.SvgImage")));
            this.layoutGroupGeneral.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemConfirmClose,
            this.layoutItemLeads,
            this.layoutItemReturnReceipts,
            this.layoutItemQuickSearch,
            this.layoutItemHelpDeskIncidents,
            this.layoutItemStartingLocation,
            this.emptySpaceItem3});
            this.layoutGroupGeneral.Location = new System.Drawing.Point(0, 222);
            this.layoutGroupGeneral.Name = "layoutGroupGeneral";
            this.layoutGroupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupGeneral.Size = new System.Drawing.Size(366, 200);
            this.layoutGroupGeneral.Text = "General Settings";
            // 
            // layoutItemConfirmClose
            // 
            this.layoutItemConfirmClose.Control = this.chkConfirmOnExit;
            this.layoutItemConfirmClose.Location = new System.Drawing.Point(0, 0);
            this.layoutItemConfirmClose.Name = "layoutItemConfirmClose";
            this.layoutItemConfirmClose.Size = new System.Drawing.Size(354, 22);
            this.layoutItemConfirmClose.TextVisible = false;
            // 
            // layoutItemLeads
            // 
            this.layoutItemLeads.Control = this.chkManagedLeads;
            this.layoutItemLeads.Location = new System.Drawing.Point(0, 22);
            this.layoutItemLeads.Name = "layoutItemLeads";
            this.layoutItemLeads.Size = new System.Drawing.Size(354, 22);
            this.layoutItemLeads.TextVisible = false;
            // 
            // layoutItemReturnReceipts
            // 
            this.layoutItemReturnReceipts.Control = this.chkReturnReceipts;
            this.layoutItemReturnReceipts.Location = new System.Drawing.Point(0, 66);
            this.layoutItemReturnReceipts.Name = "layoutItemReturnReceipts";
            this.layoutItemReturnReceipts.Size = new System.Drawing.Size(354, 22);
            this.layoutItemReturnReceipts.TextVisible = false;
            // 
            // layoutItemQuickSearch
            // 
            this.layoutItemQuickSearch.Control = this.chkShowQuickSearch;
            this.layoutItemQuickSearch.Location = new System.Drawing.Point(0, 44);
            this.layoutItemQuickSearch.Name = "layoutItemQuickSearch";
            this.layoutItemQuickSearch.Size = new System.Drawing.Size(354, 22);
            this.layoutItemQuickSearch.TextVisible = false;
            // 
            // layoutItemHelpDeskIncidents
            // 
            this.layoutItemHelpDeskIncidents.Control = this.chkAssignHelpDeskToMe;
            this.layoutItemHelpDeskIncidents.Location = new System.Drawing.Point(0, 88);
            this.layoutItemHelpDeskIncidents.Name = "layoutItemHelpDeskIncidents";
            this.layoutItemHelpDeskIncidents.Size = new System.Drawing.Size(354, 22);
            this.layoutItemHelpDeskIncidents.TextVisible = false;
            // 
            // layoutItemStartingLocation
            // 
            this.layoutItemStartingLocation.Control = this.cboStartingLocation;
            this.layoutItemStartingLocation.Location = new System.Drawing.Point(0, 110);
            this.layoutItemStartingLocation.Name = "layoutItemStartingLocation";
            this.layoutItemStartingLocation.Size = new System.Drawing.Size(354, 24);
            this.layoutItemStartingLocation.Text = "My Starting Location";
            this.layoutItemStartingLocation.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 134);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(354, 30);
            // 
            // layoutGroupBOM
            // 
            this.layoutGroupBOM.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupBOM.CaptionImageOptions.SvgImage")));
            this.layoutGroupBOM.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupBOM.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemMFGDiscount,
            this.layoutItemExpandQuotes,
            this.layoutItemBOMPictures,
            this.emptySpaceItem1,
            this.layoutItemCanFloatBOMWindows});
            this.layoutGroupBOM.Location = new System.Drawing.Point(0, 422);
            this.layoutGroupBOM.Name = "layoutGroupBOM";
            this.layoutGroupBOM.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupBOM.Size = new System.Drawing.Size(366, 185);
            this.layoutGroupBOM.Text = "BOM Settings";
            // 
            // layoutItemMFGDiscount
            // 
            this.layoutItemMFGDiscount.Control = this.chkMFGDiscount;
            this.layoutItemMFGDiscount.Location = new System.Drawing.Point(0, 44);
            this.layoutItemMFGDiscount.Name = "layoutItemMFGDiscount";
            this.layoutItemMFGDiscount.Size = new System.Drawing.Size(354, 22);
            this.layoutItemMFGDiscount.TextVisible = false;
            // 
            // layoutItemExpandQuotes
            // 
            this.layoutItemExpandQuotes.Control = this.chkExpandQuotes;
            this.layoutItemExpandQuotes.Location = new System.Drawing.Point(0, 22);
            this.layoutItemExpandQuotes.Name = "layoutItemExpandQuotes";
            this.layoutItemExpandQuotes.Size = new System.Drawing.Size(354, 22);
            this.layoutItemExpandQuotes.TextVisible = false;
            // 
            // layoutItemBOMPictures
            // 
            this.layoutItemBOMPictures.Control = this.chkShowPicturesInBOM;
            this.layoutItemBOMPictures.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBOMPictures.Name = "layoutItemBOMPictures";
            this.layoutItemBOMPictures.Size = new System.Drawing.Size(354, 22);
            this.layoutItemBOMPictures.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 88);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(354, 61);
            // 
            // layoutItemCanFloatBOMWindows
            // 
            this.layoutItemCanFloatBOMWindows.Control = this.chkFloatBOMWindows;
            this.layoutItemCanFloatBOMWindows.Location = new System.Drawing.Point(0, 66);
            this.layoutItemCanFloatBOMWindows.Name = "layoutItemCanFloatBOMWindows";
            this.layoutItemCanFloatBOMWindows.Size = new System.Drawing.Size(354, 22);
            this.layoutItemCanFloatBOMWindows.TextVisible = false;
            // 
            // layoutGroupVoiceSettings
            // 
            this.layoutGroupVoiceSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupVoiceSettings.CaptionImageOptions.SvgImage")));
            this.layoutGroupVoiceSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupVoiceSettings.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Speak", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnVoiceSpeak", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Save", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnVoiceSave", -1)});
            this.layoutGroupVoiceSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutGroupVoiceSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDefaultGreeting,
            this.layoutItemVoiceFeedback});
            this.layoutGroupVoiceSettings.Location = new System.Drawing.Point(366, 422);
            this.layoutGroupVoiceSettings.Name = "layoutGroupVoiceSettings";
            this.layoutGroupVoiceSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupVoiceSettings.Size = new System.Drawing.Size(366, 185);
            this.layoutGroupVoiceSettings.Text = "Voice Feedback Settings";
            this.layoutGroupVoiceSettings.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupVoiceSettings_CustomButtonClick);
            // 
            // layoutItemDefaultGreeting
            // 
            this.layoutItemDefaultGreeting.Control = this.txtDefaultGreeting;
            this.layoutItemDefaultGreeting.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDefaultGreeting.Name = "layoutItemDefaultGreeting";
            this.layoutItemDefaultGreeting.Size = new System.Drawing.Size(354, 127);
            this.layoutItemDefaultGreeting.Text = "Default Greeting";
            this.layoutItemDefaultGreeting.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutItemVoiceFeedback
            // 
            this.layoutItemVoiceFeedback.Control = this.chkVoiceFeedback;
            this.layoutItemVoiceFeedback.Location = new System.Drawing.Point(0, 127);
            this.layoutItemVoiceFeedback.Name = "layoutItemVoiceFeedback";
            this.layoutItemVoiceFeedback.Size = new System.Drawing.Size(354, 22);
            this.layoutItemVoiceFeedback.TextVisible = false;
            // 
            // layoutGroupUserInfo
            // 
            this.layoutGroupUserInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupUserInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupUserInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Change Password";
            toolTipItem3.Text = "Open a dialog box to change your current password.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.layoutGroupUserInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Change Password", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, true, "btnChangePassword", -1)});
            this.layoutGroupUserInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutGroupUserInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPhone,
            this.layoutItemEmail,
            this.emptySpaceItem4,
            this.layoutItemUserID});
            this.layoutGroupUserInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupUserInfo.Name = "layoutGroupUserInfo";
            this.layoutGroupUserInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupUserInfo.Size = new System.Drawing.Size(366, 222);
            this.layoutGroupUserInfo.Text = "User Information";
            this.layoutGroupUserInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupUserInfo_CustomButtonClick);
            // 
            // layoutItemPhone
            // 
            this.layoutItemPhone.Control = this.txtPhone;
            this.layoutItemPhone.Location = new System.Drawing.Point(0, 24);
            this.layoutItemPhone.Name = "layoutItemPhone";
            this.layoutItemPhone.Size = new System.Drawing.Size(354, 24);
            this.layoutItemPhone.Text = "Phone Number";
            this.layoutItemPhone.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutItemEmail
            // 
            this.layoutItemEmail.Control = this.txtEmail;
            this.layoutItemEmail.Location = new System.Drawing.Point(0, 48);
            this.layoutItemEmail.Name = "layoutItemEmail";
            this.layoutItemEmail.Size = new System.Drawing.Size(354, 24);
            this.layoutItemEmail.Text = "Email";
            this.layoutItemEmail.TextSize = new System.Drawing.Size(98, 13);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 72);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(354, 114);
            // 
            // layoutItemUserID
            // 
            this.layoutItemUserID.Control = this.txtUserID;
            this.layoutItemUserID.Enabled = false;
            this.layoutItemUserID.Location = new System.Drawing.Point(0, 0);
            this.layoutItemUserID.Name = "layoutItemUserID";
            this.layoutItemUserID.Size = new System.Drawing.Size(354, 24);
            this.layoutItemUserID.Text = "User ID";
            this.layoutItemUserID.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutGroupProfilePicture
            // 
            this.layoutGroupProfilePicture.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupProfilePicture.CaptionImageOptions.SvgImage")));
            this.layoutGroupProfilePicture.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupProfilePicture.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProfilePicture});
            this.layoutGroupProfilePicture.Location = new System.Drawing.Point(366, 0);
            this.layoutGroupProfilePicture.Name = "layoutGroupProfilePicture";
            this.layoutGroupProfilePicture.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupProfilePicture.Size = new System.Drawing.Size(366, 222);
            this.layoutGroupProfilePicture.Text = "Profile Picture";
            // 
            // layoutItemProfilePicture
            // 
            this.layoutItemProfilePicture.Control = this.picProfilePic;
            this.layoutItemProfilePicture.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProfilePicture.Name = "layoutItemProfilePicture";
            this.layoutItemProfilePicture.Size = new System.Drawing.Size(354, 186);
            this.layoutItemProfilePicture.Text = "Profile Picture";
            this.layoutItemProfilePicture.TextVisible = false;
            // 
            // pageOutlookCalendar
            // 
            this.pageOutlookCalendar.Controls.Add(this.layoutControlUserOutlookCalSettings);
            this.pageOutlookCalendar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageOutlookCalendar.ImageOptions.SvgImage")));
            this.pageOutlookCalendar.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.pageOutlookCalendar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pageOutlookCalendar.Name = "pageOutlookCalendar";
            this.pageOutlookCalendar.Size = new System.Drawing.Size(746, 621);
            this.pageOutlookCalendar.Text = "Outlook && Calendar";
            // 
            // layoutControlUserOutlookCalSettings
            // 
            this.layoutControlUserOutlookCalSettings.Controls.Add(this.gridUserEventSettings);
            this.layoutControlUserOutlookCalSettings.Controls.Add(this.cboDevice);
            this.layoutControlUserOutlookCalSettings.Controls.Add(this.chkIntegrateOutlookEmail);
            this.layoutControlUserOutlookCalSettings.Controls.Add(this.chkIntegrateContacts);
            this.layoutControlUserOutlookCalSettings.Controls.Add(this.chkIntegrateCalendar);
            this.layoutControlUserOutlookCalSettings.Controls.Add(this.cboDefaultEmail);
            this.layoutControlUserOutlookCalSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUserOutlookCalSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUserOutlookCalSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.layoutControlUserOutlookCalSettings.Name = "layoutControlUserOutlookCalSettings";
            this.layoutControlUserOutlookCalSettings.Root = this.layoutGroupOutlookAndCalendar;
            this.layoutControlUserOutlookCalSettings.Size = new System.Drawing.Size(746, 621);
            this.layoutControlUserOutlookCalSettings.TabIndex = 0;
            this.layoutControlUserOutlookCalSettings.Text = "layoutControl1";
            // 
            // gridUserEventSettings
            // 
            this.gridUserEventSettings.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridUserEventSettings.Location = new System.Drawing.Point(14, 210);
            this.gridUserEventSettings.MainView = this.viewEventSettings;
            this.gridUserEventSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridUserEventSettings.Name = "gridUserEventSettings";
            this.gridUserEventSettings.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkGridCanSchedule,
            this.chkGridCanEdit,
            this.chkGridCanDelete});
            this.gridUserEventSettings.Size = new System.Drawing.Size(718, 397);
            this.gridUserEventSettings.TabIndex = 8;
            this.gridUserEventSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEventSettings});
            // 
            // viewEventSettings
            // 
            this.viewEventSettings.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUserEventsUserID,
            this.colUserEventsUserName,
            this.colUserEventsSchedule,
            this.colUserEventsEdit,
            this.colUserEventsDelete});
            this.viewEventSettings.DetailHeight = 233;
            this.viewEventSettings.GridControl = this.gridUserEventSettings;
            this.viewEventSettings.Name = "viewEventSettings";
            this.viewEventSettings.OptionsEditForm.PopupEditFormWidth = 533;
            this.viewEventSettings.OptionsFind.AlwaysVisible = true;
            this.viewEventSettings.OptionsView.ShowGroupPanel = false;
            this.viewEventSettings.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewEventSettings_CellValueChanged);
            // 
            // colUserEventsUserID
            // 
            this.colUserEventsUserID.Caption = "User ID";
            this.colUserEventsUserID.FieldName = "AllowedUserID";
            this.colUserEventsUserID.Name = "colUserEventsUserID";
            this.colUserEventsUserID.OptionsColumn.AllowEdit = false;
            this.colUserEventsUserID.OptionsColumn.ReadOnly = true;
            // 
            // colUserEventsUserName
            // 
            this.colUserEventsUserName.Caption = "User";
            this.colUserEventsUserName.FieldName = "FullName";
            this.colUserEventsUserName.Name = "colUserEventsUserName";
            this.colUserEventsUserName.OptionsColumn.AllowEdit = false;
            this.colUserEventsUserName.OptionsColumn.ReadOnly = true;
            this.colUserEventsUserName.Visible = true;
            this.colUserEventsUserName.VisibleIndex = 0;
            // 
            // colUserEventsSchedule
            // 
            this.colUserEventsSchedule.Caption = "Schedule";
            this.colUserEventsSchedule.ColumnEdit = this.chkGridCanSchedule;
            this.colUserEventsSchedule.FieldName = "CanSchedule";
            this.colUserEventsSchedule.Name = "colUserEventsSchedule";
            this.colUserEventsSchedule.Visible = true;
            this.colUserEventsSchedule.VisibleIndex = 1;
            // 
            // chkGridCanSchedule
            // 
            this.chkGridCanSchedule.AutoHeight = false;
            this.chkGridCanSchedule.Name = "chkGridCanSchedule";
            // 
            // colUserEventsEdit
            // 
            this.colUserEventsEdit.Caption = "Edit";
            this.colUserEventsEdit.ColumnEdit = this.chkGridCanEdit;
            this.colUserEventsEdit.FieldName = "CanEdit";
            this.colUserEventsEdit.Name = "colUserEventsEdit";
            this.colUserEventsEdit.Visible = true;
            this.colUserEventsEdit.VisibleIndex = 2;
            // 
            // chkGridCanEdit
            // 
            this.chkGridCanEdit.AutoHeight = false;
            this.chkGridCanEdit.Name = "chkGridCanEdit";
            // 
            // colUserEventsDelete
            // 
            this.colUserEventsDelete.Caption = "Delete";
            this.colUserEventsDelete.ColumnEdit = this.chkGridCanDelete;
            this.colUserEventsDelete.FieldName = "CanDelete";
            this.colUserEventsDelete.Name = "colUserEventsDelete";
            this.colUserEventsDelete.Visible = true;
            this.colUserEventsDelete.VisibleIndex = 3;
            // 
            // chkGridCanDelete
            // 
            this.chkGridCanDelete.AutoHeight = false;
            this.chkGridCanDelete.Name = "chkGridCanDelete";
            // 
            // cboDevice
            // 
            this.cboDevice.Location = new System.Drawing.Point(92, 128);
            this.cboDevice.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.cboDevice.Name = "cboDevice";
            editorButtonImageOptions3.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            editorButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions4.SvgImage")));
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cboDevice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", "btnClear", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Register", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", "btnRegister", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.cboDevice.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboDevice_Properties_ButtonClick);
            this.cboDevice.Size = new System.Drawing.Size(269, 22);
            this.cboDevice.StyleController = this.layoutControlUserOutlookCalSettings;
            this.cboDevice.TabIndex = 7;
            // 
            // chkIntegrateOutlookEmail
            // 
            this.chkIntegrateOutlookEmail.Location = new System.Drawing.Point(14, 82);
            this.chkIntegrateOutlookEmail.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkIntegrateOutlookEmail.Name = "chkIntegrateOutlookEmail";
            this.chkIntegrateOutlookEmail.Properties.Caption = "Integrate Email";
            this.chkIntegrateOutlookEmail.Size = new System.Drawing.Size(347, 20);
            this.chkIntegrateOutlookEmail.StyleController = this.layoutControlUserOutlookCalSettings;
            this.chkIntegrateOutlookEmail.TabIndex = 6;
            this.chkIntegrateOutlookEmail.CheckedChanged += new System.EventHandler(this.chkIntegrateOutlookEmail_CheckedChanged);
            // 
            // chkIntegrateContacts
            // 
            this.chkIntegrateContacts.Location = new System.Drawing.Point(14, 60);
            this.chkIntegrateContacts.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkIntegrateContacts.Name = "chkIntegrateContacts";
            this.chkIntegrateContacts.Properties.Caption = "Integrate Contacts";
            this.chkIntegrateContacts.Size = new System.Drawing.Size(347, 20);
            this.chkIntegrateContacts.StyleController = this.layoutControlUserOutlookCalSettings;
            this.chkIntegrateContacts.TabIndex = 5;
            this.chkIntegrateContacts.CheckedChanged += new System.EventHandler(this.chkIntegrateContacts_CheckedChanged);
            // 
            // chkIntegrateCalendar
            // 
            this.chkIntegrateCalendar.Location = new System.Drawing.Point(14, 38);
            this.chkIntegrateCalendar.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.chkIntegrateCalendar.Name = "chkIntegrateCalendar";
            this.chkIntegrateCalendar.Properties.Caption = "Integrate Personal Calendar";
            this.chkIntegrateCalendar.Size = new System.Drawing.Size(347, 20);
            this.chkIntegrateCalendar.StyleController = this.layoutControlUserOutlookCalSettings;
            this.chkIntegrateCalendar.TabIndex = 4;
            this.chkIntegrateCalendar.CheckedChanged += new System.EventHandler(this.chkIntegrateCalendar_CheckedChanged);
            // 
            // layoutGroupOutlookAndCalendar
            // 
            this.layoutGroupOutlookAndCalendar.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupOutlookAndCalendar.GroupBordersVisible = false;
            this.layoutGroupOutlookAndCalendar.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem6,
            this.layoutGroupUserEventSettings,
            this.layoutGroupOutlookIntegration,
            this.emptySpaceItem7});
            this.layoutGroupOutlookAndCalendar.Name = "layoutGroupOutlookAndCalendar";
            this.layoutGroupOutlookAndCalendar.Size = new System.Drawing.Size(746, 621);
            this.layoutGroupOutlookAndCalendar.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 150);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 22);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(732, 22);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupUserEventSettings
            // 
            this.layoutGroupUserEventSettings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupUserEventSettings.CaptionImageOptions.SvgImage")));
            this.layoutGroupUserEventSettings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Insert Missing Users";
            toolTipItem4.Text = "Insert any users that are missing from the list below\r\ninto scheduling settings." +
    "\r\n\r\nBy default, Edit and Schedule will be set to Allowed,\r\nwhereas Delete will be" +
    " set to Not Allowed.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.layoutGroupUserEventSettings.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Insert Missing Users", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, "btnInsertMissingUsers", -1)});
            this.layoutGroupUserEventSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutGroupUserEventSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEventSharingGrid});
            this.layoutGroupUserEventSettings.Location = new System.Drawing.Point(0, 172);
            this.layoutGroupUserEventSettings.Name = "layoutGroupUserEventSettings";
            this.layoutGroupUserEventSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupUserEventSettings.Size = new System.Drawing.Size(732, 435);
            this.layoutGroupUserEventSettings.Text = "Event Sharing / Editing";
            this.layoutGroupUserEventSettings.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupUserEventSettings_CustomButtonClick);
            // 
            // layoutItemEventSharingGrid
            // 
            this.layoutItemEventSharingGrid.Control = this.gridUserEventSettings;
            this.layoutItemEventSharingGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEventSharingGrid.Name = "layoutItemEventSharingGrid";
            this.layoutItemEventSharingGrid.Size = new System.Drawing.Size(720, 399);
            this.layoutItemEventSharingGrid.TextVisible = false;
            // 
            // layoutGroupOutlookIntegration
            // 
            this.layoutGroupOutlookIntegration.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupOutlookIntegration.CaptionImageOptions.SvgImage")));
            this.layoutGroupOutlookIntegration.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Sync Contacts With Outlook";
            toolTipItem5.Text = "Sync all e-manage Contacts with your Outlook Contacts.\r\n\r\nNOTE: This can take" +
    " a significant amount of time and can\r\nnot be automatically reversed.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.layoutGroupOutlookIntegration.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Sync Contacts With Outlook", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip5, true, false, true, "btnSyncContactsToOutlook", -1)});
            this.layoutGroupOutlookIntegration.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutGroupOutlookIntegration.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIntegrateContacts,
            this.layoutItemIntegrateCalendar,
            this.layoutItemIntegrateEmail,
            this.layoutItemDevice,
            this.layoutItemDefaultEmail});
            this.layoutGroupOutlookIntegration.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupOutlookIntegration.Name = "layoutGroupOutlookIntegration";
            this.layoutGroupOutlookIntegration.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupOutlookIntegration.Size = new System.Drawing.Size(361, 150);
            this.layoutGroupOutlookIntegration.Text = "Outlook Settings";
            this.layoutGroupOutlookIntegration.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupOutlookIntegration_CustomButtonClick);
            // 
            // layoutItemIntegrateContacts
            // 
            this.layoutItemIntegrateContacts.Control = this.chkIntegrateContacts;
            this.layoutItemIntegrateContacts.Location = new System.Drawing.Point(0, 22);
            this.layoutItemIntegrateContacts.Name = "layoutItemIntegrateContacts";
            this.layoutItemIntegrateContacts.Size = new System.Drawing.Size(349, 22);
            this.layoutItemIntegrateContacts.TextVisible = false;
            // 
            // layoutItemIntegrateCalendar
            // 
            this.layoutItemIntegrateCalendar.Control = this.chkIntegrateCalendar;
            this.layoutItemIntegrateCalendar.Location = new System.Drawing.Point(0, 0);
            this.layoutItemIntegrateCalendar.Name = "layoutItemIntegrateCalendar";
            this.layoutItemIntegrateCalendar.Size = new System.Drawing.Size(349, 22);
            this.layoutItemIntegrateCalendar.TextVisible = false;
            // 
            // layoutItemIntegrateEmail
            // 
            this.layoutItemIntegrateEmail.Control = this.chkIntegrateOutlookEmail;
            this.layoutItemIntegrateEmail.Location = new System.Drawing.Point(0, 44);
            this.layoutItemIntegrateEmail.Name = "layoutItemIntegrateEmail";
            this.layoutItemIntegrateEmail.Size = new System.Drawing.Size(349, 22);
            this.layoutItemIntegrateEmail.TextVisible = false;
            // 
            // layoutItemDevice
            // 
            this.layoutItemDevice.Control = this.cboDevice;
            this.layoutItemDevice.Location = new System.Drawing.Point(0, 90);
            this.layoutItemDevice.Name = "layoutItemDevice";
            this.layoutItemDevice.Size = new System.Drawing.Size(349, 24);
            this.layoutItemDevice.Text = "Synced Device";
            this.layoutItemDevice.TextSize = new System.Drawing.Size(70, 13);
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(361, 0);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(371, 150);
            // 
            // pageRememberedReports
            // 
            this.pageRememberedReports.Controls.Add(this.layoutControlUserReportSettings);
            this.pageRememberedReports.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageRememberedReports.ImageOptions.SvgImage")));
            this.pageRememberedReports.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.pageRememberedReports.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pageRememberedReports.Name = "pageRememberedReports";
            this.pageRememberedReports.Size = new System.Drawing.Size(746, 621);
            this.pageRememberedReports.Text = "Report Settings";
            // 
            // layoutControlUserReportSettings
            // 
            this.layoutControlUserReportSettings.Controls.Add(this.gridRememberedReports);
            this.layoutControlUserReportSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUserReportSettings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUserReportSettings.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.layoutControlUserReportSettings.Name = "layoutControlUserReportSettings";
            this.layoutControlUserReportSettings.Root = this.layoutGroupReportSettings;
            this.layoutControlUserReportSettings.Size = new System.Drawing.Size(746, 621);
            this.layoutControlUserReportSettings.TabIndex = 1;
            this.layoutControlUserReportSettings.Text = "layoutControl1";
            // 
            // gridRememberedReports
            // 
            this.gridRememberedReports.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridRememberedReports.Location = new System.Drawing.Point(14, 38);
            this.gridRememberedReports.MainView = this.viewRememberedReports;
            this.gridRememberedReports.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridRememberedReports.Name = "gridRememberedReports";
            this.gridRememberedReports.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridCustomReport,
            this.btnGridDelete});
            this.gridRememberedReports.Size = new System.Drawing.Size(718, 569);
            this.gridRememberedReports.TabIndex = 0;
            this.gridRememberedReports.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewRememberedReports});
            // 
            // viewRememberedReports
            // 
            this.viewRememberedReports.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colReportsID,
            this.colReportsOriginalReport,
            this.colReportsUseOriginal,
            this.colReportsCustomReport,
            this.colReportsDelete});
            this.viewRememberedReports.DetailHeight = 233;
            this.viewRememberedReports.GridControl = this.gridRememberedReports;
            this.viewRememberedReports.Name = "viewRememberedReports";
            this.viewRememberedReports.OptionsEditForm.PopupEditFormWidth = 533;
            this.viewRememberedReports.OptionsFind.AlwaysVisible = true;
            this.viewRememberedReports.OptionsView.ShowGroupPanel = false;
            this.viewRememberedReports.ShownEditor += new System.EventHandler(this.viewRememberedReports_ShownEditor);
            this.viewRememberedReports.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewRememberedReports_CellValueChanged);
            // 
            // colReportsID
            // 
            this.colReportsID.Caption = "ID";
            this.colReportsID.FieldName = "ID";
            this.colReportsID.Name = "colReportsID";
            this.colReportsID.OptionsColumn.AllowEdit = false;
            this.colReportsID.OptionsColumn.ReadOnly = true;
            // 
            // colReportsOriginalReport
            // 
            this.colReportsOriginalReport.Caption = "Original Report";
            this.colReportsOriginalReport.FieldName = "ReportName";
            this.colReportsOriginalReport.Name = "colReportsOriginalReport";
            this.colReportsOriginalReport.OptionsColumn.AllowEdit = false;
            this.colReportsOriginalReport.OptionsColumn.ReadOnly = true;
            this.colReportsOriginalReport.Visible = true;
            this.colReportsOriginalReport.VisibleIndex = 0;
            this.colReportsOriginalReport.Width = 238;
            // 
            // colReportsUseOriginal
            // 
            this.colReportsUseOriginal.Caption = "Use Original";
            this.colReportsUseOriginal.FieldName = "Original";
            this.colReportsUseOriginal.Name = "colReportsUseOriginal";
            this.colReportsUseOriginal.Visible = true;
            this.colReportsUseOriginal.VisibleIndex = 1;
            this.colReportsUseOriginal.Width = 105;
            // 
            // colReportsCustomReport
            // 
            this.colReportsCustomReport.Caption = "Selected Custom Report";
            this.colReportsCustomReport.ColumnEdit = this.cboGridCustomReport;
            this.colReportsCustomReport.FieldName = "SelectedText";
            this.colReportsCustomReport.Name = "colReportsCustomReport";
            this.colReportsCustomReport.Visible = true;
            this.colReportsCustomReport.VisibleIndex = 2;
            this.colReportsCustomReport.Width = 421;
            // 
            // cboGridCustomReport
            // 
            this.cboGridCustomReport.AutoHeight = false;
            this.cboGridCustomReport.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboGridCustomReport.Name = "cboGridCustomReport";
            // 
            // colReportsDelete
            // 
            this.colReportsDelete.Caption = "Delete";
            this.colReportsDelete.ColumnEdit = this.btnGridDelete;
            this.colReportsDelete.FieldName = "colReportsDelete";
            this.colReportsDelete.ImageOptions.Alignment = System.Drawing.StringAlignment.Center;
            this.colReportsDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("colReportsDelete.ImageOptions.SvgImage")));
            this.colReportsDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.colReportsDelete.Name = "colReportsDelete";
            this.colReportsDelete.OptionsColumn.ShowCaption = false;
            this.colReportsDelete.UnboundDataType = typeof(byte);
            this.colReportsDelete.Visible = true;
            this.colReportsDelete.VisibleIndex = 3;
            this.colReportsDelete.Width = 79;
            // 
            // btnGridDelete
            // 
            this.btnGridDelete.AutoHeight = false;
            this.btnGridDelete.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            editorButtonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions5.SvgImage")));
            editorButtonImageOptions5.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnGridDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.btnGridDelete.ContextImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnGridDelete.ContextImageOptions.SvgImage")));
            this.btnGridDelete.ContextImageOptions.SvgImageSize = new System.Drawing.Size(15, 15);
            this.btnGridDelete.Name = "btnGridDelete";
            this.btnGridDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.btnGridDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnGridDelete_ButtonClick);
            // 
            // layoutGroupReportSettings
            // 
            this.layoutGroupReportSettings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupReportSettings.GroupBordersVisible = false;
            this.layoutGroupReportSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupReports});
            this.layoutGroupReportSettings.Name = "layoutGroupReportSettings";
            this.layoutGroupReportSettings.Size = new System.Drawing.Size(746, 621);
            this.layoutGroupReportSettings.TextVisible = false;
            // 
            // layoutGroupReports
            // 
            this.layoutGroupReports.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupReports.CaptionImageOptions.SvgImage")));
            this.layoutGroupReports.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions7.SvgImage")));
            buttonImageOptions7.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions8.SvgImage")));
            buttonImageOptions8.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Default Logo Settings";
            toolTipItem6.Text = "Open a window to select the default Company Logo\r\nyou would like to use for prin" +
    "ted reports.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.layoutGroupReports.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Refresh", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnRefresh", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Default Logo Settings", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip6, true, false, true, "btnLogoSettings", -1)});
            this.layoutGroupReports.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.layoutGroupReports.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemReportsGrid});
            this.layoutGroupReports.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupReports.Name = "layoutGroupReports";
            this.layoutGroupReports.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupReports.Size = new System.Drawing.Size(732, 607);
            this.layoutGroupReports.Text = "Report Settings";
            this.layoutGroupReports.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupReports_CustomButtonClick);
            // 
            // layoutItemReportsGrid
            // 
            this.layoutItemReportsGrid.Control = this.gridRememberedReports;
            this.layoutItemReportsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemReportsGrid.Name = "layoutItemReportsGrid";
            this.layoutItemReportsGrid.Size = new System.Drawing.Size(720, 571);
            this.layoutItemReportsGrid.TextVisible = false;
            // 
            // pageStartupWindows
            // 
            this.pageStartupWindows.Controls.Add(this.layoutControlUserStartupWindows);
            this.pageStartupWindows.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("pageStartupWindows.ImageOptions.SvgImage")));
            this.pageStartupWindows.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.pageStartupWindows.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.pageStartupWindows.Name = "pageStartupWindows";
            this.pageStartupWindows.Size = new System.Drawing.Size(746, 621);
            this.pageStartupWindows.Text = "Startup Windows";
            // 
            // layoutControlUserStartupWindows
            // 
            this.layoutControlUserStartupWindows.Controls.Add(this.gridUserStartupWindows);
            this.layoutControlUserStartupWindows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUserStartupWindows.Location = new System.Drawing.Point(0, 0);
            this.layoutControlUserStartupWindows.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.layoutControlUserStartupWindows.Name = "layoutControlUserStartupWindows";
            this.layoutControlUserStartupWindows.Root = this.layoutGroupStartupWindows;
            this.layoutControlUserStartupWindows.Size = new System.Drawing.Size(746, 621);
            this.layoutControlUserStartupWindows.TabIndex = 1;
            this.layoutControlUserStartupWindows.Text = "layoutControl1";
            // 
            // gridUserStartupWindows
            // 
            this.gridUserStartupWindows.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridUserStartupWindows.Location = new System.Drawing.Point(14, 38);
            this.gridUserStartupWindows.MainView = this.viewStartupWindows;
            this.gridUserStartupWindows.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.gridUserStartupWindows.Name = "gridUserStartupWindows";
            this.gridUserStartupWindows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridStartupPriority});
            this.gridUserStartupWindows.Size = new System.Drawing.Size(718, 569);
            this.gridUserStartupWindows.TabIndex = 0;
            this.gridUserStartupWindows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewStartupWindows});
            // 
            // viewStartupWindows
            // 
            this.viewStartupWindows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStartupWindowsID,
            this.colStartupWindowsFullName,
            this.colStartupWindowsShortName,
            this.colStartupWindowsOpenOnStartup,
            this.colStartupWindowsPriority});
            this.viewStartupWindows.DetailHeight = 233;
            this.viewStartupWindows.GridControl = this.gridUserStartupWindows;
            this.viewStartupWindows.Name = "viewStartupWindows";
            this.viewStartupWindows.OptionsEditForm.PopupEditFormWidth = 533;
            this.viewStartupWindows.OptionsFind.AlwaysVisible = true;
            this.viewStartupWindows.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.viewStartupWindows.OptionsView.ShowGroupPanel = false;
            this.viewStartupWindows.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewStartupWindows_CellValueChanged);
            // 
            // colStartupWindowsID
            // 
            this.colStartupWindowsID.Caption = "ID";
            this.colStartupWindowsID.FieldName = "ID";
            this.colStartupWindowsID.Name = "colStartupWindowsID";
            this.colStartupWindowsID.OptionsColumn.AllowEdit = false;
            this.colStartupWindowsID.OptionsColumn.ReadOnly = true;
            // 
            // colStartupWindowsFullName
            // 
            this.colStartupWindowsFullName.Caption = "Full Name";
            this.colStartupWindowsFullName.FieldName = "FullName";
            this.colStartupWindowsFullName.Name = "colStartupWindowsFullName";
            this.colStartupWindowsFullName.OptionsColumn.AllowEdit = false;
            this.colStartupWindowsFullName.OptionsColumn.ReadOnly = true;
            // 
            // colStartupWindowsShortName
            // 
            this.colStartupWindowsShortName.Caption = "Name";
            this.colStartupWindowsShortName.FieldName = "WindowName";
            this.colStartupWindowsShortName.Name = "colStartupWindowsShortName";
            this.colStartupWindowsShortName.OptionsColumn.AllowEdit = false;
            this.colStartupWindowsShortName.OptionsColumn.ReadOnly = true;
            this.colStartupWindowsShortName.Visible = true;
            this.colStartupWindowsShortName.VisibleIndex = 0;
            this.colStartupWindowsShortName.Width = 920;
            // 
            // colStartupWindowsOpenOnStartup
            // 
            this.colStartupWindowsOpenOnStartup.Caption = "Open On Startup";
            this.colStartupWindowsOpenOnStartup.FieldName = "OpenOnStartup";
            this.colStartupWindowsOpenOnStartup.Name = "colStartupWindowsOpenOnStartup";
            this.colStartupWindowsOpenOnStartup.Visible = true;
            this.colStartupWindowsOpenOnStartup.VisibleIndex = 1;
            this.colStartupWindowsOpenOnStartup.Width = 119;
            // 
            // colStartupWindowsPriority
            // 
            this.colStartupWindowsPriority.Caption = "Priority";
            this.colStartupWindowsPriority.ColumnEdit = this.txtGridStartupPriority;
            this.colStartupWindowsPriority.FieldName = "Priority";
            this.colStartupWindowsPriority.Name = "colStartupWindowsPriority";
            this.colStartupWindowsPriority.Visible = true;
            this.colStartupWindowsPriority.VisibleIndex = 2;
            // 
            // txtGridStartupPriority
            // 
            this.txtGridStartupPriority.AutoHeight = false;
            this.txtGridStartupPriority.IsFloatValue = false;
            this.txtGridStartupPriority.MaskSettings.Set("mask", "N00");
            this.txtGridStartupPriority.Name = "txtGridStartupPriority";
            // 
            // layoutGroupStartupWindows
            // 
            this.layoutGroupStartupWindows.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupStartupWindows.GroupBordersVisible = false;
            this.layoutGroupStartupWindows.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupStartupGrid});
            this.layoutGroupStartupWindows.Name = "layoutGroupStartupWindows";
            this.layoutGroupStartupWindows.Size = new System.Drawing.Size(746, 621);
            this.layoutGroupStartupWindows.TextVisible = false;
            // 
            // layoutGroupStartupGrid
            // 
            this.layoutGroupStartupGrid.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupStartupGrid.CaptionImageOptions.SvgImage")));
            this.layoutGroupStartupGrid.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupStartupGrid.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemStartupWindowGrid});
            this.layoutGroupStartupGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupStartupGrid.Name = "layoutGroupStartupGrid";
            this.layoutGroupStartupGrid.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupStartupGrid.Size = new System.Drawing.Size(732, 607);
            this.layoutGroupStartupGrid.Text = "Assign Windows to Open On Startup";
            // 
            // layoutItemStartupWindowGrid
            // 
            this.layoutItemStartupWindowGrid.Control = this.gridUserStartupWindows;
            this.layoutItemStartupWindowGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemStartupWindowGrid.Name = "layoutItemStartupWindowGrid";
            this.layoutItemStartupWindowGrid.Size = new System.Drawing.Size(720, 571);
            this.layoutItemStartupWindowGrid.TextVisible = false;
            // 
            // cboDefaultEmail
            // 
            this.cboDefaultEmail.Location = new System.Drawing.Point(92, 104);
            this.cboDefaultEmail.Name = "cboDefaultEmail";
            this.cboDefaultEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.cboDefaultEmail.Properties.Sorted = true;
            this.cboDefaultEmail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboDefaultEmail.Size = new System.Drawing.Size(269, 22);
            this.cboDefaultEmail.StyleController = this.layoutControlUserOutlookCalSettings;
            this.cboDefaultEmail.TabIndex = 9;
            this.cboDefaultEmail.EditValueChanged += new System.EventHandler(this.cboDefaultEmail_EditValueChanged);
            // 
            // layoutItemDefaultEmail
            // 
            this.layoutItemDefaultEmail.Control = this.cboDefaultEmail;
            this.layoutItemDefaultEmail.Location = new System.Drawing.Point(0, 66);
            this.layoutItemDefaultEmail.Name = "layoutItemDefaultEmail";
            this.layoutItemDefaultEmail.Size = new System.Drawing.Size(349, 24);
            this.layoutItemDefaultEmail.Text = "Default Email";
            this.layoutItemDefaultEmail.TextSize = new System.Drawing.Size(70, 13);
            // 
            // ctlUserSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.tabControlUserSettings);
            this.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.Name = "ctlUserSettings";
            this.Size = new System.Drawing.Size(877, 623);
            this.Load += new System.EventHandler(this.ctlUserSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlUserSettings)).EndInit();
            this.tabControlUserSettings.ResumeLayout(false);
            this.pageMainSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserSettings)).EndInit();
            this.layoutControlUserSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkFloatBOMWindows.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkVoiceFeedback.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDefaultGreeting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStartingLocation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCynclylPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSpecPath.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReturnReceipts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManagedLeads.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMFGDiscount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowQuickSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkExpandQuotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPicturesInBOM.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAssignHelpDeskToMe.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmOnExit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picProfilePic.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultSIFImport.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSIFSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCynclyPath)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemImportToUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfirmClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLeads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReturnReceipts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuickSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelpDeskIncidents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartingLocation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupBOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMFGDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpandQuotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBOMPictures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCanFloatBOMWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupVoiceSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultGreeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemVoiceFeedback)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUserInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProfilePicture)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfilePicture)).EndInit();
            this.pageOutlookCalendar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserOutlookCalSettings)).EndInit();
            this.layoutControlUserOutlookCalSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserEventSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEventSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCanSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCanEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridCanDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDevice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrateOutlookEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrateContacts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIntegrateCalendar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutlookAndCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUserEventSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventSharingGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOutlookIntegration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIntegrateContacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIntegrateCalendar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIntegrateEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            this.pageRememberedReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserReportSettings)).EndInit();
            this.layoutControlUserReportSettings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRememberedReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewRememberedReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridCustomReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnGridDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReportSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupReports)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReportsGrid)).EndInit();
            this.pageStartupWindows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserStartupWindows)).EndInit();
            this.layoutControlUserStartupWindows.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridUserStartupWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewStartupWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridStartupPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStartupWindows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStartupGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStartupWindowGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDefaultEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDefaultEmail)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
