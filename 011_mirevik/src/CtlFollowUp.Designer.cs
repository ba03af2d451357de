namespace mirevik
{
    partial class ctlFollowUp
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlFollowUp));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule1 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule2 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule conditionValidationRule3 = new DevExpress.XtraEditors.DXErrorProvider.ConditionValidationRule();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnComplete = new DevExpress.XtraBars.BarButtonItem();
            this.btnAcknowledge = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenParentRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewFromExisting = new DevExpress.XtraBars.BarButtonItem();
            this.txtStatus = new DevExpress.XtraBars.BarStaticItem();
            this.btnHelpGuide = new DevExpress.XtraBars.BarButtonItem();
            this.txtCreatedBy = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupManage = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.statusRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupCreatedBy = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rngGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlFollowUp = new DevExpress.XtraEditors.PanelControl();
            this.layoutControlFollowUp = new DevExpress.XtraLayout.LayoutControl();
            this.progCheckList = new DevExpress.XtraEditors.ProgressBarControl();
            this.lblCharCount = new DevExpress.XtraEditors.LabelControl();
            this.gridTemplateFollowUpTasks = new mirevik.Grid_Template.GridTemplateControl();
            this.gridFollowUpTasks = new DevExpress.XtraGrid.GridControl();
            this.viewFollowUpTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTasksID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGridComplete = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colTasksTaskDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridTaskDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colTasksAssignedTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridAssignedTo = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colTasksCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksCompletedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksCompletedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTasksCreatedDateUtc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTasksCompletedUTC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tknAssignTo = new DevExpress.XtraEditors.TokenEdit();
            this.txtAttachedTo = new DevExpress.XtraEditors.MemoEdit();
            this.txtRegarding = new DevExpress.XtraEditors.MemoEdit();
            this.chkHighPriority = new DevExpress.XtraEditors.CheckEdit();
            this.dtDueBy = new DevExpress.XtraEditors.DateEdit();
            this.cboType = new DevExpress.XtraEditors.LookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupRegarding = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemRegarding = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRegardingCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHighPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupAttachedTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAddressLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTasks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTasks = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemProgressBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupAssignedTo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAssignTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFollowUp)).BeginInit();
            this.pnlFollowUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFollowUp)).BeginInit();
            this.layoutControlFollowUp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progCheckList.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUpTasks.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUpTasks.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUpTasks.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateFollowUpTasks.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateFollowUpTasks.SplitContainer.SuspendLayout();
            this.gridTemplateFollowUpTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFollowUpTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFollowUpTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridTaskDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tknAssignTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachedTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegarding.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRegarding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRegarding)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRegardingCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHighPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAttachedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddressLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssignedTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSave,
            this.btnDelete,
            this.btnComplete,
            this.btnAcknowledge,
            this.btnOpenParentRecord,
            this.btnNewFromExisting,
            this.txtStatus,
            this.btnHelpGuide,
            this.txtCreatedBy});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 11;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1413, 86);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.CommandLayoutChanged += new DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventHandler(this.ribbonControl1_CommandLayoutChanged);
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Save";
            toolTipItem1.Text = "Save changes to this Follow Up and close the window.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btnSave.SuperTip = superToolTip1;
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 2;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Delete";
            toolTipItem2.Text = "Delete this Follow Up. \r\n\r\nThis can not be un-done.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnDelete.SuperTip = superToolTip2;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnComplete
            // 
            this.btnComplete.Caption = "Complete";
            this.btnComplete.Id = 3;
            this.btnComplete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnComplete.ImageOptions.SvgImage")));
            this.btnComplete.Name = "btnComplete";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Complete";
            toolTipItem3.Text = "Mark this Follow Up as Completed and remove from\r\nOpen Follow Up lists.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnComplete.SuperTip = superToolTip3;
            this.btnComplete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComplete_ItemClick);
            // 
            // btnAcknowledge
            // 
            this.btnAcknowledge.Caption = "Acknowledge";
            this.btnAcknowledge.Id = 4;
            this.btnAcknowledge.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcknowledge.ImageOptions.SvgImage")));
            this.btnAcknowledge.Name = "btnAcknowledge";
            toolTipTitleItem4.Text = "Acknowledge";
            toolTipItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipItem4.Text = "Acknowledge receipt of completion notice.\r\n\r\nThis will remove it from the Follow Ups grid.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnAcknowledge.SuperTip = superToolTip4;
            this.btnAcknowledge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAcknowledge_ItemClick);
            // 
            // btnOpenParentRecord
            // 
            this.btnOpenParentRecord.Caption = "Open Parent Record";
            this.btnOpenParentRecord.Id = 5;
            this.btnOpenParentRecord.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenParentRecord.ImageOptions.SvgImage")));
            this.btnOpenParentRecord.Name = "btnOpenParentRecord";
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Open Parent Record";
            toolTipItem5.Text = "Open the Attached To Record in another tab / window.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnOpenParentRecord.SuperTip = superToolTip5;
            this.btnOpenParentRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenParentRecord_ItemClick);
            // 
            // btnNewFromExisting
            // 
            this.btnNewFromExisting.Caption = "New From Existing";
            this.btnNewFromExisting.Id = 6;
            this.btnNewFromExisting.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewFromExisting.ImageOptions.SvgImage")));
            this.btnNewFromExisting.Name = "btnNewFromExisting";
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "New From Existing";
            toolTipItem6.Text = "Create a new Follow Up attached to the same\r\nParent Record.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnNewFromExisting.SuperTip = superToolTip6;
            this.btnNewFromExisting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewFromExisting_ItemClick);
            // 
            // txtStatus
            // 
            this.txtStatus.Caption = "status here";
            this.txtStatus.Id = 7;
            this.txtStatus.Name = "txtStatus";
            this.txtStatus.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.txtStatus.TextAlignment = System.Drawing.StringAlignment.Center;
            // 
            // btnHelpGuide
            // 
            this.btnHelpGuide.Caption = "View Help Guide";
            this.btnHelpGuide.Id = 9;
            this.btnHelpGuide.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelpGuide.ImageOptions.SvgImage")));
            this.btnHelpGuide.Name = "btnHelpGuide";
            this.btnHelpGuide.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelpGuide_ItemClick);
            // 
            // txtCreatedBy
            // 
            this.txtCreatedBy.Caption = "Created By";
            this.txtCreatedBy.Id = 10;
            this.txtCreatedBy.Name = "txtCreatedBy";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupManage,
            this.rbnGroupActions,
            this.statusRibbonPageGroup,
            this.rbnGroupCreatedBy,
            this.rngGroupHelp});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rbnGroupManage
            // 
            this.rbnGroupManage.ItemLinks.Add(this.btnSave);
            this.rbnGroupManage.ItemLinks.Add(this.btnComplete);
            this.rbnGroupManage.ItemLinks.Add(this.btnAcknowledge);
            this.rbnGroupManage.ItemLinks.Add(this.btnDelete);
            this.rbnGroupManage.Name = "rbnGroupManage";
            this.rbnGroupManage.Text = "Manage Follow-Up";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnOpenParentRecord);
            this.rbnGroupActions.ItemLinks.Add(this.btnNewFromExisting);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // statusRibbonPageGroup
            // 
            this.statusRibbonPageGroup.CaptionButtonVisible = DevExpress.Utils.DefaultBoolean.False;
            this.statusRibbonPageGroup.ItemLinks.Add(this.txtStatus);
            this.statusRibbonPageGroup.Name = "statusRibbonPageGroup";
            this.statusRibbonPageGroup.Text = "Status";
            // 
            // rbnGroupCreatedBy
            // 
            this.rbnGroupCreatedBy.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rbnGroupCreatedBy.ItemLinks.Add(this.txtCreatedBy);
            this.rbnGroupCreatedBy.Name = "rbnGroupCreatedBy";
            this.rbnGroupCreatedBy.Text = "Created By";
            // 
            // rngGroupHelp
            // 
            this.rngGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            this.rngGroupHelp.ItemLinks.Add(this.btnHelpGuide);
            this.rngGroupHelp.Name = "rngGroupHelp";
            this.rngGroupHelp.Text = "Help";
            // 
            // pnlFollowUp
            // 
            this.pnlFollowUp.Controls.Add(this.layoutControlFollowUp);
            this.pnlFollowUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlFollowUp.Location = new System.Drawing.Point(0, 86);
            this.pnlFollowUp.Name = "pnlFollowUp";
            this.pnlFollowUp.Size = new System.Drawing.Size(1413, 629);
            this.pnlFollowUp.TabIndex = 396;
            // 
            // layoutControlFollowUp
            // 
            this.layoutControlFollowUp.Controls.Add(this.progCheckList);
            this.layoutControlFollowUp.Controls.Add(this.lblCharCount);
            this.layoutControlFollowUp.Controls.Add(this.gridTemplateFollowUpTasks);
            this.layoutControlFollowUp.Controls.Add(this.tknAssignTo);
            this.layoutControlFollowUp.Controls.Add(this.txtAttachedTo);
            this.layoutControlFollowUp.Controls.Add(this.txtRegarding);
            this.layoutControlFollowUp.Controls.Add(this.chkHighPriority);
            this.layoutControlFollowUp.Controls.Add(this.dtDueBy);
            this.layoutControlFollowUp.Controls.Add(this.cboType);
            this.layoutControlFollowUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFollowUp.Location = new System.Drawing.Point(2, 2);
            this.layoutControlFollowUp.Name = "layoutControlFollowUp";
            this.layoutControlFollowUp.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2510, 664, 975, 600);
            this.layoutControlFollowUp.Root = this.Root;
            this.layoutControlFollowUp.Size = new System.Drawing.Size(1409, 625);
            this.layoutControlFollowUp.TabIndex = 0;
            this.layoutControlFollowUp.Text = "layoutControl1";
            // 
            // progCheckList
            // 
            this.progCheckList.Location = new System.Drawing.Point(732, 162);
            this.progCheckList.MenuManager = this.ribbonControl1;
            this.progCheckList.Name = "progCheckList";
            this.progCheckList.Properties.ShowTitle = true;
            this.progCheckList.Size = new System.Drawing.Size(663, 28);
            this.progCheckList.StyleController = this.layoutControlFollowUp;
            this.progCheckList.TabIndex = 15;
            this.progCheckList.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progCheckList_CustomDisplayText);
            // 
            // lblCharCount
            // 
            this.lblCharCount.Location = new System.Drawing.Point(673, 592);
            this.lblCharCount.Name = "lblCharCount";
            this.lblCharCount.Size = new System.Drawing.Size(27, 19);
            this.lblCharCount.StyleController = this.layoutControlFollowUp;
            this.lblCharCount.TabIndex = 14;
            this.lblCharCount.Text = "400";
            // 
            // gridTemplateFollowUpTasks
            // 
            this.gridTemplateFollowUpTasks.Location = new System.Drawing.Point(732, 206);
            this.gridTemplateFollowUpTasks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateFollowUpTasks.Name = "gridTemplateFollowUpTasks";
            this.gridTemplateFollowUpTasks.Size = new System.Drawing.Size(663, 405);
            // 
            // gridTemplateFollowUpTasks.SplitContainer
            // 
            this.gridTemplateFollowUpTasks.SplitContainer.Collapsed = true;
            this.gridTemplateFollowUpTasks.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateFollowUpTasks.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateFollowUpTasks.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateFollowUpTasks.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateFollowUpTasks.SplitContainer.Name = "SplitContainer";
            this.gridTemplateFollowUpTasks.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateFollowUpTasks.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateFollowUpTasks.SplitContainer.Panel2.Controls.Add(this.gridFollowUpTasks);
            this.gridTemplateFollowUpTasks.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateFollowUpTasks.SplitContainer.Size = new System.Drawing.Size(663, 405);
            this.gridTemplateFollowUpTasks.SplitContainer.SplitterPosition = 378;
            this.gridTemplateFollowUpTasks.SplitContainer.TabIndex = 1;
            this.gridTemplateFollowUpTasks.TabIndex = 13;
            // 
            // gridFollowUpTasks
            // 
            this.gridFollowUpTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFollowUpTasks.Location = new System.Drawing.Point(0, 0);
            this.gridFollowUpTasks.MainView = this.viewFollowUpTasks;
            this.gridFollowUpTasks.MenuManager = this.ribbonControl1;
            this.gridFollowUpTasks.Name = "gridFollowUpTasks";
            this.gridFollowUpTasks.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridTaskDescription,
            this.cboGridAssignedTo,
            this.chkGridComplete});
            this.gridFollowUpTasks.Size = new System.Drawing.Size(645, 405);
            this.gridFollowUpTasks.TabIndex = 12;
            this.gridFollowUpTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewFollowUpTasks});
            this.gridFollowUpTasks.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridFollowUpTasks_ProcessGridKey);
            // 
            // viewFollowUpTasks
            // 
            this.viewFollowUpTasks.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.viewFollowUpTasks.Appearance.TopNewRow.Options.UseForeColor = true;
            this.viewFollowUpTasks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTasksID,
            this.colTasksComplete,
            this.colTasksTaskDescription,
            this.colTasksAssignedTo,
            this.colTasksCreatedBy,
            this.colTasksCompletedBy,
            this.colTasksCompletedDate,
            this.colTasksCreateDate,
            this.colTasksOrder,
            this.colTasksCreatedDateUtc,
            this.gridTasksCompletedUTC});
            this.viewFollowUpTasks.GridControl = this.gridFollowUpTasks;
            this.viewFollowUpTasks.Name = "viewFollowUpTasks";
            this.viewFollowUpTasks.NewItemRowText = "[Type Here To Add A New Task]";
            this.viewFollowUpTasks.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewFollowUpTasks.OptionsView.RowAutoHeight = true;
            this.viewFollowUpTasks.OptionsView.ShowGroupPanel = false;
            this.viewFollowUpTasks.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewFollowUpTasks_RowStyle);
            this.viewFollowUpTasks.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.viewFollowUpTasks_ShowingEditor);
            this.viewFollowUpTasks.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewFollowUpTasks_InitNewRow);
            this.viewFollowUpTasks.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewFollowUpTasks_CellValueChanged);
            this.viewFollowUpTasks.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewFollowUpTasks_CellValueChanging);
            this.viewFollowUpTasks.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewFollowUpTasks_ValidateRow);
            this.viewFollowUpTasks.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewFollowUpTasks_CustomColumnDisplayText);
            this.viewFollowUpTasks.KeyDown += new System.Windows.Forms.KeyEventHandler(this.viewFollowUpTasks_KeyDown);
            this.viewFollowUpTasks.RowCountChanged += new System.EventHandler(this.viewFollowUpTasks_RowCountChanged);
            // 
            // colTasksID
            // 
            this.colTasksID.Caption = "ID";
            this.colTasksID.FieldName = "ID";
            this.colTasksID.MinWidth = 30;
            this.colTasksID.Name = "colTasksID";
            this.colTasksID.Width = 112;
            // 
            // colTasksComplete
            // 
            this.colTasksComplete.Caption = "Complete";
            this.colTasksComplete.ColumnEdit = this.chkGridComplete;
            this.colTasksComplete.FieldName = "Complete";
            this.colTasksComplete.MinWidth = 30;
            this.colTasksComplete.Name = "colTasksComplete";
            this.colTasksComplete.Visible = true;
            this.colTasksComplete.VisibleIndex = 0;
            this.colTasksComplete.Width = 88;
            // 
            // chkGridComplete
            // 
            this.chkGridComplete.AutoHeight = false;
            this.chkGridComplete.Name = "chkGridComplete";
            this.chkGridComplete.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            // 
            // colTasksTaskDescription
            // 
            this.colTasksTaskDescription.AppearanceCell.Options.UseTextOptions = true;
            this.colTasksTaskDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTasksTaskDescription.Caption = "Description";
            this.colTasksTaskDescription.ColumnEdit = this.txtGridTaskDescription;
            this.colTasksTaskDescription.FieldName = "TaskDescription";
            this.colTasksTaskDescription.MinWidth = 30;
            this.colTasksTaskDescription.Name = "colTasksTaskDescription";
            this.colTasksTaskDescription.Visible = true;
            this.colTasksTaskDescription.VisibleIndex = 1;
            this.colTasksTaskDescription.Width = 478;
            // 
            // txtGridTaskDescription
            // 
            this.txtGridTaskDescription.Appearance.Options.UseTextOptions = true;
            this.txtGridTaskDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridTaskDescription.AppearanceReadOnly.Options.UseTextOptions = true;
            this.txtGridTaskDescription.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.txtGridTaskDescription.Name = "txtGridTaskDescription";
            // 
            // colTasksAssignedTo
            // 
            this.colTasksAssignedTo.Caption = "Assigned To";
            this.colTasksAssignedTo.ColumnEdit = this.cboGridAssignedTo;
            this.colTasksAssignedTo.FieldName = "AssignedUserID";
            this.colTasksAssignedTo.MinWidth = 30;
            this.colTasksAssignedTo.Name = "colTasksAssignedTo";
            this.colTasksAssignedTo.Visible = true;
            this.colTasksAssignedTo.VisibleIndex = 2;
            this.colTasksAssignedTo.Width = 112;
            // 
            // cboGridAssignedTo
            // 
            this.cboGridAssignedTo.AutoHeight = false;
            this.cboGridAssignedTo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAssignedTo.Name = "cboGridAssignedTo";
            this.cboGridAssignedTo.NullText = "";
            // 
            // colTasksCreatedBy
            // 
            this.colTasksCreatedBy.Caption = "Created By";
            this.colTasksCreatedBy.FieldName = "CreatedBy";
            this.colTasksCreatedBy.MinWidth = 30;
            this.colTasksCreatedBy.Name = "colTasksCreatedBy";
            this.colTasksCreatedBy.OptionsColumn.AllowEdit = false;
            this.colTasksCreatedBy.OptionsColumn.ReadOnly = true;
            this.colTasksCreatedBy.Width = 112;
            // 
            // colTasksCompletedBy
            // 
            this.colTasksCompletedBy.Caption = "Completed By";
            this.colTasksCompletedBy.FieldName = "CompletedByUserID";
            this.colTasksCompletedBy.MinWidth = 30;
            this.colTasksCompletedBy.Name = "colTasksCompletedBy";
            this.colTasksCompletedBy.OptionsColumn.AllowEdit = false;
            this.colTasksCompletedBy.OptionsColumn.ReadOnly = true;
            this.colTasksCompletedBy.Width = 112;
            // 
            // colTasksCompletedDate
            // 
            this.colTasksCompletedDate.Caption = "Completed";
            this.colTasksCompletedDate.FieldName = "CompletedDateLocal";
            this.colTasksCompletedDate.MinWidth = 30;
            this.colTasksCompletedDate.Name = "colTasksCompletedDate";
            this.colTasksCompletedDate.OptionsColumn.AllowEdit = false;
            this.colTasksCompletedDate.OptionsColumn.ReadOnly = true;
            this.colTasksCompletedDate.Width = 112;
            // 
            // colTasksCreateDate
            // 
            this.colTasksCreateDate.Caption = "Created";
            this.colTasksCreateDate.FieldName = "CreatedDateLocal";
            this.colTasksCreateDate.MinWidth = 30;
            this.colTasksCreateDate.Name = "colTasksCreateDate";
            this.colTasksCreateDate.OptionsColumn.AllowEdit = false;
            this.colTasksCreateDate.OptionsColumn.ReadOnly = true;
            this.colTasksCreateDate.Width = 112;
            // 
            // colTasksOrder
            // 
            this.colTasksOrder.Caption = "Priority";
            this.colTasksOrder.FieldName = "SortOrder";
            this.colTasksOrder.MinWidth = 30;
            this.colTasksOrder.Name = "colTasksOrder";
            this.colTasksOrder.Width = 112;
            // 
            // colTasksCreatedDateUtc
            // 
            this.colTasksCreatedDateUtc.Caption = "Created UTC";
            this.colTasksCreatedDateUtc.FieldName = "CreatedDate";
            this.colTasksCreatedDateUtc.MinWidth = 30;
            this.colTasksCreatedDateUtc.Name = "colTasksCreatedDateUtc";
            this.colTasksCreatedDateUtc.Width = 112;
            // 
            // gridTasksCompletedUTC
            // 
            this.gridTasksCompletedUTC.Caption = "Completed UTC";
            this.gridTasksCompletedUTC.FieldName = "CompletedDate";
            this.gridTasksCompletedUTC.MinWidth = 30;
            this.gridTasksCompletedUTC.Name = "gridTasksCompletedUTC";
            this.gridTasksCompletedUTC.Width = 112;
            // 
            // tknAssignTo
            // 
            this.tknAssignTo.Location = new System.Drawing.Point(18, 54);
            this.tknAssignTo.MenuManager = this.ribbonControl1;
            this.tknAssignTo.Name = "tknAssignTo";
            this.tknAssignTo.Properties.Separators.AddRange(new string[] {
            ","});
            this.tknAssignTo.Properties.TokenAdded += new DevExpress.XtraEditors.TokenEditTokenAddedEventHandler(this.tknAssignTo_Properties_TokenAdded);
            this.tknAssignTo.Properties.TokenRemoved += new DevExpress.XtraEditors.TokenEditTokenRemovedEventHandler(this.tknAssignTo_Properties_TokenRemoved);
            this.tknAssignTo.Size = new System.Drawing.Size(1373, 32);
            this.tknAssignTo.StyleController = this.layoutControlFollowUp;
            this.tknAssignTo.TabIndex = 11;
            this.tknAssignTo.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tknAssignTo_ValidateToken);
            this.tknAssignTo.SelectedItemsChanged += new System.ComponentModel.ListChangedEventHandler(this.tknAssignTo_SelectedItemsChanged);
            this.tknAssignTo.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tknAssignTo_MouseDoubleClick);
            // 
            // txtAttachedTo
            // 
            this.txtAttachedTo.Location = new System.Drawing.Point(14, 150);
            this.txtAttachedTo.MaximumSize = new System.Drawing.Size(0, 152);
            this.txtAttachedTo.MenuManager = this.ribbonControl1;
            this.txtAttachedTo.Name = "txtAttachedTo";
            this.txtAttachedTo.Properties.ReadOnly = true;
            this.txtAttachedTo.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtAttachedTo.Size = new System.Drawing.Size(347, 152);
            this.txtAttachedTo.StyleController = this.layoutControlFollowUp;
            this.txtAttachedTo.TabIndex = 9;
            this.txtAttachedTo.DragDrop += new System.Windows.Forms.DragEventHandler(this.txtAttachedTo_DragDrop);
            this.txtAttachedTo.DragEnter += new System.Windows.Forms.DragEventHandler(this.txtAttachedTo_DragEnter);
            this.txtAttachedTo.DoubleClick += new System.EventHandler(this.txtAttachedTo_DoubleClick);
            // 
            // txtRegarding
            // 
            this.txtRegarding.Location = new System.Drawing.Point(14, 371);
            this.txtRegarding.MenuManager = this.ribbonControl1;
            this.txtRegarding.Name = "txtRegarding";
            this.txtRegarding.Properties.MaxLength = 400;
            this.txtRegarding.Size = new System.Drawing.Size(686, 215);
            this.txtRegarding.StyleController = this.layoutControlFollowUp;
            this.txtRegarding.TabIndex = 7;
            conditionValidationRule1.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule1.ErrorText = "Regarding is Required.";
            conditionValidationRule1.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.txtRegarding, conditionValidationRule1);
            this.txtRegarding.EditValueChanged += new System.EventHandler(this.txtRegarding_EditValueChanged);
            // 
            // chkHighPriority
            // 
            this.chkHighPriority.Location = new System.Drawing.Point(388, 227);
            this.chkHighPriority.MenuManager = this.ribbonControl1;
            this.chkHighPriority.Name = "chkHighPriority";
            this.chkHighPriority.Properties.Caption = "High Priority";
            this.chkHighPriority.Size = new System.Drawing.Size(311, 28);
            this.chkHighPriority.StyleController = this.layoutControlFollowUp;
            this.chkHighPriority.TabIndex = 6;
            // 
            // dtDueBy
            // 
            this.dtDueBy.EditValue = null;
            this.dtDueBy.Location = new System.Drawing.Point(518, 189);
            this.dtDueBy.MenuManager = this.ribbonControl1;
            this.dtDueBy.Name = "dtDueBy";
            this.dtDueBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBy.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueBy.Size = new System.Drawing.Size(181, 32);
            this.dtDueBy.StyleController = this.layoutControlFollowUp;
            this.dtDueBy.TabIndex = 5;
            conditionValidationRule2.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule2.ErrorText = "Must supply a Due Date.";
            conditionValidationRule2.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.dtDueBy, conditionValidationRule2);
            // 
            // cboType
            // 
            this.cboType.Location = new System.Drawing.Point(518, 151);
            this.cboType.MenuManager = this.ribbonControl1;
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.NullText = "";
            this.cboType.Size = new System.Drawing.Size(181, 32);
            this.cboType.StyleController = this.layoutControlFollowUp;
            this.cboType.TabIndex = 4;
            conditionValidationRule3.ConditionOperator = DevExpress.XtraEditors.DXErrorProvider.ConditionOperator.IsNotBlank;
            conditionValidationRule3.ErrorText = "Must supply a Follow Up Type.";
            conditionValidationRule3.ErrorType = DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical;
            this.dxValidationProvider1.SetValidationRule(this.cboType, conditionValidationRule3);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupRegarding,
            this.layoutGroupDetails,
            this.layoutGroupAttachedTo,
            this.layoutGroupTasks,
            this.emptySpaceItem2,
            this.splitterItem1,
            this.emptySpaceItem3,
            this.layoutGroupAssignedTo,
            this.splitterItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.Root.Size = new System.Drawing.Size(1409, 625);
            this.Root.TextVisible = false;
            // 
            // layoutGroupRegarding
            // 
            this.layoutGroupRegarding.AllowHtmlStringInCaption = true;
            this.layoutGroupRegarding.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupRegarding.CaptionImageOptions.SvgImage")));
            this.layoutGroupRegarding.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupRegarding.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Builder", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnBuilder", -1)});
            this.layoutGroupRegarding.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupRegarding.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemRegarding,
            this.layoutItemRegardingCount,
            this.emptySpaceItem5});
            this.layoutGroupRegarding.Location = new System.Drawing.Point(0, 320);
            this.layoutGroupRegarding.Name = "layoutGroupRegarding";
            this.layoutGroupRegarding.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupRegarding.Size = new System.Drawing.Size(700, 291);
            this.layoutGroupRegarding.Text = "Regarding <color=red>*</color>";
            this.layoutGroupRegarding.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupRegarding_CustomButtonClick);
            // 
            // layoutItemRegarding
            // 
            this.layoutItemRegarding.Control = this.txtRegarding;
            this.layoutItemRegarding.Location = new System.Drawing.Point(0, 0);
            this.layoutItemRegarding.Name = "layoutItemRegarding";
            this.layoutItemRegarding.Size = new System.Drawing.Size(692, 221);
            this.layoutItemRegarding.Text = "Regarding";
            this.layoutItemRegarding.TextVisible = false;
            // 
            // layoutItemRegardingCount
            // 
            this.layoutItemRegardingCount.Control = this.lblCharCount;
            this.layoutItemRegardingCount.Location = new System.Drawing.Point(659, 221);
            this.layoutItemRegardingCount.Name = "layoutItemRegardingCount";
            this.layoutItemRegardingCount.Size = new System.Drawing.Size(33, 25);
            this.layoutItemRegardingCount.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 221);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(659, 25);
            // 
            // layoutGroupDetails
            // 
            this.layoutGroupDetails.AllowHtmlStringInCaption = true;
            this.layoutGroupDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemType,
            this.layoutItemDueBy,
            this.layoutItemHighPriority,
            this.emptySpaceItem1});
            this.layoutGroupDetails.Location = new System.Drawing.Point(373, 100);
            this.layoutGroupDetails.Name = "layoutGroupDetails";
            this.layoutGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            this.layoutGroupDetails.Size = new System.Drawing.Size(327, 202);
            this.layoutGroupDetails.Text = "Details <color=red>*</color>";
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this.cboType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(317, 38);
            this.layoutItemType.Text = "Follow-Up Type";
            this.layoutItemType.TextSize = new System.Drawing.Size(112, 19);
            // 
            // layoutItemDueBy
            // 
            this.layoutItemDueBy.Control = this.dtDueBy;
            this.layoutItemDueBy.Location = new System.Drawing.Point(0, 38);
            this.layoutItemDueBy.Name = "layoutItemDueBy";
            this.layoutItemDueBy.Size = new System.Drawing.Size(317, 38);
            this.layoutItemDueBy.Text = "Due By";
            this.layoutItemDueBy.TextSize = new System.Drawing.Size(112, 19);
            // 
            // layoutItemHighPriority
            // 
            this.layoutItemHighPriority.Control = this.chkHighPriority;
            this.layoutItemHighPriority.Location = new System.Drawing.Point(0, 76);
            this.layoutItemHighPriority.Name = "layoutItemHighPriority";
            this.layoutItemHighPriority.Size = new System.Drawing.Size(317, 34);
            this.layoutItemHighPriority.Text = "High Priority";
            this.layoutItemHighPriority.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 110);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(317, 46);
            // 
            // layoutGroupAttachedTo
            // 
            this.layoutGroupAttachedTo.AllowHtmlStringInCaption = true;
            this.layoutGroupAttachedTo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAttachedTo.CaptionImageOptions.SvgImage")));
            this.layoutGroupAttachedTo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Open";
            toolTipItem7.Text = "Open the Attached To Record in a seperate Tab.";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.layoutGroupAttachedTo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip7, true, false, true, "btnOpenRecord", -1)});
            this.layoutGroupAttachedTo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAttachedTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAddressLabel});
            this.layoutGroupAttachedTo.Location = new System.Drawing.Point(0, 100);
            this.layoutGroupAttachedTo.Name = "layoutGroupAttachedTo";
            this.layoutGroupAttachedTo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAttachedTo.Size = new System.Drawing.Size(361, 202);
            this.layoutGroupAttachedTo.Text = "Attached To <color=red>*</color>";
            this.layoutGroupAttachedTo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAttachedTo_CustomButtonClick);
            // 
            // layoutItemAddressLabel
            // 
            this.layoutItemAddressLabel.Control = this.txtAttachedTo;
            this.layoutItemAddressLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAddressLabel.Name = "layoutItemAddressLabel";
            this.layoutItemAddressLabel.Size = new System.Drawing.Size(353, 158);
            this.layoutItemAddressLabel.TextVisible = false;
            // 
            // layoutGroupTasks
            // 
            this.layoutGroupTasks.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupTasks.CaptionImageOptions.SvgImage")));
            this.layoutGroupTasks.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupTasks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTasks,
            this.emptySpaceItem6,
            this.layoutItemProgressBar,
            this.emptySpaceItem7});
            this.layoutGroupTasks.Location = new System.Drawing.Point(718, 100);
            this.layoutGroupTasks.Name = "layoutGroupTasks";
            this.layoutGroupTasks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupTasks.Size = new System.Drawing.Size(677, 511);
            this.layoutGroupTasks.Text = "Check List";
            // 
            // layoutItemTasks
            // 
            this.layoutItemTasks.Control = this.gridTemplateFollowUpTasks;
            this.layoutItemTasks.Location = new System.Drawing.Point(0, 56);
            this.layoutItemTasks.Name = "layoutItemTasks";
            this.layoutItemTasks.Size = new System.Drawing.Size(669, 411);
            this.layoutItemTasks.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 46);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(669, 10);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemProgressBar
            // 
            this.layoutItemProgressBar.Control = this.progCheckList;
            this.layoutItemProgressBar.Location = new System.Drawing.Point(0, 12);
            this.layoutItemProgressBar.Name = "layoutItemProgressBar";
            this.layoutItemProgressBar.Size = new System.Drawing.Size(669, 34);
            this.layoutItemProgressBar.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(0, 12);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(10, 12);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(669, 12);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 90);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 10);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1395, 10);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(700, 100);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 511);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(361, 100);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(12, 0);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(12, 10);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(12, 202);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupAssignedTo
            // 
            this.layoutGroupAssignedTo.AllowHtmlStringInCaption = true;
            this.layoutGroupAssignedTo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAssignedTo.CaptionImageOptions.SvgImage")));
            this.layoutGroupAssignedTo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAssignedTo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAssignTo});
            this.layoutGroupAssignedTo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupAssignedTo.Name = "layoutGroupAssignedTo";
            this.layoutGroupAssignedTo.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutGroupAssignedTo.Size = new System.Drawing.Size(1395, 90);
            this.layoutGroupAssignedTo.Text = "Assigned To <color=red>*</color>";
            // 
            // layoutItemAssignTo
            // 
            this.layoutItemAssignTo.AllowHtmlStringInCaption = true;
            this.layoutItemAssignTo.Control = this.tknAssignTo;
            this.layoutItemAssignTo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAssignTo.Name = "layoutItemAssignTo";
            this.layoutItemAssignTo.Size = new System.Drawing.Size(1379, 38);
            this.layoutItemAssignTo.Text = "Assign To: <color=red>*</color>";
            this.layoutItemAssignTo.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 302);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(700, 18);
            // 
            // ctlFollowUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScrollMinSize = new System.Drawing.Size(766, 190);
            this.Controls.Add(this.pnlFollowUp);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ctlFollowUp";
            this.Size = new System.Drawing.Size(1413, 715);
            this.Load += new System.EventHandler(this.ctlFollowUp_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlFollowUp)).EndInit();
            this.pnlFollowUp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFollowUp)).EndInit();
            this.layoutControlFollowUp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progCheckList.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUpTasks.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUpTasks.SplitContainer.Panel2)).EndInit();
            this.gridTemplateFollowUpTasks.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateFollowUpTasks.SplitContainer)).EndInit();
            this.gridTemplateFollowUpTasks.SplitContainer.ResumeLayout(false);
            this.gridTemplateFollowUpTasks.ResumeLayout(false);
            this.gridTemplateFollowUpTasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFollowUpTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewFollowUpTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGridComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridTaskDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tknAssignTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAttachedTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegarding.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkHighPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupRegarding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRegarding)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRegardingCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHighPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAttachedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAddressLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProgressBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAssignedTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAssignTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnComplete;
        private DevExpress.XtraBars.BarButtonItem btnAcknowledge;
        public DevExpress.XtraBars.BarButtonItem btnOpenParentRecord;
        private DevExpress.XtraBars.BarButtonItem btnNewFromExisting;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupManage;
        private DevExpress.XtraBars.BarStaticItem txtStatus;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup statusRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraEditors.PanelControl pnlFollowUp;
        private DevExpress.XtraLayout.LayoutControl layoutControlFollowUp;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.MemoEdit txtAttachedTo;
        private DevExpress.XtraEditors.MemoEdit txtRegarding;
        private DevExpress.XtraEditors.CheckEdit chkHighPriority;
        private DevExpress.XtraEditors.DateEdit dtDueBy;
        private DevExpress.XtraEditors.LookUpEdit cboType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDueBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHighPriority;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRegarding;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAttachedTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAddressLabel;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupRegarding;
        private DevExpress.XtraEditors.TokenEdit tknAssignTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAssignTo;
        private DevExpress.XtraGrid.GridControl gridFollowUpTasks;
        private DevExpress.XtraGrid.Views.Grid.GridView viewFollowUpTasks;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTasks;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksID;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksComplete;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksTaskDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridTaskDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksAssignedTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboGridAssignedTo;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksCompletedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksCompletedDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksOrder;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateFollowUpTasks;
        private DevExpress.XtraGrid.Columns.GridColumn colTasksCreatedDateUtc;
        private DevExpress.XtraGrid.Columns.GridColumn gridTasksCompletedUTC;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTasks;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGridComplete;
        private DevExpress.XtraEditors.LabelControl lblCharCount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRegardingCount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAssignedTo;
        private DevExpress.XtraBars.BarButtonItem btnHelpGuide;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rngGroupHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ProgressBarControl progCheckList;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProgressBar;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraBars.BarStaticItem txtCreatedBy;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupCreatedBy;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
    }
}
