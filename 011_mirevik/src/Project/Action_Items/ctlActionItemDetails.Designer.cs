namespace mirevik.Project.Action_Items
{
    partial class ctlActionItemDetails
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlActionItemDetails));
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
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem9 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip10 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip11 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel5 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel6 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel7 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel8 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel9 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel10 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel11 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            this.tabControlOpenActionItem = new DevExpress.XtraTab.XtraTabControl();
            this.tabActionItemDetails = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlOpenActionItem = new DevExpress.XtraLayout.LayoutControl();
            this.cboFoward = new DevExpress.XtraEditors.LookUpEdit();
            this.btnHelp = new DevExpress.XtraEditors.SimpleButton();
            this.progCompTasks = new DevExpress.XtraEditors.ProgressBarControl();
            this.gridTemplateCompletionTasks = new mirevik.Grid_Template.GridTemplateControl();
            this.gridActionItemCompletionTasks = new DevExpress.XtraGrid.GridControl();
            this.viewCompletionTasks = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCompletionsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompletionsTask = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompletionsComplete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompletionsCompletedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCompletionsCompleteDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnUpdate = new DevExpress.XtraEditors.SimpleButton();
            this.btnReject = new DevExpress.XtraEditors.SimpleButton();
            this.btnComplete = new DevExpress.XtraEditors.SimpleButton();
            this.btnAcknowledge = new DevExpress.XtraEditors.SimpleButton();
            this.txtProgressNotes = new DevExpress.XtraEditors.MemoEdit();
            this.txtAIInfo = new DevExpress.XtraRichEdit.RichEditControl();
            this.gridTemplateOpenActionDocs = new mirevik.Grid_Template.GridTemplateControl();
            this.gridOpenActionDocs = new DevExpress.XtraGrid.GridControl();
            this.viewOpenActionDocs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAIDocsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAIDocsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAIDocsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboDocTypes = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colAIDocsIcon = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAIDocsDocumentID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAIDocsCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.dtExpectedComplete = new DevExpress.XtraEditors.DateEdit();
            this.paymentDetails = new mirevik.Project.Action_Items.ctlActionItemPaymentDetails();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAcknowledge = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReject = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUpdate = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupDocuments = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDocsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCompletionTasks = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCompletionTasks = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompTaskProgBar = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitInfoAndTasks = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemForward = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSubmittedNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAIInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemExpectedComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitNotesAndDocs = new DevExpress.XtraLayout.SplitterItem();
            this.splitPaymentAndDocs = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupActionItemNotes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupPaymentDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPaymentDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.tabBillableTime = new DevExpress.XtraTab.XtraTabPage();
            this.tabSurveys = new DevExpress.XtraTab.XtraTabPage();
            this.trackPercentComplete = new DevExpress.XtraEditors.TrackBarControl();
            this.layoutControlActionDetailsHeader = new DevExpress.XtraLayout.LayoutControl();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupAll = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupTitleInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupHeader = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lblSubmitted = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblCompleted = new DevExpress.XtraLayout.SimpleLabelItem();
            this.layoutGroupStatusDue = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemPercentComplete = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblStatus = new DevExpress.XtraLayout.SimpleLabelItem();
            this.lblPercentComplete = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lblDue = new DevExpress.XtraLayout.SimpleLabelItem();
            this.emptySpaceItem14 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem13 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemTitle = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemDetails = new DevExpress.XtraLayout.LayoutControlItem();
            this.elapsedTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlOpenActionItem)).BeginInit();
            this.tabControlOpenActionItem.SuspendLayout();
            this.tabActionItemDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOpenActionItem)).BeginInit();
            this.layoutControlOpenActionItem.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboFoward.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progCompTasks.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompletionTasks.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompletionTasks.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompletionTasks.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateCompletionTasks.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateCompletionTasks.SplitContainer.SuspendLayout();
            this.gridTemplateCompletionTasks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActionItemCompletionTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompletionTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgressNotes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenActionDocs.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenActionDocs.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenActionDocs.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateOpenActionDocs.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateOpenActionDocs.SplitContainer.SuspendLayout();
            this.gridTemplateOpenActionDocs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenActionDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenActionDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcknowledge)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReject)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocuments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompletionTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompletionTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompTaskProgBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitInfoAndTasks)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSubmittedNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAIInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpectedComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNotesAndDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPaymentAndDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPaymentDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupActionItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPercentComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPercentComplete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlActionDetailsHeader)).BeginInit();
            this.layoutControlActionDetailsHeader.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTitleInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubmitted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatusDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentComplete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControlOpenActionItem
            // 
            this.tabControlOpenActionItem.Location = new System.Drawing.Point(2, 96);
            this.tabControlOpenActionItem.Margin = new System.Windows.Forms.Padding(2);
            this.tabControlOpenActionItem.Name = "tabControlOpenActionItem";
            this.tabControlOpenActionItem.SelectedTabPage = this.tabActionItemDetails;
            this.tabControlOpenActionItem.Size = new System.Drawing.Size(1146, 802);
            this.tabControlOpenActionItem.TabIndex = 0;
            this.tabControlOpenActionItem.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabActionItemDetails,
            this.tabBillableTime,
            this.tabSurveys});
            this.tabControlOpenActionItem.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabOpenActionItem_SelectedPageChanged);
            // 
            // tabActionItemDetails
            // 
            this.tabActionItemDetails.Controls.Add(this.layoutControlOpenActionItem);
            this.tabActionItemDetails.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabActionItemDetails.ImageOptions.SvgImage")));
            this.tabActionItemDetails.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabActionItemDetails.Margin = new System.Windows.Forms.Padding(2);
            this.tabActionItemDetails.Name = "tabActionItemDetails";
            this.tabActionItemDetails.Size = new System.Drawing.Size(1144, 772);
            this.tabActionItemDetails.Text = "Action Item Details";
            // 
            // layoutControlOpenActionItem
            // 
            this.layoutControlOpenActionItem.Controls.Add(this.paymentDetails);
            this.layoutControlOpenActionItem.Controls.Add(this.cboFoward);
            this.layoutControlOpenActionItem.Controls.Add(this.btnHelp);
            this.layoutControlOpenActionItem.Controls.Add(this.progCompTasks);
            this.layoutControlOpenActionItem.Controls.Add(this.gridTemplateCompletionTasks);
            this.layoutControlOpenActionItem.Controls.Add(this.btnUpdate);
            this.layoutControlOpenActionItem.Controls.Add(this.btnReject);
            this.layoutControlOpenActionItem.Controls.Add(this.btnComplete);
            this.layoutControlOpenActionItem.Controls.Add(this.btnAcknowledge);
            this.layoutControlOpenActionItem.Controls.Add(this.txtProgressNotes);
            this.layoutControlOpenActionItem.Controls.Add(this.txtAIInfo);
            this.layoutControlOpenActionItem.Controls.Add(this.gridTemplateOpenActionDocs);
            this.layoutControlOpenActionItem.Controls.Add(this.cboOrder);
            this.layoutControlOpenActionItem.Controls.Add(this.dtExpectedComplete);
            this.layoutControlOpenActionItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOpenActionItem.Location = new System.Drawing.Point(0, 0);
            this.layoutControlOpenActionItem.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlOpenActionItem.Name = "layoutControlOpenActionItem";
            this.layoutControlOpenActionItem.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1427, 469, 650, 400);
            this.layoutControlOpenActionItem.Root = this.Root;
            this.layoutControlOpenActionItem.Size = new System.Drawing.Size(1144, 772);
            this.layoutControlOpenActionItem.TabIndex = 0;
            this.layoutControlOpenActionItem.Text = "layoutControl1";
            // 
            // cboFoward
            // 
            this.cboFoward.Location = new System.Drawing.Point(117, 741);
            this.cboFoward.Margin = new System.Windows.Forms.Padding(2);
            this.cboFoward.Name = "cboFoward";
            this.cboFoward.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboFoward.Properties.NullText = "";
            this.cboFoward.Size = new System.Drawing.Size(154, 22);
            this.cboFoward.StyleController = this.layoutControlOpenActionItem;
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Forward Action Item";
            toolTipItem1.Text = resources.GetString("toolTipItem1.Text");
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.cboFoward.SuperTip = superToolTip1;
            this.cboFoward.TabIndex = 30;
            this.cboFoward.EditValueChanged += new System.EventHandler(this.cboFoward_EditValueChanged);
            // 
            // btnHelp
            // 
            this.btnHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnHelp.ImageOptions.SvgImage")));
            this.btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnHelp.Location = new System.Drawing.Point(628, 741);
            this.btnHelp.Margin = new System.Windows.Forms.Padding(2);
            this.btnHelp.MaximumSize = new System.Drawing.Size(27, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(27, 24);
            this.btnHelp.StyleController = this.layoutControlOpenActionItem;
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Open Help Guide";
            toolTipItem2.Text = "Open the Help Guide to the Action Items section.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.btnHelp.SuperTip = superToolTip2;
            this.btnHelp.TabIndex = 29;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // progCompTasks
            // 
            this.progCompTasks.Location = new System.Drawing.Point(582, 312);
            this.progCompTasks.Margin = new System.Windows.Forms.Padding(2);
            this.progCompTasks.Name = "progCompTasks";
            this.progCompTasks.Properties.ShowTitle = true;
            this.progCompTasks.Size = new System.Drawing.Size(552, 20);
            this.progCompTasks.StyleController = this.layoutControlOpenActionItem;
            this.progCompTasks.TabIndex = 28;
            this.progCompTasks.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.progCompTasks_CustomDisplayText);
            // 
            // gridTemplateCompletionTasks
            // 
            this.gridTemplateCompletionTasks.Location = new System.Drawing.Point(582, 34);
            this.gridTemplateCompletionTasks.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCompletionTasks.Name = "gridTemplateCompletionTasks";
            this.gridTemplateCompletionTasks.Size = new System.Drawing.Size(552, 274);
            // 
            // gridTemplateCompletionTasks.SplitContainer
            // 
            this.gridTemplateCompletionTasks.SplitContainer.Collapsed = true;
            this.gridTemplateCompletionTasks.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateCompletionTasks.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateCompletionTasks.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateCompletionTasks.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateCompletionTasks.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateCompletionTasks.SplitContainer.Panel1
            // 
            this.gridTemplateCompletionTasks.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateCompletionTasks.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateCompletionTasks.SplitContainer.Panel2
            // 
            this.gridTemplateCompletionTasks.SplitContainer.Panel2.Controls.Add(this.gridActionItemCompletionTasks);
            this.gridTemplateCompletionTasks.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateCompletionTasks.SplitContainer.Size = new System.Drawing.Size(552, 274);
            this.gridTemplateCompletionTasks.SplitContainer.SplitterPosition = 90;
            this.gridTemplateCompletionTasks.SplitContainer.TabIndex = 1;
            this.gridTemplateCompletionTasks.TabIndex = 27;
            // 
            // gridActionItemCompletionTasks
            // 
            this.gridActionItemCompletionTasks.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridActionItemCompletionTasks.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridActionItemCompletionTasks.Location = new System.Drawing.Point(0, 0);
            this.gridActionItemCompletionTasks.MainView = this.viewCompletionTasks;
            this.gridActionItemCompletionTasks.Margin = new System.Windows.Forms.Padding(2);
            this.gridActionItemCompletionTasks.Name = "gridActionItemCompletionTasks";
            this.gridActionItemCompletionTasks.Size = new System.Drawing.Size(540, 274);
            this.gridActionItemCompletionTasks.TabIndex = 0;
            this.gridActionItemCompletionTasks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCompletionTasks});
            // 
            // viewCompletionTasks
            // 
            this.viewCompletionTasks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCompletionsID,
            this.colCompletionsTask,
            this.colCompletionsComplete,
            this.colCompletionsCompletedBy,
            this.colCompletionsCompleteDate});
            this.viewCompletionTasks.DetailHeight = 239;
            this.viewCompletionTasks.GridControl = this.gridActionItemCompletionTasks;
            this.viewCompletionTasks.Name = "viewCompletionTasks";
            this.viewCompletionTasks.OptionsEditForm.PopupEditFormWidth = 533;
            this.viewCompletionTasks.OptionsView.ShowGroupPanel = false;
            this.viewCompletionTasks.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.viewCompletionTasks_RowStyle);
            this.viewCompletionTasks.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewCompletionTasks_CellValueChanged);
            // 
            // colCompletionsID
            // 
            this.colCompletionsID.Caption = "ID";
            this.colCompletionsID.FieldName = "ID";
            this.colCompletionsID.Name = "colCompletionsID";
            this.colCompletionsID.OptionsColumn.AllowEdit = false;
            this.colCompletionsID.OptionsColumn.ReadOnly = true;
            // 
            // colCompletionsTask
            // 
            this.colCompletionsTask.Caption = "Task";
            this.colCompletionsTask.FieldName = "Task";
            this.colCompletionsTask.Name = "colCompletionsTask";
            this.colCompletionsTask.OptionsColumn.AllowEdit = false;
            this.colCompletionsTask.OptionsColumn.ReadOnly = true;
            this.colCompletionsTask.Visible = true;
            this.colCompletionsTask.VisibleIndex = 1;
            this.colCompletionsTask.Width = 324;
            // 
            // colCompletionsComplete
            // 
            this.colCompletionsComplete.Caption = "Complete";
            this.colCompletionsComplete.FieldName = "Complete";
            this.colCompletionsComplete.Name = "colCompletionsComplete";
            this.colCompletionsComplete.Visible = true;
            this.colCompletionsComplete.VisibleIndex = 0;
            this.colCompletionsComplete.Width = 64;
            // 
            // colCompletionsCompletedBy
            // 
            this.colCompletionsCompletedBy.Caption = "Completed By";
            this.colCompletionsCompletedBy.FieldName = "CompletedBy.FullName";
            this.colCompletionsCompletedBy.Name = "colCompletionsCompletedBy";
            this.colCompletionsCompletedBy.OptionsColumn.AllowEdit = false;
            this.colCompletionsCompletedBy.OptionsColumn.ReadOnly = true;
            this.colCompletionsCompletedBy.Visible = true;
            this.colCompletionsCompletedBy.VisibleIndex = 2;
            this.colCompletionsCompletedBy.Width = 324;
            // 
            // colCompletionsCompleteDate
            // 
            this.colCompletionsCompleteDate.Caption = "Complete Date";
            this.colCompletionsCompleteDate.FieldName = "CompleteDate";
            this.colCompletionsCompleteDate.Name = "colCompletionsCompleteDate";
            this.colCompletionsCompleteDate.OptionsColumn.AllowEdit = false;
            this.colCompletionsCompleteDate.OptionsColumn.ReadOnly = true;
            this.colCompletionsCompleteDate.Visible = true;
            this.colCompletionsCompleteDate.VisibleIndex = 3;
            this.colCompletionsCompleteDate.Width = 327;
            // 
            // btnUpdate
            // 
            this.btnUpdate.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnUpdate.ImageOptions.SvgImage")));
            this.btnUpdate.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnUpdate.Location = new System.Drawing.Point(659, 741);
            this.btnUpdate.Margin = new System.Windows.Forms.Padding(2);
            this.btnUpdate.MaximumSize = new System.Drawing.Size(133, 0);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(103, 24);
            this.btnUpdate.StyleController = this.layoutControlOpenActionItem;
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Update";
            toolTipItem3.Text = "Update the following values on this Action Item:\r\n\r\n - Status = Active\r\n - Per" +
    "cent Complete\r\n - Expected Complete\r\n - Progress / Completion / Rejection Notes"
                ;
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.btnUpdate.SuperTip = superToolTip3;
            this.btnUpdate.TabIndex = 26;
            this.btnUpdate.Text = "Update";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnReject
            // 
            this.btnReject.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnReject.ImageOptions.SvgImage")));
            this.btnReject.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnReject.Location = new System.Drawing.Point(889, 741);
            this.btnReject.Margin = new System.Windows.Forms.Padding(2);
            this.btnReject.MaximumSize = new System.Drawing.Size(133, 0);
            this.btnReject.Name = "btnReject";
            this.btnReject.Size = new System.Drawing.Size(111, 24);
            this.btnReject.StyleController = this.layoutControlOpenActionItem;
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Reject / Forward";
            toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.btnReject.SuperTip = superToolTip4;
            this.btnReject.TabIndex = 25;
            this.btnReject.Text = "Reject";
            this.btnReject.Click += new System.EventHandler(this.btnReject_Click);
            // 
            // btnComplete
            // 
            this.btnComplete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnComplete.ImageOptions.SvgImage")));
            this.btnComplete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnComplete.Location = new System.Drawing.Point(766, 741);
            this.btnComplete.Margin = new System.Windows.Forms.Padding(2);
            this.btnComplete.MaximumSize = new System.Drawing.Size(133, 0);
            this.btnComplete.Name = "btnComplete";
            this.btnComplete.Size = new System.Drawing.Size(119, 24);
            this.btnComplete.StyleController = this.layoutControlOpenActionItem;
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Complete";
            toolTipItem5.Text = resources.GetString("toolTipItem5.Text");
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.btnComplete.SuperTip = superToolTip5;
            this.btnComplete.TabIndex = 24;
            this.btnComplete.Text = "Complete";
            this.btnComplete.Click += new System.EventHandler(this.btnComplete_Click);
            // 
            // btnAcknowledge
            // 
            this.btnAcknowledge.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAcknowledge.ImageOptions.SvgImage")));
            this.btnAcknowledge.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnAcknowledge.Location = new System.Drawing.Point(1004, 741);
            this.btnAcknowledge.Margin = new System.Windows.Forms.Padding(2);
            this.btnAcknowledge.MaximumSize = new System.Drawing.Size(133, 0);
            this.btnAcknowledge.Name = "btnAcknowledge";
            this.btnAcknowledge.Size = new System.Drawing.Size(133, 24);
            this.btnAcknowledge.StyleController = this.layoutControlOpenActionItem;
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Acknowledge";
            toolTipItem6.Text = "Acknowledge the Alert sent from the completion\r\nor rejection of this Action Item" +
    ".";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.btnAcknowledge.SuperTip = superToolTip6;
            this.btnAcknowledge.TabIndex = 23;
            this.btnAcknowledge.Text = "Acknowledge";
            this.btnAcknowledge.Click += new System.EventHandler(this.btnAcknowledge_Click);
            // 
            // txtProgressNotes
            // 
            this.txtProgressNotes.Location = new System.Drawing.Point(582, 378);
            this.txtProgressNotes.Margin = new System.Windows.Forms.Padding(2);
            this.txtProgressNotes.Name = "txtProgressNotes";
            this.txtProgressNotes.Size = new System.Drawing.Size(552, 349);
            this.txtProgressNotes.StyleController = this.layoutControlOpenActionItem;
            this.txtProgressNotes.TabIndex = 22;
            // 
            // txtAIInfo
            // 
            this.txtAIInfo.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.txtAIInfo.LayoutUnit = DevExpress.XtraRichEdit.DocumentLayoutUnit.Pixel;
            this.txtAIInfo.Location = new System.Drawing.Point(10, 74);
            this.txtAIInfo.Margin = new System.Windows.Forms.Padding(2);
            this.txtAIInfo.Name = "txtAIInfo";
            this.txtAIInfo.Options.DocumentSaveOptions.CurrentFormat = DevExpress.XtraRichEdit.DocumentFormat.PlainText;
            this.txtAIInfo.ReadOnly = true;
            this.txtAIInfo.Size = new System.Drawing.Size(550, 87);
            this.txtAIInfo.TabIndex = 21;
            // 
            // gridTemplateOpenActionDocs
            // 
            this.gridTemplateOpenActionDocs.Location = new System.Drawing.Point(10, 525);
            this.gridTemplateOpenActionDocs.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenActionDocs.Name = "gridTemplateOpenActionDocs";
            this.gridTemplateOpenActionDocs.Size = new System.Drawing.Size(550, 202);
            // 
            // gridTemplateOpenActionDocs.SplitContainer
            // 
            this.gridTemplateOpenActionDocs.SplitContainer.Collapsed = true;
            this.gridTemplateOpenActionDocs.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateOpenActionDocs.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateOpenActionDocs.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateOpenActionDocs.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.gridTemplateOpenActionDocs.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateOpenActionDocs.SplitContainer.Panel1
            // 
            this.gridTemplateOpenActionDocs.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateOpenActionDocs.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateOpenActionDocs.SplitContainer.Panel2
            // 
            this.gridTemplateOpenActionDocs.SplitContainer.Panel2.Controls.Add(this.gridOpenActionDocs);
            this.gridTemplateOpenActionDocs.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateOpenActionDocs.SplitContainer.Size = new System.Drawing.Size(550, 202);
            this.gridTemplateOpenActionDocs.SplitContainer.SplitterPosition = 252;
            this.gridTemplateOpenActionDocs.SplitContainer.TabIndex = 1;
            this.gridTemplateOpenActionDocs.TabIndex = 18;
            // 
            // gridOpenActionDocs
            // 
            this.gridOpenActionDocs.AllowDrop = true;
            this.gridOpenActionDocs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridOpenActionDocs.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
            this.gridOpenActionDocs.Location = new System.Drawing.Point(0, 0);
            this.gridOpenActionDocs.MainView = this.viewOpenActionDocs;
            this.gridOpenActionDocs.Margin = new System.Windows.Forms.Padding(2);
            this.gridOpenActionDocs.Name = "gridOpenActionDocs";
            this.gridOpenActionDocs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboDocTypes});
            this.gridOpenActionDocs.Size = new System.Drawing.Size(538, 202);
            this.gridOpenActionDocs.TabIndex = 0;
            this.gridOpenActionDocs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOpenActionDocs});
            this.gridOpenActionDocs.DragDrop += new System.Windows.Forms.DragEventHandler(this.gridDocuments_DragDrop);
            this.gridOpenActionDocs.DragEnter += new System.Windows.Forms.DragEventHandler(this.gridOpenActionDocs_DragEnter);
            // 
            // viewOpenActionDocs
            // 
            this.viewOpenActionDocs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAIDocsID,
            this.colAIDocsName,
            this.colAIDocsType,
            this.colAIDocsIcon,
            this.colAIDocsDocumentID,
            this.colAIDocsCreateDate});
            this.viewOpenActionDocs.DetailHeight = 239;
            this.viewOpenActionDocs.GridControl = this.gridOpenActionDocs;
            this.viewOpenActionDocs.Name = "viewOpenActionDocs";
            this.viewOpenActionDocs.OptionsEditForm.PopupEditFormWidth = 533;
            this.viewOpenActionDocs.OptionsFind.AlwaysVisible = true;
            this.viewOpenActionDocs.OptionsSelection.MultiSelect = true;
            this.viewOpenActionDocs.OptionsView.ShowGroupPanel = false;
            this.viewOpenActionDocs.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.viewOpenActionDocs_RowClick);
            this.viewOpenActionDocs.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.viewOpenActionDocs_PopupMenuShowing);
            this.viewOpenActionDocs.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewOpenActionDocs_CellValueChanged);
            this.viewOpenActionDocs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.viewOpenActionDocs_MouseDown);
            this.viewOpenActionDocs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.viewOpenActionDocs_MouseMove);
            // 
            // colAIDocsID
            // 
            this.colAIDocsID.Caption = "ID";
            this.colAIDocsID.FieldName = "ID";
            this.colAIDocsID.Name = "colAIDocsID";
            this.colAIDocsID.OptionsColumn.AllowEdit = false;
            this.colAIDocsID.OptionsColumn.ReadOnly = true;
            // 
            // colAIDocsName
            // 
            this.colAIDocsName.Caption = "Name";
            this.colAIDocsName.FieldName = "Document.Name";
            this.colAIDocsName.Name = "colAIDocsName";
            this.colAIDocsName.Visible = true;
            this.colAIDocsName.VisibleIndex = 1;
            this.colAIDocsName.Width = 490;
            // 
            // colAIDocsType
            // 
            this.colAIDocsType.Caption = "Type";
            this.colAIDocsType.ColumnEdit = this.cboDocTypes;
            this.colAIDocsType.FieldName = "Document.DocumentType";
            this.colAIDocsType.Name = "colAIDocsType";
            this.colAIDocsType.Visible = true;
            this.colAIDocsType.VisibleIndex = 2;
            this.colAIDocsType.Width = 493;
            // 
            // cboDocTypes
            // 
            this.cboDocTypes.AutoHeight = false;
            this.cboDocTypes.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocTypes.Name = "cboDocTypes";
            // 
            // colAIDocsIcon
            // 
            this.colAIDocsIcon.Caption = "Icon";
            this.colAIDocsIcon.FieldName = "Document.FileIcon";
            this.colAIDocsIcon.Name = "colAIDocsIcon";
            this.colAIDocsIcon.OptionsColumn.AllowEdit = false;
            this.colAIDocsIcon.OptionsColumn.ReadOnly = true;
            this.colAIDocsIcon.Visible = true;
            this.colAIDocsIcon.VisibleIndex = 0;
            this.colAIDocsIcon.Width = 56;
            // 
            // colAIDocsDocumentID
            // 
            this.colAIDocsDocumentID.Caption = "Document ID";
            this.colAIDocsDocumentID.FieldName = "Document.ID";
            this.colAIDocsDocumentID.Name = "colAIDocsDocumentID";
            this.colAIDocsDocumentID.OptionsColumn.AllowEdit = false;
            this.colAIDocsDocumentID.OptionsColumn.ReadOnly = true;
            // 
            // colAIDocsCreateDate
            // 
            this.colAIDocsCreateDate.Caption = "Create Date";
            this.colAIDocsCreateDate.FieldName = "CreateDate";
            this.colAIDocsCreateDate.Name = "colAIDocsCreateDate";
            this.colAIDocsCreateDate.OptionsColumn.AllowEdit = false;
            this.colAIDocsCreateDate.OptionsColumn.ReadOnly = true;
            this.colAIDocsCreateDate.Visible = true;
            this.colAIDocsCreateDate.VisibleIndex = 3;
            // 
            // cboOrder
            // 
            this.cboOrder.Location = new System.Drawing.Point(317, 41);
            this.cboOrder.Margin = new System.Windows.Forms.Padding(2);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrder.Properties.NullText = "";
            this.cboOrder.Size = new System.Drawing.Size(243, 22);
            this.cboOrder.StyleController = this.layoutControlOpenActionItem;
            this.cboOrder.TabIndex = 15;
            this.cboOrder.EditValueChanged += new System.EventHandler(this.gridViewOrder_ValueChanged);
            // 
            // dtExpectedComplete
            // 
            this.dtExpectedComplete.EditValue = null;
            this.dtExpectedComplete.Location = new System.Drawing.Point(120, 41);
            this.dtExpectedComplete.Margin = new System.Windows.Forms.Padding(2);
            this.dtExpectedComplete.Name = "dtExpectedComplete";
            this.dtExpectedComplete.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedComplete.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtExpectedComplete.Size = new System.Drawing.Size(155, 22);
            this.dtExpectedComplete.StyleController = this.layoutControlOpenActionItem;
            this.dtExpectedComplete.TabIndex = 11;
            // 
            // paymentDetails
            // 
            this.paymentDetails.Location = new System.Drawing.Point(10, 207);
            this.paymentDetails.Name = "paymentDetails";
            this.paymentDetails.Size = new System.Drawing.Size(550, 262);
            this.paymentDetails.TabIndex = 16;
            this.paymentDetails.PreferredHeightChanged += new System.EventHandler(this.paymentDetails_PreferredHeightChanged);
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAcknowledge,
            this.layoutItemComplete,
            this.layoutItemReject,
            this.layoutItemUpdate,
            this.emptySpaceItem1,
            this.emptySpaceItem2,
            this.layoutGroupDocuments,
            this.layoutGroupCompletionTasks,
            this.splitInfoAndTasks,
            this.layoutItemHelp,
            this.layoutItemForward,
            this.layoutGroupSubmittedNotes,
            this.layoutGroupPaymentDetails,
            this.splitNotesAndDocs,
            this.layoutGroupActionItemNotes,
            this.splitPaymentAndDocs,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(1144, 772);
            this.Root.TextVisible = false;
            // 
            // layoutItemAcknowledge
            // 
            this.layoutItemAcknowledge.Control = this.btnAcknowledge;
            this.layoutItemAcknowledge.Location = new System.Drawing.Point(997, 734);
            this.layoutItemAcknowledge.Name = "layoutItemAcknowledge";
            this.layoutItemAcknowledge.Size = new System.Drawing.Size(137, 28);
            this.layoutItemAcknowledge.TextVisible = false;
            // 
            // layoutItemComplete
            // 
            this.layoutItemComplete.Control = this.btnComplete;
            this.layoutItemComplete.Location = new System.Drawing.Point(759, 734);
            this.layoutItemComplete.Name = "layoutItemComplete";
            this.layoutItemComplete.Size = new System.Drawing.Size(123, 28);
            this.layoutItemComplete.TextVisible = false;
            // 
            // layoutItemReject
            // 
            this.layoutItemReject.Control = this.btnReject;
            this.layoutItemReject.Location = new System.Drawing.Point(882, 734);
            this.layoutItemReject.Name = "layoutItemReject";
            this.layoutItemReject.Size = new System.Drawing.Size(115, 28);
            this.layoutItemReject.TextVisible = false;
            // 
            // layoutItemUpdate
            // 
            this.layoutItemUpdate.Control = this.btnUpdate;
            this.layoutItemUpdate.Location = new System.Drawing.Point(652, 734);
            this.layoutItemUpdate.Name = "layoutItemUpdate";
            this.layoutItemUpdate.Size = new System.Drawing.Size(107, 28);
            this.layoutItemUpdate.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(268, 734);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(353, 28);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 727);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 7);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(7, 7);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1134, 7);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutGroupDocuments
            // 
            this.layoutGroupDocuments.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupDocuments.CaptionImageOptions.SvgImage")));
            this.layoutGroupDocuments.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem7.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem7.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem7.Text = "Add From Project";
            toolTipItem7.Text = "Open a window to select documents from\r\nthe project related to this action item" +
    ".";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipItem7);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem8.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem8.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem8.Text = "Download";
            toolTipItem8.Text = "Download the selected Document(s) to your\r\ncomputer.";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipItem8);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem9.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem9.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem9.Text = "Delete Document(s)";
            toolTipItem9.Text = "Delete the selected Documents from this Action Item.\r\n\r\nThis will not delete th" +
    "em from the related Project.";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipSeparatorItem9);
            superToolTip9.Items.Add(toolTipItem9);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem10.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage9")));
            toolTipTitleItem10.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem10.Text = "Toggle Fullscreen";
            superToolTip10.Items.Add(toolTipTitleItem10);
            this.layoutGroupDocuments.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Add From Project", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip7, true, false, true, "btnAddFromProject", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Download", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip8, true, false, true, "btnDownloadDocs", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip9, true, false, true, "btnDeleteDocument", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip10, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupDocuments.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupDocuments.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDocsGrid});
            this.layoutGroupDocuments.Location = new System.Drawing.Point(0, 491);
            this.layoutGroupDocuments.Name = "layoutGroupDocuments";
            this.layoutGroupDocuments.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupDocuments.Size = new System.Drawing.Size(560, 236);
            this.layoutGroupDocuments.Text = "Documents";
            this.layoutGroupDocuments.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupDocuments_CustomButtonClick);
            // 
            // layoutItemDocsGrid
            // 
            this.layoutItemDocsGrid.Control = this.gridTemplateOpenActionDocs;
            this.layoutItemDocsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDocsGrid.MinSize = new System.Drawing.Size(104, 120);
            this.layoutItemDocsGrid.Name = "layoutItemDocsGrid";
            this.layoutItemDocsGrid.Size = new System.Drawing.Size(554, 206);
            this.layoutItemDocsGrid.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemDocsGrid.TextVisible = false;
            // 
            // layoutGroupCompletionTasks
            // 
            this.layoutGroupCompletionTasks.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCompletionTasks.CaptionImageOptions.SvgImage")));
            this.layoutGroupCompletionTasks.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem11.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage10")));
            toolTipTitleItem11.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem11.Text = "Toggle Fullscreen";
            superToolTip11.Items.Add(toolTipTitleItem11);
            this.layoutGroupCompletionTasks.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip11, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupCompletionTasks.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupCompletionTasks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCompletionTasks,
            this.layoutItemCompTaskProgBar});
            this.layoutGroupCompletionTasks.Location = new System.Drawing.Point(572, 0);
            this.layoutGroupCompletionTasks.Name = "layoutGroupCompletionTasks";
            this.layoutGroupCompletionTasks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupCompletionTasks.Size = new System.Drawing.Size(562, 332);
            this.layoutGroupCompletionTasks.Text = "Completion Tasks";
            this.layoutGroupCompletionTasks.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupCompletionTasks_CustomButtonClick);
            // 
            // layoutItemCompletionTasks
            // 
            this.layoutItemCompletionTasks.Control = this.gridTemplateCompletionTasks;
            this.layoutItemCompletionTasks.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCompletionTasks.Name = "layoutItemCompletionTasks";
            this.layoutItemCompletionTasks.Size = new System.Drawing.Size(556, 278);
            this.layoutItemCompletionTasks.TextVisible = false;
            // 
            // layoutItemCompTaskProgBar
            // 
            this.layoutItemCompTaskProgBar.Control = this.progCompTasks;
            this.layoutItemCompTaskProgBar.Location = new System.Drawing.Point(0, 278);
            this.layoutItemCompTaskProgBar.Name = "layoutItemCompTaskProgBar";
            this.layoutItemCompTaskProgBar.Size = new System.Drawing.Size(556, 24);
            this.layoutItemCompTaskProgBar.TextVisible = false;
            // 
            // splitInfoAndTasks
            // 
            this.splitInfoAndTasks.Location = new System.Drawing.Point(560, 0);
            this.splitInfoAndTasks.Name = "splitInfoAndTasks";
            this.splitInfoAndTasks.Size = new System.Drawing.Size(12, 727);
            // 
            // layoutItemHelp
            // 
            this.layoutItemHelp.Control = this.btnHelp;
            this.layoutItemHelp.Location = new System.Drawing.Point(621, 734);
            this.layoutItemHelp.Name = "layoutItemHelp";
            this.layoutItemHelp.Size = new System.Drawing.Size(31, 28);
            this.layoutItemHelp.TextVisible = false;
            // 
            // layoutItemForward
            // 
            this.layoutItemForward.Control = this.cboFoward;
            this.layoutItemForward.Location = new System.Drawing.Point(0, 734);
            this.layoutItemForward.Name = "layoutItemForward";
            this.layoutItemForward.Size = new System.Drawing.Size(268, 28);
            this.layoutItemForward.Text = "Forward Action Item";
            this.layoutItemForward.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutGroupSubmittedNotes
            // 
            this.layoutGroupSubmittedNotes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSubmittedNotes.CaptionImageOptions.SvgImage")));
            this.layoutGroupSubmittedNotes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions7.SvgImage")));
            buttonImageOptions7.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupSubmittedNotes.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Copy Text", -1, true, null, true, false, true, "btnCopy", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen Request Details", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupSubmittedNotes.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupSubmittedNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAIInfo,
            this.layoutItemExpectedComplete,
            this.layoutItemOrder,
            this.emptySpaceItem3,
            this.emptySpaceItem4});
            this.layoutGroupSubmittedNotes.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupSubmittedNotes.Name = "layoutGroupSubmittedNotes";
            this.layoutGroupSubmittedNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupSubmittedNotes.Size = new System.Drawing.Size(560, 161);
            this.layoutGroupSubmittedNotes.Text = "Request Details";
            this.layoutGroupSubmittedNotes.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSubmittedNotes_CustomButtonClick);
            // 
            // layoutItemAIInfo
            // 
            this.layoutItemAIInfo.Control = this.txtAIInfo;
            this.layoutItemAIInfo.Location = new System.Drawing.Point(0, 40);
            this.layoutItemAIInfo.Name = "layoutItemAIInfo";
            this.layoutItemAIInfo.Size = new System.Drawing.Size(554, 91);
            this.layoutItemAIInfo.TextVisible = false;
            // 
            // layoutItemExpectedComplete
            // 
            this.layoutItemExpectedComplete.Control = this.dtExpectedComplete;
            this.layoutItemExpectedComplete.Location = new System.Drawing.Point(0, 7);
            this.layoutItemExpectedComplete.Name = "layoutItemExpectedComplete";
            this.layoutItemExpectedComplete.Size = new System.Drawing.Size(269, 26);
            this.layoutItemExpectedComplete.Text = "Expected Complete";
            this.layoutItemExpectedComplete.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.Control = this.cboOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(269, 7);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(285, 26);
            this.layoutItemOrder.Text = "Order";
            this.layoutItemOrder.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemOrder.TextSize = new System.Drawing.Size(28, 13);
            this.layoutItemOrder.TextToControlDistance = 10;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 33);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 7);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(471, 7);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(554, 7);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 7);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(471, 7);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(554, 7);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // splitNotesAndDocs
            // 
            this.splitNotesAndDocs.Location = new System.Drawing.Point(0, 161);
            this.splitNotesAndDocs.Name = "splitNotesAndDocs";
            this.splitNotesAndDocs.Size = new System.Drawing.Size(560, 12);
            // 
            // splitPaymentAndDocs
            // 
            this.splitPaymentAndDocs.Location = new System.Drawing.Point(0, 479);
            this.splitPaymentAndDocs.Name = "splitPaymentAndDocs";
            this.splitPaymentAndDocs.Size = new System.Drawing.Size(560, 12);
            this.splitPaymentAndDocs.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutGroupActionItemNotes
            // 
            this.layoutGroupActionItemNotes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupActionItemNotes.CaptionImageOptions.SvgImage")));
            this.layoutGroupActionItemNotes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions8.SvgImage")));
            buttonImageOptions8.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions9.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions9.SvgImage")));
            buttonImageOptions9.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupActionItemNotes.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Copy Text", -1, true, null, true, false, true, "btnCopy", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen Progress / Completion / Rejection Notes", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupActionItemNotes.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupActionItemNotes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemNotes});
            this.layoutGroupActionItemNotes.Location = new System.Drawing.Point(572, 344);
            this.layoutGroupActionItemNotes.Name = "layoutGroupActionItemNotes";
            this.layoutGroupActionItemNotes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupActionItemNotes.Size = new System.Drawing.Size(562, 383);
            this.layoutGroupActionItemNotes.Text = "Progress / Completion / Rejection Notes";
            this.layoutGroupActionItemNotes.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupActionItemNotes_CustomButtonClick);
            // 
            // layoutItemNotes
            // 
            this.layoutItemNotes.Control = this.txtProgressNotes;
            this.layoutItemNotes.Location = new System.Drawing.Point(0, 0);
            this.layoutItemNotes.Name = "layoutItemNotes";
            this.layoutItemNotes.Size = new System.Drawing.Size(556, 353);
            this.layoutItemNotes.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(572, 332);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(562, 12);
            // 
            // layoutGroupPaymentDetails
            // 
            this.layoutGroupPaymentDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupPaymentDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupPaymentDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupPaymentDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPaymentDetails,
            this.emptySpaceItem7});
            this.layoutGroupPaymentDetails.Location = new System.Drawing.Point(0, 173);
            this.layoutGroupPaymentDetails.Name = "layoutGroupPaymentDetails";
            this.layoutGroupPaymentDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupPaymentDetails.Size = new System.Drawing.Size(560, 306);
            this.layoutGroupPaymentDetails.Text = "Payment Details";
            this.layoutGroupPaymentDetails.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutItemPaymentDetails
            // 
            this.layoutItemPaymentDetails.Control = this.paymentDetails;
            this.layoutItemPaymentDetails.Location = new System.Drawing.Point(0, 0);
            this.layoutItemPaymentDetails.MaxSize = new System.Drawing.Size(0, 266);
            this.layoutItemPaymentDetails.MinSize = new System.Drawing.Size(104, 266);
            this.layoutItemPaymentDetails.Name = "layoutItemPaymentDetails";
            this.layoutItemPaymentDetails.Size = new System.Drawing.Size(554, 266);
            this.layoutItemPaymentDetails.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemPaymentDetails.TextVisible = false;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(0, 266);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(554, 10);
            // 
            // tabBillableTime
            // 
            this.tabBillableTime.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabBillableTime.ImageOptions.SvgImage")));
            this.tabBillableTime.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabBillableTime.Margin = new System.Windows.Forms.Padding(2);
            this.tabBillableTime.Name = "tabBillableTime";
            this.tabBillableTime.Size = new System.Drawing.Size(1144, 772);
            this.tabBillableTime.Text = "Billable Time Entry";
            // 
            // tabSurveys
            // 
            this.tabSurveys.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabSurveys.ImageOptions.SvgImage")));
            this.tabSurveys.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.tabSurveys.Margin = new System.Windows.Forms.Padding(2);
            this.tabSurveys.Name = "tabSurveys";
            this.tabSurveys.Size = new System.Drawing.Size(1144, 772);
            this.tabSurveys.Text = "Surveys";
            // 
            // trackPercentComplete
            // 
            this.trackPercentComplete.EditValue = null;
            this.trackPercentComplete.Location = new System.Drawing.Point(733, 57);
            this.trackPercentComplete.Margin = new System.Windows.Forms.Padding(2);
            this.trackPercentComplete.MaximumSize = new System.Drawing.Size(0, 27);
            this.trackPercentComplete.Name = "trackPercentComplete";
            this.trackPercentComplete.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.trackPercentComplete.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "0";
            trackBarLabel2.Label = "10";
            trackBarLabel2.Value = 10;
            trackBarLabel3.Label = "20";
            trackBarLabel3.Value = 20;
            trackBarLabel4.Label = "30";
            trackBarLabel4.Value = 30;
            trackBarLabel5.Label = "40";
            trackBarLabel5.Value = 40;
            trackBarLabel6.Label = "50";
            trackBarLabel6.Value = 50;
            trackBarLabel7.Label = "60";
            trackBarLabel7.Value = 60;
            trackBarLabel8.Label = "70";
            trackBarLabel8.Value = 70;
            trackBarLabel9.Label = "80";
            trackBarLabel9.Value = 80;
            trackBarLabel10.Label = "90";
            trackBarLabel10.Value = 90;
            trackBarLabel11.Label = "100";
            trackBarLabel11.Value = 100;
            this.trackPercentComplete.Properties.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4,
            trackBarLabel5,
            trackBarLabel6,
            trackBarLabel7,
            trackBarLabel8,
            trackBarLabel9,
            trackBarLabel10,
            trackBarLabel11});
            this.trackPercentComplete.Properties.Maximum = 100;
            this.trackPercentComplete.Properties.ShowValueToolTip = true;
            this.trackPercentComplete.Properties.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackPercentComplete.Size = new System.Drawing.Size(408, 27);
            this.trackPercentComplete.StyleController = this.layoutControlActionDetailsHeader;
            this.trackPercentComplete.TabIndex = 17;
            this.trackPercentComplete.EditValueChanged += new System.EventHandler(this.trackPercentComplete_EditValueChanged);
            // 
            // layoutControlActionDetailsHeader
            // 
            this.layoutControlActionDetailsHeader.Controls.Add(this.lblTitle);
            this.layoutControlActionDetailsHeader.Controls.Add(this.tabControlOpenActionItem);
            this.layoutControlActionDetailsHeader.Controls.Add(this.trackPercentComplete);
            this.layoutControlActionDetailsHeader.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlActionDetailsHeader.Location = new System.Drawing.Point(0, 0);
            this.layoutControlActionDetailsHeader.Margin = new System.Windows.Forms.Padding(2);
            this.layoutControlActionDetailsHeader.Name = "layoutControlActionDetailsHeader";
            this.layoutControlActionDetailsHeader.Root = this.layoutGroupAll;
            this.layoutControlActionDetailsHeader.Size = new System.Drawing.Size(1150, 900);
            this.layoutControlActionDetailsHeader.TabIndex = 1;
            this.layoutControlActionDetailsHeader.Text = "layoutControl1";
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.lblTitle.Appearance.Options.UseFont = true;
            this.lblTitle.Appearance.Options.UseTextOptions = true;
            this.lblTitle.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.lblTitle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblTitle.Location = new System.Drawing.Point(9, 9);
            this.lblTitle.Margin = new System.Windows.Forms.Padding(2);
            this.lblTitle.MaximumSize = new System.Drawing.Size(517, 0);
            this.lblTitle.MinimumSize = new System.Drawing.Size(400, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(513, 19);
            this.lblTitle.StyleController = this.layoutControlActionDetailsHeader;
            this.lblTitle.TabIndex = 18;
            this.lblTitle.Text = "[Action Item Text]";
            // 
            // layoutGroupAll
            // 
            this.layoutGroupAll.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupAll.GroupBordersVisible = false;
            this.layoutGroupAll.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupTitleInfo,
            this.layoutItemDetails});
            this.layoutGroupAll.Name = "layoutGroupAll";
            this.layoutGroupAll.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAll.Size = new System.Drawing.Size(1150, 900);
            this.layoutGroupAll.TextVisible = false;
            // 
            // layoutGroupTitleInfo
            // 
            this.layoutGroupTitleInfo.GroupBordersVisible = false;
            this.layoutGroupTitleInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupHeader});
            this.layoutGroupTitleInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupTitleInfo.Name = "layoutGroupTitleInfo";
            this.layoutGroupTitleInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(73, 73, 77, 77);
            this.layoutGroupTitleInfo.Size = new System.Drawing.Size(1150, 94);
            this.layoutGroupTitleInfo.TextVisible = false;
            // 
            // layoutGroupHeader
            // 
            this.layoutGroupHeader.AppearanceGroup.BorderColor = System.Drawing.Color.Transparent;
            this.layoutGroupHeader.AppearanceGroup.Options.UseBorderColor = true;
            this.layoutGroupHeader.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupHeader.GroupBordersVisible = false;
            this.layoutGroupHeader.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lblSubmitted,
            this.lblCompleted,
            this.layoutGroupStatusDue,
            this.emptySpaceItem9,
            this.emptySpaceItem13,
            this.layoutItemTitle,
            this.emptySpaceItem5,
            this.emptySpaceItem6});
            this.layoutGroupHeader.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupHeader.Name = "layoutGroupHeader";
            this.layoutGroupHeader.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutGroupHeader.Size = new System.Drawing.Size(1150, 94);
            this.layoutGroupHeader.TextVisible = false;
            // 
            // lblSubmitted
            // 
            this.lblSubmitted.Location = new System.Drawing.Point(0, 30);
            this.lblSubmitted.Name = "lblSubmitted";
            this.lblSubmitted.Size = new System.Drawing.Size(517, 17);
            this.lblSubmitted.Text = "[Submited By and On]";
            this.lblSubmitted.TextSize = new System.Drawing.Size(112, 13);
            // 
            // lblCompleted
            // 
            this.lblCompleted.Location = new System.Drawing.Point(0, 54);
            this.lblCompleted.Name = "lblCompleted";
            this.lblCompleted.Size = new System.Drawing.Size(517, 17);
            this.lblCompleted.Text = "[Completed By and On]";
            this.lblCompleted.TextSize = new System.Drawing.Size(112, 13);
            // 
            // layoutGroupStatusDue
            // 
            this.layoutGroupStatusDue.GroupBordersVisible = false;
            this.layoutGroupStatusDue.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemPercentComplete,
            this.emptySpaceItem8,
            this.lblStatus,
            this.lblPercentComplete,
            this.emptySpaceItem10,
            this.emptySpaceItem11,
            this.lblDue,
            this.emptySpaceItem14});
            this.layoutGroupStatusDue.Location = new System.Drawing.Point(724, 0);
            this.layoutGroupStatusDue.Name = "layoutGroupStatusDue";
            this.layoutGroupStatusDue.Size = new System.Drawing.Size(412, 80);
            this.layoutGroupStatusDue.TextVisible = false;
            // 
            // layoutItemPercentComplete
            // 
            this.layoutItemPercentComplete.Control = this.trackPercentComplete;
            this.layoutItemPercentComplete.Location = new System.Drawing.Point(0, 48);
            this.layoutItemPercentComplete.MaxSize = new System.Drawing.Size(0, 1266);
            this.layoutItemPercentComplete.MinSize = new System.Drawing.Size(167, 31);
            this.layoutItemPercentComplete.Name = "layoutItemPercentComplete";
            this.layoutItemPercentComplete.Size = new System.Drawing.Size(412, 32);
            this.layoutItemPercentComplete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutItemPercentComplete.TextVisible = false;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(412, 10);
            // 
            // lblStatus
            // 
            this.lblStatus.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblStatus.AppearanceItemCaption.Options.UseBackColor = true;
            this.lblStatus.AppearanceItemCaption.Options.UseFont = true;
            this.lblStatus.AppearanceItemCaption.Options.UseForeColor = true;
            this.lblStatus.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblStatus.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblStatus.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblStatus.Location = new System.Drawing.Point(0, 10);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lblStatus.Size = new System.Drawing.Size(125, 26);
            this.lblStatus.Text = "[Action Item Status]";
            this.lblStatus.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblStatus.TextSize = new System.Drawing.Size(115, 16);
            this.lblStatus.CustomDraw += new System.EventHandler<DevExpress.XtraLayout.ItemCustomDrawEventArgs>(this.lblStatus_CustomDraw);
            // 
            // lblPercentComplete
            // 
            this.lblPercentComplete.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblPercentComplete.AppearanceItemCaption.Options.UseBackColor = true;
            this.lblPercentComplete.AppearanceItemCaption.Options.UseFont = true;
            this.lblPercentComplete.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblPercentComplete.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblPercentComplete.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblPercentComplete.Location = new System.Drawing.Point(144, 10);
            this.lblPercentComplete.Name = "lblPercentComplete";
            this.lblPercentComplete.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lblPercentComplete.Size = new System.Drawing.Size(121, 26);
            this.lblPercentComplete.Text = "[Percent Complete]";
            this.lblPercentComplete.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblPercentComplete.TextSize = new System.Drawing.Size(111, 16);
            this.lblPercentComplete.CustomDraw += new System.EventHandler<DevExpress.XtraLayout.ItemCustomDrawEventArgs>(this.lblPercentComplete_CustomDraw);
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(125, 10);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(19, 0);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(19, 7);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(19, 26);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem11
            // 
            this.emptySpaceItem11.Location = new System.Drawing.Point(265, 10);
            this.emptySpaceItem11.MaxSize = new System.Drawing.Size(21, 0);
            this.emptySpaceItem11.MinSize = new System.Drawing.Size(21, 7);
            this.emptySpaceItem11.Name = "emptySpaceItem11";
            this.emptySpaceItem11.Size = new System.Drawing.Size(21, 26);
            this.emptySpaceItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // lblDue
            // 
            this.lblDue.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F);
            this.lblDue.AppearanceItemCaption.Options.UseBackColor = true;
            this.lblDue.AppearanceItemCaption.Options.UseFont = true;
            this.lblDue.AppearanceItemCaption.Options.UseTextOptions = true;
            this.lblDue.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblDue.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.lblDue.Location = new System.Drawing.Point(286, 10);
            this.lblDue.Name = "lblDue";
            this.lblDue.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.lblDue.Size = new System.Drawing.Size(126, 26);
            this.lblDue.Text = "[Due By Date]";
            this.lblDue.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.lblDue.TextSize = new System.Drawing.Size(79, 16);
            this.lblDue.CustomDraw += new System.EventHandler<DevExpress.XtraLayout.ItemCustomDrawEventArgs>(this.lblDue_CustomDraw);
            // 
            // emptySpaceItem14
            // 
            this.emptySpaceItem14.Location = new System.Drawing.Point(0, 36);
            this.emptySpaceItem14.Name = "emptySpaceItem14";
            this.emptySpaceItem14.Size = new System.Drawing.Size(412, 12);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(517, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(207, 80);
            // 
            // emptySpaceItem13
            // 
            this.emptySpaceItem13.Location = new System.Drawing.Point(0, 71);
            this.emptySpaceItem13.MaxSize = new System.Drawing.Size(0, 9);
            this.emptySpaceItem13.MinSize = new System.Drawing.Size(404, 9);
            this.emptySpaceItem13.Name = "emptySpaceItem13";
            this.emptySpaceItem13.Size = new System.Drawing.Size(517, 9);
            this.emptySpaceItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemTitle
            // 
            this.layoutItemTitle.Control = this.lblTitle;
            this.layoutItemTitle.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTitle.Name = "layoutItemTitle";
            this.layoutItemTitle.Size = new System.Drawing.Size(517, 23);
            this.layoutItemTitle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutItemTitle.TextToControlDistance = 0;
            this.layoutItemTitle.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(0, 7);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(404, 7);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(517, 7);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 47);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(0, 7);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(404, 7);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(517, 7);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutItemDetails
            // 
            this.layoutItemDetails.Control = this.tabControlOpenActionItem;
            this.layoutItemDetails.Location = new System.Drawing.Point(0, 94);
            this.layoutItemDetails.Name = "layoutItemDetails";
            this.layoutItemDetails.Size = new System.Drawing.Size(1150, 806);
            this.layoutItemDetails.TextVisible = false;
            // 
            // elapsedTimer
            // 
            this.elapsedTimer.Interval = 60000;
            this.elapsedTimer.Tick += new System.EventHandler(this.elapsedTimer_Tick);
            // 
            // ctlActionItemDetails
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.layoutControlActionDetailsHeader);
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ctlActionItemDetails";
            this.Size = new System.Drawing.Size(1150, 900);
            this.Load += new System.EventHandler(this.ctlActionItemDetails_LoadAsync);
            ((System.ComponentModel.ISupportInitialize)(this.tabControlOpenActionItem)).EndInit();
            this.tabControlOpenActionItem.ResumeLayout(false);
            this.tabActionItemDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOpenActionItem)).EndInit();
            this.layoutControlOpenActionItem.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboFoward.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progCompTasks.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompletionTasks.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompletionTasks.SplitContainer.Panel2)).EndInit();
            this.gridTemplateCompletionTasks.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateCompletionTasks.SplitContainer)).EndInit();
            this.gridTemplateCompletionTasks.SplitContainer.ResumeLayout(false);
            this.gridTemplateCompletionTasks.ResumeLayout(false);
            this.gridTemplateCompletionTasks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridActionItemCompletionTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompletionTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProgressNotes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenActionDocs.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenActionDocs.SplitContainer.Panel2)).EndInit();
            this.gridTemplateOpenActionDocs.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateOpenActionDocs.SplitContainer)).EndInit();
            this.gridTemplateOpenActionDocs.SplitContainer.ResumeLayout(false);
            this.gridTemplateOpenActionDocs.ResumeLayout(false);
            this.gridTemplateOpenActionDocs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridOpenActionDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOpenActionDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtExpectedComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAcknowledge)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReject)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupDocuments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCompletionTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompletionTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompTaskProgBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitInfoAndTasks)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSubmittedNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAIInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpectedComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitNotesAndDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitPaymentAndDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupPaymentDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPaymentDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupActionItemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPercentComplete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackPercentComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlActionDetailsHeader)).EndInit();
            this.layoutControlActionDetailsHeader.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTitleInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblSubmitted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupStatusDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblPercentComplete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDetails)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
