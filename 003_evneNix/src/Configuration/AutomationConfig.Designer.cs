namespace evneNix.Configuration
{
    partial class AutomationConfig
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutomationConfig));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            splitEmails = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControlEmailButtons = new DevExpress.XtraLayout.LayoutControl();
            chkInvoiceConfig = new DevExpress.XtraEditors.CheckButton();
            chkPOConfig = new DevExpress.XtraEditors.CheckButton();
            chkQuoteConfig = new DevExpress.XtraEditors.CheckButton();
            layoutGroupEmailButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItembtnQuote = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItembtnPO = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemBtnInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutControlConfigDetails = new DevExpress.XtraLayout.LayoutControl();
            pnlEmailConfigDetails = new DevExpress.XtraEditors.PanelControl();
            layoutControlEmailDetails = new DevExpress.XtraLayout.LayoutControl();
            cboContactType = new DevExpress.XtraEditors.ComboBoxEdit();
            chkActive = new DevExpress.XtraEditors.CheckEdit();
            cboBCCTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            txtSubject = new DevExpress.XtraEditors.TextEdit();
            chkAutoSend = new DevExpress.XtraEditors.CheckEdit();
            cboCCTypes = new DevExpress.XtraEditors.ComboBoxEdit();
            cboEmailTemplate = new DevExpress.XtraEditors.LookUpEdit();
            chkEmailSignature = new DevExpress.XtraEditors.CheckEdit();
            layoutGroupEmailDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemContactType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSubject = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEmailTemplate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemContactCC = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemContactBCC = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemUseDefaulltSig = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEmailActive = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAutoSendEmail = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            btnClear = new DevExpress.XtraEditors.SimpleButton();
            btnSaveSettings = new DevExpress.XtraEditors.SimpleButton();
            layoutGroupDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            lblEmailTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutItemSave = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemClear = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemEmailPanel = new DevExpress.XtraLayout.LayoutControlItem();
            cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            layoutControlAutomationConfig = new DevExpress.XtraLayout.LayoutControl();
            btnHelp = new DevExpress.XtraEditors.SimpleButton();
            tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            tabEmails = new DevExpress.XtraTab.XtraTabPage();
            layoutControlEmailConfig = new DevExpress.XtraLayout.LayoutControl();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemMain = new DevExpress.XtraLayout.LayoutControlItem();
            tabSales = new DevExpress.XtraTab.XtraTabPage();
            layoutControlSalesConfig = new DevExpress.XtraLayout.LayoutControl();
            splitSales = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControlSalesButtons = new DevExpress.XtraLayout.LayoutControl();
            chkConfigureCommGoals = new DevExpress.XtraEditors.CheckButton();
            chkSalesTeamsConfig = new DevExpress.XtraEditors.CheckButton();
            layoutGroupSalesButtons = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItembtnTeamConfig = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItembtnConfigureCommGoals = new DevExpress.XtraLayout.LayoutControlItem();
            layoutControlSalesDetails = new DevExpress.XtraLayout.LayoutControl();
            pnlSalesTeams = new DevExpress.XtraEditors.PanelControl();
            layoutControlTeamMembers = new DevExpress.XtraLayout.LayoutControl();
            cboCommGoalType = new DevExpress.XtraEditors.ComboBoxEdit();
            gridCommSalesGoals = new DevExpress.XtraGrid.GridControl();
            viewCommSalesGoals = new DevExpress.XtraGrid.Views.Grid.GridView();
            GoalCommPlanID = new DevExpress.XtraGrid.Columns.GridColumn();
            commGoalsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            txtCommGoalAmount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            commGoalsPlan = new DevExpress.XtraGrid.Columns.GridColumn();
            cboCommPlanPlan = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            listTeamMembers = new DevExpress.XtraEditors.CheckedListBoxControl();
            cboSalespeople = new DevExpress.XtraEditors.ComboBoxEdit();
            layoutGroupTeamMembers = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTeamSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTeamMembers = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCommGoalsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCommGoalType = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutGroupSalesDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTeamPanel = new DevExpress.XtraLayout.LayoutControlItem();
            lblSalesTitle = new DevExpress.XtraLayout.SimpleLabelItem();
            layoutGroupSalesConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSalesSplit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupAutomationConfig = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemTabControl = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemHelp = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCorpDiv = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem26 = new DevExpress.XtraLayout.LayoutControlItem();
            saveTimer = new System.Windows.Forms.Timer(components);
            spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(components);
            ((System.ComponentModel.ISupportInitialize)splitEmails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitEmails.Panel1).BeginInit();
            splitEmails.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitEmails.Panel2).BeginInit();
            splitEmails.Panel2.SuspendLayout();
            splitEmails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlEmailButtons).BeginInit();
            layoutControlEmailButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupEmailButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnQuote).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnPO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBtnInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlConfigDetails).BeginInit();
            layoutControlConfigDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlEmailConfigDetails).BeginInit();
            pnlEmailConfigDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlEmailDetails).BeginInit();
            layoutControlEmailDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboContactType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkActive.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBCCTypes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtSubject.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoSend.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCCTypes.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboEmailTemplate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkEmailSignature.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupEmailDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubject).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailTemplate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactCC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactBCC).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseDefaulltSig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailActive).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAutoSendEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblEmailTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemClear).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlAutomationConfig).BeginInit();
            layoutControlAutomationConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)tabControlMain).BeginInit();
            tabControlMain.SuspendLayout();
            tabEmails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlEmailConfig).BeginInit();
            layoutControlEmailConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMain).BeginInit();
            tabSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSalesConfig).BeginInit();
            layoutControlSalesConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitSales).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitSales.Panel1).BeginInit();
            splitSales.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitSales.Panel2).BeginInit();
            splitSales.Panel2.SuspendLayout();
            splitSales.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSalesButtons).BeginInit();
            layoutControlSalesButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesButtons).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnTeamConfig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnConfigureCommGoals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlSalesDetails).BeginInit();
            layoutControlSalesDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pnlSalesTeams).BeginInit();
            pnlSalesTeams.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlTeamMembers).BeginInit();
            layoutControlTeamMembers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)cboCommGoalType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridCommSalesGoals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewCommSalesGoals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCommGoalAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboCommPlanPlan).BeginInit();
            ((System.ComponentModel.ISupportInitialize)listTeamMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalespeople.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTeamMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamSalesperson).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamMembers).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommGoalsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommGoalType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesDetails).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblSalesTitle).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesConfig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesSplit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAutomationConfig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTabControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).BeginInit();
            saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).BeginInit();
            saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).BeginInit();
            layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).BeginInit();
            SuspendLayout();
            // 
            // splitEmails
            // 
            splitEmails.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            splitEmails.Location = new System.Drawing.Point(4, 4);
            splitEmails.Name = "splitEmails";
            // 
            // splitEmails.Panel1
            // 
            splitEmails.Panel1.Controls.Add(layoutControlEmailButtons);
            splitEmails.Panel1.MinSize = 600;
            splitEmails.Panel1.Text = "Panel1";
            // 
            // splitEmails.Panel2
            // 
            splitEmails.Panel2.Controls.Add(layoutControlConfigDetails);
            splitEmails.Panel2.Text = "Panel2";
            splitEmails.Size = new System.Drawing.Size(1825, 907);
            splitEmails.SplitterPosition = 652;
            splitEmails.TabIndex = 4;
            // 
            // layoutControlEmailButtons
            // 
            layoutControlEmailButtons.Controls.Add(chkInvoiceConfig);
            layoutControlEmailButtons.Controls.Add(chkPOConfig);
            layoutControlEmailButtons.Controls.Add(chkQuoteConfig);
            layoutControlEmailButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlEmailButtons.Location = new System.Drawing.Point(0, 0);
            layoutControlEmailButtons.Name = "layoutControlEmailButtons";
            layoutControlEmailButtons.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1201, 612, 975, 600);
            layoutControlEmailButtons.Root = layoutGroupEmailButtons;
            layoutControlEmailButtons.Size = new System.Drawing.Size(652, 907);
            layoutControlEmailButtons.TabIndex = 0;
            layoutControlEmailButtons.Text = "layoutControl1";
            // 
            // chkInvoiceConfig
            // 
            chkInvoiceConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkInvoiceConfig.ImageOptions.SvgImage");
            chkInvoiceConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            chkInvoiceConfig.Location = new System.Drawing.Point(119, 77);
            chkInvoiceConfig.MaximumSize = new System.Drawing.Size(400, 0);
            chkInvoiceConfig.MinimumSize = new System.Drawing.Size(0, 32);
            chkInvoiceConfig.Name = "chkInvoiceConfig";
            chkInvoiceConfig.Size = new System.Drawing.Size(400, 32);
            chkInvoiceConfig.StyleController = layoutControlEmailButtons;
            chkInvoiceConfig.TabIndex = 6;
            chkInvoiceConfig.Text = "Configure";
            chkInvoiceConfig.CheckedChanged += chkInvoiceConfig_CheckedChanged;
            // 
            // chkPOConfig
            // 
            chkPOConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkPOConfig.ImageOptions.SvgImage");
            chkPOConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            chkPOConfig.Location = new System.Drawing.Point(119, 41);
            chkPOConfig.MaximumSize = new System.Drawing.Size(400, 0);
            chkPOConfig.MinimumSize = new System.Drawing.Size(0, 32);
            chkPOConfig.Name = "chkPOConfig";
            chkPOConfig.Size = new System.Drawing.Size(400, 32);
            chkPOConfig.StyleController = layoutControlEmailButtons;
            chkPOConfig.TabIndex = 5;
            chkPOConfig.Text = "Configure";
            chkPOConfig.CheckedChanged += chkPOConfig_CheckedChanged;
            // 
            // chkQuoteConfig
            // 
            chkQuoteConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkQuoteConfig.ImageOptions.SvgImage");
            chkQuoteConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            chkQuoteConfig.Location = new System.Drawing.Point(119, 5);
            chkQuoteConfig.MaximumSize = new System.Drawing.Size(400, 0);
            chkQuoteConfig.MinimumSize = new System.Drawing.Size(0, 32);
            chkQuoteConfig.Name = "chkQuoteConfig";
            chkQuoteConfig.Size = new System.Drawing.Size(400, 32);
            chkQuoteConfig.StyleController = layoutControlEmailButtons;
            chkQuoteConfig.TabIndex = 4;
            chkQuoteConfig.Text = "Configure";
            chkQuoteConfig.CheckedChanged += chkQuoteConfig_CheckedChanged;
            // 
            // layoutGroupEmailButtons
            // 
            layoutGroupEmailButtons.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupEmailButtons.GroupBordersVisible = false;
            layoutGroupEmailButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItembtnQuote, emptySpaceItem2, layoutItembtnPO, layoutItemBtnInvoice, emptySpaceItem4 });
            layoutGroupEmailButtons.Name = "Root";
            layoutGroupEmailButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupEmailButtons.Size = new System.Drawing.Size(652, 907);
            layoutGroupEmailButtons.TextVisible = false;
            // 
            // layoutItembtnQuote
            // 
            layoutItembtnQuote.Control = chkQuoteConfig;
            layoutItembtnQuote.Location = new System.Drawing.Point(0, 0);
            layoutItembtnQuote.Name = "layoutItembtnQuote";
            layoutItembtnQuote.Size = new System.Drawing.Size(518, 36);
            layoutItembtnQuote.Text = "Quote Emails";
            layoutItembtnQuote.TextSize = new System.Drawing.Size(102, 19);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.AllowHotTrack = false;
            emptySpaceItem2.Location = new System.Drawing.Point(0, 108);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(518, 793);
            emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItembtnPO
            // 
            layoutItembtnPO.Control = chkPOConfig;
            layoutItembtnPO.Location = new System.Drawing.Point(0, 36);
            layoutItembtnPO.Name = "layoutItembtnPO";
            layoutItembtnPO.Size = new System.Drawing.Size(518, 36);
            layoutItembtnPO.Text = "PO Emails";
            layoutItembtnPO.TextSize = new System.Drawing.Size(102, 19);
            // 
            // layoutItemBtnInvoice
            // 
            layoutItemBtnInvoice.Control = chkInvoiceConfig;
            layoutItemBtnInvoice.Location = new System.Drawing.Point(0, 72);
            layoutItemBtnInvoice.Name = "layoutItemBtnInvoice";
            layoutItemBtnInvoice.Size = new System.Drawing.Size(518, 36);
            layoutItemBtnInvoice.Text = "Invoice Emails";
            layoutItemBtnInvoice.TextSize = new System.Drawing.Size(102, 19);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.AllowHotTrack = false;
            emptySpaceItem4.Location = new System.Drawing.Point(518, 0);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(128, 901);
            emptySpaceItem4.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlConfigDetails
            // 
            layoutControlConfigDetails.Controls.Add(pnlEmailConfigDetails);
            layoutControlConfigDetails.Controls.Add(btnClear);
            layoutControlConfigDetails.Controls.Add(btnSaveSettings);
            layoutControlConfigDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlConfigDetails.Location = new System.Drawing.Point(0, 0);
            layoutControlConfigDetails.Margin = new System.Windows.Forms.Padding(4);
            layoutControlConfigDetails.Name = "layoutControlConfigDetails";
            layoutControlConfigDetails.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1581, 416, 650, 400);
            layoutControlConfigDetails.Root = layoutGroupDetails;
            layoutControlConfigDetails.Size = new System.Drawing.Size(1158, 907);
            layoutControlConfigDetails.TabIndex = 0;
            layoutControlConfigDetails.Text = "layoutControl1";
            // 
            // pnlEmailConfigDetails
            // 
            pnlEmailConfigDetails.Controls.Add(layoutControlEmailDetails);
            pnlEmailConfigDetails.Location = new System.Drawing.Point(5, 33);
            pnlEmailConfigDetails.Name = "pnlEmailConfigDetails";
            pnlEmailConfigDetails.Size = new System.Drawing.Size(1148, 833);
            pnlEmailConfigDetails.TabIndex = 14;
            // 
            // layoutControlEmailDetails
            // 
            layoutControlEmailDetails.Controls.Add(cboContactType);
            layoutControlEmailDetails.Controls.Add(chkActive);
            layoutControlEmailDetails.Controls.Add(cboBCCTypes);
            layoutControlEmailDetails.Controls.Add(txtSubject);
            layoutControlEmailDetails.Controls.Add(chkAutoSend);
            layoutControlEmailDetails.Controls.Add(cboCCTypes);
            layoutControlEmailDetails.Controls.Add(cboEmailTemplate);
            layoutControlEmailDetails.Controls.Add(chkEmailSignature);
            layoutControlEmailDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlEmailDetails.Location = new System.Drawing.Point(2, 2);
            layoutControlEmailDetails.Name = "layoutControlEmailDetails";
            layoutControlEmailDetails.Root = layoutGroupEmailDetails;
            layoutControlEmailDetails.Size = new System.Drawing.Size(1144, 829);
            layoutControlEmailDetails.TabIndex = 0;
            layoutControlEmailDetails.Text = "layoutControl1";
            // 
            // cboContactType
            // 
            cboContactType.Location = new System.Drawing.Point(215, 3);
            cboContactType.Margin = new System.Windows.Forms.Padding(4);
            cboContactType.Name = "cboContactType";
            cboContactType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboContactType.Properties.NullText = "[Select a Contact Type]";
            cboContactType.Properties.PopupSizeable = true;
            cboContactType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboContactType.Size = new System.Drawing.Size(926, 26);
            cboContactType.StyleController = layoutControlEmailDetails;
            cboContactType.TabIndex = 8;
            cboContactType.DrawItem += cboContactType_DrawItem;
            cboContactType.EditValueChanged += cboContactType_EditValueChanged;
            // 
            // chkActive
            // 
            chkActive.EditValue = true;
            chkActive.Location = new System.Drawing.Point(537, 153);
            chkActive.Margin = new System.Windows.Forms.Padding(4);
            chkActive.Name = "chkActive";
            chkActive.Properties.Caption = "Active";
            chkActive.Size = new System.Drawing.Size(604, 25);
            chkActive.StyleController = layoutControlEmailDetails;
            chkActive.TabIndex = 11;
            // 
            // cboBCCTypes
            // 
            cboBCCTypes.EditValue = "";
            cboBCCTypes.Location = new System.Drawing.Point(215, 123);
            cboBCCTypes.Margin = new System.Windows.Forms.Padding(4);
            cboBCCTypes.Name = "cboBCCTypes";
            cboBCCTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboBCCTypes.Properties.NullText = "[Select a Contact Type to BCC]";
            cboBCCTypes.Properties.PopupSizeable = true;
            cboBCCTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboBCCTypes.Size = new System.Drawing.Size(926, 26);
            cboBCCTypes.StyleController = layoutControlEmailDetails;
            cboBCCTypes.TabIndex = 13;
            // 
            // txtSubject
            // 
            txtSubject.Location = new System.Drawing.Point(215, 33);
            txtSubject.Margin = new System.Windows.Forms.Padding(4);
            txtSubject.Name = "txtSubject";
            spellChecker1.SetShowSpellCheckMenu(txtSubject, true);
            txtSubject.Size = new System.Drawing.Size(926, 26);
            spellChecker1.SetSpellCheckerOptions(txtSubject, optionsSpelling2);
            txtSubject.StyleController = layoutControlEmailDetails;
            txtSubject.TabIndex = 4;
            // 
            // chkAutoSend
            // 
            chkAutoSend.Location = new System.Drawing.Point(3, 182);
            chkAutoSend.Margin = new System.Windows.Forms.Padding(4);
            chkAutoSend.Name = "chkAutoSend";
            chkAutoSend.Properties.Caption = "Automatically Send Email";
            chkAutoSend.Size = new System.Drawing.Size(1138, 25);
            chkAutoSend.StyleController = layoutControlEmailDetails;
            chkAutoSend.TabIndex = 7;
            // 
            // cboCCTypes
            // 
            cboCCTypes.EditValue = "";
            cboCCTypes.Location = new System.Drawing.Point(215, 93);
            cboCCTypes.Margin = new System.Windows.Forms.Padding(4);
            cboCCTypes.Name = "cboCCTypes";
            cboCCTypes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboCCTypes.Properties.NullText = "[Select a Contact Type to CC]";
            cboCCTypes.Properties.PopupSizeable = true;
            cboCCTypes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboCCTypes.Size = new System.Drawing.Size(926, 26);
            cboCCTypes.StyleController = layoutControlEmailDetails;
            cboCCTypes.TabIndex = 12;
            // 
            // cboEmailTemplate
            // 
            cboEmailTemplate.Location = new System.Drawing.Point(215, 63);
            cboEmailTemplate.Margin = new System.Windows.Forms.Padding(4);
            cboEmailTemplate.Name = "cboEmailTemplate";
            cboEmailTemplate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboEmailTemplate.Properties.NullText = "[Select an Email Template]";
            cboEmailTemplate.Size = new System.Drawing.Size(926, 26);
            cboEmailTemplate.StyleController = layoutControlEmailDetails;
            cboEmailTemplate.TabIndex = 5;
            // 
            // chkEmailSignature
            // 
            chkEmailSignature.Location = new System.Drawing.Point(3, 153);
            chkEmailSignature.Margin = new System.Windows.Forms.Padding(4);
            chkEmailSignature.Name = "chkEmailSignature";
            chkEmailSignature.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            chkEmailSignature.Properties.Caption = "Use Users Default Email Signature";
            chkEmailSignature.Properties.NullText = "[EditValue is null]";
            chkEmailSignature.Size = new System.Drawing.Size(530, 25);
            chkEmailSignature.StyleController = layoutControlEmailDetails;
            chkEmailSignature.TabIndex = 6;
            chkEmailSignature.ToolTip = "If not checked, the user wil be prompted to select a signature upon emailing.";
            // 
            // layoutGroupEmailDetails
            // 
            layoutGroupEmailDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupEmailDetails.GroupBordersVisible = false;
            layoutGroupEmailDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemContactType, layoutItemSubject, layoutItemEmailTemplate, layoutItemContactCC, layoutItemContactBCC, layoutItemUseDefaulltSig, layoutItemEmailActive, layoutItemAutoSendEmail, emptySpaceItem5 });
            layoutGroupEmailDetails.Name = "layoutGroupEmailDetails";
            layoutGroupEmailDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupEmailDetails.Size = new System.Drawing.Size(1144, 829);
            layoutGroupEmailDetails.TextVisible = false;
            // 
            // layoutItemContactType
            // 
            layoutItemContactType.Control = cboContactType;
            layoutItemContactType.Location = new System.Drawing.Point(0, 0);
            layoutItemContactType.Name = "layoutItemContactType";
            layoutItemContactType.Size = new System.Drawing.Size(1142, 30);
            layoutItemContactType.Text = "Select a Contact Type";
            layoutItemContactType.TextSize = new System.Drawing.Size(200, 19);
            // 
            // layoutItemSubject
            // 
            layoutItemSubject.Control = txtSubject;
            layoutItemSubject.Location = new System.Drawing.Point(0, 30);
            layoutItemSubject.Name = "layoutItemSubject";
            layoutItemSubject.Size = new System.Drawing.Size(1142, 30);
            layoutItemSubject.Text = "Email Subject";
            layoutItemSubject.TextSize = new System.Drawing.Size(200, 19);
            // 
            // layoutItemEmailTemplate
            // 
            layoutItemEmailTemplate.Control = cboEmailTemplate;
            layoutItemEmailTemplate.Location = new System.Drawing.Point(0, 60);
            layoutItemEmailTemplate.Name = "layoutItemEmailTemplate";
            layoutItemEmailTemplate.Size = new System.Drawing.Size(1142, 30);
            layoutItemEmailTemplate.Text = "Email Template";
            layoutItemEmailTemplate.TextSize = new System.Drawing.Size(200, 19);
            // 
            // layoutItemContactCC
            // 
            layoutItemContactCC.Control = cboCCTypes;
            layoutItemContactCC.Location = new System.Drawing.Point(0, 90);
            layoutItemContactCC.Name = "layoutItemContactCC";
            layoutItemContactCC.Size = new System.Drawing.Size(1142, 30);
            layoutItemContactCC.Text = "Project Contact Type to CC";
            layoutItemContactCC.TextSize = new System.Drawing.Size(200, 19);
            // 
            // layoutItemContactBCC
            // 
            layoutItemContactBCC.Control = cboBCCTypes;
            layoutItemContactBCC.Location = new System.Drawing.Point(0, 120);
            layoutItemContactBCC.Name = "layoutItemContactBCC";
            layoutItemContactBCC.Size = new System.Drawing.Size(1142, 30);
            layoutItemContactBCC.Text = "Project Contact Type to BCC";
            layoutItemContactBCC.TextSize = new System.Drawing.Size(200, 19);
            // 
            // layoutItemUseDefaulltSig
            // 
            layoutItemUseDefaulltSig.Control = chkEmailSignature;
            layoutItemUseDefaulltSig.Location = new System.Drawing.Point(0, 150);
            layoutItemUseDefaulltSig.Name = "layoutItemUseDefaulltSig";
            layoutItemUseDefaulltSig.Size = new System.Drawing.Size(534, 29);
            layoutItemUseDefaulltSig.TextSize = new System.Drawing.Size(0, 0);
            layoutItemUseDefaulltSig.TextVisible = false;
            // 
            // layoutItemEmailActive
            // 
            layoutItemEmailActive.Control = chkActive;
            layoutItemEmailActive.Location = new System.Drawing.Point(534, 150);
            layoutItemEmailActive.Name = "layoutItemEmailActive";
            layoutItemEmailActive.Size = new System.Drawing.Size(608, 29);
            layoutItemEmailActive.TextSize = new System.Drawing.Size(0, 0);
            layoutItemEmailActive.TextVisible = false;
            // 
            // layoutItemAutoSendEmail
            // 
            layoutItemAutoSendEmail.Control = chkAutoSend;
            layoutItemAutoSendEmail.Location = new System.Drawing.Point(0, 179);
            layoutItemAutoSendEmail.Name = "layoutItemAutoSendEmail";
            layoutItemAutoSendEmail.Size = new System.Drawing.Size(1142, 29);
            layoutItemAutoSendEmail.TextSize = new System.Drawing.Size(0, 0);
            layoutItemAutoSendEmail.TextVisible = false;
            layoutItemAutoSendEmail.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.AllowHotTrack = false;
            emptySpaceItem5.Location = new System.Drawing.Point(0, 208);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(1142, 619);
            emptySpaceItem5.TextSize = new System.Drawing.Size(0, 0);
            // 
            // btnClear
            // 
            btnClear.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnClear.ImageOptions.SvgImage");
            btnClear.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnClear.Location = new System.Drawing.Point(413, 870);
            btnClear.Margin = new System.Windows.Forms.Padding(4);
            btnClear.MaximumSize = new System.Drawing.Size(368, 0);
            btnClear.Name = "btnClear";
            btnClear.Size = new System.Drawing.Size(368, 32);
            btnClear.StyleController = layoutControlConfigDetails;
            btnClear.TabIndex = 10;
            btnClear.Text = "Clear";
            btnClear.Click += btnClear_Click;
            // 
            // btnSaveSettings
            // 
            btnSaveSettings.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveSettings.ImageOptions.SvgImage");
            btnSaveSettings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSaveSettings.Location = new System.Drawing.Point(785, 870);
            btnSaveSettings.Margin = new System.Windows.Forms.Padding(4);
            btnSaveSettings.MaximumSize = new System.Drawing.Size(368, 0);
            btnSaveSettings.Name = "btnSaveSettings";
            btnSaveSettings.Size = new System.Drawing.Size(368, 32);
            btnSaveSettings.StyleController = layoutControlConfigDetails;
            btnSaveSettings.TabIndex = 9;
            btnSaveSettings.Text = "Save";
            btnSaveSettings.Click += btnSaveSettings_Click;
            // 
            // layoutGroupDetails
            // 
            layoutGroupDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupDetails.GroupBordersVisible = false;
            layoutGroupDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { lblEmailTitle, layoutItemSave, layoutItemClear, emptySpaceItem6, layoutItemEmailPanel });
            layoutGroupDetails.Name = "Root";
            layoutGroupDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupDetails.Size = new System.Drawing.Size(1158, 907);
            layoutGroupDetails.TextVisible = false;
            // 
            // lblEmailTitle
            // 
            lblEmailTitle.AllowHotTrack = false;
            lblEmailTitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            lblEmailTitle.AppearanceItemCaption.Options.UseFont = true;
            lblEmailTitle.Location = new System.Drawing.Point(0, 0);
            lblEmailTitle.Name = "lblTitle";
            lblEmailTitle.Size = new System.Drawing.Size(1152, 28);
            lblEmailTitle.Text = "Currently Being Configured:";
            lblEmailTitle.TextSize = new System.Drawing.Size(246, 24);
            // 
            // layoutItemSave
            // 
            layoutItemSave.Control = btnSaveSettings;
            layoutItemSave.Location = new System.Drawing.Point(780, 865);
            layoutItemSave.Name = "layoutItemSave";
            layoutItemSave.Size = new System.Drawing.Size(372, 36);
            layoutItemSave.TextSize = new System.Drawing.Size(0, 0);
            layoutItemSave.TextVisible = false;
            // 
            // layoutItemClear
            // 
            layoutItemClear.Control = btnClear;
            layoutItemClear.Location = new System.Drawing.Point(408, 865);
            layoutItemClear.Name = "layoutItemClear";
            layoutItemClear.Size = new System.Drawing.Size(372, 36);
            layoutItemClear.TextSize = new System.Drawing.Size(0, 0);
            layoutItemClear.TextVisible = false;
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.AllowHotTrack = false;
            emptySpaceItem6.Location = new System.Drawing.Point(0, 865);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(408, 36);
            emptySpaceItem6.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItemEmailPanel
            // 
            layoutItemEmailPanel.Control = pnlEmailConfigDetails;
            layoutItemEmailPanel.Location = new System.Drawing.Point(0, 28);
            layoutItemEmailPanel.Name = "layoutItemEmailPanel";
            layoutItemEmailPanel.Size = new System.Drawing.Size(1152, 837);
            layoutItemEmailPanel.TextSize = new System.Drawing.Size(0, 0);
            layoutItemEmailPanel.TextVisible = false;
            // 
            // cboCorpDiv
            // 
            cboCorpDiv.Location = new System.Drawing.Point(148, 5);
            cboCorpDiv.Margin = new System.Windows.Forms.Padding(4);
            cboCorpDiv.MaximumSize = new System.Drawing.Size(348, 40);
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboCorpDiv.Properties.NullText = "[Select a Corporate Division]";
            cboCorpDiv.Size = new System.Drawing.Size(347, 26);
            cboCorpDiv.StyleController = layoutControlAutomationConfig;
            cboCorpDiv.TabIndex = 10;
            cboCorpDiv.EditValueChanged += cboCorpDiv_EditValueChanged;
            // 
            // layoutControlAutomationConfig
            // 
            layoutControlAutomationConfig.Controls.Add(btnHelp);
            layoutControlAutomationConfig.Controls.Add(tabControlMain);
            layoutControlAutomationConfig.Controls.Add(cboCorpDiv);
            layoutControlAutomationConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlAutomationConfig.Location = new System.Drawing.Point(0, 0);
            layoutControlAutomationConfig.Name = "layoutControlAutomationConfig";
            layoutControlAutomationConfig.Root = layoutGroupAutomationConfig;
            layoutControlAutomationConfig.Size = new System.Drawing.Size(1845, 1007);
            layoutControlAutomationConfig.TabIndex = 2;
            layoutControlAutomationConfig.Text = "layoutControl1";
            // 
            // btnHelp
            // 
            btnHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnHelp.ImageOptions.SvgImage");
            btnHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnHelp.Location = new System.Drawing.Point(1805, 5);
            btnHelp.MaximumSize = new System.Drawing.Size(35, 32);
            btnHelp.Name = "btnHelp";
            btnHelp.Size = new System.Drawing.Size(35, 32);
            btnHelp.StyleController = layoutControlAutomationConfig;
            btnHelp.TabIndex = 11;
            btnHelp.Click += btnHelp_Click;
            // 
            // tabControlMain
            // 
            tabControlMain.Location = new System.Drawing.Point(5, 51);
            tabControlMain.Name = "tabControlMain";
            tabControlMain.SelectedTabPage = tabEmails;
            tabControlMain.Size = new System.Drawing.Size(1835, 951);
            tabControlMain.TabIndex = 1;
            tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabEmails, tabSales });
            // 
            // tabEmails
            // 
            tabEmails.Controls.Add(layoutControlEmailConfig);
            tabEmails.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabEmails.ImageOptions.SvgImage");
            tabEmails.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabEmails.Name = "tabEmails";
            tabEmails.Size = new System.Drawing.Size(1833, 915);
            tabEmails.Text = "Email Automations";
            // 
            // layoutControlEmailConfig
            // 
            layoutControlEmailConfig.Controls.Add(splitEmails);
            layoutControlEmailConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlEmailConfig.Location = new System.Drawing.Point(0, 0);
            layoutControlEmailConfig.Name = "layoutControlEmailConfig";
            layoutControlEmailConfig.Root = Root;
            layoutControlEmailConfig.Size = new System.Drawing.Size(1833, 915);
            layoutControlEmailConfig.TabIndex = 0;
            layoutControlEmailConfig.Text = "layoutControl1";
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemMain });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            Root.Size = new System.Drawing.Size(1833, 915);
            Root.TextVisible = false;
            // 
            // layoutItemMain
            // 
            layoutItemMain.Control = splitEmails;
            layoutItemMain.Location = new System.Drawing.Point(0, 0);
            layoutItemMain.Name = "layoutItemMain";
            layoutItemMain.Size = new System.Drawing.Size(1829, 911);
            layoutItemMain.TextSize = new System.Drawing.Size(0, 0);
            layoutItemMain.TextVisible = false;
            // 
            // tabSales
            // 
            tabSales.Controls.Add(layoutControlSalesConfig);
            tabSales.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("tabSales.ImageOptions.SvgImage");
            tabSales.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            tabSales.Name = "tabSales";
            tabSales.Size = new System.Drawing.Size(1833, 915);
            tabSales.Text = "Sales Automations";
            // 
            // layoutControlSalesConfig
            // 
            layoutControlSalesConfig.Controls.Add(splitSales);
            layoutControlSalesConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSalesConfig.Location = new System.Drawing.Point(0, 0);
            layoutControlSalesConfig.Name = "layoutControlSalesConfig";
            layoutControlSalesConfig.Root = layoutGroupSalesConfig;
            layoutControlSalesConfig.Size = new System.Drawing.Size(1833, 915);
            layoutControlSalesConfig.TabIndex = 0;
            layoutControlSalesConfig.Text = "layoutControl1";
            // 
            // splitSales
            // 
            splitSales.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            splitSales.Location = new System.Drawing.Point(4, 4);
            splitSales.Name = "splitSales";
            // 
            // splitSales.Panel1
            // 
            splitSales.Panel1.Controls.Add(layoutControlSalesButtons);
            splitSales.Panel1.Text = "Panel1";
            // 
            // splitSales.Panel2
            // 
            splitSales.Panel2.Controls.Add(layoutControlSalesDetails);
            splitSales.Panel2.Text = "Panel2";
            splitSales.Size = new System.Drawing.Size(1825, 907);
            splitSales.SplitterPosition = 688;
            splitSales.TabIndex = 16;
            // 
            // layoutControlSalesButtons
            // 
            layoutControlSalesButtons.Controls.Add(chkConfigureCommGoals);
            layoutControlSalesButtons.Controls.Add(chkSalesTeamsConfig);
            layoutControlSalesButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSalesButtons.Location = new System.Drawing.Point(0, 0);
            layoutControlSalesButtons.Name = "layoutControlSalesButtons";
            layoutControlSalesButtons.Root = layoutGroupSalesButtons;
            layoutControlSalesButtons.Size = new System.Drawing.Size(688, 907);
            layoutControlSalesButtons.TabIndex = 0;
            layoutControlSalesButtons.Text = "layoutControl1";
            // 
            // chkConfigureCommGoals
            // 
            chkConfigureCommGoals.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkConfigureCommGoals.ImageOptions.SvgImage");
            chkConfigureCommGoals.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            chkConfigureCommGoals.Location = new System.Drawing.Point(159, 41);
            chkConfigureCommGoals.MaximumSize = new System.Drawing.Size(348, 32);
            chkConfigureCommGoals.MinimumSize = new System.Drawing.Size(0, 32);
            chkConfigureCommGoals.Name = "chkConfigureCommGoals";
            chkConfigureCommGoals.Size = new System.Drawing.Size(348, 32);
            chkConfigureCommGoals.StyleController = layoutControlSalesButtons;
            chkConfigureCommGoals.TabIndex = 12;
            chkConfigureCommGoals.Text = "Configure";
            chkConfigureCommGoals.CheckedChanged += chkConfigureCommGoals_CheckedChanged;
            // 
            // chkSalesTeamsConfig
            // 
            chkSalesTeamsConfig.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("chkSalesTeamsConfig.ImageOptions.SvgImage");
            chkSalesTeamsConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            chkSalesTeamsConfig.Location = new System.Drawing.Point(159, 5);
            chkSalesTeamsConfig.MaximumSize = new System.Drawing.Size(348, 32);
            chkSalesTeamsConfig.MinimumSize = new System.Drawing.Size(0, 32);
            chkSalesTeamsConfig.Name = "chkSalesTeamsConfig";
            chkSalesTeamsConfig.Size = new System.Drawing.Size(348, 32);
            chkSalesTeamsConfig.StyleController = layoutControlSalesButtons;
            chkSalesTeamsConfig.TabIndex = 11;
            chkSalesTeamsConfig.Text = "Configure";
            chkSalesTeamsConfig.CheckedChanged += chkSalesTeamsConfig_CheckedChanged;
            // 
            // layoutGroupSalesButtons
            // 
            layoutGroupSalesButtons.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSalesButtons.GroupBordersVisible = false;
            layoutGroupSalesButtons.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItembtnTeamConfig, emptySpaceItem1, emptySpaceItem7, layoutItembtnConfigureCommGoals });
            layoutGroupSalesButtons.Name = "layoutGroupSalesButtons";
            layoutGroupSalesButtons.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupSalesButtons.Size = new System.Drawing.Size(688, 907);
            layoutGroupSalesButtons.TextVisible = false;
            // 
            // layoutItembtnTeamConfig
            // 
            layoutItembtnTeamConfig.Control = chkSalesTeamsConfig;
            layoutItembtnTeamConfig.Location = new System.Drawing.Point(0, 0);
            layoutItembtnTeamConfig.Name = "layoutItembtnTeamConfig";
            layoutItembtnTeamConfig.Size = new System.Drawing.Size(506, 36);
            layoutItembtnTeamConfig.Text = "Project Sales Teams";
            layoutItembtnTeamConfig.TextSize = new System.Drawing.Size(142, 19);
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new System.Drawing.Point(0, 72);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(506, 829);
            emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem7
            // 
            emptySpaceItem7.AllowHotTrack = false;
            emptySpaceItem7.Location = new System.Drawing.Point(506, 0);
            emptySpaceItem7.Name = "emptySpaceItem7";
            emptySpaceItem7.Size = new System.Drawing.Size(176, 901);
            emptySpaceItem7.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutItembtnConfigureCommGoals
            // 
            layoutItembtnConfigureCommGoals.Control = chkConfigureCommGoals;
            layoutItembtnConfigureCommGoals.Location = new System.Drawing.Point(0, 36);
            layoutItembtnConfigureCommGoals.Name = "layoutItembtnConfigureCommGoals";
            layoutItembtnConfigureCommGoals.Size = new System.Drawing.Size(506, 36);
            layoutItembtnConfigureCommGoals.Text = "Commission Goals";
            layoutItembtnConfigureCommGoals.TextSize = new System.Drawing.Size(142, 19);
            // 
            // layoutControlSalesDetails
            // 
            layoutControlSalesDetails.Controls.Add(pnlSalesTeams);
            layoutControlSalesDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSalesDetails.Location = new System.Drawing.Point(0, 0);
            layoutControlSalesDetails.Name = "layoutControlSalesDetails";
            layoutControlSalesDetails.Root = layoutGroupSalesDetails;
            layoutControlSalesDetails.Size = new System.Drawing.Size(1122, 907);
            layoutControlSalesDetails.TabIndex = 0;
            layoutControlSalesDetails.Text = "layoutControl2";
            // 
            // pnlSalesTeams
            // 
            pnlSalesTeams.Controls.Add(layoutControlTeamMembers);
            pnlSalesTeams.Location = new System.Drawing.Point(5, 33);
            pnlSalesTeams.Name = "pnlSalesTeams";
            pnlSalesTeams.Size = new System.Drawing.Size(1112, 869);
            pnlSalesTeams.TabIndex = 15;
            // 
            // layoutControlTeamMembers
            // 
            layoutControlTeamMembers.Controls.Add(cboCommGoalType);
            layoutControlTeamMembers.Controls.Add(gridCommSalesGoals);
            layoutControlTeamMembers.Controls.Add(listTeamMembers);
            layoutControlTeamMembers.Controls.Add(cboSalespeople);
            layoutControlTeamMembers.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlTeamMembers.Location = new System.Drawing.Point(2, 2);
            layoutControlTeamMembers.Name = "layoutControlTeamMembers";
            layoutControlTeamMembers.Root = layoutGroupTeamMembers;
            layoutControlTeamMembers.Size = new System.Drawing.Size(1108, 865);
            layoutControlTeamMembers.TabIndex = 0;
            layoutControlTeamMembers.Text = "layoutControl1";
            // 
            // cboCommGoalType
            // 
            cboCommGoalType.Location = new System.Drawing.Point(124, 33);
            cboCommGoalType.Name = "cboCommGoalType";
            cboCommGoalType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboCommGoalType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboCommGoalType.Size = new System.Drawing.Size(981, 26);
            cboCommGoalType.StyleController = layoutControlTeamMembers;
            cboCommGoalType.TabIndex = 7;
            cboCommGoalType.EditValueChanged += cboCommGoalType_EditValueChanged;
            // 
            // gridCommSalesGoals
            // 
            gridCommSalesGoals.Location = new System.Drawing.Point(3, 469);
            gridCommSalesGoals.MainView = viewCommSalesGoals;
            gridCommSalesGoals.Name = "gridCommSalesGoals";
            gridCommSalesGoals.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { txtCommGoalAmount, cboCommPlanPlan });
            gridCommSalesGoals.Size = new System.Drawing.Size(1102, 393);
            gridCommSalesGoals.TabIndex = 6;
            gridCommSalesGoals.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewCommSalesGoals });
            // 
            // viewCommSalesGoals
            // 
            viewCommSalesGoals.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { GoalCommPlanID, commGoalsAmount, commGoalsPlan });
            viewCommSalesGoals.GridControl = gridCommSalesGoals;
            viewCommSalesGoals.Name = "viewCommSalesGoals";
            viewCommSalesGoals.NewItemRowText = "Add a New Commission Goal";
            viewCommSalesGoals.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            viewCommSalesGoals.OptionsFind.AlwaysVisible = true;
            viewCommSalesGoals.OptionsSelection.MultiSelect = true;
            viewCommSalesGoals.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            viewCommSalesGoals.OptionsView.ShowGroupPanel = false;
            viewCommSalesGoals.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            viewCommSalesGoals.ValidateRow += viewCommSalesGoals_ValidateRow;
            viewCommSalesGoals.RowUpdated += viewCommSalesGoals_RowUpdated;
            viewCommSalesGoals.CustomColumnDisplayText += viewCommSalesGoals_CustomColumnDisplayText;
            viewCommSalesGoals.KeyDown += viewCommSalesGoals_KeyDown;
            // 
            // GoalCommPlanID
            // 
            GoalCommPlanID.Caption = "ID";
            GoalCommPlanID.FieldName = "ID";
            GoalCommPlanID.MinWidth = 30;
            GoalCommPlanID.Name = "GoalCommPlanID";
            GoalCommPlanID.Width = 112;
            // 
            // commGoalsAmount
            // 
            commGoalsAmount.Caption = "Amount";
            commGoalsAmount.ColumnEdit = txtCommGoalAmount;
            commGoalsAmount.FieldName = "Amount";
            commGoalsAmount.MinWidth = 30;
            commGoalsAmount.Name = "commGoalsAmount";
            commGoalsAmount.Visible = true;
            commGoalsAmount.VisibleIndex = 0;
            commGoalsAmount.Width = 112;
            // 
            // txtCommGoalAmount
            // 
            txtCommGoalAmount.AutoHeight = false;
            txtCommGoalAmount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            txtCommGoalAmount.MaskSettings.Set("mask", "C2");
            txtCommGoalAmount.Name = "txtCommGoalAmount";
            txtCommGoalAmount.UseMaskAsDisplayFormat = true;
            // 
            // commGoalsPlan
            // 
            commGoalsPlan.Caption = "Plan";
            commGoalsPlan.ColumnEdit = cboCommPlanPlan;
            commGoalsPlan.FieldName = "CommissionPlan";
            commGoalsPlan.MinWidth = 30;
            commGoalsPlan.Name = "commGoalsPlan";
            commGoalsPlan.Visible = true;
            commGoalsPlan.VisibleIndex = 1;
            commGoalsPlan.Width = 112;
            // 
            // cboCommPlanPlan
            // 
            cboCommPlanPlan.AutoHeight = false;
            cboCommPlanPlan.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboCommPlanPlan.Name = "cboCommPlanPlan";
            cboCommPlanPlan.NullText = "";
            // 
            // listTeamMembers
            // 
            listTeamMembers.CheckOnClick = true;
            listTeamMembers.Location = new System.Drawing.Point(3, 95);
            listTeamMembers.Name = "listTeamMembers";
            listTeamMembers.Size = new System.Drawing.Size(1102, 370);
            listTeamMembers.StyleController = layoutControlTeamMembers;
            listTeamMembers.TabIndex = 5;
            listTeamMembers.ItemCheck += listTeamMembers_ItemCheck;
            // 
            // cboSalespeople
            // 
            cboSalespeople.Location = new System.Drawing.Point(124, 3);
            cboSalespeople.Name = "cboSalespeople";
            cboSalespeople.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.DropDown) });
            cboSalespeople.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            cboSalespeople.Size = new System.Drawing.Size(981, 26);
            cboSalespeople.StyleController = layoutControlTeamMembers;
            cboSalespeople.TabIndex = 4;
            cboSalespeople.DrawItem += cboSalespeople_DrawItem;
            cboSalespeople.EditValueChanged += cboSalespeople_EditValueChanged;
            // 
            // layoutGroupTeamMembers
            // 
            layoutGroupTeamMembers.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupTeamMembers.GroupBordersVisible = false;
            layoutGroupTeamMembers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemTeamSalesperson, layoutItemTeamMembers, layoutItemCommGoalsGrid, layoutItemCommGoalType, emptySpaceItem3 });
            layoutGroupTeamMembers.Name = "layoutGroupTeamMembers";
            layoutGroupTeamMembers.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupTeamMembers.Size = new System.Drawing.Size(1108, 865);
            layoutGroupTeamMembers.TextVisible = false;
            // 
            // layoutItemTeamSalesperson
            // 
            layoutItemTeamSalesperson.Control = cboSalespeople;
            layoutItemTeamSalesperson.Location = new System.Drawing.Point(0, 0);
            layoutItemTeamSalesperson.Name = "layoutItemTeamSalesperson";
            layoutItemTeamSalesperson.Size = new System.Drawing.Size(1106, 30);
            layoutItemTeamSalesperson.Text = "Salesperson";
            layoutItemTeamSalesperson.TextSize = new System.Drawing.Size(109, 19);
            // 
            // layoutItemTeamMembers
            // 
            layoutItemTeamMembers.Control = listTeamMembers;
            layoutItemTeamMembers.Location = new System.Drawing.Point(0, 70);
            layoutItemTeamMembers.Name = "layoutItemTeamMembers";
            layoutItemTeamMembers.Size = new System.Drawing.Size(1106, 396);
            layoutItemTeamMembers.Text = "Team Members";
            layoutItemTeamMembers.TextLocation = DevExpress.Utils.Locations.Top;
            layoutItemTeamMembers.TextSize = new System.Drawing.Size(109, 19);
            // 
            // layoutItemCommGoalsGrid
            // 
            layoutItemCommGoalsGrid.Control = gridCommSalesGoals;
            layoutItemCommGoalsGrid.Location = new System.Drawing.Point(0, 466);
            layoutItemCommGoalsGrid.Name = "layoutItemCommGoalsGrid";
            layoutItemCommGoalsGrid.Size = new System.Drawing.Size(1106, 397);
            layoutItemCommGoalsGrid.TextSize = new System.Drawing.Size(0, 0);
            layoutItemCommGoalsGrid.TextVisible = false;
            // 
            // layoutItemCommGoalType
            // 
            layoutItemCommGoalType.Control = cboCommGoalType;
            layoutItemCommGoalType.Location = new System.Drawing.Point(0, 30);
            layoutItemCommGoalType.Name = "layoutItemCommGoalType";
            layoutItemCommGoalType.Size = new System.Drawing.Size(1106, 30);
            layoutItemCommGoalType.Text = "Goal Type";
            layoutItemCommGoalType.TextSize = new System.Drawing.Size(109, 19);
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.AllowHotTrack = false;
            emptySpaceItem3.Location = new System.Drawing.Point(0, 60);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(1106, 10);
            emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutGroupSalesDetails
            // 
            layoutGroupSalesDetails.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSalesDetails.GroupBordersVisible = false;
            layoutGroupSalesDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemTeamPanel, lblSalesTitle });
            layoutGroupSalesDetails.Name = "layoutGroupSalesDetails";
            layoutGroupSalesDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupSalesDetails.Size = new System.Drawing.Size(1122, 907);
            layoutGroupSalesDetails.TextVisible = false;
            // 
            // layoutItemTeamPanel
            // 
            layoutItemTeamPanel.Control = pnlSalesTeams;
            layoutItemTeamPanel.Location = new System.Drawing.Point(0, 28);
            layoutItemTeamPanel.Name = "layoutItemTeamPanel";
            layoutItemTeamPanel.Size = new System.Drawing.Size(1116, 873);
            layoutItemTeamPanel.TextSize = new System.Drawing.Size(0, 0);
            layoutItemTeamPanel.TextVisible = false;
            // 
            // lblSalesTitle
            // 
            lblSalesTitle.AllowHotTrack = false;
            lblSalesTitle.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Underline);
            lblSalesTitle.AppearanceItemCaption.Options.UseFont = true;
            lblSalesTitle.Location = new System.Drawing.Point(0, 0);
            lblSalesTitle.Name = "lblSalesTitle";
            lblSalesTitle.Size = new System.Drawing.Size(1116, 28);
            lblSalesTitle.Text = "Currently Being Configured: ";
            lblSalesTitle.TextSize = new System.Drawing.Size(252, 24);
            // 
            // layoutGroupSalesConfig
            // 
            layoutGroupSalesConfig.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupSalesConfig.GroupBordersVisible = false;
            layoutGroupSalesConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSalesSplit });
            layoutGroupSalesConfig.Name = "layoutGroupSalesConfig";
            layoutGroupSalesConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutGroupSalesConfig.Size = new System.Drawing.Size(1833, 915);
            layoutGroupSalesConfig.TextVisible = false;
            // 
            // layoutItemSalesSplit
            // 
            layoutItemSalesSplit.Control = splitSales;
            layoutItemSalesSplit.Location = new System.Drawing.Point(0, 0);
            layoutItemSalesSplit.Name = "layoutItemSalesSplit";
            layoutItemSalesSplit.Size = new System.Drawing.Size(1829, 911);
            layoutItemSalesSplit.TextSize = new System.Drawing.Size(0, 0);
            layoutItemSalesSplit.TextVisible = false;
            // 
            // layoutGroupAutomationConfig
            // 
            layoutGroupAutomationConfig.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupAutomationConfig.GroupBordersVisible = false;
            layoutGroupAutomationConfig.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemTabControl, layoutItemHelp, layoutItemCorpDiv, emptySpaceItem8, emptySpaceItem9 });
            layoutGroupAutomationConfig.Name = "layoutGroupAutomationConfig";
            layoutGroupAutomationConfig.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupAutomationConfig.Size = new System.Drawing.Size(1845, 1007);
            layoutGroupAutomationConfig.TextVisible = false;
            // 
            // layoutItemTabControl
            // 
            layoutItemTabControl.Control = tabControlMain;
            layoutItemTabControl.Location = new System.Drawing.Point(0, 46);
            layoutItemTabControl.Name = "layoutItemTabControl";
            layoutItemTabControl.Size = new System.Drawing.Size(1839, 955);
            layoutItemTabControl.TextSize = new System.Drawing.Size(0, 0);
            layoutItemTabControl.TextVisible = false;
            // 
            // layoutItemHelp
            // 
            layoutItemHelp.Control = btnHelp;
            layoutItemHelp.Location = new System.Drawing.Point(1800, 0);
            layoutItemHelp.Name = "layoutItemHelp";
            layoutItemHelp.Size = new System.Drawing.Size(39, 36);
            layoutItemHelp.TextSize = new System.Drawing.Size(0, 0);
            layoutItemHelp.TextVisible = false;
            // 
            // layoutItemCorpDiv
            // 
            layoutItemCorpDiv.Control = cboCorpDiv;
            layoutItemCorpDiv.Location = new System.Drawing.Point(0, 0);
            layoutItemCorpDiv.Name = "layoutItemCorpDiv";
            layoutItemCorpDiv.Size = new System.Drawing.Size(494, 36);
            layoutItemCorpDiv.Text = "Corporate Division";
            layoutItemCorpDiv.TextSize = new System.Drawing.Size(131, 19);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.AllowHotTrack = false;
            emptySpaceItem8.Location = new System.Drawing.Point(494, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(1306, 36);
            emptySpaceItem8.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.AllowHotTrack = false;
            emptySpaceItem9.Location = new System.Drawing.Point(0, 36);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(1839, 10);
            emptySpaceItem9.TextSize = new System.Drawing.Size(0, 0);
            // 
            // saveFlyoutPanel
            // 
            saveFlyoutPanel.AnimationRate = 60;
            saveFlyoutPanel.Controls.Add(saveFlyoutPanelControl);
            saveFlyoutPanel.Location = new System.Drawing.Point(12, 636);
            saveFlyoutPanel.Name = "saveFlyoutPanel";
            saveFlyoutPanel.Options.CloseOnOuterClick = true;
            saveFlyoutPanel.OwnerControl = this;
            saveFlyoutPanel.Size = new System.Drawing.Size(200, 41);
            saveFlyoutPanel.TabIndex = 390;
            // 
            // saveFlyoutPanelControl
            // 
            saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            saveFlyoutPanelControl.Controls.Add(layoutControlSave);
            saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            saveFlyoutPanelControl.FlyoutPanel = saveFlyoutPanel;
            saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            saveFlyoutPanelControl.Size = new System.Drawing.Size(200, 41);
            saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            layoutControlSave.Controls.Add(labelControl1);
            layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlSave.Location = new System.Drawing.Point(2, 2);
            layoutControlSave.Name = "layoutControlSave";
            layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            layoutControlSave.Root = layoutControlGroup4;
            layoutControlSave.Size = new System.Drawing.Size(196, 37);
            layoutControlSave.TabIndex = 0;
            layoutControlSave.Text = "layoutControl2";
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            labelControl1.Appearance.Options.UseFont = true;
            labelControl1.Location = new System.Drawing.Point(59, 12);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(52, 21);
            labelControl1.StyleController = layoutControlSave;
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Saved";
            // 
            // layoutControlGroup4
            // 
            layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup4.GroupBordersVisible = false;
            layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem26 });
            layoutControlGroup4.Name = "Root";
            layoutControlGroup4.Size = new System.Drawing.Size(170, 45);
            layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem26
            // 
            layoutControlItem26.ContentHorzAlignment = DevExpress.Utils.HorzAlignment.Center;
            layoutControlItem26.ContentVertAlignment = DevExpress.Utils.VertAlignment.Center;
            layoutControlItem26.Control = labelControl1;
            layoutControlItem26.Location = new System.Drawing.Point(0, 0);
            layoutControlItem26.Name = "layoutControlItem1";
            layoutControlItem26.Size = new System.Drawing.Size(150, 25);
            layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem26.TextVisible = false;
            // 
            // saveTimer
            // 
            saveTimer.Interval = 2000;
            saveTimer.Tick += saveTimer_Tick;
            // 
            // spellChecker1
            // 
            spellChecker1.Culture = new System.Globalization.CultureInfo("en-CA");
            spellChecker1.ParentContainer = null;
            spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.OnDemand;
            // 
            // AutomationConfig
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlAutomationConfig);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "AutomationConfig";
            Size = new System.Drawing.Size(1845, 1007);
            ((System.ComponentModel.ISupportInitialize)splitEmails.Panel1).EndInit();
            splitEmails.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitEmails.Panel2).EndInit();
            splitEmails.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitEmails).EndInit();
            splitEmails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlEmailButtons).EndInit();
            layoutControlEmailButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupEmailButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnQuote).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnPO).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBtnInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlConfigDetails).EndInit();
            layoutControlConfigDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlEmailConfigDetails).EndInit();
            pnlEmailConfigDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlEmailDetails).EndInit();
            layoutControlEmailDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboContactType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkActive.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBCCTypes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtSubject.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkAutoSend.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCCTypes.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboEmailTemplate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkEmailSignature.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupEmailDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSubject).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailTemplate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactCC).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemContactBCC).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUseDefaulltSig).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailActive).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAutoSendEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblEmailTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSave).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemClear).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEmailPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCorpDiv.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlAutomationConfig).EndInit();
            layoutControlAutomationConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)tabControlMain).EndInit();
            tabControlMain.ResumeLayout(false);
            tabEmails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlEmailConfig).EndInit();
            layoutControlEmailConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemMain).EndInit();
            tabSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSalesConfig).EndInit();
            layoutControlSalesConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitSales.Panel1).EndInit();
            splitSales.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitSales.Panel2).EndInit();
            splitSales.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitSales).EndInit();
            splitSales.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSalesButtons).EndInit();
            layoutControlSalesButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesButtons).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnTeamConfig).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem7).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItembtnConfigureCommGoals).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlSalesDetails).EndInit();
            layoutControlSalesDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pnlSalesTeams).EndInit();
            pnlSalesTeams.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlTeamMembers).EndInit();
            layoutControlTeamMembers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)cboCommGoalType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridCommSalesGoals).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewCommSalesGoals).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCommGoalAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboCommPlanPlan).EndInit();
            ((System.ComponentModel.ISupportInitialize)listTeamMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalespeople.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupTeamMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamSalesperson).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamMembers).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommGoalsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommGoalType).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesDetails).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTeamPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblSalesTitle).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSalesConfig).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSalesSplit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAutomationConfig).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTabControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCorpDiv).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanel).EndInit();
            saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)saveFlyoutPanelControl).EndInit();
            saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlSave).EndInit();
            layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup4).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem26).EndInit();
            ResumeLayout(false);
        }

        #endregion

        private System.Collections.Generic.List<int> userIds = new System.Collections.Generic.List<int>();
        private System.ComponentModel.BindingList<jalvoTec.BusinessObjects.EMCommissionPlanGoal> commGoals = new System.ComponentModel.BindingList<jalvoTec.BusinessObjects.EMCommissionPlanGoal>();
        private readonly System.Threading.SemaphoreSlim _salesTeamUpdateLock = new System.Threading.SemaphoreSlim(1, 1);
        private string beingEditedEmails;
        private int corpDivId;
        private int configId;
        private bool isRunning;
        private DevExpress.XtraEditors.SplitContainerControl splitEmails;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorpDiv;
        private DevExpress.XtraLayout.LayoutControl layoutControlConfigDetails;
        private DevExpress.XtraEditors.CheckEdit chkActive;
        private DevExpress.XtraEditors.SimpleButton btnClear;
        private DevExpress.XtraEditors.SimpleButton btnSaveSettings;
        private DevExpress.XtraEditors.CheckEdit chkAutoSend;
        private DevExpress.XtraEditors.LookUpEdit cboEmailTemplate;
        private DevExpress.XtraEditors.TextEdit txtSubject;
        private DevExpress.XtraEditors.ComboBoxEdit cboContactType;
        private DevExpress.XtraEditors.CheckEdit chkEmailSignature;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupDetails;
        private DevExpress.XtraLayout.SimpleLabelItem lblEmailTitle;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemClear;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlEmailConfig;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem26;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraEditors.ComboBoxEdit cboBCCTypes;
        private DevExpress.XtraEditors.ComboBoxEdit cboCCTypes;
        private DevExpress.XtraEditors.PanelControl pnlEmailConfigDetails;
        private DevExpress.XtraLayout.LayoutControl layoutControlEmailDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEmailDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmailPanel;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSubject;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmailTemplate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactCC;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContactBCC;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUseDefaulltSig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmailActive;
        private DevExpress.XtraEditors.PanelControl pnlSalesTeams;
        private DevExpress.XtraLayout.LayoutControl layoutControlTeamMembers;
        private DevExpress.XtraEditors.CheckedListBoxControl listTeamMembers;
        private DevExpress.XtraEditors.ComboBoxEdit cboSalespeople;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupTeamMembers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTeamSalesperson;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTeamMembers;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAutoSendEmail;
        private DevExpress.XtraEditors.CheckButton chkSalesTeamsConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItembtnTeamConfig;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabEmails;
        private DevExpress.XtraTab.XtraTabPage tabSales;
        private DevExpress.XtraLayout.LayoutControl layoutControlSalesConfig;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSalesConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTeamPanel;
        private DevExpress.XtraEditors.SplitContainerControl splitSales;
        private DevExpress.XtraLayout.LayoutControl layoutControlSalesButtons;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSalesButtons;
        private DevExpress.XtraLayout.LayoutControl layoutControlSalesDetails;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSalesDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesSplit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.CheckButton chkConfigureCommGoals;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutItembtnConfigureCommGoals;
        private DevExpress.XtraGrid.GridControl gridCommSalesGoals;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCommSalesGoals;
        private DevExpress.XtraGrid.Columns.GridColumn GoalCommPlanID;
        private DevExpress.XtraGrid.Columns.GridColumn commGoalsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn commGoalsPlan;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommGoalsGrid;
        private DevExpress.XtraLayout.SimpleLabelItem lblSalesTitle;
        private DevExpress.XtraLayout.LayoutControl layoutControlAutomationConfig;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAutomationConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTabControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit txtCommGoalAmount;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCommPlanPlan;
        private DevExpress.XtraEditors.ComboBoxEdit cboCommGoalType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCommGoalType;
        private DevExpress.XtraEditors.SimpleButton btnHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHelp;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem9;
        private DevExpress.XtraLayout.LayoutControl layoutControlEmailButtons;
        private DevExpress.XtraEditors.CheckButton chkInvoiceConfig;
        private DevExpress.XtraEditors.CheckButton chkPOConfig;
        private DevExpress.XtraEditors.CheckButton chkQuoteConfig;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupEmailButtons;
        private DevExpress.XtraLayout.LayoutControlItem layoutItembtnQuote;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutItembtnPO;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBtnInvoice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    }
}
