namespace evneNix.Configuration
{
    partial class ConfigureSurveys
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigureSurveys));
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton1 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton2 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraBars.Navigation.AccordionContextButton accordionContextButton3 = new DevExpress.XtraBars.Navigation.AccordionContextButton();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem4 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            this.layoutControlConfigureSurveys = new DevExpress.XtraLayout.LayoutControl();
            this.pnlNewSurveyConfig = new DevExpress.XtraEditors.PanelControl();
            this.flyoutPanelNewSurveyConfig = new DevExpress.Utils.FlyoutPanel();
            this.flyoutControlNewSurveyConfig = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlConfigNewSurvey = new DevExpress.XtraLayout.LayoutControl();
            this.chkWebEnabled = new DevExpress.XtraEditors.CheckEdit();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveSurvey = new DevExpress.XtraEditors.SimpleButton();
            this.txtSurveyPriority = new DevExpress.XtraEditors.SpinEdit();
            this.listProjectTypes = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.txtSurveyDescription = new DevExpress.XtraEditors.MemoEdit();
            this.txtSurveyNames = new DevExpress.XtraEditors.TextEdit();
            this.layoutGroupConfigNewSurvey = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupConfigSurveyCoreInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSurveyName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSurveyPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupConfigSurveyDescription = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupConfigSurveyProjectTypes = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemProjectTypes = new DevExpress.XtraLayout.LayoutControlItem();
            this.accordionConfiguredSurveys = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionElementSurveys = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.gridTemplateAnswers = new evneNix.Grid_Template.GridTemplateControl();
            this.gridConfigSurveyAnswers = new DevExpress.XtraGrid.GridControl();
            this.viewConfigSurveyAnswers = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAnswersQuestionID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswersAnswer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridAnswer = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colAnswersEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswersPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtPriority = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colAnswersType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridAnswerType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colAnswersFillIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnswersID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridTemplateQuestions = new evneNix.Grid_Template.GridTemplateControl();
            this.gridConfigSurveyQuestions = new DevExpress.XtraGrid.GridControl();
            this.viewConfigSurveyQuestions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colQuestionsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestionsSurveyID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestionsQuestion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridQuestion = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colQuestionsType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuestionsPriority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.txtGridQuestionPriority = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.txtGridQuestionType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemConfiguredSurveys = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAnswers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAnswers = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupQuestions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQuestionsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemNewSurveyConfig = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConfigureSurveys)).BeginInit();
            this.layoutControlConfigureSurveys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewSurveyConfig)).BeginInit();
            this.pnlNewSurveyConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelNewSurveyConfig)).BeginInit();
            this.flyoutPanelNewSurveyConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.flyoutControlNewSurveyConfig)).BeginInit();
            this.flyoutControlNewSurveyConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConfigNewSurvey)).BeginInit();
            this.layoutControlConfigNewSurvey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkWebEnabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listProjectTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyNames.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigNewSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigSurveyCoreInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSurveyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSurveyPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigSurveyDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigSurveyProjectTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionConfiguredSurveys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAnswers.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAnswers.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAnswers.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateAnswers.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateAnswers.SplitContainer.SuspendLayout();
            this.gridTemplateAnswers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigSurveyAnswers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConfigSurveyAnswers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAnswer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAnswerType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuestions.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuestions.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuestions.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateQuestions.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateQuestions.SplitContainer.SuspendLayout();
            this.gridTemplateQuestions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigSurveyQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConfigSurveyQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuestion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuestionPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuestionType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfiguredSurveys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAnswers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAnswers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuestions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuestionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewSurveyConfig)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlConfigureSurveys
            // 
            this.layoutControlConfigureSurveys.Controls.Add(this.pnlNewSurveyConfig);
            this.layoutControlConfigureSurveys.Controls.Add(this.accordionConfiguredSurveys);
            this.layoutControlConfigureSurveys.Controls.Add(this.gridTemplateAnswers);
            this.layoutControlConfigureSurveys.Controls.Add(this.gridTemplateQuestions);
            this.layoutControlConfigureSurveys.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlConfigureSurveys.Location = new System.Drawing.Point(0, 0);
            this.layoutControlConfigureSurveys.Name = "layoutControlConfigureSurveys";
            this.layoutControlConfigureSurveys.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2234, 864, 975, 600);
            this.layoutControlConfigureSurveys.Root = this.Root;
            this.layoutControlConfigureSurveys.Size = new System.Drawing.Size(1856, 1256);
            this.layoutControlConfigureSurveys.TabIndex = 0;
            this.layoutControlConfigureSurveys.Text = "layoutControl1";
            // 
            // pnlNewSurveyConfig
            // 
            this.pnlNewSurveyConfig.Controls.Add(this.flyoutPanelNewSurveyConfig);
            this.pnlNewSurveyConfig.Location = new System.Drawing.Point(282, 5);
            this.pnlNewSurveyConfig.Name = "pnlNewSurveyConfig";
            this.pnlNewSurveyConfig.Size = new System.Drawing.Size(654, 620);
            this.pnlNewSurveyConfig.TabIndex = 8;
            this.pnlNewSurveyConfig.Visible = false;
            // 
            // flyoutPanelNewSurveyConfig
            // 
            this.flyoutPanelNewSurveyConfig.Controls.Add(this.flyoutControlNewSurveyConfig);
            this.flyoutPanelNewSurveyConfig.Location = new System.Drawing.Point(31, 22);
            this.flyoutPanelNewSurveyConfig.Name = "flyoutPanelNewSurveyConfig";
            this.flyoutPanelNewSurveyConfig.Options.AnchorType = DevExpress.Utils.Win.PopupToolWindowAnchor.Manual;
            this.flyoutPanelNewSurveyConfig.OwnerControl = this.accordionConfiguredSurveys;
            this.flyoutPanelNewSurveyConfig.Size = new System.Drawing.Size(464, 593);
            this.flyoutPanelNewSurveyConfig.TabIndex = 0;
            // 
            // flyoutControlNewSurveyConfig
            // 
            this.flyoutControlNewSurveyConfig.Controls.Add(this.layoutControlConfigNewSurvey);
            this.flyoutControlNewSurveyConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flyoutControlNewSurveyConfig.FlyoutPanel = this.flyoutPanelNewSurveyConfig;
            this.flyoutControlNewSurveyConfig.Location = new System.Drawing.Point(0, 0);
            this.flyoutControlNewSurveyConfig.Name = "flyoutControlNewSurveyConfig";
            this.flyoutControlNewSurveyConfig.Size = new System.Drawing.Size(464, 593);
            this.flyoutControlNewSurveyConfig.TabIndex = 0;
            // 
            // layoutControlConfigNewSurvey
            // 
            this.layoutControlConfigNewSurvey.Controls.Add(this.chkWebEnabled);
            this.layoutControlConfigNewSurvey.Controls.Add(this.btnClose);
            this.layoutControlConfigNewSurvey.Controls.Add(this.btnSaveSurvey);
            this.layoutControlConfigNewSurvey.Controls.Add(this.txtSurveyPriority);
            this.layoutControlConfigNewSurvey.Controls.Add(this.listProjectTypes);
            this.layoutControlConfigNewSurvey.Controls.Add(this.txtSurveyDescription);
            this.layoutControlConfigNewSurvey.Controls.Add(this.txtSurveyNames);
            this.layoutControlConfigNewSurvey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlConfigNewSurvey.Location = new System.Drawing.Point(2, 2);
            this.layoutControlConfigNewSurvey.Name = "layoutControlConfigNewSurvey";
            this.layoutControlConfigNewSurvey.Root = this.layoutGroupConfigNewSurvey;
            this.layoutControlConfigNewSurvey.Size = new System.Drawing.Size(460, 589);
            this.layoutControlConfigNewSurvey.TabIndex = 0;
            this.layoutControlConfigNewSurvey.Text = "layoutControl1";
            // 
            // chkWebEnabled
            // 
            this.chkWebEnabled.Location = new System.Drawing.Point(216, 107);
            this.chkWebEnabled.Name = "chkWebEnabled";
            this.chkWebEnabled.Properties.Caption = "Show On Customer Portal";
            this.chkWebEnabled.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkWebEnabled.Size = new System.Drawing.Size(224, 31);
            this.chkWebEnabled.StyleController = this.layoutControlConfigNewSurvey;
            this.chkWebEnabled.TabIndex = 10;
            // 
            // btnClose
            // 
            this.btnClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnClose.ImageOptions.SvgImage")));
            this.btnClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnClose.Location = new System.Drawing.Point(16, 495);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(211, 41);
            this.btnClose.StyleController = this.layoutControlConfigNewSurvey;
            this.btnClose.TabIndex = 9;
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSaveSurvey
            // 
            this.btnSaveSurvey.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveSurvey.ImageOptions.SvgImage")));
            this.btnSaveSurvey.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveSurvey.Location = new System.Drawing.Point(243, 495);
            this.btnSaveSurvey.Name = "btnSaveSurvey";
            this.btnSaveSurvey.Size = new System.Drawing.Size(201, 41);
            this.btnSaveSurvey.StyleController = this.layoutControlConfigNewSurvey;
            this.btnSaveSurvey.TabIndex = 8;
            this.btnSaveSurvey.Text = "Save";
            this.btnSaveSurvey.Click += new System.EventHandler(this.btnSaveSurvey_Click);
            // 
            // txtSurveyPriority
            // 
            this.txtSurveyPriority.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSurveyPriority.Location = new System.Drawing.Point(130, 107);
            this.txtSurveyPriority.Name = "txtSurveyPriority";
            this.txtSurveyPriority.Properties.MaskSettings.Set("mask", "n0");
            this.txtSurveyPriority.Properties.UseMaskAsDisplayFormat = true;
            this.txtSurveyPriority.Size = new System.Drawing.Size(80, 40);
            this.txtSurveyPriority.StyleController = this.layoutControlConfigNewSurvey;
            this.txtSurveyPriority.TabIndex = 7;
            // 
            // listProjectTypes
            // 
            this.listProjectTypes.Location = new System.Drawing.Point(20, 353);
            this.listProjectTypes.Name = "listProjectTypes";
            this.listProjectTypes.Size = new System.Drawing.Size(420, 132);
            this.listProjectTypes.StyleController = this.layoutControlConfigNewSurvey;
            this.listProjectTypes.TabIndex = 6;
            // 
            // txtSurveyDescription
            // 
            this.txtSurveyDescription.Location = new System.Drawing.Point(130, 202);
            this.txtSurveyDescription.MaximumSize = new System.Drawing.Size(0, 300);
            this.txtSurveyDescription.Name = "txtSurveyDescription";
            this.txtSurveyDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtSurveyDescription.Size = new System.Drawing.Size(310, 96);
            this.txtSurveyDescription.StyleController = this.layoutControlConfigNewSurvey;
            this.txtSurveyDescription.TabIndex = 5;
            // 
            // txtSurveyNames
            // 
            this.txtSurveyNames.Location = new System.Drawing.Point(130, 61);
            this.txtSurveyNames.Name = "txtSurveyNames";
            this.txtSurveyNames.Size = new System.Drawing.Size(310, 40);
            this.txtSurveyNames.StyleController = this.layoutControlConfigNewSurvey;
            this.txtSurveyNames.TabIndex = 4;
            // 
            // layoutGroupConfigNewSurvey
            // 
            this.layoutGroupConfigNewSurvey.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupConfigNewSurvey.GroupBordersVisible = false;
            this.layoutGroupConfigNewSurvey.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2,
            this.emptySpaceItem1,
            this.layoutGroupConfigSurveyCoreInfo,
            this.layoutGroupConfigSurveyDescription,
            this.layoutGroupConfigSurveyProjectTypes});
            this.layoutGroupConfigNewSurvey.Name = "layoutGroupConfigNewSurvey";
            this.layoutGroupConfigNewSurvey.Size = new System.Drawing.Size(460, 589);
            this.layoutGroupConfigNewSurvey.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnSaveSurvey;
            this.layoutControlItem1.Location = new System.Drawing.Point(227, 479);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(207, 47);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnClose;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 479);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(217, 47);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 526);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(434, 37);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(217, 479);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(10, 47);
            // 
            // layoutGroupConfigSurveyCoreInfo
            // 
            this.layoutGroupConfigSurveyCoreInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupConfigSurveyCoreInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupConfigSurveyCoreInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupConfigSurveyCoreInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSurveyName,
            this.layoutItemSurveyPriority,
            this.layoutControlItem3});
            this.layoutGroupConfigSurveyCoreInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupConfigSurveyCoreInfo.Name = "layoutGroupConfigSurveyCoreInfo";
            this.layoutGroupConfigSurveyCoreInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupConfigSurveyCoreInfo.Size = new System.Drawing.Size(434, 141);
            this.layoutGroupConfigSurveyCoreInfo.Text = "Primary Information";
            // 
            // layoutItemSurveyName
            // 
            this.layoutItemSurveyName.Control = this.txtSurveyNames;
            this.layoutItemSurveyName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSurveyName.Name = "layoutItemSurveyName";
            this.layoutItemSurveyName.Size = new System.Drawing.Size(426, 46);
            this.layoutItemSurveyName.Text = "Survey Name";
            this.layoutItemSurveyName.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutItemSurveyPriority
            // 
            this.layoutItemSurveyPriority.Control = this.txtSurveyPriority;
            this.layoutItemSurveyPriority.Location = new System.Drawing.Point(0, 46);
            this.layoutItemSurveyPriority.Name = "layoutItemSurveyPriority";
            this.layoutItemSurveyPriority.Size = new System.Drawing.Size(196, 46);
            this.layoutItemSurveyPriority.Text = "Priority";
            this.layoutItemSurveyPriority.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.chkWebEnabled;
            this.layoutControlItem3.Location = new System.Drawing.Point(196, 46);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(230, 46);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutGroupConfigSurveyDescription
            // 
            this.layoutGroupConfigSurveyDescription.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupConfigSurveyDescription.CaptionImageOptions.SvgImage")));
            this.layoutGroupConfigSurveyDescription.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupConfigSurveyDescription.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemDescription});
            this.layoutGroupConfigSurveyDescription.Location = new System.Drawing.Point(0, 141);
            this.layoutGroupConfigSurveyDescription.Name = "layoutGroupConfigSurveyDescription";
            this.layoutGroupConfigSurveyDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupConfigSurveyDescription.Size = new System.Drawing.Size(434, 151);
            this.layoutGroupConfigSurveyDescription.Text = "Description";
            // 
            // layoutItemDescription
            // 
            this.layoutItemDescription.Control = this.txtSurveyDescription;
            this.layoutItemDescription.Location = new System.Drawing.Point(0, 0);
            this.layoutItemDescription.Name = "layoutItemDescription";
            this.layoutItemDescription.Size = new System.Drawing.Size(426, 102);
            this.layoutItemDescription.Text = "Description";
            this.layoutItemDescription.TextSize = new System.Drawing.Size(94, 19);
            // 
            // layoutGroupConfigSurveyProjectTypes
            // 
            this.layoutGroupConfigSurveyProjectTypes.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupConfigSurveyProjectTypes.CaptionImageOptions.SvgImage")));
            this.layoutGroupConfigSurveyProjectTypes.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupConfigSurveyProjectTypes.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemProjectTypes});
            this.layoutGroupConfigSurveyProjectTypes.Location = new System.Drawing.Point(0, 292);
            this.layoutGroupConfigSurveyProjectTypes.Name = "layoutGroupConfigSurveyProjectTypes";
            this.layoutGroupConfigSurveyProjectTypes.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupConfigSurveyProjectTypes.Size = new System.Drawing.Size(434, 187);
            this.layoutGroupConfigSurveyProjectTypes.Text = "Project Types";
            // 
            // layoutItemProjectTypes
            // 
            this.layoutItemProjectTypes.Control = this.listProjectTypes;
            this.layoutItemProjectTypes.Location = new System.Drawing.Point(0, 0);
            this.layoutItemProjectTypes.Name = "layoutItemProjectTypes";
            this.layoutItemProjectTypes.Size = new System.Drawing.Size(426, 138);
            this.layoutItemProjectTypes.TextVisible = false;
            // 
            // accordionConfiguredSurveys
            // 
            this.accordionConfiguredSurveys.AllowItemSelection = true;
            this.accordionConfiguredSurveys.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionElementSurveys});
            accordionContextButton1.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            accordionContextButton1.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton1.Id = new System.Guid("35500b98-7054-457e-8c87-303b8c307341");
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage4")));
            accordionContextButton1.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(16, 16);
            accordionContextButton1.Name = "btnEditSurvey";
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage5")));
            toolTipTitleItem1.Text = "Edit Survey";
            toolTipItem1.Text = "Edit the selected Survey to change the Name, Description, \r\nor Assigned Project Ty" +
    "pes.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            accordionContextButton1.SuperTip = superToolTip1;
            accordionContextButton1.Tag = "btnEditSurvey";
            accordionContextButton1.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.accordionConfiguredSurveys.ItemContextButtons.Add(accordionContextButton1);
            this.accordionConfiguredSurveys.Location = new System.Drawing.Point(5, 5);
            this.accordionConfiguredSurveys.Name = "accordionConfiguredSurveys";
            this.accordionConfiguredSurveys.OptionsMinimizing.AllowMinimizeMode = DevExpress.Utils.DefaultBoolean.True;
            this.accordionConfiguredSurveys.Size = new System.Drawing.Size(247, 1246);
            this.accordionConfiguredSurveys.StyleController = this.layoutControlConfigureSurveys;
            this.accordionConfiguredSurveys.TabIndex = 7;
            this.accordionConfiguredSurveys.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionConfiguredSurveys.ContextButtonClick += new DevExpress.Utils.ContextItemClickEventHandler(this.accordionConfiguredSurveys_ContextButtonClick);
            this.accordionConfiguredSurveys.SelectedElementChanged += new DevExpress.XtraBars.Navigation.SelectedElementChangedEventHandler(this.accordionConfiguredSurveys_SelectedElementChanged);
            // 
            // accordionElementSurveys
            // 
            accordionContextButton2.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            accordionContextButton2.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton2.Id = new System.Guid("689e9d02-0c27-442e-8217-9f1f6e671d4e");
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            accordionContextButton2.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionContextButton2.Name = "btnAddSurvey";
            accordionContextButton2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            toolTipTitleItem2.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage1")));
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Add New Survey";
            toolTipItem2.Text = "Open a pop up window to configure a new survey.\r\n\r\nThe new survey will be added " +
    "to the list but will need\r\nquestions and answers added as well.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            accordionContextButton2.SuperTip = superToolTip2;
            accordionContextButton2.Tag = "btnAddSurvey";
            accordionContextButton2.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            accordionContextButton3.AlignmentOptions.Panel = DevExpress.Utils.ContextItemPanel.Bottom;
            accordionContextButton3.AlignmentOptions.Position = DevExpress.Utils.ContextItemPosition.Far;
            accordionContextButton3.Id = new System.Guid("bb29cf04-dc20-4149-949d-e067bea9e1b8");
            accordionContextButton3.ImageOptionsCollection.ItemNormal.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage2")));
            accordionContextButton3.ImageOptionsCollection.ItemNormal.SvgImageSize = new System.Drawing.Size(20, 20);
            accordionContextButton3.Name = "btnDeleteSurvey";
            toolTipTitleItem3.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage3")));
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Delete Survey(s)";
            toolTipItem3.Text = "Delete the selected Survey and all related Questions \r\nand Answers.\r\n\r\nNote: This" +
    " can not be undone.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            accordionContextButton3.SuperTip = superToolTip3;
            accordionContextButton3.Tag = "btnDeleteSurvey";
            accordionContextButton3.Visibility = DevExpress.Utils.ContextItemVisibility.Hidden;
            this.accordionElementSurveys.ContextButtons.Add(accordionContextButton2);
            this.accordionElementSurveys.ContextButtons.Add(accordionContextButton3);
            this.accordionElementSurveys.Expanded = true;
            this.accordionElementSurveys.Name = "accordionElementSurveys";
            this.accordionElementSurveys.Text = "Surveys";
            // 
            // gridTemplateAnswers
            // 
            this.gridTemplateAnswers.Location = new System.Drawing.Point(970, 50);
            this.gridTemplateAnswers.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateAnswers.Name = "gridTemplateAnswers";
            this.gridTemplateAnswers.Size = new System.Drawing.Size(877, 1197);
            // 
            // gridTemplateAnswers.SplitContainer
            // 
            this.gridTemplateAnswers.SplitContainer.Collapsed = true;
            this.gridTemplateAnswers.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateAnswers.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateAnswers.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateAnswers.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateAnswers.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateAnswers.SplitContainer.Panel1
            // 
            this.gridTemplateAnswers.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateAnswers.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateAnswers.SplitContainer.Panel2
            // 
            this.gridTemplateAnswers.SplitContainer.Panel2.Controls.Add(this.gridConfigSurveyAnswers);
            this.gridTemplateAnswers.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateAnswers.SplitContainer.Size = new System.Drawing.Size(877, 1197);
            this.gridTemplateAnswers.SplitContainer.SplitterPosition = 378;
            this.gridTemplateAnswers.SplitContainer.TabIndex = 1;
            this.gridTemplateAnswers.TabIndex = 6;
            // 
            // gridConfigSurveyAnswers
            // 
            this.gridConfigSurveyAnswers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConfigSurveyAnswers.Location = new System.Drawing.Point(0, 0);
            this.gridConfigSurveyAnswers.MainView = this.viewConfigSurveyAnswers;
            this.gridConfigSurveyAnswers.Name = "gridConfigSurveyAnswers";
            this.gridConfigSurveyAnswers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridAnswer,
            this.txtPriority,
            this.txtGridAnswerType});
            this.gridConfigSurveyAnswers.Size = new System.Drawing.Size(853, 1197);
            this.gridConfigSurveyAnswers.TabIndex = 0;
            this.gridConfigSurveyAnswers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewConfigSurveyAnswers});
            // 
            // viewConfigSurveyAnswers
            // 
            this.viewConfigSurveyAnswers.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.viewConfigSurveyAnswers.Appearance.TopNewRow.Options.UseForeColor = true;
            this.viewConfigSurveyAnswers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAnswersQuestionID,
            this.colAnswersAnswer,
            this.colAnswersEnabled,
            this.colAnswersPriority,
            this.colAnswersType,
            this.colAnswersFillIn,
            this.colAnswersID});
            this.viewConfigSurveyAnswers.GridControl = this.gridConfigSurveyAnswers;
            this.viewConfigSurveyAnswers.Name = "viewConfigSurveyAnswers";
            this.viewConfigSurveyAnswers.NewItemRowText = "[ Enter a New Answer Here]";
            this.viewConfigSurveyAnswers.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewConfigSurveyAnswers.OptionsFind.AlwaysVisible = true;
            this.viewConfigSurveyAnswers.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewConfigSurveyAnswers.OptionsView.ShowGroupPanel = false;
            this.viewConfigSurveyAnswers.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewConfigSurveyAnswers_InitNewRow);
            this.viewConfigSurveyAnswers.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewConfigSurveyAnswers_ValidateRow);
            this.viewConfigSurveyAnswers.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewConfigSurveyAnswers_KeyUp);
            // 
            // colAnswersQuestionID
            // 
            this.colAnswersQuestionID.Caption = "Question ID";
            this.colAnswersQuestionID.FieldName = "QuestionID";
            this.colAnswersQuestionID.MinWidth = 30;
            this.colAnswersQuestionID.Name = "colAnswersQuestionID";
            this.colAnswersQuestionID.OptionsColumn.AllowEdit = false;
            this.colAnswersQuestionID.OptionsColumn.ReadOnly = true;
            this.colAnswersQuestionID.Width = 112;
            // 
            // colAnswersAnswer
            // 
            this.colAnswersAnswer.Caption = "Answer";
            this.colAnswersAnswer.ColumnEdit = this.txtGridAnswer;
            this.colAnswersAnswer.FieldName = "Answer";
            this.colAnswersAnswer.MinWidth = 30;
            this.colAnswersAnswer.Name = "colAnswersAnswer";
            this.colAnswersAnswer.Visible = true;
            this.colAnswersAnswer.VisibleIndex = 0;
            this.colAnswersAnswer.Width = 431;
            // 
            // txtGridAnswer
            // 
            this.txtGridAnswer.MaxLength = 500;
            this.txtGridAnswer.Name = "txtGridAnswer";
            // 
            // colAnswersEnabled
            // 
            this.colAnswersEnabled.Caption = "Active";
            this.colAnswersEnabled.FieldName = "Enabled";
            this.colAnswersEnabled.MinWidth = 30;
            this.colAnswersEnabled.Name = "colAnswersEnabled";
            this.colAnswersEnabled.Visible = true;
            this.colAnswersEnabled.VisibleIndex = 3;
            this.colAnswersEnabled.Width = 1029;
            // 
            // colAnswersPriority
            // 
            this.colAnswersPriority.Caption = "Priority";
            this.colAnswersPriority.ColumnEdit = this.txtPriority;
            this.colAnswersPriority.FieldName = "Priority";
            this.colAnswersPriority.MinWidth = 30;
            this.colAnswersPriority.Name = "colAnswersPriority";
            this.colAnswersPriority.Visible = true;
            this.colAnswersPriority.VisibleIndex = 1;
            this.colAnswersPriority.Width = 67;
            // 
            // txtPriority
            // 
            this.txtPriority.AutoHeight = false;
            this.txtPriority.MaskSettings.Set("mask", "n2");
            this.txtPriority.Name = "txtPriority";
            this.txtPriority.UseMaskAsDisplayFormat = true;
            // 
            // colAnswersType
            // 
            this.colAnswersType.Caption = "Type";
            this.colAnswersType.ColumnEdit = this.txtGridAnswerType;
            this.colAnswersType.FieldName = "Type";
            this.colAnswersType.MinWidth = 30;
            this.colAnswersType.Name = "colAnswersType";
            this.colAnswersType.OptionsColumn.AllowEdit = false;
            this.colAnswersType.OptionsColumn.ReadOnly = true;
            this.colAnswersType.Width = 112;
            // 
            // txtGridAnswerType
            // 
            this.txtGridAnswerType.AutoHeight = false;
            this.txtGridAnswerType.MaxLength = 32;
            this.txtGridAnswerType.Name = "txtGridAnswerType";
            // 
            // colAnswersFillIn
            // 
            this.colAnswersFillIn.Caption = "Fill In";
            this.colAnswersFillIn.FieldName = "IsFillIn";
            this.colAnswersFillIn.MinWidth = 30;
            this.colAnswersFillIn.Name = "colAnswersFillIn";
            this.colAnswersFillIn.Visible = true;
            this.colAnswersFillIn.VisibleIndex = 2;
            this.colAnswersFillIn.Width = 71;
            // 
            // colAnswersID
            // 
            this.colAnswersID.Caption = "ID";
            this.colAnswersID.FieldName = "ID";
            this.colAnswersID.MinWidth = 30;
            this.colAnswersID.Name = "colAnswersID";
            this.colAnswersID.OptionsColumn.AllowEdit = false;
            this.colAnswersID.OptionsColumn.ReadOnly = true;
            this.colAnswersID.Width = 112;
            // 
            // gridTemplateQuestions
            // 
            this.gridTemplateQuestions.Location = new System.Drawing.Point(286, 676);
            this.gridTemplateQuestions.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateQuestions.Name = "gridTemplateQuestions";
            this.gridTemplateQuestions.Size = new System.Drawing.Size(646, 571);
            // 
            // gridTemplateQuestions.SplitContainer
            // 
            this.gridTemplateQuestions.SplitContainer.Collapsed = true;
            this.gridTemplateQuestions.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateQuestions.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateQuestions.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateQuestions.SplitContainer.Margin = new System.Windows.Forms.Padding(5);
            this.gridTemplateQuestions.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateQuestions.SplitContainer.Panel1
            // 
            this.gridTemplateQuestions.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateQuestions.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateQuestions.SplitContainer.Panel2
            // 
            this.gridTemplateQuestions.SplitContainer.Panel2.Controls.Add(this.gridConfigSurveyQuestions);
            this.gridTemplateQuestions.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateQuestions.SplitContainer.Size = new System.Drawing.Size(646, 571);
            this.gridTemplateQuestions.SplitContainer.SplitterPosition = 378;
            this.gridTemplateQuestions.SplitContainer.TabIndex = 1;
            this.gridTemplateQuestions.TabIndex = 5;
            // 
            // gridConfigSurveyQuestions
            // 
            this.gridConfigSurveyQuestions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConfigSurveyQuestions.Location = new System.Drawing.Point(0, 0);
            this.gridConfigSurveyQuestions.MainView = this.viewConfigSurveyQuestions;
            this.gridConfigSurveyQuestions.Name = "gridConfigSurveyQuestions";
            this.gridConfigSurveyQuestions.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.txtGridQuestion,
            this.txtGridQuestionPriority,
            this.txtGridQuestionType});
            this.gridConfigSurveyQuestions.Size = new System.Drawing.Size(622, 571);
            this.gridConfigSurveyQuestions.TabIndex = 0;
            this.gridConfigSurveyQuestions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewConfigSurveyQuestions});
            // 
            // viewConfigSurveyQuestions
            // 
            this.viewConfigSurveyQuestions.Appearance.TopNewRow.ForeColor = System.Drawing.Color.FromArgb(0, 133, 201);
            this.viewConfigSurveyQuestions.Appearance.TopNewRow.Options.UseForeColor = true;
            this.viewConfigSurveyQuestions.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colQuestionsID,
            this.colQuestionsSurveyID,
            this.colQuestionsQuestion,
            this.colQuestionsType,
            this.colQuestionsPriority});
            this.viewConfigSurveyQuestions.GridControl = this.gridConfigSurveyQuestions;
            this.viewConfigSurveyQuestions.Name = "viewConfigSurveyQuestions";
            this.viewConfigSurveyQuestions.NewItemRowText = "[ Enter a New Question Here ]";
            this.viewConfigSurveyQuestions.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.viewConfigSurveyQuestions.OptionsDetail.EnableMasterViewMode = false;
            this.viewConfigSurveyQuestions.OptionsFind.AlwaysVisible = true;
            this.viewConfigSurveyQuestions.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.viewConfigSurveyQuestions.OptionsView.ShowGroupPanel = false;
            this.viewConfigSurveyQuestions.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.viewConfigSurveyQuestions_InitNewRow);
            this.viewConfigSurveyQuestions.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.viewConfigSurveyQuestions_FocusedRowChanged);
            this.viewConfigSurveyQuestions.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.viewConfigSurveyQuestions_ValidateRow);
            this.viewConfigSurveyQuestions.KeyUp += new System.Windows.Forms.KeyEventHandler(this.viewConfigSurveyQuestions_KeyUp);
            // 
            // colQuestionsID
            // 
            this.colQuestionsID.Caption = "ID";
            this.colQuestionsID.FieldName = "ID";
            this.colQuestionsID.MinWidth = 30;
            this.colQuestionsID.Name = "colQuestionsID";
            this.colQuestionsID.OptionsColumn.AllowEdit = false;
            this.colQuestionsID.OptionsColumn.ReadOnly = true;
            this.colQuestionsID.Width = 112;
            // 
            // colQuestionsSurveyID
            // 
            this.colQuestionsSurveyID.Caption = "Survey ID";
            this.colQuestionsSurveyID.FieldName = "SurveyId";
            this.colQuestionsSurveyID.MinWidth = 30;
            this.colQuestionsSurveyID.Name = "colQuestionsSurveyID";
            this.colQuestionsSurveyID.OptionsColumn.AllowEdit = false;
            this.colQuestionsSurveyID.OptionsColumn.ReadOnly = true;
            this.colQuestionsSurveyID.Width = 112;
            // 
            // colQuestionsQuestion
            // 
            this.colQuestionsQuestion.Caption = "Question";
            this.colQuestionsQuestion.ColumnEdit = this.txtGridQuestion;
            this.colQuestionsQuestion.FieldName = "Question";
            this.colQuestionsQuestion.MinWidth = 30;
            this.colQuestionsQuestion.Name = "colQuestionsQuestion";
            this.colQuestionsQuestion.Visible = true;
            this.colQuestionsQuestion.VisibleIndex = 0;
            this.colQuestionsQuestion.Width = 440;
            // 
            // txtGridQuestion
            // 
            this.txtGridQuestion.MaxLength = 125;
            this.txtGridQuestion.Name = "txtGridQuestion";
            // 
            // colQuestionsType
            // 
            this.colQuestionsType.Caption = "Type";
            this.colQuestionsType.FieldName = "Type";
            this.colQuestionsType.MinWidth = 30;
            this.colQuestionsType.Name = "colQuestionsType";
            this.colQuestionsType.Width = 112;
            // 
            // colQuestionsPriority
            // 
            this.colQuestionsPriority.Caption = "Priority";
            this.colQuestionsPriority.ColumnEdit = this.txtGridQuestionPriority;
            this.colQuestionsPriority.FieldName = "Priority";
            this.colQuestionsPriority.MinWidth = 30;
            this.colQuestionsPriority.Name = "colQuestionsPriority";
            this.colQuestionsPriority.Visible = true;
            this.colQuestionsPriority.VisibleIndex = 1;
            this.colQuestionsPriority.Width = 1158;
            // 
            // txtGridQuestionPriority
            // 
            this.txtGridQuestionPriority.AutoHeight = false;
            this.txtGridQuestionPriority.MaskSettings.Set("mask", "n2");
            this.txtGridQuestionPriority.Name = "txtGridQuestionPriority";
            this.txtGridQuestionPriority.UseMaskAsDisplayFormat = true;
            // 
            // txtGridQuestionType
            // 
            this.txtGridQuestionType.AutoHeight = false;
            this.txtGridQuestionType.MaxLength = 14;
            this.txtGridQuestionType.Name = "txtGridQuestionType";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemConfiguredSurveys,
            this.layoutGroupAnswers,
            this.layoutGroupQuestions,
            this.splitterItem1,
            this.splitterItem2,
            this.layoutItemNewSurveyConfig});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new System.Drawing.Size(1856, 1256);
            this.Root.TextVisible = false;
            // 
            // layoutItemConfiguredSurveys
            // 
            this.layoutItemConfiguredSurveys.Control = this.accordionConfiguredSurveys;
            this.layoutItemConfiguredSurveys.Location = new System.Drawing.Point(0, 0);
            this.layoutItemConfiguredSurveys.Name = "layoutItemConfiguredSurveys";
            this.layoutItemConfiguredSurveys.Size = new System.Drawing.Size(253, 1252);
            this.layoutItemConfiguredSurveys.TextVisible = false;
            // 
            // layoutGroupAnswers
            // 
            this.layoutGroupAnswers.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAnswers.CaptionImageOptions.SvgImage")));
            this.layoutGroupAnswers.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage6")));
            toolTipTitleItem4.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem4.Text = "Delete Answer";
            toolTipItem4.Text = "Delete the selected Answer. This action can not \r\nbe undone.";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipSeparatorItem4);
            superToolTip4.Items.Add(toolTipItem4);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage7")));
            toolTipTitleItem5.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem5.Text = "Help";
            toolTipItem5.Text = "Open our Help Guide article on configuring surveys.";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.layoutGroupAnswers.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip4, true, false, true, "btnDeleteAnswer", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip5, true, false, true, "btnHelp", -1)});
            this.layoutGroupAnswers.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupAnswers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAnswers});
            this.layoutGroupAnswers.Location = new System.Drawing.Point(961, 0);
            this.layoutGroupAnswers.Name = "layoutGroupAnswers";
            this.layoutGroupAnswers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAnswers.Size = new System.Drawing.Size(891, 1252);
            this.layoutGroupAnswers.Text = "Answers";
            this.layoutGroupAnswers.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupAnswers_CustomButtonClick);
            // 
            // layoutItemAnswers
            // 
            this.layoutItemAnswers.Control = this.gridTemplateAnswers;
            this.layoutItemAnswers.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAnswers.Name = "layoutItemAnswers";
            this.layoutItemAnswers.Size = new System.Drawing.Size(883, 1203);
            this.layoutItemAnswers.TextVisible = false;
            // 
            // layoutGroupQuestions
            // 
            this.layoutGroupQuestions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupQuestions.CaptionImageOptions.SvgImage")));
            this.layoutGroupQuestions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage8")));
            toolTipTitleItem6.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem6.Text = "Delete Question";
            toolTipItem6.Text = "Delete the selected Question and any related Answers.\r\nThis action can not be u" +
    "ndone.";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.layoutGroupQuestions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip6, true, false, true, "btnDeleteQuestion", -1)});
            this.layoutGroupQuestions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupQuestions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQuestionsGrid});
            this.layoutGroupQuestions.Location = new System.Drawing.Point(277, 626);
            this.layoutGroupQuestions.Name = "layoutGroupQuestions";
            this.layoutGroupQuestions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupQuestions.Size = new System.Drawing.Size(660, 626);
            this.layoutGroupQuestions.Text = "Questions";
            this.layoutGroupQuestions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupQuestions_CustomButtonClick);
            // 
            // layoutItemQuestionsGrid
            // 
            this.layoutItemQuestionsGrid.Control = this.gridTemplateQuestions;
            this.layoutItemQuestionsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQuestionsGrid.Name = "layoutItemQuestionsGrid";
            this.layoutItemQuestionsGrid.Size = new System.Drawing.Size(652, 577);
            this.layoutItemQuestionsGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(253, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(24, 1252);
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(937, 0);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(24, 1252);
            // 
            // layoutItemNewSurveyConfig
            // 
            this.layoutItemNewSurveyConfig.Control = this.pnlNewSurveyConfig;
            this.layoutItemNewSurveyConfig.Location = new System.Drawing.Point(277, 0);
            this.layoutItemNewSurveyConfig.Name = "layoutItemNewSurveyConfig";
            this.layoutItemNewSurveyConfig.Size = new System.Drawing.Size(660, 626);
            this.layoutItemNewSurveyConfig.TextVisible = false;
            this.layoutItemNewSurveyConfig.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.OnlyInCustomization;
            // 
            // ConfigureSurveys
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlConfigureSurveys);
            this.Name = "ConfigureSurveys";
            this.Size = new System.Drawing.Size(1856, 1256);
            this.Load += new System.EventHandler(this.ConfigureSurveys_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConfigureSurveys)).EndInit();
            this.layoutControlConfigureSurveys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlNewSurveyConfig)).EndInit();
            this.pnlNewSurveyConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutPanelNewSurveyConfig)).EndInit();
            this.flyoutPanelNewSurveyConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.flyoutControlNewSurveyConfig)).EndInit();
            this.flyoutControlNewSurveyConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlConfigNewSurvey)).EndInit();
            this.layoutControlConfigNewSurvey.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkWebEnabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listProjectTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSurveyNames.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigNewSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigSurveyCoreInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSurveyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSurveyPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigSurveyDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupConfigSurveyProjectTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProjectTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionConfiguredSurveys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAnswers.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAnswers.SplitContainer.Panel2)).EndInit();
            this.gridTemplateAnswers.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateAnswers.SplitContainer)).EndInit();
            this.gridTemplateAnswers.SplitContainer.ResumeLayout(false);
            this.gridTemplateAnswers.ResumeLayout(false);
            this.gridTemplateAnswers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigSurveyAnswers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConfigSurveyAnswers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAnswer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridAnswerType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuestions.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuestions.SplitContainer.Panel2)).EndInit();
            this.gridTemplateQuestions.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateQuestions.SplitContainer)).EndInit();
            this.gridTemplateQuestions.SplitContainer.ResumeLayout(false);
            this.gridTemplateQuestions.ResumeLayout(false);
            this.gridTemplateQuestions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConfigSurveyQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewConfigSurveyQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuestion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuestionPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGridQuestionType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConfiguredSurveys)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAnswers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAnswers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQuestions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQuestionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNewSurveyConfig)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlConfigureSurveys;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateAnswers;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateQuestions;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemQuestionsGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAnswers;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
        private DevExpress.XtraGrid.GridControl gridConfigSurveyAnswers;
        private DevExpress.XtraGrid.Views.Grid.GridView viewConfigSurveyAnswers;
        private DevExpress.XtraGrid.GridControl gridConfigSurveyQuestions;
        private DevExpress.XtraGrid.Views.Grid.GridView viewConfigSurveyQuestions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupQuestions;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAnswers;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionsID;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionsSurveyID;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionsQuestion;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridQuestion;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionsType;
        private DevExpress.XtraGrid.Columns.GridColumn colQuestionsPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtGridQuestionPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridQuestionType;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswersQuestionID;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswersAnswer;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit txtGridAnswer;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswersEnabled;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswersPriority;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtPriority;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswersType;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswersFillIn;
        private DevExpress.XtraGrid.Columns.GridColumn colAnswersID;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit txtGridAnswerType;
        private DevExpress.XtraEditors.PanelControl pnlNewSurveyConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNewSurveyConfig;
        private DevExpress.Utils.FlyoutPanel flyoutPanelNewSurveyConfig;
        private DevExpress.Utils.FlyoutPanelControl flyoutControlNewSurveyConfig;
        private DevExpress.XtraLayout.LayoutControl layoutControlConfigNewSurvey;
        private DevExpress.XtraEditors.TextEdit txtSurveyNames;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConfigNewSurvey;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSurveyName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.MemoEdit txtSurveyDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDescription;
        private DevExpress.XtraEditors.SpinEdit txtSurveyPriority;
        private DevExpress.XtraEditors.CheckedListBoxControl listProjectTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProjectTypes;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSurveyPriority;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.SimpleButton btnSaveSurvey;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionConfiguredSurveys;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionElementSurveys;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemConfiguredSurveys;
        private DevExpress.XtraEditors.CheckEdit chkWebEnabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConfigSurveyCoreInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConfigSurveyDescription;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupConfigSurveyProjectTypes;
    }
}
