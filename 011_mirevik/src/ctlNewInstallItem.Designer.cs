namespace mirevik
{
    public partial class ctlNewInstallItem : DevExpress.XtraEditors.XtraUserControl
    {
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlNewInstallItem));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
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
            this.pnlChooseInventory = new System.Windows.Forms.Panel();
            this.togglePOAcks = new DevExpress.XtraEditors.ToggleSwitch();
            this.layoutControlAssignedItems = new DevExpress.XtraLayout.LayoutControl();
            this.cboInstallAckPOs = new DevExpress.XtraEditors.LookUpEdit();
            this.pnlPOList = new System.Windows.Forms.Panel();
            this.layoutGroupAssignedItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupItemsToInstall = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInstallItemsPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPOAcksToggle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInstallAcksPos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.chkOnHold = new DevExpress.XtraEditors.CheckEdit();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.pnlGeneralInstructions = new System.Windows.Forms.Panel();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.labelSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPhase = new DevExpress.XtraEditors.LookUpEdit();
            this.dtCompletedOn = new DevExpress.XtraEditors.DateEdit();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.cpeTextColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cpeBackColor = new DevExpress.XtraEditors.ColorPickEdit();
            this.cboType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDivision = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupGeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupInstructions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGeneralInstructions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupInstallInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhase = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemOnHold = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompleted = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTextColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBackColor = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSaveButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNewButton = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.loadingPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pnlItemSubs = new System.Windows.Forms.Panel();
            this.gridTemplateSubs = new Grid_Template.GridTemplateControl();
            this.gridScheduledSubcontractors = new DevExpress.XtraGrid.GridControl();
            this.viewScheduledSubcontractors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSchedSubsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchedSubsInstalling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchedSubsRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchedSubsCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSchedSubsNumCrew = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlMainPanel = new DevExpress.XtraLayout.LayoutControl();
            this.txtRequestedInstallers = new DevExpress.XtraEditors.SpinEdit();
            this.txtProjectInfo = new DevExpress.XtraEditors.MemoEdit();
            this.chkFullyScheduled = new DevExpress.XtraEditors.CheckEdit();
            this.chkUpdateAllExisting = new DevExpress.XtraEditors.CheckEdit();
            this.txtReceivedAmount = new DevExpress.XtraEditors.TextEdit();
            this.txtPaymentAmount = new DevExpress.XtraEditors.TextEdit();
            this.chkReceived = new DevExpress.XtraEditors.CheckEdit();
            this.chkB4 = new DevExpress.XtraEditors.CheckEdit();
            this.chkPayment = new DevExpress.XtraEditors.CheckEdit();
            this.cboSkipDays = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkSkipWeekends = new DevExpress.XtraEditors.CheckEdit();
            this.cboForeman = new DevExpress.XtraEditors.LookUpEdit();
            this.teEnd = new DevExpress.XtraEditors.TimeEdit();
            this.teStart = new DevExpress.XtraEditors.TimeEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.chkOnePerDay = new DevExpress.XtraEditors.CheckEdit();
            this.txtHoursPerDay = new DevExpress.XtraEditors.TextEdit();
            this.cboProjectsDropDown = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupMainInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupPayments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPayment = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemB4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReceived = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReceivedAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPaymentAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupProjectInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProjInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTimeInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemHoursPerDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoItemStartTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOnePerDay = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStart = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEnd = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSkipWeekends = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSkipDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAdditionalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemFullyScheduled = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemForeman = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpdateAllExisting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRequestedInstallers = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabGeneralInfo = new DevExpress.XtraTab.XtraTabPage();
            this.tabInstallers = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlInstallers = new DevExpress.XtraLayout.LayoutControl();
            this.gridAvailableInstallers = new DevExpress.XtraGrid.GridControl();
            this.viewAvailableInstallers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAvailableInstallersInstaller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAvailableInstallersJobCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateScheduledInstallers = new Grid_Template.GridTemplateControl();
            this.gridScheduledInstallers = new DevExpress.XtraGrid.GridControl();
            this.viewScheduledInstallers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInstallersID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersInstaller = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersInstalling = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersPaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersOvertimePaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersTravelTimePaySchedule = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersPayrollCreated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPayrollCreated = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInstallersRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersStartTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersEndTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInstallersConfirmed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkConfirmed = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colInstallersTravelTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnCreatePayroll = new DevExpress.XtraEditors.SimpleButton();
            this.btnRateInstallers = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSelectedInstallers = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddAllInstallers = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrintInstallers = new DevExpress.XtraEditors.SimpleButton();
            this.cboInstallerDivisions = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupInstallers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPrintInstallers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddAllInstallers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddSelectedInstallers = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemRateInstallers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCreatePayroll = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAvailableInstallers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCrew = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAvailableInstallers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupScheduledInstallers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemScheduledInstallers = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabContractors = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlSubContractors = new DevExpress.XtraLayout.LayoutControl();
            this.listAvailSubs = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.scAvailableSubs = new DevExpress.XtraEditors.SearchControl();
            this.btnRateSubcontractors = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddSubcontractor = new DevExpress.XtraEditors.SimpleButton();
            this.layoutGroupSubContractors = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemRateSubs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAddSubs = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupAvailableSubs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAvailableSubcontractors = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearchAvailableSubs = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupScheduledSubs = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAssignedSubs = new DevExpress.XtraLayout.LayoutControlItem();
            this.tabItemsToInstall = new DevExpress.XtraTab.XtraTabPage();
            this.tabControlInstallItems = new DevExpress.XtraTab.XtraTabControl();
            this.tabAssignedItems = new DevExpress.XtraTab.XtraTabPage();
            this.tabInventory = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlInventoryItems = new DevExpress.XtraLayout.LayoutControl();
            this.btnAssignSelectedInventory = new DevExpress.XtraEditors.SimpleButton();
            this.btnAssignAllInventory = new DevExpress.XtraEditors.SimpleButton();
            this.layoutGroupInventoryItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAssignAllInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAssignSelectedInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupInvItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInventoryItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlMainInfo = new System.Windows.Forms.Panel();
            this.splitMain = new DevExpress.XtraEditors.SplitContainerControl();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.cboTrucks = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.layoutItemTrucks = new DevExpress.XtraLayout.LayoutControlItem();
            this.cboInstallItemTrucks = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutItemInstallItemTrucks = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.togglePOAcks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssignedItems)).BeginInit();
            this.layoutControlAssignedItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallAckPOs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssignedItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItemsToInstall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallItemsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPOAcksToggle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallAcksPos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneralInfo)).BeginInit();
            this.layoutControlGeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnHold.Properties)).BeginInit();
            this.pnlGeneralInstructions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhase.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedOn.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedOn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpeTextColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpeBackColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGeneralInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOnHold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorpDiv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTextColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            this.pnlItemSubs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSubs.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSubs.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateSubs.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSubs.SplitContainer)).BeginInit();
            this.gridTemplateSubs.SplitContainer.SuspendLayout();
            this.gridTemplateSubs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScheduledSubcontractors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewScheduledSubcontractors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainPanel)).BeginInit();
            this.layoutControlMainPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestedInstallers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectInfo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullyScheduled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateAllExisting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceived.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkB4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSkipDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipWeekends.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboForeman.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnePerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursPerDay.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectsDropDown.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMainInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayment)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReceivedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProjectInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTimeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHoursPerDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoItemStartTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOnePerDay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSkipWeekends)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSkipDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFullyScheduled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemForeman)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateAllExisting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabGeneralInfo.SuspendLayout();
            this.tabInstallers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallers)).BeginInit();
            this.layoutControlInstallers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAvailableInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAvailableInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateScheduledInstallers.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateScheduledInstallers.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateScheduledInstallers.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateScheduledInstallers.SplitContainer)).BeginInit();
            this.gridTemplateScheduledInstallers.SplitContainer.SuspendLayout();
            this.gridTemplateScheduledInstallers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScheduledInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewScheduledInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayrollCreated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallerDivisions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrintInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddAllInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddSelectedInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRateInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatePayroll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAvailableInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCrew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAvailableInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupScheduledInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemScheduledInstallers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            this.tabContractors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSubContractors)).BeginInit();
            this.layoutControlSubContractors.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listAvailSubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scAvailableSubs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSubContractors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRateSubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddSubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAvailableSubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAvailableSubcontractors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchAvailableSubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupScheduledSubs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignedSubs)).BeginInit();
            this.tabItemsToInstall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlInstallItems)).BeginInit();
            this.tabControlInstallItems.SuspendLayout();
            this.tabAssignedItems.SuspendLayout();
            this.tabInventory.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInventoryItems)).BeginInit();
            this.layoutControlInventoryItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInventoryItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignAllInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignSelectedInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryItems)).BeginInit();
            this.pnlMainInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).BeginInit();
            this.splitMain.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).BeginInit();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboTrucks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTrucks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallItemTrucks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallItemTrucks)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlChooseInventory
            // 
            this.pnlChooseInventory.Location = new System.Drawing.Point(33, 63);
            this.pnlChooseInventory.Name = "pnlChooseInventory";
            this.pnlChooseInventory.Size = new System.Drawing.Size(1093, 691);
            this.pnlChooseInventory.TabIndex = 2;
            // 
            // togglePOAcks
            // 
            this.togglePOAcks.Location = new System.Drawing.Point(20, 771);
            this.togglePOAcks.Name = "togglePOAcks";
            this.togglePOAcks.Properties.OffText = "Show Acks";
            this.togglePOAcks.Properties.OnText = "Show PO\'s";
            this.togglePOAcks.Size = new System.Drawing.Size(192, 34);
            this.togglePOAcks.StyleController = this.layoutControlAssignedItems;
            this.togglePOAcks.TabIndex = 419;
            this.togglePOAcks.EditValueChanged += new System.EventHandler(this.togglePOAcks_EditValueChanged);
            // 
            // layoutControlAssignedItems
            // 
            this.layoutControlAssignedItems.Controls.Add(this.cboInstallItemTrucks);
            this.layoutControlAssignedItems.Controls.Add(this.cboInstallAckPOs);
            this.layoutControlAssignedItems.Controls.Add(this.togglePOAcks);
            this.layoutControlAssignedItems.Controls.Add(this.pnlPOList);
            this.layoutControlAssignedItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlAssignedItems.Location = new System.Drawing.Point(0, 0);
            this.layoutControlAssignedItems.Name = "layoutControlAssignedItems";
            this.layoutControlAssignedItems.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1509, 236, 975, 600);
            this.layoutControlAssignedItems.Root = this.layoutGroupAssignedItems;
            this.layoutControlAssignedItems.Size = new System.Drawing.Size(1159, 825);
            this.layoutControlAssignedItems.TabIndex = 0;
            this.layoutControlAssignedItems.Text = "layoutControl1";
            // 
            // cboInstallAckPOs
            // 
            this.cboInstallAckPOs.Location = new System.Drawing.Point(627, 771);
            this.cboInstallAckPOs.Name = "cboInstallAckPOs";
            this.cboInstallAckPOs.Properties.ActionButtonIndex = 2;
            this.cboInstallAckPOs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Add All", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", "btnAddAll", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Add", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", "btnAdd", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallAckPOs.Properties.NullText = "";
            this.cboInstallAckPOs.Properties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btnAdd_Click);
            this.cboInstallAckPOs.Size = new System.Drawing.Size(512, 32);
            this.cboInstallAckPOs.StyleController = this.layoutControlAssignedItems;
            this.cboInstallAckPOs.TabIndex = 635;
            // 
            // pnlPOList
            // 
            this.pnlPOList.Location = new System.Drawing.Point(20, 89);
            this.pnlPOList.Name = "pnlPOList";
            this.pnlPOList.Size = new System.Drawing.Size(1119, 676);
            this.pnlPOList.TabIndex = 1;
            // 
            // layoutGroupAssignedItems
            // 
            this.layoutGroupAssignedItems.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupAssignedItems.GroupBordersVisible = false;
            this.layoutGroupAssignedItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupItemsToInstall});
            this.layoutGroupAssignedItems.Name = "Root";
            this.layoutGroupAssignedItems.Size = new System.Drawing.Size(1159, 825);
            this.layoutGroupAssignedItems.Text = "Items to Install";
            this.layoutGroupAssignedItems.TextVisible = false;
            // 
            // layoutGroupItemsToInstall
            // 
            this.layoutGroupItemsToInstall.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupItemsToInstall.CaptionImageOptions.SvgImage")));
            this.layoutGroupItemsToInstall.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Add Custom Invoice Items";
            toolTipItem1.Text = "Add custom parts that have been configured \r\nin Order Entry that will appear on t" +
                "he Work\r\nOrder under the Items to Install.\r\n\r\nItems will be grouped by Customer" +
                " PO Number\r\n(if any).";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.layoutGroupItemsToInstall.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add Custom Invoice Items", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnAddCustomItems", -1)});
            this.layoutGroupItemsToInstall.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupItemsToInstall.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInstallItemsPanel,
            this.layoutItemPOAcksToggle,
            this.layoutItemInstallAcksPos,
            this.layoutItemInstallItemTrucks});
            this.layoutGroupItemsToInstall.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupItemsToInstall.Name = "layoutGroupItemsToInstall";
            this.layoutGroupItemsToInstall.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupItemsToInstall.Size = new System.Drawing.Size(1133, 799);
            this.layoutGroupItemsToInstall.Text = "Items to Install";
            this.layoutGroupItemsToInstall.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupItemsToInstall_CustomButtonClick);
            // 
            // layoutItemInstallItemsPanel
            // 
            this.layoutItemInstallItemsPanel.Control = this.pnlPOList;
            this.layoutItemInstallItemsPanel.Location = new System.Drawing.Point(0, 38);
            this.layoutItemInstallItemsPanel.Name = "layoutItemInstallItemsPanel";
            this.layoutItemInstallItemsPanel.Size = new System.Drawing.Size(1125, 682);
            this.layoutItemInstallItemsPanel.TextVisible = false;
            // 
            // layoutItemPOAcksToggle
            // 
            this.layoutItemPOAcksToggle.Control = this.togglePOAcks;
            this.layoutItemPOAcksToggle.Location = new System.Drawing.Point(0, 720);
            this.layoutItemPOAcksToggle.Name = "layoutItemPOAcksToggle";
            this.layoutItemPOAcksToggle.Size = new System.Drawing.Size(198, 40);
            this.layoutItemPOAcksToggle.TextVisible = false;
            // 
            // layoutItemInstallAcksPos
            // 
            this.layoutItemInstallAcksPos.Control = this.cboInstallAckPOs;
            this.layoutItemInstallAcksPos.Location = new System.Drawing.Point(198, 720);
            this.layoutItemInstallAcksPos.Name = "layoutItemInstallAcksPos";
            this.layoutItemInstallAcksPos.Size = new System.Drawing.Size(927, 40);
            this.layoutItemInstallAcksPos.Text = "Choose PO or Acknowledgment to Add Parts for Install";
            this.layoutItemInstallAcksPos.TextSize = new System.Drawing.Size(391, 19);
            // 
            // layoutControlGeneralInfo
            // 
            this.layoutControlGeneralInfo.Controls.Add(this.chkOnHold);
            this.layoutControlGeneralInfo.Controls.Add(this.btnNew);
            this.layoutControlGeneralInfo.Controls.Add(this.btnSave);
            this.layoutControlGeneralInfo.Controls.Add(this.pnlGeneralInstructions);
            this.layoutControlGeneralInfo.Controls.Add(this.cboOrder);
            this.layoutControlGeneralInfo.Controls.Add(this.cboPhase);
            this.layoutControlGeneralInfo.Controls.Add(this.dtCompletedOn);
            this.layoutControlGeneralInfo.Controls.Add(this.cboCorpDiv);
            this.layoutControlGeneralInfo.Controls.Add(this.cpeTextColor);
            this.layoutControlGeneralInfo.Controls.Add(this.cpeBackColor);
            this.layoutControlGeneralInfo.Controls.Add(this.cboType);
            this.layoutControlGeneralInfo.Controls.Add(this.cboDivision);
            this.layoutControlGeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGeneralInfo.Name = "layoutControlGeneralInfo";
            this.layoutControlGeneralInfo.Root = this.layoutGroupGeneralInfo;
            this.layoutControlGeneralInfo.Size = new System.Drawing.Size(1161, 859);
            this.layoutControlGeneralInfo.TabIndex = 2;
            this.layoutControlGeneralInfo.Text = "layoutControl1";
            // 
            // chkOnHold
            // 
            this.chkOnHold.Location = new System.Drawing.Point(564, 191);
            this.chkOnHold.Name = "chkOnHold";
            this.chkOnHold.Properties.Caption = "On Hold";
            this.chkOnHold.Size = new System.Drawing.Size(588, 28);
            this.chkOnHold.StyleController = this.layoutControlGeneralInfo;
            this.chkOnHold.TabIndex = 10;
            // 
            // btnNew
            // 
            this.btnNew.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNew.ImageOptions.SvgImage")));
            this.btnNew.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnNew.Location = new System.Drawing.Point(724, 823);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(206, 32);
            this.btnNew.StyleController = this.layoutControlGeneralInfo;
            this.btnNew.TabIndex = 642;
            this.btnNew.Text = "New";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSave.Location = new System.Drawing.Point(936, 823);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(221, 32);
            this.btnSave.StyleController = this.layoutControlGeneralInfo;
            this.btnSave.TabIndex = 643;
            this.btnSave.Text = "Save";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pnlGeneralInstructions
            // 
            this.pnlGeneralInstructions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlGeneralInstructions.Controls.Add(this.saveFlyoutPanel);
            this.pnlGeneralInstructions.Location = new System.Drawing.Point(9, 265);
            this.pnlGeneralInstructions.Name = "pnlGeneralInstructions";
            this.pnlGeneralInstructions.Size = new System.Drawing.Size(1143, 547);
            this.pnlGeneralInstructions.TabIndex = 631;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(156, 153);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanel.TabIndex = 390;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.labelSave);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(365, 66);
            this.layoutControlSave.TabIndex = 163;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // labelSave
            // 
            this.labelSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelSave.Appearance.Options.UseFont = true;
            this.labelSave.Location = new System.Drawing.Point(156, 22);
            this.labelSave.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.labelSave.Name = "labelSave";
            this.labelSave.Size = new System.Drawing.Size(52, 21);
            this.labelSave.StyleController = this.layoutControlSave;
            this.labelSave.TabIndex = 167;
            this.labelSave.Text = "Saved";
            // 
            // layoutGroupSave
            // 
            this.layoutGroupSave.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSave.GroupBordersVisible = false;
            this.layoutGroupSave.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSaveLabel});
            this.layoutGroupSave.Name = "layoutGroupSave";
            this.layoutGroupSave.Size = new System.Drawing.Size(365, 66);
            this.layoutGroupSave.TextVisible = false;
            // 
            // layoutItemSaveLabel
            // 
            this.layoutItemSaveLabel.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutItemSaveLabel.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutItemSaveLabel.Control = this.labelSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(339, 40);
            this.layoutItemSaveLabel.TextVisible = false;
            // 
            // cboOrder
            // 
            this.cboOrder.Location = new System.Drawing.Point(103, 115);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrder.Properties.NullText = "";
            this.cboOrder.Size = new System.Drawing.Size(455, 32);
            this.cboOrder.StyleController = this.layoutControlGeneralInfo;
            this.cboOrder.TabIndex = 7;
            this.cboOrder.EditValueChanged += new System.EventHandler(this.cboOrder_EditValueChanged);
            // 
            // cboPhase
            // 
            this.cboPhase.Location = new System.Drawing.Point(103, 153);
            this.cboPhase.Name = "cboPhase";
            this.cboPhase.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboPhase.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPhase.Properties.NullText = "";
            this.cboPhase.Size = new System.Drawing.Size(455, 32);
            this.cboPhase.StyleController = this.layoutControlGeneralInfo;
            this.cboPhase.TabIndex = 6;
            // 
            // dtCompletedOn
            // 
            this.dtCompletedOn.EditValue = null;
            this.dtCompletedOn.Location = new System.Drawing.Point(658, 153);
            this.dtCompletedOn.Name = "dtCompletedOn";
            this.dtCompletedOn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedOn.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtCompletedOn.Size = new System.Drawing.Size(494, 32);
            this.dtCompletedOn.StyleController = this.layoutControlGeneralInfo;
            this.dtCompletedOn.TabIndex = 5;
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(658, 115);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(494, 32);
            this.cboCorpDiv.StyleController = this.layoutControlGeneralInfo;
            this.cboCorpDiv.TabIndex = 4;
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.cboCorpDiv_EditValueChanged);
            // 
            // cpeTextColor
            // 
            this.cpeTextColor.EditValue = System.Drawing.Color.Empty;
            this.cpeTextColor.Location = new System.Drawing.Point(658, 77);
            this.cpeTextColor.Name = "cpeTextColor";
            this.cpeTextColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpeTextColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpeTextColor.Size = new System.Drawing.Size(494, 32);
            this.cpeTextColor.StyleController = this.layoutControlGeneralInfo;
            this.cpeTextColor.TabIndex = 1;
            // 
            // cpeBackColor
            // 
            this.cpeBackColor.EditValue = System.Drawing.Color.Empty;
            this.cpeBackColor.Location = new System.Drawing.Point(658, 39);
            this.cpeBackColor.Name = "cpeBackColor";
            this.cpeBackColor.Properties.AutomaticColor = System.Drawing.Color.Black;
            this.cpeBackColor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cpeBackColor.Size = new System.Drawing.Size(494, 32);
            this.cpeBackColor.StyleController = this.layoutControlGeneralInfo;
            this.cpeBackColor.TabIndex = 0;
            // 
            // cboType
            // 
            this.cboType.Location = new System.Drawing.Point(103, 77);
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.NullText = "";
            this.cboType.Properties.PopupSizeable = false;
            this.cboType.Size = new System.Drawing.Size(455, 32);
            this.cboType.StyleController = this.layoutControlGeneralInfo;
            this.cboType.TabIndex = 8;
            this.cboType.EditValueChanged += new System.EventHandler(this.cboType_EditValueChanged);
            // 
            // cboDivision
            // 
            this.cboDivision.Location = new System.Drawing.Point(103, 39);
            this.cboDivision.Name = "cboDivision";
            this.cboDivision.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDivision.Properties.NullText = "";
            this.cboDivision.Properties.PopupSizeable = false;
            this.cboDivision.Size = new System.Drawing.Size(455, 32);
            this.cboDivision.StyleController = this.layoutControlGeneralInfo;
            this.cboDivision.TabIndex = 9;
            this.cboDivision.EditValueChanged += new System.EventHandler(this.cboDivision_EditValueChanged);
            // 
            // layoutGroupGeneralInfo
            // 
            this.layoutGroupGeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupGeneralInfo.GroupBordersVisible = false;
            this.layoutGroupGeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupInstructions,
            this.layoutGroupInstallInfo,
            this.layoutItemSaveButton,
            this.layoutItemNewButton,
            this.emptySpaceItem5});
            this.layoutGroupGeneralInfo.Name = "layoutGroupGeneralInfo";
            this.layoutGroupGeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupGeneralInfo.Size = new System.Drawing.Size(1161, 859);
            this.layoutGroupGeneralInfo.TextVisible = false;
            // 
            // layoutGroupInstructions
            // 
            this.layoutGroupInstructions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInstructions.CaptionImageOptions.SvgImage")));
            this.layoutGroupInstructions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupInstructions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupInstructions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGeneralInstructions});
            this.layoutGroupInstructions.Location = new System.Drawing.Point(0, 226);
            this.layoutGroupInstructions.Name = "layoutGroupInstructions";
            this.layoutGroupInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupInstructions.Size = new System.Drawing.Size(1159, 593);
            this.layoutGroupInstructions.Text = "Work Order Instructions";
            // 
            // layoutItemGeneralInstructions
            // 
            this.layoutItemGeneralInstructions.Control = this.pnlGeneralInstructions;
            this.layoutItemGeneralInstructions.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGeneralInstructions.Name = "layoutItemGeneralInstructions";
            this.layoutItemGeneralInstructions.Size = new System.Drawing.Size(1149, 553);
            this.layoutItemGeneralInstructions.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutItemGeneralInstructions.TextVisible = false;
            // 
            // layoutGroupInstallInfo
            // 
            this.layoutGroupInstallInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInstallInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupInstallInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupInstallInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDivision,
            this.layoutItemType,
            this.layoutItemOrder,
            this.layoutItemPhase,
            this.emptySpaceItem1,
            this.layoutItemOnHold,
            this.layoutItemCompleted,
            this.layoutItemCorpDiv,
            this.layoutItemTextColor,
            this.layoutItemBackColor});
            this.layoutGroupInstallInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupInstallInfo.Name = "layoutGroupInstallInfo";
            this.layoutGroupInstallInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupInstallInfo.Size = new System.Drawing.Size(1159, 226);
            this.layoutGroupInstallInfo.Text = "Install Information";
            // 
            // layoutItemDivision
            // 
            this.layoutItemDivision.Control = this.cboDivision;
            this.layoutItemDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDivision.Name = "layoutItemDivision";
            this.layoutItemDivision.Size = new System.Drawing.Size(555, 38);
            this.layoutItemDivision.Text = "Division";
            this.layoutItemDivision.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this.cboType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 38);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(555, 38);
            this.layoutItemType.Text = "Type";
            this.layoutItemType.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.Control = this.cboOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(0, 76);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(555, 38);
            this.layoutItemOrder.Text = "Order";
            this.layoutItemOrder.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemPhase
            // 
            this.layoutItemPhase.Control = this.cboPhase;
            this.layoutItemPhase.Location = new System.Drawing.Point(0, 114);
            this.layoutItemPhase.Name = "layoutItemPhase";
            this.layoutItemPhase.Size = new System.Drawing.Size(555, 38);
            this.layoutItemPhase.Text = "Phase";
            this.layoutItemPhase.TextSize = new System.Drawing.Size(76, 19);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 152);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(555, 34);
            // 
            // layoutItemOnHold
            // 
            this.layoutItemOnHold.Control = this.chkOnHold;
            this.layoutItemOnHold.Location = new System.Drawing.Point(555, 152);
            this.layoutItemOnHold.Name = "layoutItemOnHold";
            this.layoutItemOnHold.Size = new System.Drawing.Size(594, 34);
            this.layoutItemOnHold.TextVisible = false;
            // 
            // layoutItemCompleted
            // 
            this.layoutItemCompleted.Control = this.dtCompletedOn;
            this.layoutItemCompleted.Location = new System.Drawing.Point(555, 114);
            this.layoutItemCompleted.Name = "layoutItemCompleted";
            this.layoutItemCompleted.Size = new System.Drawing.Size(594, 38);
            this.layoutItemCompleted.Text = "Completed";
            this.layoutItemCompleted.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemCorpDiv
            // 
            this.layoutItemCorpDiv.Control = this.cboCorpDiv;
            this.layoutItemCorpDiv.Location = new System.Drawing.Point(555, 76);
            this.layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            this.layoutItemCorpDiv.Size = new System.Drawing.Size(594, 38);
            this.layoutItemCorpDiv.Text = "Corp Div";
            this.layoutItemCorpDiv.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemTextColor
            // 
            this.layoutItemTextColor.Control = this.cpeTextColor;
            this.layoutItemTextColor.Location = new System.Drawing.Point(555, 38);
            this.layoutItemTextColor.Name = "layoutItemTextColor";
            this.layoutItemTextColor.Size = new System.Drawing.Size(594, 38);
            this.layoutItemTextColor.Text = "Text Color";
            this.layoutItemTextColor.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemBackColor
            // 
            this.layoutItemBackColor.Control = this.cpeBackColor;
            this.layoutItemBackColor.Location = new System.Drawing.Point(555, 0);
            this.layoutItemBackColor.Name = "layoutItemBackColor";
            this.layoutItemBackColor.Size = new System.Drawing.Size(594, 38);
            this.layoutItemBackColor.Text = "Back Color";
            this.layoutItemBackColor.TextSize = new System.Drawing.Size(76, 19);
            // 
            // layoutItemSaveButton
            // 
            this.layoutItemSaveButton.Control = this.btnSave;
            this.layoutItemSaveButton.Location = new System.Drawing.Point(932, 819);
            this.layoutItemSaveButton.Name = "layoutItemSaveButton";
            this.layoutItemSaveButton.Size = new System.Drawing.Size(227, 38);
            this.layoutItemSaveButton.TextVisible = false;
            // 
            // layoutItemNewButton
            // 
            this.layoutItemNewButton.Control = this.btnNew;
            this.layoutItemNewButton.Location = new System.Drawing.Point(720, 819);
            this.layoutItemNewButton.Name = "layoutItemNewButton";
            this.layoutItemNewButton.Size = new System.Drawing.Size(212, 38);
            this.layoutItemNewButton.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 819);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(720, 38);
            // 
            // loadingPanel
            // 
            this.loadingPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.loadingPanel.Appearance.Options.UseBackColor = true;
            this.loadingPanel.Location = new System.Drawing.Point(40, 294);
            this.loadingPanel.Name = "loadingPanel";
            this.loadingPanel.Size = new System.Drawing.Size(246, 66);
            this.loadingPanel.TabIndex = 391;
            this.loadingPanel.Text = "progressPanel1";
            this.loadingPanel.Visible = false;
            // 
            // pnlItemSubs
            // 
            this.pnlItemSubs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlItemSubs.Controls.Add(this.gridTemplateSubs);
            this.pnlItemSubs.Location = new System.Drawing.Point(296, 50);
            this.pnlItemSubs.Name = "pnlItemSubs";
            this.pnlItemSubs.Size = new System.Drawing.Size(845, 789);
            this.pnlItemSubs.TabIndex = 613;
            // 
            // gridTemplateSubs
            // 
            this.gridTemplateSubs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSubs.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSubs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSubs.Name = "gridTemplateSubs";
            this.gridTemplateSubs.Size = new System.Drawing.Size(845, 789);
            // 
            // gridTemplateSubs.SplitContainer
            // 
            this.gridTemplateSubs.SplitContainer.Collapsed = true;
            this.gridTemplateSubs.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateSubs.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateSubs.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateSubs.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateSubs.SplitContainer.Name = "SplitContainer";
            this.gridTemplateSubs.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateSubs.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateSubs.SplitContainer.Panel2.Controls.Add(this.gridScheduledSubcontractors);
            this.gridTemplateSubs.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateSubs.SplitContainer.Size = new System.Drawing.Size(845, 789);
            this.gridTemplateSubs.SplitContainer.SplitterPosition = 378;
            this.gridTemplateSubs.SplitContainer.TabIndex = 1;
            this.gridTemplateSubs.TabIndex = 0;
            // 
            // gridScheduledSubcontractors
            // 
            this.gridScheduledSubcontractors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridScheduledSubcontractors.Location = new System.Drawing.Point(0, 0);
            this.gridScheduledSubcontractors.MainView = this.viewScheduledSubcontractors;
            this.gridScheduledSubcontractors.Name = "gridScheduledSubcontractors";
            this.gridScheduledSubcontractors.Size = new System.Drawing.Size(827, 789);
            this.gridScheduledSubcontractors.TabIndex = 0;
            this.gridScheduledSubcontractors.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewScheduledSubcontractors});
            this.gridScheduledSubcontractors.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridScheduledSubcontractors_KeyDown);
            // 
            // viewScheduledSubcontractors
            // 
            this.viewScheduledSubcontractors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSchedSubsID,
            this.colSchedSubsInstalling,
            this.colSchedSubsRating,
            this.colSchedSubsCompany,
            this.colSchedSubsNumCrew});
            this.viewScheduledSubcontractors.GridControl = this.gridScheduledSubcontractors;
            this.viewScheduledSubcontractors.Name = "viewScheduledSubcontractors";
            this.viewScheduledSubcontractors.OptionsBehavior.Editable = false;
            this.viewScheduledSubcontractors.OptionsBehavior.ReadOnly = true;
            this.viewScheduledSubcontractors.OptionsSelection.MultiSelect = true;
            this.viewScheduledSubcontractors.OptionsView.ShowGroupPanel = false;
            // 
            // colSchedSubsID
            // 
            this.colSchedSubsID.Caption = "ID";
            this.colSchedSubsID.FieldName = "ID";
            this.colSchedSubsID.MinWidth = 30;
            this.colSchedSubsID.Name = "colSchedSubsID";
            this.colSchedSubsID.Width = 57;
            // 
            // colSchedSubsInstalling
            // 
            this.colSchedSubsInstalling.Caption = "Installing";
            this.colSchedSubsInstalling.FieldName = "Installing";
            this.colSchedSubsInstalling.MinWidth = 30;
            this.colSchedSubsInstalling.Name = "colSchedSubsInstalling";
            this.colSchedSubsInstalling.Visible = true;
            this.colSchedSubsInstalling.VisibleIndex = 1;
            this.colSchedSubsInstalling.Width = 479;
            // 
            // colSchedSubsRating
            // 
            this.colSchedSubsRating.Caption = "Rating";
            this.colSchedSubsRating.FieldName = "Rating";
            this.colSchedSubsRating.MinWidth = 30;
            this.colSchedSubsRating.Name = "colSchedSubsRating";
            this.colSchedSubsRating.Width = 248;
            // 
            // colSchedSubsCompany
            // 
            this.colSchedSubsCompany.Caption = "Company";
            this.colSchedSubsCompany.FieldName = "SubContractor.CompanyAndLocation";
            this.colSchedSubsCompany.MinWidth = 30;
            this.colSchedSubsCompany.Name = "colSchedSubsCompany";
            this.colSchedSubsCompany.Visible = true;
            this.colSchedSubsCompany.VisibleIndex = 0;
            this.colSchedSubsCompany.Width = 407;
            // 
            // colSchedSubsNumCrew
            // 
            this.colSchedSubsNumCrew.Caption = "# of Crew";
            this.colSchedSubsNumCrew.FieldName = "NumCrew";
            this.colSchedSubsNumCrew.MinWidth = 30;
            this.colSchedSubsNumCrew.Name = "colSchedSubsNumCrew";
            this.colSchedSubsNumCrew.Visible = true;
            this.colSchedSubsNumCrew.VisibleIndex = 2;
            this.colSchedSubsNumCrew.Width = 155;
            // 
            // layoutControlMainPanel
            // 
            this.layoutControlMainPanel.Controls.Add(this.cboTrucks);
            this.layoutControlMainPanel.Controls.Add(this.txtRequestedInstallers);
            this.layoutControlMainPanel.Controls.Add(this.txtProjectInfo);
            this.layoutControlMainPanel.Controls.Add(this.chkFullyScheduled);
            this.layoutControlMainPanel.Controls.Add(this.chkUpdateAllExisting);
            this.layoutControlMainPanel.Controls.Add(this.txtReceivedAmount);
            this.layoutControlMainPanel.Controls.Add(this.txtPaymentAmount);
            this.layoutControlMainPanel.Controls.Add(this.chkReceived);
            this.layoutControlMainPanel.Controls.Add(this.chkB4);
            this.layoutControlMainPanel.Controls.Add(this.chkPayment);
            this.layoutControlMainPanel.Controls.Add(this.cboSkipDays);
            this.layoutControlMainPanel.Controls.Add(this.chkSkipWeekends);
            this.layoutControlMainPanel.Controls.Add(this.cboForeman);
            this.layoutControlMainPanel.Controls.Add(this.teEnd);
            this.layoutControlMainPanel.Controls.Add(this.teStart);
            this.layoutControlMainPanel.Controls.Add(this.dtEnd);
            this.layoutControlMainPanel.Controls.Add(this.dtStart);
            this.layoutControlMainPanel.Controls.Add(this.chkOnePerDay);
            this.layoutControlMainPanel.Controls.Add(this.txtHoursPerDay);
            this.layoutControlMainPanel.Controls.Add(this.cboProjectsDropDown);
            this.layoutControlMainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMainPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMainPanel.Name = "layoutControlMainPanel";
            this.layoutControlMainPanel.Root = this.layoutGroupMainInfo;
            this.layoutControlMainPanel.Size = new System.Drawing.Size(414, 895);
            this.layoutControlMainPanel.TabIndex = 633;
            this.layoutControlMainPanel.Text = "layoutControl1";
            // 
            // txtRequestedInstallers
            // 
            this.txtRequestedInstallers.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtRequestedInstallers.Location = new System.Drawing.Point(126, 597);
            this.txtRequestedInstallers.Name = "txtRequestedInstallers";
            this.txtRequestedInstallers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtRequestedInstallers.Properties.IsFloatValue = false;
            this.txtRequestedInstallers.Properties.MaskSettings.Set("mask", "N00");
            this.txtRequestedInstallers.Size = new System.Drawing.Size(280, 32);
            this.txtRequestedInstallers.StyleController = this.layoutControlMainPanel;
            this.txtRequestedInstallers.TabIndex = 645;
            // 
            // txtProjectInfo
            // 
            this.txtProjectInfo.Location = new System.Drawing.Point(8, 76);
            this.txtProjectInfo.Name = "txtProjectInfo";
            this.txtProjectInfo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtProjectInfo.Size = new System.Drawing.Size(398, 131);
            this.txtProjectInfo.StyleController = this.layoutControlMainPanel;
            this.txtProjectInfo.TabIndex = 644;
            this.txtProjectInfo.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtProjectInfo_DragDrop);
            this.txtProjectInfo.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtProjectInfo_DragEnter);
            // 
            // chkFullyScheduled
            // 
            this.chkFullyScheduled.Location = new System.Drawing.Point(8, 673);
            this.chkFullyScheduled.Name = "chkFullyScheduled";
            this.chkFullyScheduled.Properties.Caption = "Job Fully Scheduled";
            this.chkFullyScheduled.Size = new System.Drawing.Size(398, 28);
            this.chkFullyScheduled.StyleController = this.layoutControlMainPanel;
            this.chkFullyScheduled.TabIndex = 641;
            // 
            // chkUpdateAllExisting
            // 
            this.chkUpdateAllExisting.Location = new System.Drawing.Point(8, 707);
            this.chkUpdateAllExisting.Name = "chkUpdateAllExisting";
            this.chkUpdateAllExisting.Properties.Appearance.Options.UseTextOptions = true;
            this.chkUpdateAllExisting.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.chkUpdateAllExisting.Properties.Caption = "Update Future Items";
            this.chkUpdateAllExisting.Size = new System.Drawing.Size(398, 28);
            this.chkUpdateAllExisting.StyleController = this.layoutControlMainPanel;
            this.chkUpdateAllExisting.TabIndex = 640;
            this.chkUpdateAllExisting.ToolTip = "Update All Existing Future Scheduled Items of the Same Type With My Changes";
            this.chkUpdateAllExisting.CheckedChanged += new System.EventHandler(this.chkUpdateAllExisting_CheckedChanged);
            // 
            // txtReceivedAmount
            // 
            this.txtReceivedAmount.Location = new System.Drawing.Point(268, 482);
            this.txtReceivedAmount.Name = "txtReceivedAmount";
            this.txtReceivedAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtReceivedAmount.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtReceivedAmount.Properties.MaskSettings.Set("mask", "c");
            this.txtReceivedAmount.Properties.UseMaskAsDisplayFormat = true;
            this.txtReceivedAmount.Size = new System.Drawing.Size(139, 32);
            this.txtReceivedAmount.StyleController = this.layoutControlMainPanel;
            this.txtReceivedAmount.TabIndex = 639;
            // 
            // txtPaymentAmount
            // 
            this.txtPaymentAmount.Location = new System.Drawing.Point(268, 444);
            this.txtPaymentAmount.Name = "txtPaymentAmount";
            this.txtPaymentAmount.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtPaymentAmount.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtPaymentAmount.Properties.MaskSettings.Set("mask", "c");
            this.txtPaymentAmount.Properties.UseMaskAsDisplayFormat = true;
            this.txtPaymentAmount.Size = new System.Drawing.Size(139, 32);
            this.txtPaymentAmount.StyleController = this.layoutControlMainPanel;
            this.txtPaymentAmount.TabIndex = 638;
            // 
            // chkReceived
            // 
            this.chkReceived.Location = new System.Drawing.Point(7, 482);
            this.chkReceived.Name = "chkReceived";
            this.chkReceived.Properties.Caption = "Received";
            this.chkReceived.Size = new System.Drawing.Size(255, 28);
            this.chkReceived.StyleController = this.layoutControlMainPanel;
            this.chkReceived.TabIndex = 637;
            // 
            // chkB4
            // 
            this.chkB4.Location = new System.Drawing.Point(144, 444);
            this.chkB4.Name = "chkB4";
            this.chkB4.Properties.Caption = "B4";
            this.chkB4.Size = new System.Drawing.Size(118, 28);
            this.chkB4.StyleController = this.layoutControlMainPanel;
            this.chkB4.TabIndex = 636;
            // 
            // chkPayment
            // 
            this.chkPayment.Location = new System.Drawing.Point(7, 444);
            this.chkPayment.Name = "chkPayment";
            this.chkPayment.Properties.Caption = "Payment";
            this.chkPayment.Size = new System.Drawing.Size(131, 28);
            this.chkPayment.StyleController = this.layoutControlMainPanel;
            this.chkPayment.TabIndex = 635;
            // 
            // cboSkipDays
            // 
            this.cboSkipDays.Location = new System.Drawing.Point(126, 367);
            this.cboSkipDays.Name = "cboSkipDays";
            this.cboSkipDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSkipDays.Size = new System.Drawing.Size(116, 32);
            this.cboSkipDays.StyleController = this.layoutControlMainPanel;
            this.cboSkipDays.TabIndex = 634;
            // 
            // chkSkipWeekends
            // 
            this.chkSkipWeekends.Location = new System.Drawing.Point(248, 367);
            this.chkSkipWeekends.Name = "chkSkipWeekends";
            this.chkSkipWeekends.Properties.Caption = "Skip Weekends";
            this.chkSkipWeekends.Size = new System.Drawing.Size(158, 28);
            this.chkSkipWeekends.StyleController = this.layoutControlMainPanel;
            this.chkSkipWeekends.TabIndex = 633;
            // 
            // cboForeman
            // 
            this.cboForeman.Location = new System.Drawing.Point(126, 559);
            this.cboForeman.Name = "cboForeman";
            this.cboForeman.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboForeman.Properties.NullText = "";
            this.cboForeman.Size = new System.Drawing.Size(280, 32);
            this.cboForeman.StyleController = this.layoutControlMainPanel;
            this.cboForeman.TabIndex = 631;
            // 
            // teEnd
            // 
            this.teEnd.EditValue = new System.DateTime(2025, 3, 5, 0, 0, 0, 0);
            this.teEnd.Location = new System.Drawing.Point(248, 329);
            this.teEnd.Name = "teEnd";
            this.teEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teEnd.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.teEnd.Size = new System.Drawing.Size(158, 32);
            this.teEnd.StyleController = this.layoutControlMainPanel;
            this.teEnd.TabIndex = 10;
            this.teEnd.EditValueChanged += new System.EventHandler(this.teEnd_EditValueChanged);
            // 
            // teStart
            // 
            this.teStart.EditValue = new System.DateTime(2025, 3, 5, 0, 0, 0, 0);
            this.teStart.Location = new System.Drawing.Point(251, 291);
            this.teStart.Name = "teStart";
            this.teStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.teStart.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.teStart.Size = new System.Drawing.Size(155, 32);
            this.teStart.StyleController = this.layoutControlMainPanel;
            this.teStart.TabIndex = 9;
            this.teStart.EditValueChanged += new System.EventHandler(this.teStart_EditValueChanged);
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(126, 329);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Size = new System.Drawing.Size(116, 32);
            this.dtEnd.StyleController = this.layoutControlMainPanel;
            this.dtEnd.TabIndex = 8;
            this.dtEnd.EditValueChanged += new System.EventHandler(this.dtEnd_EditValueChanged);
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(126, 291);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Size = new System.Drawing.Size(119, 32);
            this.dtStart.StyleController = this.layoutControlMainPanel;
            this.dtStart.TabIndex = 7;
            this.dtStart.EditValueChanged += new System.EventHandler(this.dtStart_EditValueChanged);
            // 
            // chkOnePerDay
            // 
            this.chkOnePerDay.Location = new System.Drawing.Point(251, 253);
            this.chkOnePerDay.Name = "chkOnePerDay";
            this.chkOnePerDay.Properties.Caption = "One Per Day";
            this.chkOnePerDay.Size = new System.Drawing.Size(155, 28);
            this.chkOnePerDay.StyleController = this.layoutControlMainPanel;
            this.chkOnePerDay.TabIndex = 6;
            this.chkOnePerDay.CheckedChanged += new System.EventHandler(this.chkOnePerDay_CheckedChanged);
            // 
            // txtHoursPerDay
            // 
            this.txtHoursPerDay.Location = new System.Drawing.Point(126, 253);
            this.txtHoursPerDay.Name = "txtHoursPerDay";
            this.txtHoursPerDay.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.txtHoursPerDay.Properties.MaskSettings.Set("MaskManagerSignature", "allowNull=False");
            this.txtHoursPerDay.Properties.MaskSettings.Set("mask", "d");
            this.txtHoursPerDay.Properties.MaxLength = 2;
            this.txtHoursPerDay.Properties.UseMaskAsDisplayFormat = true;
            this.txtHoursPerDay.Size = new System.Drawing.Size(119, 32);
            this.txtHoursPerDay.StyleController = this.layoutControlMainPanel;
            this.txtHoursPerDay.TabIndex = 5;
            // 
            // cboProjectsDropDown
            // 
            this.cboProjectsDropDown.Location = new System.Drawing.Point(8, 38);
            this.cboProjectsDropDown.Name = "cboProjectsDropDown";
            this.cboProjectsDropDown.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboProjectsDropDown.Properties.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.cboProjectsDropDown.Properties.Appearance.Options.UseForeColor = true;
            this.cboProjectsDropDown.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProjectsDropDown.Properties.NullText = "Select a Project";
            this.cboProjectsDropDown.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboProjectsDropDown.Size = new System.Drawing.Size(398, 32);
            this.cboProjectsDropDown.StyleController = this.layoutControlMainPanel;
            this.cboProjectsDropDown.TabIndex = 1;
            this.cboProjectsDropDown.EditValueChanged += new System.EventHandler(this.cboProjectsDropDown_EditValueChanged);
            // 
            // layoutGroupMainInfo
            // 
            this.layoutGroupMainInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMainInfo.GroupBordersVisible = false;
            this.layoutGroupMainInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupPayments,
            this.emptySpaceItem3,
            this.layoutGroupProjectInfo,
            this.layoutGroupTimeInfo,
            this.layoutGroupAdditionalInfo});
            this.layoutGroupMainInfo.Name = "layoutGroupMainInfo";
            this.layoutGroupMainInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupMainInfo.Size = new System.Drawing.Size(414, 895);
            this.layoutGroupMainInfo.TextVisible = false;
            // 
            // layoutGroupPayments
            // 
            this.layoutGroupPayments.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPayments.CaptionImageOptions.SvgImage")));
            this.layoutGroupPayments.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupPayments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPayment,
            this.layoutItemB4,
            this.layoutItemReceived,
            this.layoutItemReceivedAmount,
            this.layoutItemPaymentAmount});
            this.layoutGroupPayments.Location = new System.Drawing.Point(0, 407);
            this.layoutGroupPayments.Name = "layoutGroupPayments";
            this.layoutGroupPayments.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupPayments.Size = new System.Drawing.Size(414, 114);
            this.layoutGroupPayments.Text = "Payment Information";
            // 
            // layoutItemPayment
            // 
            this.layoutItemPayment.Control = this.chkPayment;
            this.layoutItemPayment.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPayment.Name = "layoutItemPayment";
            this.layoutItemPayment.Size = new System.Drawing.Size(137, 38);
            this.layoutItemPayment.TextVisible = false;
            // 
            // layoutItemB4
            // 
            this.layoutItemB4.Control = this.chkB4;
            this.layoutItemB4.Location = new System.Drawing.Point(137, 0);
            this.layoutItemB4.Name = "layoutItemB4";
            this.layoutItemB4.Size = new System.Drawing.Size(124, 38);
            this.layoutItemB4.TextVisible = false;
            // 
            // layoutItemReceived
            // 
            this.layoutItemReceived.Control = this.chkReceived;
            this.layoutItemReceived.Location = new System.Drawing.Point(0, 38);
            this.layoutItemReceived.Name = "layoutItemReceived";
            this.layoutItemReceived.Size = new System.Drawing.Size(261, 38);
            this.layoutItemReceived.TextVisible = false;
            // 
            // layoutItemReceivedAmount
            // 
            this.layoutItemReceivedAmount.Control = this.txtReceivedAmount;
            this.layoutItemReceivedAmount.Location = new System.Drawing.Point(261, 38);
            this.layoutItemReceivedAmount.Name = "layoutItemReceivedAmount";
            this.layoutItemReceivedAmount.Size = new System.Drawing.Size(145, 38);
            this.layoutItemReceivedAmount.TextVisible = false;
            // 
            // layoutItemPaymentAmount
            // 
            this.layoutItemPaymentAmount.Control = this.txtPaymentAmount;
            this.layoutItemPaymentAmount.Location = new System.Drawing.Point(261, 0);
            this.layoutItemPaymentAmount.Name = "layoutItemPaymentAmount";
            this.layoutItemPaymentAmount.Size = new System.Drawing.Size(145, 38);
            this.layoutItemPaymentAmount.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 743);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(414, 152);
            // 
            // layoutGroupProjectInfo
            // 
            this.layoutGroupProjectInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupProjectInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupProjectInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupProjectInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProject,
            this.layoutItemProjInfo});
            this.layoutGroupProjectInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupProjectInfo.Name = "layoutGroupProjectInfo";
            this.layoutGroupProjectInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupProjectInfo.Size = new System.Drawing.Size(414, 215);
            this.layoutGroupProjectInfo.Text = "Project Information";
            // 
            // layoutItemProject
            // 
            this.layoutItemProject.Control = this.cboProjectsDropDown;
            this.layoutItemProject.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProject.Name = "layoutItemProject";
            this.layoutItemProject.Size = new System.Drawing.Size(404, 38);
            this.layoutItemProject.TextVisible = false;
            // 
            // layoutItemProjInfo
            // 
            this.layoutItemProjInfo.Control = this.txtProjectInfo;
            this.layoutItemProjInfo.Location = new System.Drawing.Point(0, 38);
            this.layoutItemProjInfo.Name = "layoutItemProjInfo";
            this.layoutItemProjInfo.Size = new System.Drawing.Size(404, 137);
            this.layoutItemProjInfo.TextVisible = false;
            // 
            // layoutGroupTimeInfo
            // 
            this.layoutGroupTimeInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupTimeInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupTimeInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupTimeInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemHoursPerDay,
            this.layoItemStartTime,
            this.layoutItemOnePerDay,
            this.layoutItemStart,
            this.layoutItemEnd,
            this.layoutItemEndTime,
            this.layoutItemSkipWeekends,
            this.layoutItemSkipDays});
            this.layoutGroupTimeInfo.Location = new System.Drawing.Point(0, 215);
            this.layoutGroupTimeInfo.Name = "layoutGroupTimeInfo";
            this.layoutGroupTimeInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupTimeInfo.Size = new System.Drawing.Size(414, 192);
            this.layoutGroupTimeInfo.Text = "Date and Time";
            // 
            // layoutItemHoursPerDay
            // 
            this.layoutItemHoursPerDay.Control = this.txtHoursPerDay;
            this.layoutItemHoursPerDay.Location = new System.Drawing.Point(0, 0);
            this.layoutItemHoursPerDay.Name = "layoutItemHoursPerDay";
            this.layoutItemHoursPerDay.Size = new System.Drawing.Size(243, 38);
            this.layoutItemHoursPerDay.Text = "Hours / Day";
            this.layoutItemHoursPerDay.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoItemStartTime
            // 
            this.layoItemStartTime.Control = this.teStart;
            this.layoItemStartTime.Location = new System.Drawing.Point(243, 38);
            this.layoItemStartTime.Name = "layoItemStartTime";
            this.layoItemStartTime.Size = new System.Drawing.Size(161, 38);
            this.layoItemStartTime.TextVisible = false;
            // 
            // layoutItemOnePerDay
            // 
            this.layoutItemOnePerDay.Control = this.chkOnePerDay;
            this.layoutItemOnePerDay.Location = new System.Drawing.Point(243, 0);
            this.layoutItemOnePerDay.Name = "layoutItemOnePerDay";
            this.layoutItemOnePerDay.Size = new System.Drawing.Size(161, 38);
            this.layoutItemOnePerDay.TextVisible = false;
            // 
            // layoutItemStart
            // 
            this.layoutItemStart.Control = this.dtStart;
            this.layoutItemStart.Location = new System.Drawing.Point(0, 38);
            this.layoutItemStart.Name = "layoutItemStart";
            this.layoutItemStart.Size = new System.Drawing.Size(243, 38);
            this.layoutItemStart.Text = "Start";
            this.layoutItemStart.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutItemEnd
            // 
            this.layoutItemEnd.Control = this.dtEnd;
            this.layoutItemEnd.Location = new System.Drawing.Point(0, 76);
            this.layoutItemEnd.Name = "layoutItemEnd";
            this.layoutItemEnd.Size = new System.Drawing.Size(240, 38);
            this.layoutItemEnd.Text = "End";
            this.layoutItemEnd.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutItemEndTime
            // 
            this.layoutItemEndTime.Control = this.teEnd;
            this.layoutItemEndTime.Location = new System.Drawing.Point(240, 76);
            this.layoutItemEndTime.Name = "layoutItemEndTime";
            this.layoutItemEndTime.Size = new System.Drawing.Size(164, 38);
            this.layoutItemEndTime.TextVisible = false;
            // 
            // layoutItemSkipWeekends
            // 
            this.layoutItemSkipWeekends.Control = this.chkSkipWeekends;
            this.layoutItemSkipWeekends.Location = new System.Drawing.Point(240, 114);
            this.layoutItemSkipWeekends.Name = "layoutItemSkipWeekends";
            this.layoutItemSkipWeekends.Size = new System.Drawing.Size(164, 38);
            this.layoutItemSkipWeekends.TextVisible = false;
            // 
            // layoutItemSkipDays
            // 
            this.layoutItemSkipDays.Control = this.cboSkipDays;
            this.layoutItemSkipDays.Location = new System.Drawing.Point(0, 114);
            this.layoutItemSkipDays.Name = "layoutItemSkipDays";
            this.layoutItemSkipDays.Size = new System.Drawing.Size(240, 38);
            this.layoutItemSkipDays.Text = "Skip Days";
            this.layoutItemSkipDays.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutGroupAdditionalInfo
            // 
            this.layoutGroupAdditionalInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAdditionalInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupAdditionalInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupAdditionalInfo.CustomizationFormText = "layoutGroupInstallInfo";
            this.layoutGroupAdditionalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemFullyScheduled,
            this.layoutItemForeman,
            this.layoutItemUpdateAllExisting,
            this.layoutItemRequestedInstallers,
            this.layoutItemTrucks});
            this.layoutGroupAdditionalInfo.Location = new System.Drawing.Point(0, 521);
            this.layoutGroupAdditionalInfo.Name = "layoutGroupAdditionalInfo";
            this.layoutGroupAdditionalInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupAdditionalInfo.Size = new System.Drawing.Size(414, 222);
            this.layoutGroupAdditionalInfo.Text = "Additional Information";
            // 
            // layoutItemFullyScheduled
            // 
            this.layoutItemFullyScheduled.Control = this.chkFullyScheduled;
            this.layoutItemFullyScheduled.Location = new System.Drawing.Point(0, 114);
            this.layoutItemFullyScheduled.Name = "layoutItemFullyScheduled";
            this.layoutItemFullyScheduled.Size = new System.Drawing.Size(404, 34);
            this.layoutItemFullyScheduled.TextVisible = false;
            // 
            // layoutItemForeman
            // 
            this.layoutItemForeman.Control = this.cboForeman;
            this.layoutItemForeman.Location = new System.Drawing.Point(0, 0);
            this.layoutItemForeman.Name = "layoutItemForeman";
            this.layoutItemForeman.Size = new System.Drawing.Size(404, 38);
            this.layoutItemForeman.Text = "Foreman";
            this.layoutItemForeman.TextSize = new System.Drawing.Size(100, 19);
            // 
            // layoutItemUpdateAllExisting
            // 
            this.layoutItemUpdateAllExisting.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutItemUpdateAllExisting.AppearanceItemCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.layoutItemUpdateAllExisting.Control = this.chkUpdateAllExisting;
            this.layoutItemUpdateAllExisting.Location = new System.Drawing.Point(0, 148);
            this.layoutItemUpdateAllExisting.Name = "layoutItemUpdateAllExisting";
            this.layoutItemUpdateAllExisting.Size = new System.Drawing.Size(404, 34);
            this.layoutItemUpdateAllExisting.TextVisible = false;
            // 
            // layoutItemRequestedInstallers
            // 
            this.layoutItemRequestedInstallers.Control = this.txtRequestedInstallers;
            this.layoutItemRequestedInstallers.Location = new System.Drawing.Point(0, 38);
            this.layoutItemRequestedInstallers.Name = "layoutItemRequestedInstallers";
            this.layoutItemRequestedInstallers.Size = new System.Drawing.Size(404, 38);
            this.layoutItemRequestedInstallers.Text = "# of Installers";
            this.layoutItemRequestedInstallers.TextSize = new System.Drawing.Size(100, 19);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlMain.Location = new System.Drawing.Point(0, 0);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.tabGeneralInfo;
            this.tabControlMain.Size = new System.Drawing.Size(1163, 895);
            this.tabControlMain.TabIndex = 154;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabGeneralInfo,
            this.tabInstallers,
            this.tabContractors,
            this.tabItemsToInstall});
            this.tabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlMain_SelectedPageChanged);
            // 
            // tabGeneralInfo
            // 
            this.tabGeneralInfo.Controls.Add(this.layoutControlGeneralInfo);
            this.tabGeneralInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabGeneralInfo.ImageOptions.SvgImage")));
            this.tabGeneralInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabGeneralInfo.Name = "tabGeneralInfo";
            this.tabGeneralInfo.Size = new System.Drawing.Size(1161, 859);
            this.tabGeneralInfo.Text = "General Information";
            // 
            // tabInstallers
            // 
            this.tabInstallers.Controls.Add(this.layoutControlInstallers);
            this.tabInstallers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabInstallers.ImageOptions.SvgImage")));
            this.tabInstallers.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabInstallers.Name = "tabInstallers";
            this.tabInstallers.Size = new System.Drawing.Size(1161, 859);
            this.tabInstallers.Text = "Installers";
            // 
            // layoutControlInstallers
            // 
            this.layoutControlInstallers.Controls.Add(this.gridAvailableInstallers);
            this.layoutControlInstallers.Controls.Add(this.gridTemplateScheduledInstallers);
            this.layoutControlInstallers.Controls.Add(this.btnCreatePayroll);
            this.layoutControlInstallers.Controls.Add(this.btnRateInstallers);
            this.layoutControlInstallers.Controls.Add(this.btnAddSelectedInstallers);
            this.layoutControlInstallers.Controls.Add(this.btnAddAllInstallers);
            this.layoutControlInstallers.Controls.Add(this.btnPrintInstallers);
            this.layoutControlInstallers.Controls.Add(this.cboInstallerDivisions);
            this.layoutControlInstallers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInstallers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInstallers.Name = "layoutControlInstallers";
            this.layoutControlInstallers.Root = this.layoutGroupInstallers;
            this.layoutControlInstallers.Size = new System.Drawing.Size(1161, 859);
            this.layoutControlInstallers.TabIndex = 0;
            this.layoutControlInstallers.Text = "layoutControl1";
            // 
            // gridAvailableInstallers
            // 
            this.gridAvailableInstallers.Location = new System.Drawing.Point(20, 88);
            this.gridAvailableInstallers.MainView = this.viewAvailableInstallers;
            this.gridAvailableInstallers.Name = "gridAvailableInstallers";
            this.gridAvailableInstallers.Size = new System.Drawing.Size(336, 713);
            this.gridAvailableInstallers.TabIndex = 620;
            this.gridAvailableInstallers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewAvailableInstallers});
            // 
            // viewAvailableInstallers
            // 
            this.viewAvailableInstallers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAvailableInstallersInstaller,
            this.colAvailableInstallersJobCount});
            this.viewAvailableInstallers.GridControl = this.gridAvailableInstallers;
            this.viewAvailableInstallers.Name = "viewAvailableInstallers";
            this.viewAvailableInstallers.OptionsBehavior.Editable = false;
            this.viewAvailableInstallers.OptionsFind.AlwaysVisible = true;
            this.viewAvailableInstallers.OptionsSelection.CheckBoxSelectorField = "Selected";
            this.viewAvailableInstallers.OptionsSelection.MultiSelect = true;
            this.viewAvailableInstallers.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.viewAvailableInstallers.OptionsView.ShowGroupPanel = false;
            this.viewAvailableInstallers.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.viewAvailableInstallers.OptionsView.ShowIndicator = false;
            this.viewAvailableInstallers.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colAvailableInstallersInstaller
            // 
            this.colAvailableInstallersInstaller.Caption = "Installer";
            this.colAvailableInstallersInstaller.FieldName = "Installer";
            this.colAvailableInstallersInstaller.MinWidth = 30;
            this.colAvailableInstallersInstaller.Name = "colAvailableInstallersInstaller";
            this.colAvailableInstallersInstaller.OptionsColumn.AllowFocus = false;
            this.colAvailableInstallersInstaller.Visible = true;
            this.colAvailableInstallersInstaller.VisibleIndex = 1;
            this.colAvailableInstallersInstaller.Width = 176;
            // 
            // colAvailableInstallersJobCount
            // 
            this.colAvailableInstallersJobCount.Caption = "# Job";
            this.colAvailableInstallersJobCount.FieldName = "JobCount";
            this.colAvailableInstallersJobCount.MinWidth = 30;
            this.colAvailableInstallersJobCount.Name = "colAvailableInstallersJobCount";
            this.colAvailableInstallersJobCount.OptionsColumn.AllowFocus = false;
            this.colAvailableInstallersJobCount.Visible = true;
            this.colAvailableInstallersJobCount.VisibleIndex = 2;
            this.colAvailableInstallersJobCount.Width = 85;
            // 
            // gridTemplateScheduledInstallers
            // 
            this.gridTemplateScheduledInstallers.Location = new System.Drawing.Point(388, 50);
            this.gridTemplateScheduledInstallers.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateScheduledInstallers.Name = "gridTemplateScheduledInstallers";
            this.gridTemplateScheduledInstallers.Size = new System.Drawing.Size(753, 751);
            // 
            // gridTemplateScheduledInstallers.SplitContainer
            // 
            this.gridTemplateScheduledInstallers.SplitContainer.Collapsed = true;
            this.gridTemplateScheduledInstallers.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateScheduledInstallers.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateScheduledInstallers.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateScheduledInstallers.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateScheduledInstallers.SplitContainer.Name = "SplitContainer";
            this.gridTemplateScheduledInstallers.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateScheduledInstallers.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateScheduledInstallers.SplitContainer.Panel2.Controls.Add(this.gridScheduledInstallers);
            this.gridTemplateScheduledInstallers.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateScheduledInstallers.SplitContainer.Size = new System.Drawing.Size(753, 751);
            this.gridTemplateScheduledInstallers.SplitContainer.SplitterPosition = 378;
            this.gridTemplateScheduledInstallers.SplitContainer.TabIndex = 1;
            this.gridTemplateScheduledInstallers.TabIndex = 619;
            // 
            // gridScheduledInstallers
            // 
            this.gridScheduledInstallers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridScheduledInstallers.Location = new System.Drawing.Point(0, 0);
            this.gridScheduledInstallers.MainView = this.viewScheduledInstallers;
            this.gridScheduledInstallers.Name = "gridScheduledInstallers";
            this.gridScheduledInstallers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkConfirmed,
            this.chkPayrollCreated});
            this.gridScheduledInstallers.Size = new System.Drawing.Size(735, 751);
            this.gridScheduledInstallers.TabIndex = 0;
            this.gridScheduledInstallers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewScheduledInstallers});
            // 
            // viewScheduledInstallers
            // 
            this.viewScheduledInstallers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInstallersID,
            this.colInstallersInstaller,
            this.colInstallersInstalling,
            this.colInstallersPaySchedule,
            this.colInstallersOvertimePaySchedule,
            this.colInstallersTravelTimePaySchedule,
            this.colInstallersEmployeeName,
            this.colInstallersPayrollCreated,
            this.colInstallersRating,
            this.colInstallersStartTime,
            this.colInstallersEndTime,
            this.colInstallersConfirmed,
            this.colInstallersTravelTime});
            this.viewScheduledInstallers.GridControl = this.gridScheduledInstallers;
            this.viewScheduledInstallers.Name = "viewScheduledInstallers";
            this.viewScheduledInstallers.OptionsSelection.MultiSelect = true;
            this.viewScheduledInstallers.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewScheduledInstallers_CellValueChanged);
            this.viewScheduledInstallers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewScheduledInstallers_KeyDown);
            this.viewScheduledInstallers.DoubleClick += new System.EventHandler(this.viewScheduledInstallers_DoubleClick);
            // 
            // colInstallersID
            // 
            this.colInstallersID.Caption = "ID";
            this.colInstallersID.FieldName = "ID";
            this.colInstallersID.MinWidth = 30;
            this.colInstallersID.Name = "colInstallersID";
            this.colInstallersID.OptionsColumn.AllowEdit = false;
            this.colInstallersID.Width = 52;
            // 
            // colInstallersInstaller
            // 
            this.colInstallersInstaller.Caption = "Installer";
            this.colInstallersInstaller.FieldName = "Installer";
            this.colInstallersInstaller.MinWidth = 30;
            this.colInstallersInstaller.Name = "colInstallersInstaller";
            this.colInstallersInstaller.OptionsColumn.AllowEdit = false;
            this.colInstallersInstaller.Visible = true;
            this.colInstallersInstaller.VisibleIndex = 1;
            this.colInstallersInstaller.Width = 133;
            // 
            // colInstallersInstalling
            // 
            this.colInstallersInstalling.Caption = "Installing";
            this.colInstallersInstalling.FieldName = "Installing";
            this.colInstallersInstalling.MinWidth = 30;
            this.colInstallersInstalling.Name = "colInstallersInstalling";
            this.colInstallersInstalling.OptionsColumn.AllowEdit = false;
            this.colInstallersInstalling.Visible = true;
            this.colInstallersInstalling.VisibleIndex = 6;
            this.colInstallersInstalling.Width = 127;
            // 
            // colInstallersPaySchedule
            // 
            this.colInstallersPaySchedule.Caption = "Pay Schedule";
            this.colInstallersPaySchedule.FieldName = "PaySchedule";
            this.colInstallersPaySchedule.MinWidth = 30;
            this.colInstallersPaySchedule.Name = "colInstallersPaySchedule";
            this.colInstallersPaySchedule.OptionsColumn.AllowEdit = false;
            this.colInstallersPaySchedule.Visible = true;
            this.colInstallersPaySchedule.VisibleIndex = 4;
            this.colInstallersPaySchedule.Width = 127;
            // 
            // colInstallersOvertimePaySchedule
            // 
            this.colInstallersOvertimePaySchedule.Caption = "Overtime Pay Schedule";
            this.colInstallersOvertimePaySchedule.FieldName = "OvertimePaySchedule";
            this.colInstallersOvertimePaySchedule.MinWidth = 30;
            this.colInstallersOvertimePaySchedule.Name = "colInstallersOvertimePaySchedule";
            this.colInstallersOvertimePaySchedule.OptionsColumn.AllowEdit = false;
            this.colInstallersOvertimePaySchedule.Width = 112;
            // 
            // colInstallersTravelTimePaySchedule
            // 
            this.colInstallersTravelTimePaySchedule.Caption = "Travel Pay Schedule";
            this.colInstallersTravelTimePaySchedule.FieldName = "TravelTimePaySchedule";
            this.colInstallersTravelTimePaySchedule.MinWidth = 30;
            this.colInstallersTravelTimePaySchedule.Name = "colInstallersTravelTimePaySchedule";
            this.colInstallersTravelTimePaySchedule.OptionsColumn.AllowEdit = false;
            this.colInstallersTravelTimePaySchedule.Width = 112;
            // 
            // colInstallersEmployeeName
            // 
            this.colInstallersEmployeeName.Caption = "Employee Name";
            this.colInstallersEmployeeName.FieldName = "Employee.FirstLastName";
            this.colInstallersEmployeeName.MinWidth = 30;
            this.colInstallersEmployeeName.Name = "colInstallersEmployeeName";
            this.colInstallersEmployeeName.OptionsColumn.AllowEdit = false;
            this.colInstallersEmployeeName.Visible = true;
            this.colInstallersEmployeeName.VisibleIndex = 7;
            this.colInstallersEmployeeName.Width = 127;
            // 
            // colInstallersPayrollCreated
            // 
            this.colInstallersPayrollCreated.Caption = "Payroll Created";
            this.colInstallersPayrollCreated.ColumnEdit = this.chkPayrollCreated;
            this.colInstallersPayrollCreated.FieldName = "PayrollCreated";
            this.colInstallersPayrollCreated.MinWidth = 30;
            this.colInstallersPayrollCreated.Name = "colInstallersPayrollCreated";
            this.colInstallersPayrollCreated.Visible = true;
            this.colInstallersPayrollCreated.VisibleIndex = 5;
            this.colInstallersPayrollCreated.Width = 127;
            // 
            // chkPayrollCreated
            // 
            this.chkPayrollCreated.AutoHeight = false;
            this.chkPayrollCreated.Name = "chkPayrollCreated";
            this.chkPayrollCreated.ValueChecked = ((short)(1));
            this.chkPayrollCreated.ValueUnchecked = ((short)(0));
            // 
            // colInstallersRating
            // 
            this.colInstallersRating.Caption = "Rating";
            this.colInstallersRating.FieldName = "Rating";
            this.colInstallersRating.MinWidth = 30;
            this.colInstallersRating.Name = "colInstallersRating";
            this.colInstallersRating.OptionsColumn.AllowEdit = false;
            this.colInstallersRating.Visible = true;
            this.colInstallersRating.VisibleIndex = 8;
            this.colInstallersRating.Width = 127;
            // 
            // colInstallersStartTime
            // 
            this.colInstallersStartTime.Caption = "Start Time";
            this.colInstallersStartTime.DisplayFormat.FormatString = "t";
            this.colInstallersStartTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInstallersStartTime.FieldName = "StartTime";
            this.colInstallersStartTime.MinWidth = 30;
            this.colInstallersStartTime.Name = "colInstallersStartTime";
            this.colInstallersStartTime.OptionsColumn.AllowEdit = false;
            this.colInstallersStartTime.Visible = true;
            this.colInstallersStartTime.VisibleIndex = 2;
            this.colInstallersStartTime.Width = 127;
            // 
            // colInstallersEndTime
            // 
            this.colInstallersEndTime.Caption = "End Time";
            this.colInstallersEndTime.DisplayFormat.FormatString = "t";
            this.colInstallersEndTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colInstallersEndTime.FieldName = "EndTime";
            this.colInstallersEndTime.MinWidth = 30;
            this.colInstallersEndTime.Name = "colInstallersEndTime";
            this.colInstallersEndTime.OptionsColumn.AllowEdit = false;
            this.colInstallersEndTime.Visible = true;
            this.colInstallersEndTime.VisibleIndex = 3;
            this.colInstallersEndTime.Width = 142;
            // 
            // colInstallersConfirmed
            // 
            this.colInstallersConfirmed.Caption = "Confirmed";
            this.colInstallersConfirmed.ColumnEdit = this.chkConfirmed;
            this.colInstallersConfirmed.FieldName = "Confirmed";
            this.colInstallersConfirmed.MinWidth = 30;
            this.colInstallersConfirmed.Name = "colInstallersConfirmed";
            this.colInstallersConfirmed.Visible = true;
            this.colInstallersConfirmed.VisibleIndex = 0;
            this.colInstallersConfirmed.Width = 90;
            // 
            // chkConfirmed
            // 
            this.chkConfirmed.AutoHeight = false;
            this.chkConfirmed.Name = "chkConfirmed";
            this.chkConfirmed.ValueChecked = ((short)(1));
            this.chkConfirmed.ValueUnchecked = ((short)(0));
            // 
            // colInstallersTravelTime
            // 
            this.colInstallersTravelTime.Caption = "Travel Time";
            this.colInstallersTravelTime.FieldName = "TravelTime";
            this.colInstallersTravelTime.MinWidth = 30;
            this.colInstallersTravelTime.Name = "colInstallersTravelTime";
            this.colInstallersTravelTime.OptionsColumn.AllowEdit = false;
            this.colInstallersTravelTime.Width = 112;
            // 
            // btnCreatePayroll
            // 
            this.btnCreatePayroll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreatePayroll.ImageOptions.SvgImage")));
            this.btnCreatePayroll.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnCreatePayroll.Location = new System.Drawing.Point(845, 811);
            this.btnCreatePayroll.Name = "btnCreatePayroll";
            this.btnCreatePayroll.Size = new System.Drawing.Size(300, 32);
            this.btnCreatePayroll.StyleController = this.layoutControlInstallers;
            this.btnCreatePayroll.TabIndex = 618;
            this.btnCreatePayroll.Text = "Create Payroll";
            this.btnCreatePayroll.Click += new System.EventHandler(this.btnCreatePayroll_Click);
            // 
            // btnRateInstallers
            // 
            this.btnRateInstallers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRateInstallers.ImageOptions.SvgImage")));
            this.btnRateInstallers.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRateInstallers.Location = new System.Drawing.Point(549, 811);
            this.btnRateInstallers.Name = "btnRateInstallers";
            this.btnRateInstallers.Size = new System.Drawing.Size(290, 32);
            this.btnRateInstallers.StyleController = this.layoutControlInstallers;
            this.btnRateInstallers.TabIndex = 617;
            this.btnRateInstallers.Text = "Rate";
            this.btnRateInstallers.Click += new System.EventHandler(this.btnRateInstallers_Click);
            // 
            // btnAddSelectedInstallers
            // 
            this.btnAddSelectedInstallers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSelectedInstallers.ImageOptions.SvgImage")));
            this.btnAddSelectedInstallers.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddSelectedInstallers.Location = new System.Drawing.Point(202, 811);
            this.btnAddSelectedInstallers.Name = "btnAddSelectedInstallers";
            this.btnAddSelectedInstallers.Size = new System.Drawing.Size(158, 32);
            this.btnAddSelectedInstallers.StyleController = this.layoutControlInstallers;
            this.btnAddSelectedInstallers.TabIndex = 615;
            this.btnAddSelectedInstallers.Text = "Add Selected";
            this.btnAddSelectedInstallers.Click += new System.EventHandler(this.cmdDone_Click);
            // 
            // btnAddAllInstallers
            // 
            this.btnAddAllInstallers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddAllInstallers.ImageOptions.SvgImage")));
            this.btnAddAllInstallers.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddAllInstallers.Location = new System.Drawing.Point(77, 811);
            this.btnAddAllInstallers.Name = "btnAddAllInstallers";
            this.btnAddAllInstallers.Size = new System.Drawing.Size(119, 32);
            this.btnAddAllInstallers.StyleController = this.layoutControlInstallers;
            this.btnAddAllInstallers.TabIndex = 614;
            this.btnAddAllInstallers.Text = "Add All";
            this.btnAddAllInstallers.Click += new System.EventHandler(this.btnAddAllInstallers_Click);
            // 
            // btnPrintInstallers
            // 
            this.btnPrintInstallers.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrintInstallers.ImageOptions.SvgImage")));
            this.btnPrintInstallers.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnPrintInstallers.Location = new System.Drawing.Point(28, 811);
            this.btnPrintInstallers.Name = "btnPrintInstallers";
            this.btnPrintInstallers.Size = new System.Drawing.Size(43, 32);
            this.btnPrintInstallers.StyleController = this.layoutControlInstallers;
            this.btnPrintInstallers.TabIndex = 613;
            this.btnPrintInstallers.Click += new System.EventHandler(this.btnPrintInstallers_Click);
            // 
            // cboInstallerDivisions
            // 
            this.cboInstallerDivisions.Location = new System.Drawing.Point(156, 50);
            this.cboInstallerDivisions.Name = "cboInstallerDivisions";
            this.cboInstallerDivisions.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallerDivisions.Properties.NullText = "";
            this.cboInstallerDivisions.Size = new System.Drawing.Size(200, 32);
            this.cboInstallerDivisions.StyleController = this.layoutControlInstallers;
            this.cboInstallerDivisions.TabIndex = 612;
            this.cboInstallerDivisions.EditValueChanged += new System.EventHandler(this.cboInstallerDivisions_EditValueChanged);
            // 
            // layoutGroupInstallers
            // 
            this.layoutGroupInstallers.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupInstallers.GroupBordersVisible = false;
            this.layoutGroupInstallers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPrintInstallers,
            this.layoutItemAddAllInstallers,
            this.layoutItemAddSelectedInstallers,
            this.splitterItem1,
            this.layoutItemRateInstallers,
            this.layoutItemCreatePayroll,
            this.layoutGroupAvailableInstallers,
            this.layoutGroupScheduledInstallers,
            this.emptySpaceItem4,
            this.emptySpaceItem14});
            this.layoutGroupInstallers.Name = "layoutGroupInstallers";
            this.layoutGroupInstallers.Size = new System.Drawing.Size(1161, 859);
            this.layoutGroupInstallers.TextVisible = false;
            // 
            // layoutItemPrintInstallers
            // 
            this.layoutItemPrintInstallers.Control = this.btnPrintInstallers;
            this.layoutItemPrintInstallers.Location = new System.Drawing.Point(12, 795);
            this.layoutItemPrintInstallers.Name = "layoutItemPrintInstallers";
            this.layoutItemPrintInstallers.Size = new System.Drawing.Size(49, 38);
            this.layoutItemPrintInstallers.TextVisible = false;
            // 
            // layoutItemAddAllInstallers
            // 
            this.layoutItemAddAllInstallers.Control = this.btnAddAllInstallers;
            this.layoutItemAddAllInstallers.Location = new System.Drawing.Point(61, 795);
            this.layoutItemAddAllInstallers.Name = "layoutItemAddAllInstallers";
            this.layoutItemAddAllInstallers.Size = new System.Drawing.Size(125, 38);
            this.layoutItemAddAllInstallers.TextVisible = false;
            // 
            // layoutItemAddSelectedInstallers
            // 
            this.layoutItemAddSelectedInstallers.Control = this.btnAddSelectedInstallers;
            this.layoutItemAddSelectedInstallers.Location = new System.Drawing.Point(186, 795);
            this.layoutItemAddSelectedInstallers.Name = "layoutItemAddSelectedInstallers";
            this.layoutItemAddSelectedInstallers.Size = new System.Drawing.Size(164, 38);
            this.layoutItemAddSelectedInstallers.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(350, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 833);
            // 
            // layoutItemRateInstallers
            // 
            this.layoutItemRateInstallers.Control = this.btnRateInstallers;
            this.layoutItemRateInstallers.Location = new System.Drawing.Point(533, 795);
            this.layoutItemRateInstallers.Name = "layoutItemRateInstallers";
            this.layoutItemRateInstallers.Size = new System.Drawing.Size(296, 38);
            this.layoutItemRateInstallers.TextVisible = false;
            // 
            // layoutItemCreatePayroll
            // 
            this.layoutItemCreatePayroll.Control = this.btnCreatePayroll;
            this.layoutItemCreatePayroll.Location = new System.Drawing.Point(829, 795);
            this.layoutItemCreatePayroll.Name = "layoutItemCreatePayroll";
            this.layoutItemCreatePayroll.Size = new System.Drawing.Size(306, 38);
            this.layoutItemCreatePayroll.TextVisible = false;
            // 
            // layoutGroupAvailableInstallers
            // 
            this.layoutGroupAvailableInstallers.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAvailableInstallers.CaptionImageOptions.SvgImage")));
            this.layoutGroupAvailableInstallers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupAvailableInstallers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCrew,
            this.layoutItemAvailableInstallers});
            this.layoutGroupAvailableInstallers.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupAvailableInstallers.Name = "layoutGroupAvailableInstallers";
            this.layoutGroupAvailableInstallers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAvailableInstallers.Size = new System.Drawing.Size(350, 795);
            this.layoutGroupAvailableInstallers.Text = "Available Installers";
            // 
            // layoutItemCrew
            // 
            this.layoutItemCrew.Control = this.cboInstallerDivisions;
            this.layoutItemCrew.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCrew.Name = "layoutItemCrew";
            this.layoutItemCrew.OptionsToolTip.ToolTip = "Select a Division to filter Installers by";
            this.layoutItemCrew.Size = new System.Drawing.Size(342, 38);
            this.layoutItemCrew.Text = "Installer Division";
            this.layoutItemCrew.TextSize = new System.Drawing.Size(118, 19);
            // 
            // layoutItemAvailableInstallers
            // 
            this.layoutItemAvailableInstallers.Control = this.gridAvailableInstallers;
            this.layoutItemAvailableInstallers.Location = new System.Drawing.Point(0, 38);
            this.layoutItemAvailableInstallers.Name = "layoutItemAvailableInstallers";
            this.layoutItemAvailableInstallers.Size = new System.Drawing.Size(342, 719);
            this.layoutItemAvailableInstallers.TextVisible = false;
            // 
            // layoutGroupScheduledInstallers
            // 
            this.layoutGroupScheduledInstallers.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupScheduledInstallers.CaptionImageOptions.SvgImage")));
            this.layoutGroupScheduledInstallers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupScheduledInstallers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemScheduledInstallers});
            this.layoutGroupScheduledInstallers.Location = new System.Drawing.Point(368, 0);
            this.layoutGroupScheduledInstallers.Name = "layoutGroupScheduledInstallers";
            this.layoutGroupScheduledInstallers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupScheduledInstallers.Size = new System.Drawing.Size(767, 795);
            this.layoutGroupScheduledInstallers.Text = "Scheduled Installers";
            // 
            // layoutItemScheduledInstallers
            // 
            this.layoutItemScheduledInstallers.Control = this.gridTemplateScheduledInstallers;
            this.layoutItemScheduledInstallers.Location = new System.Drawing.Point(0, 0);
            this.layoutItemScheduledInstallers.Name = "layoutItemScheduledInstallers";
            this.layoutItemScheduledInstallers.Size = new System.Drawing.Size(759, 757);
            this.layoutItemScheduledInstallers.TextVisible = false;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 795);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(12, 38);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.Location = new System.Drawing.Point(368, 795);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(165, 38);
            // 
            // tabContractors
            // 
            this.tabContractors.Controls.Add(this.layoutControlSubContractors);
            this.tabContractors.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabContractors.ImageOptions.SvgImage")));
            this.tabContractors.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabContractors.Name = "tabContractors";
            this.tabContractors.Size = new System.Drawing.Size(1161, 859);
            this.tabContractors.Text = "Sub Contractors";
            // 
            // layoutControlSubContractors
            // 
            this.layoutControlSubContractors.Controls.Add(this.listAvailSubs);
            this.layoutControlSubContractors.Controls.Add(this.scAvailableSubs);
            this.layoutControlSubContractors.Controls.Add(this.btnRateSubcontractors);
            this.layoutControlSubContractors.Controls.Add(this.btnAddSubcontractor);
            this.layoutControlSubContractors.Controls.Add(this.pnlItemSubs);
            this.layoutControlSubContractors.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSubContractors.Location = new System.Drawing.Point(0, 0);
            this.layoutControlSubContractors.Name = "layoutControlSubContractors";
            this.layoutControlSubContractors.Root = this.layoutGroupSubContractors;
            this.layoutControlSubContractors.Size = new System.Drawing.Size(1161, 859);
            this.layoutControlSubContractors.TabIndex = 0;
            this.layoutControlSubContractors.Text = "layoutControl1";
            // 
            // listAvailSubs
            // 
            this.listAvailSubs.CheckOnClick = true;
            this.listAvailSubs.Location = new System.Drawing.Point(20, 94);
            this.listAvailSubs.Name = "listAvailSubs";
            this.listAvailSubs.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.listAvailSubs.Size = new System.Drawing.Size(244, 707);
            this.listAvailSubs.StyleController = this.layoutControlSubContractors;
            this.listAvailSubs.TabIndex = 616;
            this.listAvailSubs.ItemCheck += new DevExpress.XtraEditors.Controls.ItemCheckEventHandler(this.listAvailSubs_ItemCheck);
            this.listAvailSubs.ResetItemsCheck += new System.EventHandler(this.listAvailSubs_ResetItemsCheck);
            // 
            // scAvailableSubs
            // 
            this.scAvailableSubs.Client = this.listAvailSubs;
            this.scAvailableSubs.Location = new System.Drawing.Point(20, 50);
            this.scAvailableSubs.Name = "scAvailableSubs";
            this.scAvailableSubs.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.scAvailableSubs.Properties.Client = this.listAvailSubs;
            this.scAvailableSubs.Size = new System.Drawing.Size(244, 34);
            this.scAvailableSubs.StyleController = this.layoutControlSubContractors;
            this.scAvailableSubs.TabIndex = 617;
            // 
            // btnRateSubcontractors
            // 
            this.btnRateSubcontractors.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRateSubcontractors.ImageOptions.SvgImage")));
            this.btnRateSubcontractors.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnRateSubcontractors.Location = new System.Drawing.Point(16, 811);
            this.btnRateSubcontractors.Name = "btnRateSubcontractors";
            this.btnRateSubcontractors.Size = new System.Drawing.Size(91, 32);
            this.btnRateSubcontractors.StyleController = this.layoutControlSubContractors;
            this.btnRateSubcontractors.TabIndex = 615;
            this.btnRateSubcontractors.Text = "Rate";
            this.btnRateSubcontractors.Visible = false;
            // 
            // btnAddSubcontractor
            // 
            this.btnAddSubcontractor.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAddSubcontractor.ImageOptions.SvgImage")));
            this.btnAddSubcontractor.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAddSubcontractor.Location = new System.Drawing.Point(156, 811);
            this.btnAddSubcontractor.Name = "btnAddSubcontractor";
            this.btnAddSubcontractor.Size = new System.Drawing.Size(112, 32);
            this.btnAddSubcontractor.StyleController = this.layoutControlSubContractors;
            this.btnAddSubcontractor.TabIndex = 614;
            this.btnAddSubcontractor.Text = "Add";
            this.btnAddSubcontractor.Click += new System.EventHandler(this.btnAddSubcontractor_Click);
            // 
            // layoutGroupSubContractors
            // 
            this.layoutGroupSubContractors.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupSubContractors.GroupBordersVisible = false;
            this.layoutGroupSubContractors.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem2,
            this.layoutItemRateSubs,
            this.layoutItemAddSubs,
            this.emptySpaceItem10,
            this.layoutGroupAvailableSubs,
            this.layoutGroupScheduledSubs});
            this.layoutGroupSubContractors.Name = "layoutGroupSubContractors";
            this.layoutGroupSubContractors.Size = new System.Drawing.Size(1161, 859);
            this.layoutGroupSubContractors.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(258, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(18, 833);
            // 
            // layoutItemRateSubs
            // 
            this.layoutItemRateSubs.Control = this.btnRateSubcontractors;
            this.layoutItemRateSubs.Location = new System.Drawing.Point(0, 795);
            this.layoutItemRateSubs.Name = "layoutItemRateSubs";
            this.layoutItemRateSubs.Size = new System.Drawing.Size(97, 38);
            this.layoutItemRateSubs.TextVisible = false;
            this.layoutItemRateSubs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemAddSubs
            // 
            this.layoutItemAddSubs.Control = this.btnAddSubcontractor;
            this.layoutItemAddSubs.Location = new System.Drawing.Point(140, 795);
            this.layoutItemAddSubs.Name = "layoutItemAddSubs";
            this.layoutItemAddSubs.Size = new System.Drawing.Size(118, 38);
            this.layoutItemAddSubs.TextVisible = false;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(97, 795);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(43, 38);
            // 
            // layoutGroupAvailableSubs
            // 
            this.layoutGroupAvailableSubs.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAvailableSubs.CaptionImageOptions.SvgImage")));
            this.layoutGroupAvailableSubs.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupAvailableSubs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSearchAvailableSubs,
            this.layoutItemAvailableSubcontractors});
            this.layoutGroupAvailableSubs.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupAvailableSubs.Name = "layoutGroupAvailableSubs";
            this.layoutGroupAvailableSubs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAvailableSubs.Size = new System.Drawing.Size(258, 795);
            this.layoutGroupAvailableSubs.Text = "Available Subcontractors";
            // 
            // layoutItemAvailableSubcontractors
            // 
            this.layoutItemAvailableSubcontractors.Control = this.listAvailSubs;
            this.layoutItemAvailableSubcontractors.Location = new System.Drawing.Point(0, 44);
            this.layoutItemAvailableSubcontractors.Name = "layoutItemAvailableSubcontractors";
            this.layoutItemAvailableSubcontractors.Size = new System.Drawing.Size(250, 713);
            this.layoutItemAvailableSubcontractors.TextVisible = false;
            // 
            // layoutItemSearchAvailableSubs
            // 
            this.layoutItemSearchAvailableSubs.Control = this.scAvailableSubs;
            this.layoutItemSearchAvailableSubs.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSearchAvailableSubs.Name = "layoutItemSearchAvailableSubs";
            this.layoutItemSearchAvailableSubs.Size = new System.Drawing.Size(250, 44);
            this.layoutItemSearchAvailableSubs.Text = "Search";
            this.layoutItemSearchAvailableSubs.TextVisible = false;
            // 
            // layoutGroupScheduledSubs
            // 
            this.layoutGroupScheduledSubs.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupScheduledSubs.CaptionImageOptions.SvgImage")));
            this.layoutGroupScheduledSubs.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupScheduledSubs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssignedSubs});
            this.layoutGroupScheduledSubs.Location = new System.Drawing.Point(276, 0);
            this.layoutGroupScheduledSubs.Name = "layoutGroupScheduledSubs";
            this.layoutGroupScheduledSubs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupScheduledSubs.Size = new System.Drawing.Size(859, 833);
            this.layoutGroupScheduledSubs.Text = "Scheduled Subcontractors";
            // 
            // layoutItemAssignedSubs
            // 
            this.layoutItemAssignedSubs.Control = this.pnlItemSubs;
            this.layoutItemAssignedSubs.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssignedSubs.Name = "layoutItemAssignedSubs";
            this.layoutItemAssignedSubs.Size = new System.Drawing.Size(851, 795);
            this.layoutItemAssignedSubs.TextVisible = false;
            // 
            // tabItemsToInstall
            // 
            this.tabItemsToInstall.Controls.Add(this.tabControlInstallItems);
            this.tabItemsToInstall.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabItemsToInstall.ImageOptions.SvgImage")));
            this.tabItemsToInstall.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabItemsToInstall.Name = "tabItemsToInstall";
            this.tabItemsToInstall.Size = new System.Drawing.Size(1161, 859);
            this.tabItemsToInstall.Text = "Items to Install";
            // 
            // tabControlInstallItems
            // 
            this.tabControlInstallItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlInstallItems.Location = new System.Drawing.Point(0, 0);
            this.tabControlInstallItems.Name = "tabControlInstallItems";
            this.tabControlInstallItems.SelectedTabPage = this.tabAssignedItems;
            this.tabControlInstallItems.Size = new System.Drawing.Size(1161, 859);
            this.tabControlInstallItems.TabIndex = 0;
            this.tabControlInstallItems.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAssignedItems,
            this.tabInventory});
            this.tabControlInstallItems.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabInstallItems_SelectedPageChanged);
            // 
            // tabAssignedItems
            // 
            this.tabAssignedItems.Controls.Add(this.layoutControlAssignedItems);
            this.tabAssignedItems.Name = "tabAssignedItems";
            this.tabAssignedItems.Size = new System.Drawing.Size(1159, 825);
            this.tabAssignedItems.Text = "Assigned Items";
            // 
            // tabInventory
            // 
            this.tabInventory.Controls.Add(this.layoutControlInventoryItems);
            this.tabInventory.Name = "tabInventory";
            this.tabInventory.Size = new System.Drawing.Size(1159, 825);
            this.tabInventory.Text = "Choose Inventory";
            // 
            // layoutControlInventoryItems
            // 
            this.layoutControlInventoryItems.Controls.Add(this.btnAssignSelectedInventory);
            this.layoutControlInventoryItems.Controls.Add(this.btnAssignAllInventory);
            this.layoutControlInventoryItems.Controls.Add(this.pnlChooseInventory);
            this.layoutControlInventoryItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInventoryItems.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInventoryItems.Name = "layoutControlInventoryItems";
            this.layoutControlInventoryItems.Root = this.layoutGroupInventoryItems;
            this.layoutControlInventoryItems.Size = new System.Drawing.Size(1159, 825);
            this.layoutControlInventoryItems.TabIndex = 0;
            this.layoutControlInventoryItems.Text = "layoutControl1";
            // 
            // btnAssignSelectedInventory
            // 
            this.btnAssignSelectedInventory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAssignSelectedInventory.ImageOptions.SvgImage")));
            this.btnAssignSelectedInventory.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAssignSelectedInventory.Location = new System.Drawing.Point(849, 777);
            this.btnAssignSelectedInventory.Name = "btnAssignSelectedInventory";
            this.btnAssignSelectedInventory.Size = new System.Drawing.Size(294, 32);
            this.btnAssignSelectedInventory.StyleController = this.layoutControlInventoryItems;
            this.btnAssignSelectedInventory.TabIndex = 5;
            this.btnAssignSelectedInventory.Text = "Assign Selected";
            this.btnAssignSelectedInventory.Click += new System.EventHandler(this.btnAssignSelectedInventory_Click);
            // 
            // btnAssignAllInventory
            // 
            this.btnAssignAllInventory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAssignAllInventory.ImageOptions.SvgImage")));
            this.btnAssignAllInventory.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnAssignAllInventory.Location = new System.Drawing.Point(572, 777);
            this.btnAssignAllInventory.Name = "btnAssignAllInventory";
            this.btnAssignAllInventory.Size = new System.Drawing.Size(271, 32);
            this.btnAssignAllInventory.StyleController = this.layoutControlInventoryItems;
            this.btnAssignAllInventory.TabIndex = 4;
            this.btnAssignAllInventory.Text = "Assign All";
            this.btnAssignAllInventory.Click += new System.EventHandler(this.btnAssignAllInventory_Click);
            // 
            // layoutGroupInventoryItems
            // 
            this.layoutGroupInventoryItems.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupInventoryItems.GroupBordersVisible = false;
            this.layoutGroupInventoryItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssignAllInventory,
            this.layoutItemAssignSelectedInventory,
            this.emptySpaceItem2,
            this.layoutGroupInvItems});
            this.layoutGroupInventoryItems.Name = "layoutGroupInventoryItems";
            this.layoutGroupInventoryItems.Size = new System.Drawing.Size(1159, 825);
            this.layoutGroupInventoryItems.TextVisible = false;
            // 
            // layoutItemAssignAllInventory
            // 
            this.layoutItemAssignAllInventory.Control = this.btnAssignAllInventory;
            this.layoutItemAssignAllInventory.Location = new System.Drawing.Point(556, 761);
            this.layoutItemAssignAllInventory.Name = "layoutItemAssignAllInventory";
            this.layoutItemAssignAllInventory.Size = new System.Drawing.Size(277, 38);
            this.layoutItemAssignAllInventory.TextVisible = false;
            // 
            // layoutItemAssignSelectedInventory
            // 
            this.layoutItemAssignSelectedInventory.Control = this.btnAssignSelectedInventory;
            this.layoutItemAssignSelectedInventory.Location = new System.Drawing.Point(833, 761);
            this.layoutItemAssignSelectedInventory.Name = "layoutItemAssignSelectedInventory";
            this.layoutItemAssignSelectedInventory.Size = new System.Drawing.Size(300, 38);
            this.layoutItemAssignSelectedInventory.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 761);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(556, 38);
            // 
            // layoutGroupInvItems
            // 
            this.layoutGroupInvItems.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInvItems.CaptionImageOptions.SvgImage")));
            this.layoutGroupInvItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupInvItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInventoryItems});
            this.layoutGroupInvItems.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupInvItems.Name = "layoutGroupInvItems";
            this.layoutGroupInvItems.Size = new System.Drawing.Size(1133, 761);
            this.layoutGroupInvItems.Text = "Inventory Items";
            // 
            // layoutItemInventoryItems
            // 
            this.layoutItemInventoryItems.Control = this.pnlChooseInventory;
            this.layoutItemInventoryItems.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInventoryItems.Name = "layoutItemInventoryItems";
            this.layoutItemInventoryItems.Size = new System.Drawing.Size(1099, 697);
            this.layoutItemInventoryItems.TextVisible = false;
            // 
            // pnlMainInfo
            // 
            this.pnlMainInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlMainInfo.Controls.Add(this.layoutControlMainPanel);
            this.pnlMainInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainInfo.Location = new System.Drawing.Point(0, 0);
            this.pnlMainInfo.Name = "pnlMainInfo";
            this.pnlMainInfo.Size = new System.Drawing.Size(414, 895);
            this.pnlMainInfo.TabIndex = 151;
            // 
            // splitMain
            // 
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 0);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.pnlMainInfo);
            this.splitMain.Panel1.Text = "Panel1";
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.tabControlMain);
            this.splitMain.Panel2.Controls.Add(this.loadingPanel);
            this.splitMain.Panel2.Text = "Panel2";
            this.splitMain.Size = new System.Drawing.Size(1595, 895);
            this.splitMain.SplitterPosition = 414;
            this.splitMain.TabIndex = 155;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // cboTrucks
            // 
            this.cboTrucks.Location = new System.Drawing.Point(126, 635);
            this.cboTrucks.Name = "cboTrucks";
            this.cboTrucks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTrucks.Size = new System.Drawing.Size(280, 32);
            this.cboTrucks.StyleController = this.layoutControlMainPanel;
            this.cboTrucks.TabIndex = 646;
            // 
            // layoutItemTrucks
            // 
            this.layoutItemTrucks.Control = this.cboTrucks;
            this.layoutItemTrucks.Location = new System.Drawing.Point(0, 76);
            this.layoutItemTrucks.Name = "layoutItemTrucks";
            this.layoutItemTrucks.Size = new System.Drawing.Size(404, 38);
            this.layoutItemTrucks.Text = "Truck(s)";
            this.layoutItemTrucks.TextSize = new System.Drawing.Size(100, 19);
            // 
            // cboInstallItemTrucks
            // 
            this.cboInstallItemTrucks.Location = new System.Drawing.Point(429, 51);
            this.cboInstallItemTrucks.Name = "cboInstallItemTrucks";
            this.cboInstallItemTrucks.Properties.ActionButtonIndex = 2;
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(16, 16);
            this.cboInstallItemTrucks.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Clear", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Set", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboInstallItemTrucks.Properties.NullText = "";
            this.cboInstallItemTrucks.Size = new System.Drawing.Size(710, 32);
            this.cboInstallItemTrucks.StyleController = this.layoutControlAssignedItems;
            this.cboInstallItemTrucks.TabIndex = 636;
            this.cboInstallItemTrucks.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cboInstallItemTrucks_ButtonClick);
            // 
            // layoutItemInstallItemTrucks
            // 
            this.layoutItemInstallItemTrucks.Control = this.cboInstallItemTrucks;
            this.layoutItemInstallItemTrucks.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInstallItemTrucks.Name = "layoutItemInstallItemTrucks";
            this.layoutItemInstallItemTrucks.Size = new System.Drawing.Size(1125, 38);
            this.layoutItemInstallItemTrucks.Text = "Assign Selected Item(s) To This Truck";
            this.layoutItemInstallItemTrucks.TextSize = new System.Drawing.Size(391, 19);
            // 
            // ctlNewInstallItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitMain);
            this.Name = "ctlNewInstallItem";
            this.Size = new System.Drawing.Size(1595, 895);
            this.Load += new System.EventHandler(this.frmInstallItem_LoadAsync);
            ((System.ComponentModel.ISupportInitialize)(this.togglePOAcks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlAssignedItems)).EndInit();
            this.layoutControlAssignedItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallAckPOs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssignedItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupItemsToInstall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallItemsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPOAcksToggle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallAcksPos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGeneralInfo)).EndInit();
            this.layoutControlGeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOnHold.Properties)).EndInit();
            this.pnlGeneralInstructions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPhase.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedOn.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtCompletedOn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpeTextColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpeBackColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDivision.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGeneralInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOnHold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorpDiv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTextColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBackColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            this.pnlItemSubs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSubs.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSubs.SplitContainer.Panel2)).EndInit();
            this.gridTemplateSubs.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateSubs.SplitContainer)).EndInit();
            this.gridTemplateSubs.SplitContainer.ResumeLayout(false);
            this.gridTemplateSubs.ResumeLayout(false);
            this.gridTemplateSubs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScheduledSubcontractors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewScheduledSubcontractors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMainPanel)).EndInit();
            this.layoutControlMainPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtRequestedInstallers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProjectInfo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkFullyScheduled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUpdateAllExisting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReceivedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPaymentAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkReceived.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkB4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSkipDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSkipWeekends.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboForeman.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.teStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnePerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHoursPerDay.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProjectsDropDown.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMainInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayment)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemB4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReceivedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupProjectInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTimeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHoursPerDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoItemStartTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOnePerDay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEnd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSkipWeekends)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSkipDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFullyScheduled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemForeman)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdateAllExisting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRequestedInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabGeneralInfo.ResumeLayout(false);
            this.tabInstallers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInstallers)).EndInit();
            this.layoutControlInstallers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAvailableInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewAvailableInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateScheduledInstallers.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateScheduledInstallers.SplitContainer.Panel2)).EndInit();
            this.gridTemplateScheduledInstallers.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateScheduledInstallers.SplitContainer)).EndInit();
            this.gridTemplateScheduledInstallers.SplitContainer.ResumeLayout(false);
            this.gridTemplateScheduledInstallers.ResumeLayout(false);
            this.gridTemplateScheduledInstallers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridScheduledInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewScheduledInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPayrollCreated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkConfirmed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallerDivisions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrintInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddAllInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddSelectedInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRateInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCreatePayroll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAvailableInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCrew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAvailableInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupScheduledInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemScheduledInstallers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            this.tabContractors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSubContractors)).EndInit();
            this.layoutControlSubContractors.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listAvailSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scAvailableSubs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSubContractors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRateSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAvailableSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAvailableSubcontractors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearchAvailableSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupScheduledSubs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignedSubs)).EndInit();
            this.tabItemsToInstall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlInstallItems)).EndInit();
            this.tabControlInstallItems.ResumeLayout(false);
            this.tabAssignedItems.ResumeLayout(false);
            this.tabInventory.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInventoryItems)).EndInit();
            this.layoutControlInventoryItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInventoryItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignAllInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignSelectedInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryItems)).EndInit();
            this.pnlMainInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel1)).EndInit();
            this.splitMain.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain.Panel2)).EndInit();
            this.splitMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitMain)).EndInit();
            this.splitMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboTrucks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTrucks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboInstallItemTrucks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInstallItemTrucks)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlChooseInventory;
        private DevExpress.XtraEditors.ToggleSwitch togglePOAcks;
        private DevExpress.XtraLayout.LayoutControl layoutControlAssignedItems;
        private DevExpress.XtraEditors.LookUpEdit cboInstallAckPOs;
        private System.Windows.Forms.Panel pnlPOList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAssignedItems;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupItemsToInstall;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallItemsPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPOAcksToggle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallAcksPos;
        private DevExpress.XtraLayout.LayoutControl layoutControlGeneralInfo;
        private DevExpress.XtraEditors.CheckEdit chkOnHold;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private System.Windows.Forms.Panel pnlGeneralInstructions;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        internal DevExpress.XtraEditors.LookUpEdit cboOrder;
        internal DevExpress.XtraEditors.LookUpEdit cboPhase;
        private DevExpress.XtraEditors.DateEdit dtCompletedOn;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraEditors.ColorPickEdit cpeTextColor;
        private DevExpress.XtraEditors.ColorPickEdit cpeBackColor;
        internal DevExpress.XtraEditors.LookUpEdit cboType;
        private DevExpress.XtraEditors.LookUpEdit cboDivision;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInstructions;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGeneralInstructions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInstallInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOrder;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhase;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOnHold;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompleted;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTextColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBackColor;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveButton;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNewButton;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraWaitForm.ProgressPanel loadingPanel;
        private System.Windows.Forms.Panel pnlItemSubs;
        private Grid_Template.GridTemplateControl gridTemplateSubs;
        internal DevExpress.XtraGrid.GridControl gridScheduledSubcontractors;
        private DevExpress.XtraGrid.Views.Grid.GridView viewScheduledSubcontractors;
        private DevExpress.XtraGrid.Columns.GridColumn colSchedSubsID;
        private DevExpress.XtraGrid.Columns.GridColumn colSchedSubsInstalling;
        private DevExpress.XtraGrid.Columns.GridColumn colSchedSubsRating;
        private DevExpress.XtraGrid.Columns.GridColumn colSchedSubsCompany;
        private DevExpress.XtraGrid.Columns.GridColumn colSchedSubsNumCrew;
        private DevExpress.XtraLayout.LayoutControl layoutControlMainPanel;
        private DevExpress.XtraEditors.SpinEdit txtRequestedInstallers;
        private DevExpress.XtraEditors.MemoEdit txtProjectInfo;
        private DevExpress.XtraEditors.CheckEdit chkFullyScheduled;
        private DevExpress.XtraEditors.CheckEdit chkUpdateAllExisting;
        private DevExpress.XtraEditors.TextEdit txtReceivedAmount;
        internal DevExpress.XtraEditors.TextEdit txtPaymentAmount;
        private DevExpress.XtraEditors.CheckEdit chkReceived;
        internal DevExpress.XtraEditors.CheckEdit chkB4;
        internal DevExpress.XtraEditors.CheckEdit chkPayment;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboSkipDays;
        private DevExpress.XtraEditors.CheckEdit chkSkipWeekends;
        private DevExpress.XtraEditors.LookUpEdit cboForeman;
        internal DevExpress.XtraEditors.TimeEdit teEnd;
        internal DevExpress.XtraEditors.TimeEdit teStart;
        internal DevExpress.XtraEditors.DateEdit dtEnd;
        internal DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.CheckEdit chkOnePerDay;
        private DevExpress.XtraEditors.TextEdit txtHoursPerDay;
        private DevExpress.XtraEditors.LookUpEdit cboProjectsDropDown;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMainInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupPayments;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPayment;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemB4;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReceived;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReceivedAmount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPaymentAmount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupProjectInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTimeInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHoursPerDay;
        private DevExpress.XtraLayout.LayoutControlItem layoItemStartTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemOnePerDay;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStart;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEnd;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSkipWeekends;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSkipDays;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAdditionalInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFullyScheduled;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemForeman;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdateAllExisting;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRequestedInstallers;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabGeneralInfo;
        private DevExpress.XtraTab.XtraTabPage tabInstallers;
        private DevExpress.XtraLayout.LayoutControl layoutControlInstallers;
        private DevExpress.XtraGrid.GridControl gridAvailableInstallers;
        private DevExpress.XtraGrid.Views.Grid.GridView viewAvailableInstallers;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableInstallersInstaller;
        private DevExpress.XtraGrid.Columns.GridColumn colAvailableInstallersJobCount;
        private Grid_Template.GridTemplateControl gridTemplateScheduledInstallers;
        private DevExpress.XtraGrid.GridControl gridScheduledInstallers;
        private DevExpress.XtraGrid.Views.Grid.GridView viewScheduledInstallers;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersID;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersInstaller;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersInstalling;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersPaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersOvertimePaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersTravelTimePaySchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersPayrollCreated;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPayrollCreated;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersRating;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersStartTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersEndTime;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersConfirmed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkConfirmed;
        private DevExpress.XtraGrid.Columns.GridColumn colInstallersTravelTime;
        private DevExpress.XtraEditors.SimpleButton btnCreatePayroll;
        private DevExpress.XtraEditors.SimpleButton btnRateInstallers;
        private DevExpress.XtraEditors.SimpleButton btnAddSelectedInstallers;
        private DevExpress.XtraEditors.SimpleButton btnAddAllInstallers;
        private DevExpress.XtraEditors.SimpleButton btnPrintInstallers;
        private DevExpress.XtraEditors.LookUpEdit cboInstallerDivisions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInstallers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPrintInstallers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddAllInstallers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddSelectedInstallers;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRateInstallers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreatePayroll;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAvailableInstallers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCrew;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAvailableInstallers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupScheduledInstallers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemScheduledInstallers;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem14;
        private DevExpress.XtraTab.XtraTabPage tabContractors;
        private DevExpress.XtraLayout.LayoutControl layoutControlSubContractors;
        internal DevExpress.XtraEditors.CheckedListBoxControl listAvailSubs;
        private DevExpress.XtraEditors.SearchControl scAvailableSubs;
        private DevExpress.XtraEditors.SimpleButton btnRateSubcontractors;
        private DevExpress.XtraEditors.SimpleButton btnAddSubcontractor;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSubContractors;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRateSubs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddSubs;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem10;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAvailableSubs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAvailableSubcontractors;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearchAvailableSubs;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupScheduledSubs;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignedSubs;
        private DevExpress.XtraTab.XtraTabPage tabItemsToInstall;
        private DevExpress.XtraTab.XtraTabControl tabControlInstallItems;
        private DevExpress.XtraTab.XtraTabPage tabAssignedItems;
        private DevExpress.XtraTab.XtraTabPage tabInventory;
        private DevExpress.XtraLayout.LayoutControl layoutControlInventoryItems;
        private DevExpress.XtraEditors.SimpleButton btnAssignSelectedInventory;
        private DevExpress.XtraEditors.SimpleButton btnAssignAllInventory;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInventoryItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignAllInventory;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignSelectedInventory;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInvItems;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInventoryItems;
        private System.Windows.Forms.Panel pnlMainInfo;
        private DevExpress.XtraEditors.SplitContainerControl splitMain;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cboTrucks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTrucks;
        private DevExpress.XtraEditors.LookUpEdit cboInstallItemTrucks;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInstallItemTrucks;
    }
}
