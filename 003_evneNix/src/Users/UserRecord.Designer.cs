namespace evneNix.Users
{
    partial class UserRecord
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
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling1 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserRecord));
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling2 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling3 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling4 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling5 = new DevExpress.XtraSpellChecker.OptionsSpelling();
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
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling6 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling7 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling8 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling9 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling10 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling11 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            DevExpress.XtraSpellChecker.OptionsSpelling optionsSpelling12 = new DevExpress.XtraSpellChecker.OptionsSpelling();
            this.layoutControlUserMain = new DevExpress.XtraLayout.LayoutControl();
            this.txtMainPhone = new DevExpress.XtraEditors.TextEdit();
            this.timeZoneEdit1 = new DevExpress.XtraScheduler.UI.TimeZoneEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyRights = new DevExpress.XtraBars.BarButtonItem();
            this.btnDisable = new DevExpress.XtraBars.BarButtonItem();
            this.btnEnable = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveOFDA = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangeUserType = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageDefault = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbongPageOFDA = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.chkUseMFA = new DevExpress.XtraEditors.CheckEdit();
            this.tabControlMain = new DevExpress.XtraTab.XtraTabControl();
            this.tabAppRights = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateControlAppRights = new evneNix.Grid_Template.GridTemplateControl();
            this.gridControlUserAppRights = new DevExpress.XtraGrid.GridControl();
            this.viewUserApplicationRights = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRightsID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colApplicationRight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGranted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkGranted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabManagerConfig = new DevExpress.XtraTab.XtraTabPage();
            this.gridTemplateControlManagerRights = new evneNix.Grid_Template.GridTemplateControl();
            this.gridUserManagerRights = new DevExpress.XtraGrid.GridControl();
            this.viewUserManagerRights = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colManagerSalesperson = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colManagerManage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkManage = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colManagerRecSalesAlerts = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSalesAlerts = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colManagerPerformActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkPerformActions = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colShowOpenActions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkOpenActions = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tabOFDA = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlOFDA = new DevExpress.XtraLayout.LayoutControl();
            this.txtMillerKnollQuoteUser = new DevExpress.XtraEditors.TextEdit();
            this.txtIxrelinUser = new DevExpress.XtraEditors.TextEdit();
            this.txtMillerKnollUser = new DevExpress.XtraEditors.TextEdit();
            this.txtCALBENEXUser = new DevExpress.XtraEditors.TextEdit();
            this.txtCALBENEXPass = new DevExpress.XtraEditors.ButtonEdit();
            this.txtIxrelinPass = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMillerKnollQuotePass = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMillerKnollPass = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutGroupOFDA = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupCALBENEX = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCALBENEXUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCALBENEXPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupHermanMiller = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemHermanMillerUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHermanMillerPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupIxrelin = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIxrelinUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemIxrelinPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupHermanMillerQuote = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemHermanMillerQuoteUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemHermanMillerQuotePassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.chkShowOnEvents = new DevExpress.XtraEditors.CheckEdit();
            this.cboChangePasswordDays = new DevExpress.XtraEditors.LookUpEdit();
            this.chkPasswordChangeDays = new DevExpress.XtraEditors.CheckEdit();
            this.cboRightProfile = new DevExpress.XtraEditors.LookUpEdit();
            this.dtLogOut = new DevExpress.XtraEditors.TimeEdit();
            this.dtLogin = new DevExpress.XtraEditors.TimeEdit();
            this.txtUserID = new DevExpress.XtraEditors.TextEdit();
            this.txtPhone = new DevExpress.XtraEditors.TextEdit();
            this.txtGreeting = new DevExpress.XtraEditors.MemoEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtFullName = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtUserType = new DevExpress.XtraEditors.TextEdit();
            this.cboCarrier = new DevExpress.XtraEditors.LookUpEdit();
            this.cboDocSecurity = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutItemGreeting = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemUserType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFullName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCarrier = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUserID = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDocSecurity = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLogin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLogout = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemRightsProfile = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemChangePass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPasswordDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEventsCal = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemTabControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMainPhone = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.pnlMainLayout = new DevExpress.XtraEditors.PanelControl();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.lblControlSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.saveTimer = new System.Windows.Forms.Timer(this.components);
            this.spellChecker1 = new DevExpress.XtraSpellChecker.SpellChecker(this.components);
            this.dxValidationProvider1 = new DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserMain)).BeginInit();
            this.layoutControlUserMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMainPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMFA.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).BeginInit();
            this.tabControlMain.SuspendLayout();
            this.tabAppRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAppRights.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAppRights.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAppRights.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlAppRights.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlAppRights.SplitContainer.SuspendLayout();
            this.gridTemplateControlAppRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserAppRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserApplicationRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGranted)).BeginInit();
            this.tabManagerConfig.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlManagerRights.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlManagerRights.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlManagerRights.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateControlManagerRights.SplitContainer.Panel2.SuspendLayout();
            this.gridTemplateControlManagerRights.SplitContainer.SuspendLayout();
            this.gridTemplateControlManagerRights.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserManagerRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserManagerRights)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesAlerts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformActions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenActions)).BeginInit();
            this.tabOFDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOFDA)).BeginInit();
            this.layoutControlOFDA.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollQuoteUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIxrelinUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBENEXUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBENEXPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIxrelinPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollQuotePass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollPass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOFDA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCALBENEX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCALBENEXUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCALBENEXPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHermanMiller)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIxrelin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIxrelinUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIxrelinPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHermanMillerQuote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerQuoteUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerQuotePassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChangePasswordDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPasswordChangeDays.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRightProfile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogOut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGreeting.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrier.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocSecurity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGreeting)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFullName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCarrier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocSecurity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRightsProfile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChangePass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPasswordDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventsCal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTabControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMainPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainLayout)).BeginInit();
            this.pnlMainLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlUserMain
            // 
            this.layoutControlUserMain.Controls.Add(this.txtMainPhone);
            this.layoutControlUserMain.Controls.Add(this.timeZoneEdit1);
            this.layoutControlUserMain.Controls.Add(this.chkUseMFA);
            this.layoutControlUserMain.Controls.Add(this.tabControlMain);
            this.layoutControlUserMain.Controls.Add(this.chkShowOnEvents);
            this.layoutControlUserMain.Controls.Add(this.cboChangePasswordDays);
            this.layoutControlUserMain.Controls.Add(this.chkPasswordChangeDays);
            this.layoutControlUserMain.Controls.Add(this.cboRightProfile);
            this.layoutControlUserMain.Controls.Add(this.dtLogOut);
            this.layoutControlUserMain.Controls.Add(this.dtLogin);
            this.layoutControlUserMain.Controls.Add(this.txtUserID);
            this.layoutControlUserMain.Controls.Add(this.txtPhone);
            this.layoutControlUserMain.Controls.Add(this.txtGreeting);
            this.layoutControlUserMain.Controls.Add(this.txtEmail);
            this.layoutControlUserMain.Controls.Add(this.txtFullName);
            this.layoutControlUserMain.Controls.Add(this.txtUserName);
            this.layoutControlUserMain.Controls.Add(this.txtUserType);
            this.layoutControlUserMain.Controls.Add(this.cboCarrier);
            this.layoutControlUserMain.Controls.Add(this.cboDocSecurity);
            this.layoutControlUserMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlUserMain.HiddenItems.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGreeting});
            this.layoutControlUserMain.Location = new System.Drawing.Point(2, 2);
            this.layoutControlUserMain.Margin = new System.Windows.Forms.Padding(5);
            this.layoutControlUserMain.Name = "layoutControlUserMain";
            this.layoutControlUserMain.Root = this.layoutGroupMain;
            this.layoutControlUserMain.Size = new System.Drawing.Size(1757, 823);
            this.layoutControlUserMain.TabIndex = 0;
            this.layoutControlUserMain.Text = "layoutControl1";
            // 
            // txtMainPhone
            // 
            this.txtMainPhone.Location = new System.Drawing.Point(161, 292);
            this.txtMainPhone.Margin = new System.Windows.Forms.Padding(5);
            this.txtMainPhone.Name = "txtMainPhone";
            this.txtMainPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtMainPhone.Properties.MaskSettings.Set("mask", "(000) 000-0000");
            this.txtMainPhone.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtMainPhone.Properties.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtMainPhone, true);
            this.txtMainPhone.Size = new System.Drawing.Size(546, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtMainPhone, optionsSpelling1);
            this.txtMainPhone.StyleController = this.layoutControlUserMain;
            this.txtMainPhone.TabIndex = 30;
            // 
            // timeZoneEdit1
            // 
            this.timeZoneEdit1.Location = new System.Drawing.Point(1239, 154);
            this.timeZoneEdit1.Margin = new System.Windows.Forms.Padding(4);
            this.timeZoneEdit1.MenuManager = this.ribbonControl1;
            this.timeZoneEdit1.Name = "timeZoneEdit1";
            this.timeZoneEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeZoneEdit1.Size = new System.Drawing.Size(502, 40);
            this.timeZoneEdit1.StyleController = this.layoutControlUserMain;
            this.timeZoneEdit1.TabIndex = 29;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSave,
            this.btnChangePassword,
            this.btnApplyRights,
            this.btnDisable,
            this.btnEnable,
            this.btnSaveOFDA,
            this.btnChangeUserType});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.Margin = new System.Windows.Forms.Padding(5);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.OptionsMenuMinWidth = 495;
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPageDefault});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Hide;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1761, 219);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Caption = "Change Password";
            this.btnChangePassword.Id = 2;
            this.btnChangePassword.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnChangePassword.ImageOptions.SvgImage")));
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangePassword_ItemClick);
            // 
            // btnApplyRights
            // 
            this.btnApplyRights.Caption = "Apply Rights Profile";
            this.btnApplyRights.Id = 3;
            this.btnApplyRights.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyRights.ImageOptions.SvgImage")));
            this.btnApplyRights.Name = "btnApplyRights";
            this.btnApplyRights.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyRights_ItemClick);
            // 
            // btnDisable
            // 
            this.btnDisable.Caption = "Disable ";
            this.btnDisable.Id = 4;
            this.btnDisable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDisable.ImageOptions.SvgImage")));
            this.btnDisable.Name = "btnDisable";
            this.btnDisable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDisable_ItemClick);
            // 
            // btnEnable
            // 
            this.btnEnable.Caption = "Re-Enable";
            this.btnEnable.Id = 5;
            this.btnEnable.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnEnable.ImageOptions.SvgImage")));
            this.btnEnable.Name = "btnEnable";
            this.btnEnable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnable_ItemClick);
            // 
            // btnSaveOFDA
            // 
            this.btnSaveOFDA.Caption = "Save OFDA Settings";
            this.btnSaveOFDA.Id = 6;
            this.btnSaveOFDA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveOFDA.ImageOptions.SvgImage")));
            this.btnSaveOFDA.Name = "btnSaveOFDA";
            this.btnSaveOFDA.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSaveOFDA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveOFDA_ItemClick);
            // 
            // btnChangeUserType
            // 
            this.btnChangeUserType.Caption = "Change User Type";
            this.btnChangeUserType.Id = 7;
            this.btnChangeUserType.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnChangeUserType.ImageOptions.SvgImage")));
            this.btnChangeUserType.Name = "btnChangeUserType";
            this.btnChangeUserType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangeUserType_ItemClick);
            // 
            // ribbonPageDefault
            // 
            this.ribbonPageDefault.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageMain,
            this.ribbongPageOFDA});
            this.ribbonPageDefault.Name = "ribbonPageDefault";
            this.ribbonPageDefault.Text = "ribbonPage1";
            // 
            // ribbonPageMain
            // 
            this.ribbonPageMain.ItemLinks.Add(this.btnSave);
            this.ribbonPageMain.ItemLinks.Add(this.btnChangePassword);
            this.ribbonPageMain.ItemLinks.Add(this.btnApplyRights);
            this.ribbonPageMain.ItemLinks.Add(this.btnDisable);
            this.ribbonPageMain.ItemLinks.Add(this.btnEnable);
            this.ribbonPageMain.ItemLinks.Add(this.btnChangeUserType);
            this.ribbonPageMain.Name = "ribbonPageMain";
            // 
            // ribbongPageOFDA
            // 
            this.ribbongPageOFDA.ItemLinks.Add(this.btnSaveOFDA);
            this.ribbongPageOFDA.Name = "ribbongPageOFDA";
            this.ribbongPageOFDA.Text = "OFDA Settings";
            this.ribbongPageOFDA.Visible = false;
            // 
            // chkUseMFA
            // 
            this.chkUseMFA.Location = new System.Drawing.Point(1094, 329);
            this.chkUseMFA.Margin = new System.Windows.Forms.Padding(5);
            this.chkUseMFA.MenuManager = this.ribbonControl1;
            this.chkUseMFA.Name = "chkUseMFA";
            this.chkUseMFA.Properties.Caption = "Enable MFA";
            this.chkUseMFA.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkUseMFA.Size = new System.Drawing.Size(359, 31);
            this.chkUseMFA.StyleController = this.layoutControlUserMain;
            this.chkUseMFA.TabIndex = 27;
            // 
            // tabControlMain
            // 
            this.tabControlMain.Location = new System.Drawing.Point(16, 376);
            this.tabControlMain.Margin = new System.Windows.Forms.Padding(5);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedTabPage = this.tabAppRights;
            this.tabControlMain.Size = new System.Drawing.Size(1725, 431);
            this.tabControlMain.TabIndex = 26;
            this.tabControlMain.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAppRights,
            this.tabManagerConfig,
            this.tabOFDA});
            this.tabControlMain.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControlMain_SelectedPageChanged);
            // 
            // tabAppRights
            // 
            this.tabAppRights.Controls.Add(this.gridTemplateControlAppRights);
            this.tabAppRights.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabAppRights.ImageOptions.SvgImage")));
            this.tabAppRights.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabAppRights.Margin = new System.Windows.Forms.Padding(5);
            this.tabAppRights.Name = "tabAppRights";
            this.tabAppRights.Size = new System.Drawing.Size(1723, 387);
            this.tabAppRights.Text = "Application Rights";
            // 
            // gridTemplateControlAppRights
            // 
            this.gridTemplateControlAppRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlAppRights.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlAppRights.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlAppRights.Name = "gridTemplateControlAppRights";
            this.gridTemplateControlAppRights.Size = new System.Drawing.Size(1723, 387);
            // 
            // gridTemplateControlAppRights.SplitContainer
            // 
            this.gridTemplateControlAppRights.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlAppRights.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlAppRights.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlAppRights.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlAppRights.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlAppRights.SplitContainer.Panel1
            // 
            this.gridTemplateControlAppRights.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControlAppRights.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlAppRights.SplitContainer.Panel2
            // 
            this.gridTemplateControlAppRights.SplitContainer.Panel2.Controls.Add(this.gridControlUserAppRights);
            this.gridTemplateControlAppRights.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlAppRights.SplitContainer.Size = new System.Drawing.Size(1723, 387);
            this.gridTemplateControlAppRights.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlAppRights.SplitContainer.TabIndex = 1;
            this.gridTemplateControlAppRights.TabIndex = 0;
            // 
            // gridControlUserAppRights
            // 
            this.gridControlUserAppRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlUserAppRights.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            this.gridControlUserAppRights.Location = new System.Drawing.Point(0, 0);
            this.gridControlUserAppRights.MainView = this.viewUserApplicationRights;
            this.gridControlUserAppRights.Margin = new System.Windows.Forms.Padding(5);
            this.gridControlUserAppRights.Name = "gridControlUserAppRights";
            this.gridControlUserAppRights.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkGranted});
            this.gridControlUserAppRights.Size = new System.Drawing.Size(1321, 387);
            this.gridControlUserAppRights.TabIndex = 0;
            this.gridControlUserAppRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUserApplicationRights});
            // 
            // viewUserApplicationRights
            // 
            this.viewUserApplicationRights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRightsID,
            this.colApplicationRight,
            this.colDescription,
            this.colCategory,
            this.colGranted});
            this.viewUserApplicationRights.DetailHeight = 512;
            this.viewUserApplicationRights.GridControl = this.gridControlUserAppRights;
            this.viewUserApplicationRights.GroupCount = 1;
            this.viewUserApplicationRights.GroupFormat = "[#image]{1} {2}";
            this.viewUserApplicationRights.Name = "viewUserApplicationRights";
            this.viewUserApplicationRights.OptionsBehavior.AutoExpandAllGroups = true;
            this.viewUserApplicationRights.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewUserApplicationRights.OptionsFind.AlwaysVisible = true;
            this.viewUserApplicationRights.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewUserApplicationRights.OptionsView.ShowGroupPanel = false;
            this.viewUserApplicationRights.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCategory, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.viewUserApplicationRights.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewUserApplicationRights_CellValueChanged);
            // 
            // colRightsID
            // 
            this.colRightsID.Caption = "ID";
            this.colRightsID.FieldName = "ApplicationRightId";
            this.colRightsID.MinWidth = 30;
            this.colRightsID.Name = "colRightsID";
            this.colRightsID.OptionsColumn.ReadOnly = true;
            this.colRightsID.Visible = true;
            this.colRightsID.VisibleIndex = 3;
            this.colRightsID.Width = 53;
            // 
            // colApplicationRight
            // 
            this.colApplicationRight.Caption = "Application Right";
            this.colApplicationRight.FieldName = "AppRight.ApplicationRight";
            this.colApplicationRight.MinWidth = 30;
            this.colApplicationRight.Name = "colApplicationRight";
            this.colApplicationRight.OptionsColumn.ReadOnly = true;
            this.colApplicationRight.Visible = true;
            this.colApplicationRight.VisibleIndex = 1;
            this.colApplicationRight.Width = 273;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Description";
            this.colDescription.FieldName = "AppRight.Description";
            this.colDescription.MinWidth = 30;
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            this.colDescription.Width = 681;
            // 
            // colCategory
            // 
            this.colCategory.Caption = "Category";
            this.colCategory.FieldName = "AppRight.Category";
            this.colCategory.MinWidth = 30;
            this.colCategory.Name = "colCategory";
            this.colCategory.OptionsColumn.ReadOnly = true;
            this.colCategory.Visible = true;
            this.colCategory.VisibleIndex = 3;
            this.colCategory.Width = 112;
            // 
            // colGranted
            // 
            this.colGranted.Caption = "Granted";
            this.colGranted.ColumnEdit = this.chkGranted;
            this.colGranted.FieldName = "Granted";
            this.colGranted.MinWidth = 30;
            this.colGranted.Name = "colGranted";
            this.colGranted.Visible = true;
            this.colGranted.VisibleIndex = 0;
            this.colGranted.Width = 72;
            // 
            // chkGranted
            // 
            this.chkGranted.AutoHeight = false;
            this.chkGranted.Name = "chkGranted";
            this.chkGranted.ValueChecked = ((short)(1));
            this.chkGranted.ValueUnchecked = ((short)(0));
            // 
            // tabManagerConfig
            // 
            this.tabManagerConfig.Controls.Add(this.gridTemplateControlManagerRights);
            this.tabManagerConfig.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabManagerConfig.ImageOptions.SvgImage")));
            this.tabManagerConfig.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabManagerConfig.Margin = new System.Windows.Forms.Padding(5);
            this.tabManagerConfig.Name = "tabManagerConfig";
            this.tabManagerConfig.Size = new System.Drawing.Size(1723, 387);
            this.tabManagerConfig.Text = "Salesperson / Manager / Action Item Config";
            // 
            // gridTemplateControlManagerRights
            // 
            this.gridTemplateControlManagerRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlManagerRights.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlManagerRights.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlManagerRights.Name = "gridTemplateControlManagerRights";
            this.gridTemplateControlManagerRights.Size = new System.Drawing.Size(1723, 387);
            // 
            // gridTemplateControlManagerRights.SplitContainer
            // 
            this.gridTemplateControlManagerRights.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateControlManagerRights.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateControlManagerRights.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateControlManagerRights.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            this.gridTemplateControlManagerRights.SplitContainer.Name = "SplitContainer";
            // 
            // gridTemplateControlManagerRights.SplitContainer.Panel1
            // 
            this.gridTemplateControlManagerRights.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.gridTemplateControlManagerRights.SplitContainer.Panel1.Text = "Panel1";
            // 
            // gridTemplateControlManagerRights.SplitContainer.Panel2
            // 
            this.gridTemplateControlManagerRights.SplitContainer.Panel2.Controls.Add(this.gridUserManagerRights);
            this.gridTemplateControlManagerRights.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateControlManagerRights.SplitContainer.Size = new System.Drawing.Size(1723, 387);
            this.gridTemplateControlManagerRights.SplitContainer.SplitterPosition = 378;
            this.gridTemplateControlManagerRights.SplitContainer.TabIndex = 1;
            this.gridTemplateControlManagerRights.TabIndex = 0;
            // 
            // gridUserManagerRights
            // 
            this.gridUserManagerRights.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridUserManagerRights.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(5);
            this.gridUserManagerRights.Location = new System.Drawing.Point(0, 0);
            this.gridUserManagerRights.MainView = this.viewUserManagerRights;
            this.gridUserManagerRights.Margin = new System.Windows.Forms.Padding(5);
            this.gridUserManagerRights.Name = "gridUserManagerRights";
            this.gridUserManagerRights.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkManage,
            this.chkSalesAlerts,
            this.chkPerformActions,
            this.chkOpenActions});
            this.gridUserManagerRights.Size = new System.Drawing.Size(1321, 387);
            this.gridUserManagerRights.TabIndex = 0;
            this.gridUserManagerRights.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewUserManagerRights});
            // 
            // viewUserManagerRights
            // 
            this.viewUserManagerRights.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colManagerSalesperson,
            this.colManagerManage,
            this.colManagerRecSalesAlerts,
            this.colManagerPerformActions,
            this.colShowOpenActions});
            this.viewUserManagerRights.DetailHeight = 512;
            this.viewUserManagerRights.GridControl = this.gridUserManagerRights;
            this.viewUserManagerRights.Name = "viewUserManagerRights";
            this.viewUserManagerRights.OptionsEditForm.PopupEditFormWidth = 1200;
            this.viewUserManagerRights.OptionsFind.AlwaysVisible = true;
            this.viewUserManagerRights.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Search;
            this.viewUserManagerRights.OptionsView.ShowGroupPanel = false;
            this.viewUserManagerRights.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewUserManagerRights_CellValueChanged);
            // 
            // colManagerSalesperson
            // 
            this.colManagerSalesperson.Caption = "Salesperson";
            this.colManagerSalesperson.FieldName = "Salesperson";
            this.colManagerSalesperson.MinWidth = 30;
            this.colManagerSalesperson.Name = "colManagerSalesperson";
            this.colManagerSalesperson.OptionsColumn.ReadOnly = true;
            this.colManagerSalesperson.Visible = true;
            this.colManagerSalesperson.VisibleIndex = 0;
            this.colManagerSalesperson.Width = 112;
            // 
            // colManagerManage
            // 
            this.colManagerManage.Caption = "Manage";
            this.colManagerManage.ColumnEdit = this.chkManage;
            this.colManagerManage.FieldName = "Manage";
            this.colManagerManage.MinWidth = 30;
            this.colManagerManage.Name = "colManagerManage";
            this.colManagerManage.Visible = true;
            this.colManagerManage.VisibleIndex = 1;
            this.colManagerManage.Width = 112;
            // 
            // chkManage
            // 
            this.chkManage.AutoHeight = false;
            this.chkManage.Name = "chkManage";
            this.chkManage.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkManage.ValueChecked = ((short)(1));
            this.chkManage.ValueUnchecked = ((short)(0));
            // 
            // colManagerRecSalesAlerts
            // 
            this.colManagerRecSalesAlerts.Caption = "Rec Sales Alerts";
            this.colManagerRecSalesAlerts.ColumnEdit = this.chkSalesAlerts;
            this.colManagerRecSalesAlerts.FieldName = "RecSalesAlerts";
            this.colManagerRecSalesAlerts.MinWidth = 30;
            this.colManagerRecSalesAlerts.Name = "colManagerRecSalesAlerts";
            this.colManagerRecSalesAlerts.Visible = true;
            this.colManagerRecSalesAlerts.VisibleIndex = 2;
            this.colManagerRecSalesAlerts.Width = 112;
            // 
            // chkSalesAlerts
            // 
            this.chkSalesAlerts.AutoHeight = false;
            this.chkSalesAlerts.Name = "chkSalesAlerts";
            this.chkSalesAlerts.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkSalesAlerts.ValueChecked = ((short)(1));
            this.chkSalesAlerts.ValueUnchecked = ((short)(0));
            // 
            // colManagerPerformActions
            // 
            this.colManagerPerformActions.Caption = "Perform Action For";
            this.colManagerPerformActions.ColumnEdit = this.chkPerformActions;
            this.colManagerPerformActions.FieldName = "PerformActions";
            this.colManagerPerformActions.MinWidth = 30;
            this.colManagerPerformActions.Name = "colManagerPerformActions";
            this.colManagerPerformActions.Visible = true;
            this.colManagerPerformActions.VisibleIndex = 3;
            this.colManagerPerformActions.Width = 112;
            // 
            // chkPerformActions
            // 
            this.chkPerformActions.AutoHeight = false;
            this.chkPerformActions.Name = "chkPerformActions";
            this.chkPerformActions.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkPerformActions.ValueChecked = ((short)(1));
            this.chkPerformActions.ValueUnchecked = ((short)(0));
            // 
            // colShowOpenActions
            // 
            this.colShowOpenActions.Caption = "Show Open Actions";
            this.colShowOpenActions.ColumnEdit = this.chkOpenActions;
            this.colShowOpenActions.FieldName = "OpenActions";
            this.colShowOpenActions.MinWidth = 30;
            this.colShowOpenActions.Name = "colShowOpenActions";
            this.colShowOpenActions.Visible = true;
            this.colShowOpenActions.VisibleIndex = 4;
            this.colShowOpenActions.Width = 112;
            // 
            // chkOpenActions
            // 
            this.chkOpenActions.AutoHeight = false;
            this.chkOpenActions.Name = "chkOpenActions";
            this.chkOpenActions.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.chkOpenActions.ValueChecked = ((short)(1));
            this.chkOpenActions.ValueUnchecked = ((short)(0));
            // 
            // tabOFDA
            // 
            this.tabOFDA.Controls.Add(this.layoutControlOFDA);
            this.tabOFDA.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("tabOFDA.ImageOptions.SvgImage")));
            this.tabOFDA.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.tabOFDA.Margin = new System.Windows.Forms.Padding(5);
            this.tabOFDA.Name = "tabOFDA";
            this.tabOFDA.Size = new System.Drawing.Size(1723, 387);
            this.tabOFDA.Text = "OFDA Web Service Settings";
            // 
            // layoutControlOFDA
            // 
            this.layoutControlOFDA.Controls.Add(this.txtMillerKnollQuoteUser);
            this.layoutControlOFDA.Controls.Add(this.txtIxrelinUser);
            this.layoutControlOFDA.Controls.Add(this.txtMillerKnollUser);
            this.layoutControlOFDA.Controls.Add(this.txtCALBENEXUser);
            this.layoutControlOFDA.Controls.Add(this.txtCALBENEXPass);
            this.layoutControlOFDA.Controls.Add(this.txtIxrelinPass);
            this.layoutControlOFDA.Controls.Add(this.txtMillerKnollQuotePass);
            this.layoutControlOFDA.Controls.Add(this.txtMillerKnollPass);
            this.layoutControlOFDA.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlOFDA.Location = new System.Drawing.Point(0, 0);
            this.layoutControlOFDA.Margin = new System.Windows.Forms.Padding(5);
            this.layoutControlOFDA.Name = "layoutControlOFDA";
            this.layoutControlOFDA.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1518, 436, 650, 400);
            this.layoutControlOFDA.Root = this.layoutGroupOFDA;
            this.layoutControlOFDA.Size = new System.Drawing.Size(1723, 387);
            this.layoutControlOFDA.TabIndex = 0;
            this.layoutControlOFDA.Text = "layoutControl1";
            // 
            // txtMillerKnollQuoteUser
            // 
            this.txtMillerKnollQuoteUser.Location = new System.Drawing.Point(973, 238);
            this.txtMillerKnollQuoteUser.Margin = new System.Windows.Forms.Padding(5);
            this.txtMillerKnollQuoteUser.MenuManager = this.ribbonControl1;
            this.txtMillerKnollQuoteUser.Name = "txtMillerKnollQuoteUser";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtMillerKnollQuoteUser, true);
            this.txtMillerKnollQuoteUser.Size = new System.Drawing.Size(718, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtMillerKnollQuoteUser, optionsSpelling2);
            this.txtMillerKnollQuoteUser.StyleController = this.layoutControlOFDA;
            this.txtMillerKnollQuoteUser.TabIndex = 10;
            // 
            // txtIxrelinUser
            // 
            this.txtIxrelinUser.Location = new System.Drawing.Point(126, 238);
            this.txtIxrelinUser.Margin = new System.Windows.Forms.Padding(5);
            this.txtIxrelinUser.MenuManager = this.ribbonControl1;
            this.txtIxrelinUser.Name = "txtIxrelinUser";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtIxrelinUser, true);
            this.txtIxrelinUser.Size = new System.Drawing.Size(715, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtIxrelinUser, optionsSpelling3);
            this.txtIxrelinUser.StyleController = this.layoutControlOFDA;
            this.txtIxrelinUser.TabIndex = 8;
            // 
            // txtMillerKnollUser
            // 
            this.txtMillerKnollUser.Location = new System.Drawing.Point(971, 73);
            this.txtMillerKnollUser.Margin = new System.Windows.Forms.Padding(5);
            this.txtMillerKnollUser.MenuManager = this.ribbonControl1;
            this.txtMillerKnollUser.Name = "txtMillerKnollUser";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtMillerKnollUser, true);
            this.txtMillerKnollUser.Size = new System.Drawing.Size(720, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtMillerKnollUser, optionsSpelling4);
            this.txtMillerKnollUser.StyleController = this.layoutControlOFDA;
            this.txtMillerKnollUser.TabIndex = 5;
            // 
            // txtCALBENEXUser
            // 
            this.txtCALBENEXUser.Location = new System.Drawing.Point(126, 73);
            this.txtCALBENEXUser.Margin = new System.Windows.Forms.Padding(5);
            this.txtCALBENEXUser.MenuManager = this.ribbonControl1;
            this.txtCALBENEXUser.Name = "txtCALBENEXUser";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtCALBENEXUser, true);
            this.txtCALBENEXUser.Size = new System.Drawing.Size(713, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtCALBENEXUser, optionsSpelling5);
            this.txtCALBENEXUser.StyleController = this.layoutControlOFDA;
            this.txtCALBENEXUser.TabIndex = 4;
            // 
            // txtCALBENEXPass
            // 
            this.txtCALBENEXPass.Location = new System.Drawing.Point(126, 119);
            this.txtCALBENEXPass.Margin = new System.Windows.Forms.Padding(5);
            this.txtCALBENEXPass.MenuManager = this.ribbonControl1;
            this.txtCALBENEXPass.Name = "txtCALBENEXPass";
            editorButtonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions1.SvgImage")));
            editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(15, 15);
            this.txtCALBENEXPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtCALBENEXPass.Properties.PasswordChar = '*';
            this.txtCALBENEXPass.Size = new System.Drawing.Size(713, 40);
            this.txtCALBENEXPass.StyleController = this.layoutControlOFDA;
            this.txtCALBENEXPass.TabIndex = 6;
            this.txtCALBENEXPass.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtCALBENEXPass_ButtonClick);
            // 
            // txtIxrelinPass
            // 
            this.txtIxrelinPass.Location = new System.Drawing.Point(126, 284);
            this.txtIxrelinPass.Margin = new System.Windows.Forms.Padding(5);
            this.txtIxrelinPass.MenuManager = this.ribbonControl1;
            this.txtIxrelinPass.Name = "txtIxrelinPass";
            editorButtonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions2.SvgImage")));
            editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(15, 15);
            this.txtIxrelinPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtIxrelinPass.Properties.PasswordChar = '*';
            this.txtIxrelinPass.Size = new System.Drawing.Size(715, 40);
            this.txtIxrelinPass.StyleController = this.layoutControlOFDA;
            this.txtIxrelinPass.TabIndex = 9;
            this.txtIxrelinPass.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtIxrelinPass_ButtonClick);
            // 
            // txtMillerKnollQuotePass
            // 
            this.txtMillerKnollQuotePass.Location = new System.Drawing.Point(973, 284);
            this.txtMillerKnollQuotePass.Margin = new System.Windows.Forms.Padding(5);
            this.txtMillerKnollQuotePass.MenuManager = this.ribbonControl1;
            this.txtMillerKnollQuotePass.Name = "txtMillerKnollQuotePass";
            editorButtonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions3.SvgImage")));
            editorButtonImageOptions3.SvgImageSize = new System.Drawing.Size(15, 15);
            this.txtMillerKnollQuotePass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtMillerKnollQuotePass.Properties.PasswordChar = '*';
            this.txtMillerKnollQuotePass.Size = new System.Drawing.Size(718, 40);
            this.txtMillerKnollQuotePass.StyleController = this.layoutControlOFDA;
            this.txtMillerKnollQuotePass.TabIndex = 11;
            this.txtMillerKnollQuotePass.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMillerKnollQuotePass_ButtonClick);
            // 
            // txtMillerKnollPass
            // 
            this.txtMillerKnollPass.Location = new System.Drawing.Point(971, 119);
            this.txtMillerKnollPass.Margin = new System.Windows.Forms.Padding(5);
            this.txtMillerKnollPass.MenuManager = this.ribbonControl1;
            this.txtMillerKnollPass.Name = "txtMillerKnollPass";
            editorButtonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("editorButtonImageOptions4.SvgImage")));
            editorButtonImageOptions4.SvgImageSize = new System.Drawing.Size(15, 15);
            this.txtMillerKnollPass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.txtMillerKnollPass.Properties.PasswordChar = '*';
            this.txtMillerKnollPass.Size = new System.Drawing.Size(720, 40);
            this.txtMillerKnollPass.StyleController = this.layoutControlOFDA;
            this.txtMillerKnollPass.TabIndex = 7;
            this.txtMillerKnollPass.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtMillerKnollPass_ButtonClick);
            // 
            // layoutGroupOFDA
            // 
            this.layoutGroupOFDA.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupOFDA.GroupBordersVisible = false;
            this.layoutGroupOFDA.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupCALBENEX,
            this.layoutGroupHermanMiller,
            this.layoutGroupIxrelin,
            this.layoutGroupHermanMillerQuote,
            this.emptySpaceItem6});
            this.layoutGroupOFDA.Name = "Root";
            this.layoutGroupOFDA.Size = new System.Drawing.Size(1723, 387);
            this.layoutGroupOFDA.TextVisible = false;
            // 
            // layoutGroupCALBENEX
            // 
            this.layoutGroupCALBENEX.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCALBENEXUserName,
            this.layoutItemCALBENEXPassword});
            this.layoutGroupCALBENEX.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupCALBENEX.Name = "layoutGroupCALBENEX";
            this.layoutGroupCALBENEX.Size = new System.Drawing.Size(845, 165);
            this.layoutGroupCALBENEX.Text = "CALBENEX Username / Password";
            // 
            // layoutItemCALBENEXUserName
            // 
            this.layoutItemCALBENEXUserName.Control = this.txtCALBENEXUser;
            this.layoutItemCALBENEXUserName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCALBENEXUserName.Name = "layoutItemCALBENEXUserName";
            this.layoutItemCALBENEXUserName.Size = new System.Drawing.Size(813, 46);
            this.layoutItemCALBENEXUserName.Text = "User Name";
            this.layoutItemCALBENEXUserName.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutItemCALBENEXPassword
            // 
            this.layoutItemCALBENEXPassword.Control = this.txtCALBENEXPass;
            this.layoutItemCALBENEXPassword.Location = new System.Drawing.Point(0, 46);
            this.layoutItemCALBENEXPassword.Name = "layoutItemCALBENEXPassword";
            this.layoutItemCALBENEXPassword.Size = new System.Drawing.Size(813, 46);
            this.layoutItemCALBENEXPassword.Text = "Password";
            this.layoutItemCALBENEXPassword.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutGroupHermanMiller
            // 
            this.layoutGroupHermanMiller.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemHermanMillerUserName,
            this.layoutItemHermanMillerPassword});
            this.layoutGroupHermanMiller.Location = new System.Drawing.Point(845, 0);
            this.layoutGroupHermanMiller.Name = "layoutGroupHermanMiller";
            this.layoutGroupHermanMiller.Size = new System.Drawing.Size(852, 165);
            this.layoutGroupHermanMiller.Text = "Miller Knoll Username / Password";
            // 
            // layoutItemHermanMillerUserName
            // 
            this.layoutItemHermanMillerUserName.Control = this.txtMillerKnollUser;
            this.layoutItemHermanMillerUserName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemHermanMillerUserName.Name = "layoutItemHermanMillerUserName";
            this.layoutItemHermanMillerUserName.Size = new System.Drawing.Size(820, 46);
            this.layoutItemHermanMillerUserName.Text = "User Name";
            this.layoutItemHermanMillerUserName.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutItemHermanMillerPassword
            // 
            this.layoutItemHermanMillerPassword.Control = this.txtMillerKnollPass;
            this.layoutItemHermanMillerPassword.Location = new System.Drawing.Point(0, 46);
            this.layoutItemHermanMillerPassword.Name = "layoutItemHermanMillerPassword";
            this.layoutItemHermanMillerPassword.Size = new System.Drawing.Size(820, 46);
            this.layoutItemHermanMillerPassword.Text = "Password";
            this.layoutItemHermanMillerPassword.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutGroupIxrelin
            // 
            this.layoutGroupIxrelin.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIxrelinUserName,
            this.layoutItemIxrelinPassword});
            this.layoutGroupIxrelin.Location = new System.Drawing.Point(0, 165);
            this.layoutGroupIxrelin.Name = "layoutGroupIxrelin";
            this.layoutGroupIxrelin.Size = new System.Drawing.Size(847, 165);
            this.layoutGroupIxrelin.Text = "Ixrelin Username / Password";
            // 
            // layoutItemIxrelinUserName
            // 
            this.layoutItemIxrelinUserName.Control = this.txtIxrelinUser;
            this.layoutItemIxrelinUserName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemIxrelinUserName.Name = "layoutItemIxrelinUserName";
            this.layoutItemIxrelinUserName.Size = new System.Drawing.Size(815, 46);
            this.layoutItemIxrelinUserName.Text = "User Name";
            this.layoutItemIxrelinUserName.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutItemIxrelinPassword
            // 
            this.layoutItemIxrelinPassword.Control = this.txtIxrelinPass;
            this.layoutItemIxrelinPassword.Location = new System.Drawing.Point(0, 46);
            this.layoutItemIxrelinPassword.Name = "layoutItemIxrelinPassword";
            this.layoutItemIxrelinPassword.Size = new System.Drawing.Size(815, 46);
            this.layoutItemIxrelinPassword.Text = "Password";
            this.layoutItemIxrelinPassword.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutGroupHermanMillerQuote
            // 
            this.layoutGroupHermanMillerQuote.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemHermanMillerQuoteUserName,
            this.layoutItemHermanMillerQuotePassword});
            this.layoutGroupHermanMillerQuote.Location = new System.Drawing.Point(847, 165);
            this.layoutGroupHermanMillerQuote.Name = "layoutGroupHermanMillerQuote";
            this.layoutGroupHermanMillerQuote.Size = new System.Drawing.Size(850, 165);
            this.layoutGroupHermanMillerQuote.Text = "Miller Knoll Quote Tool Username / Password";
            // 
            // layoutItemHermanMillerQuoteUserName
            // 
            this.layoutItemHermanMillerQuoteUserName.Control = this.txtMillerKnollQuoteUser;
            this.layoutItemHermanMillerQuoteUserName.Location = new System.Drawing.Point(0, 0);
            this.layoutItemHermanMillerQuoteUserName.Name = "layoutItemHermanMillerQuoteUserName";
            this.layoutItemHermanMillerQuoteUserName.Size = new System.Drawing.Size(818, 46);
            this.layoutItemHermanMillerQuoteUserName.Text = "User Name";
            this.layoutItemHermanMillerQuoteUserName.TextSize = new System.Drawing.Size(78, 19);
            // 
            // layoutItemHermanMillerQuotePassword
            // 
            this.layoutItemHermanMillerQuotePassword.Control = this.txtMillerKnollQuotePass;
            this.layoutItemHermanMillerQuotePassword.Location = new System.Drawing.Point(0, 46);
            this.layoutItemHermanMillerQuotePassword.Name = "layoutItemHermanMillerQuotePassword";
            this.layoutItemHermanMillerQuotePassword.Size = new System.Drawing.Size(818, 46);
            this.layoutItemHermanMillerQuotePassword.Text = "Password";
            this.layoutItemHermanMillerQuotePassword.TextSize = new System.Drawing.Size(78, 19);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(0, 330);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(1697, 31);
            // 
            // chkShowOnEvents
            // 
            this.chkShowOnEvents.Location = new System.Drawing.Point(1094, 292);
            this.chkShowOnEvents.Margin = new System.Windows.Forms.Padding(5);
            this.chkShowOnEvents.Name = "chkShowOnEvents";
            this.chkShowOnEvents.Properties.Caption = "Show on Events Calendar";
            this.chkShowOnEvents.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkShowOnEvents.Size = new System.Drawing.Size(359, 31);
            this.chkShowOnEvents.StyleController = this.layoutControlUserMain;
            this.chkShowOnEvents.TabIndex = 22;
            // 
            // cboChangePasswordDays
            // 
            this.cboChangePasswordDays.Location = new System.Drawing.Point(1555, 246);
            this.cboChangePasswordDays.Margin = new System.Windows.Forms.Padding(5);
            this.cboChangePasswordDays.Name = "cboChangePasswordDays";
            this.cboChangePasswordDays.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.True;
            this.cboChangePasswordDays.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboChangePasswordDays.Properties.NullText = "Never";
            this.cboChangePasswordDays.Size = new System.Drawing.Size(186, 40);
            this.cboChangePasswordDays.StyleController = this.layoutControlUserMain;
            this.cboChangePasswordDays.TabIndex = 21;
            // 
            // chkPasswordChangeDays
            // 
            this.chkPasswordChangeDays.Location = new System.Drawing.Point(1094, 246);
            this.chkPasswordChangeDays.Margin = new System.Windows.Forms.Padding(5);
            this.chkPasswordChangeDays.Name = "chkPasswordChangeDays";
            this.chkPasswordChangeDays.Properties.Caption = "Change Password Every x Days";
            this.chkPasswordChangeDays.Properties.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.chkPasswordChangeDays.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.chkPasswordChangeDays.Size = new System.Drawing.Size(359, 31);
            this.chkPasswordChangeDays.StyleController = this.layoutControlUserMain;
            this.chkPasswordChangeDays.TabIndex = 20;
            // 
            // cboRightProfile
            // 
            this.cboRightProfile.Location = new System.Drawing.Point(1239, 200);
            this.cboRightProfile.Margin = new System.Windows.Forms.Padding(5);
            this.cboRightProfile.Name = "cboRightProfile";
            this.cboRightProfile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboRightProfile.Properties.NullText = "";
            this.cboRightProfile.Size = new System.Drawing.Size(502, 40);
            this.cboRightProfile.StyleController = this.layoutControlUserMain;
            this.cboRightProfile.TabIndex = 19;
            // 
            // dtLogOut
            // 
            this.dtLogOut.EditValue = new System.DateTime(9999, 12, 31, 23, 59, 59, 0);
            this.dtLogOut.Location = new System.Drawing.Point(1555, 108);
            this.dtLogOut.Margin = new System.Windows.Forms.Padding(5);
            this.dtLogOut.Name = "dtLogOut";
            this.dtLogOut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLogOut.Size = new System.Drawing.Size(186, 40);
            this.dtLogOut.StyleController = this.layoutControlUserMain;
            this.dtLogOut.TabIndex = 18;
            // 
            // dtLogin
            // 
            this.dtLogin.EditValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.dtLogin.Location = new System.Drawing.Point(1239, 108);
            this.dtLogin.Margin = new System.Windows.Forms.Padding(5);
            this.dtLogin.Name = "dtLogin";
            this.dtLogin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtLogin.Size = new System.Drawing.Size(214, 40);
            this.dtLogin.StyleController = this.layoutControlUserMain;
            this.dtLogin.TabIndex = 17;
            // 
            // txtUserID
            // 
            this.txtUserID.Location = new System.Drawing.Point(1239, 16);
            this.txtUserID.Margin = new System.Windows.Forms.Padding(5);
            this.txtUserID.Name = "txtUserID";
            this.txtUserID.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtUserID, true);
            this.txtUserID.Size = new System.Drawing.Size(502, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtUserID, optionsSpelling6);
            this.txtUserID.StyleController = this.layoutControlUserMain;
            this.txtUserID.TabIndex = 15;
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(161, 200);
            this.txtPhone.Margin = new System.Windows.Forms.Padding(5);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.SimpleMaskManager));
            this.txtPhone.Properties.MaskSettings.Set("mask", "(000) 000-0000");
            this.txtPhone.Properties.MaskSettings.Set("saveLiterals", false);
            this.txtPhone.Properties.UseMaskAsDisplayFormat = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtPhone, true);
            this.txtPhone.Size = new System.Drawing.Size(546, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtPhone, optionsSpelling7);
            this.txtPhone.StyleController = this.layoutControlUserMain;
            this.txtPhone.TabIndex = 12;
            // 
            // txtGreeting
            // 
            this.txtGreeting.Location = new System.Drawing.Point(168, 228);
            this.txtGreeting.Margin = new System.Windows.Forms.Padding(5);
            this.txtGreeting.Name = "txtGreeting";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtGreeting, true);
            this.txtGreeting.Size = new System.Drawing.Size(456, 102);
            this.spellChecker1.SetSpellCheckerOptions(this.txtGreeting, optionsSpelling8);
            this.txtGreeting.StyleController = this.layoutControlUserMain;
            this.txtGreeting.TabIndex = 11;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(161, 154);
            this.txtEmail.Margin = new System.Windows.Forms.Padding(5);
            this.txtEmail.Name = "txtEmail";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtEmail, true);
            this.txtEmail.Size = new System.Drawing.Size(546, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtEmail, optionsSpelling9);
            this.txtEmail.StyleController = this.layoutControlUserMain;
            this.txtEmail.TabIndex = 10;
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // txtFullName
            // 
            this.txtFullName.Location = new System.Drawing.Point(161, 62);
            this.txtFullName.Margin = new System.Windows.Forms.Padding(5);
            this.txtFullName.Name = "txtFullName";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtFullName, true);
            this.txtFullName.Size = new System.Drawing.Size(546, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtFullName, optionsSpelling10);
            this.txtFullName.StyleController = this.layoutControlUserMain;
            this.txtFullName.TabIndex = 7;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(161, 108);
            this.txtUserName.Margin = new System.Windows.Forms.Padding(5);
            this.txtUserName.Name = "txtUserName";
            this.spellChecker1.SetShowSpellCheckMenu(this.txtUserName, true);
            this.txtUserName.Size = new System.Drawing.Size(546, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtUserName, optionsSpelling11);
            this.txtUserName.StyleController = this.layoutControlUserMain;
            this.txtUserName.TabIndex = 6;
            // 
            // txtUserType
            // 
            this.txtUserType.Location = new System.Drawing.Point(161, 16);
            this.txtUserType.Margin = new System.Windows.Forms.Padding(5);
            this.txtUserType.Name = "txtUserType";
            this.txtUserType.Properties.ReadOnly = true;
            this.spellChecker1.SetShowSpellCheckMenu(this.txtUserType, true);
            this.txtUserType.Size = new System.Drawing.Size(546, 40);
            this.spellChecker1.SetSpellCheckerOptions(this.txtUserType, optionsSpelling12);
            this.txtUserType.StyleController = this.layoutControlUserMain;
            this.txtUserType.TabIndex = 4;
            // 
            // cboCarrier
            // 
            this.cboCarrier.Location = new System.Drawing.Point(161, 246);
            this.cboCarrier.Margin = new System.Windows.Forms.Padding(5);
            this.cboCarrier.Name = "cboCarrier";
            this.cboCarrier.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCarrier.Properties.NullText = "";
            this.cboCarrier.Properties.PopupSizeable = false;
            this.cboCarrier.Size = new System.Drawing.Size(546, 40);
            this.cboCarrier.StyleController = this.layoutControlUserMain;
            this.cboCarrier.TabIndex = 13;
            // 
            // cboDocSecurity
            // 
            this.cboDocSecurity.Location = new System.Drawing.Point(1239, 62);
            this.cboDocSecurity.Margin = new System.Windows.Forms.Padding(5);
            this.cboDocSecurity.Name = "cboDocSecurity";
            this.cboDocSecurity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboDocSecurity.Size = new System.Drawing.Size(502, 40);
            this.cboDocSecurity.StyleController = this.layoutControlUserMain;
            this.cboDocSecurity.TabIndex = 16;
            // 
            // layoutItemGreeting
            // 
            this.layoutItemGreeting.Control = this.txtGreeting;
            this.layoutItemGreeting.Location = new System.Drawing.Point(0, 144);
            this.layoutItemGreeting.Name = "layoutItemGreeting";
            this.layoutItemGreeting.Size = new System.Drawing.Size(408, 74);
            this.layoutItemGreeting.Text = "Default Greeting";
            this.layoutItemGreeting.TextSize = new System.Drawing.Size(75, 30);
            // 
            // layoutGroupMain
            // 
            this.layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMain.GroupBordersVisible = false;
            this.layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemUserType,
            this.layoutItemFullName,
            this.layoutItemUserName,
            this.layoutItemEmail,
            this.layoutItemPhone,
            this.layoutItemCarrier,
            this.layoutItemUserID,
            this.layoutItemDocSecurity,
            this.layoutItemLogin,
            this.layoutItemLogout,
            this.layoutItemRightsProfile,
            this.layoutItemChangePass,
            this.layoutItemPasswordDays,
            this.layoutItemEventsCal,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.layoutItemTabControl,
            this.emptySpaceItem5,
            this.emptySpaceItem2,
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutItemMainPhone});
            this.layoutGroupMain.Name = "layoutGroupMain";
            this.layoutGroupMain.Size = new System.Drawing.Size(1757, 823);
            this.layoutGroupMain.TextVisible = false;
            // 
            // layoutItemUserType
            // 
            this.layoutItemUserType.Control = this.txtUserType;
            this.layoutItemUserType.CustomizationFormText = "layoutItemUserType";
            this.layoutItemUserType.Location = new System.Drawing.Point(0, 0);
            this.layoutItemUserType.Name = "layoutItemUserType";
            this.layoutItemUserType.Size = new System.Drawing.Size(697, 46);
            this.layoutItemUserType.Text = "User Type";
            this.layoutItemUserType.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemFullName
            // 
            this.layoutItemFullName.Control = this.txtFullName;
            this.layoutItemFullName.CustomizationFormText = "layoutItemUserName";
            this.layoutItemFullName.Location = new System.Drawing.Point(0, 46);
            this.layoutItemFullName.Name = "layoutItemFullName";
            this.layoutItemFullName.Size = new System.Drawing.Size(697, 46);
            this.layoutItemFullName.Text = "Full Name";
            this.layoutItemFullName.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemUserName
            // 
            this.layoutItemUserName.Control = this.txtUserName;
            this.layoutItemUserName.CustomizationFormText = "layoutItem";
            this.layoutItemUserName.Location = new System.Drawing.Point(0, 92);
            this.layoutItemUserName.Name = "layoutItemUserName";
            this.layoutItemUserName.Size = new System.Drawing.Size(697, 46);
            this.layoutItemUserName.Text = "User Name";
            this.layoutItemUserName.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemEmail
            // 
            this.layoutItemEmail.Control = this.txtEmail;
            this.layoutItemEmail.Location = new System.Drawing.Point(0, 138);
            this.layoutItemEmail.Name = "layoutItemEmail";
            this.layoutItemEmail.Size = new System.Drawing.Size(697, 46);
            this.layoutItemEmail.Text = "Email";
            this.layoutItemEmail.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemPhone
            // 
            this.layoutItemPhone.Control = this.txtPhone;
            this.layoutItemPhone.Location = new System.Drawing.Point(0, 184);
            this.layoutItemPhone.Name = "layoutItemPhone";
            this.layoutItemPhone.Size = new System.Drawing.Size(697, 46);
            this.layoutItemPhone.Text = "Mobile Phone #";
            this.layoutItemPhone.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemCarrier
            // 
            this.layoutItemCarrier.Control = this.cboCarrier;
            this.layoutItemCarrier.Location = new System.Drawing.Point(0, 230);
            this.layoutItemCarrier.Name = "layoutItemCarrier";
            this.layoutItemCarrier.Size = new System.Drawing.Size(697, 46);
            this.layoutItemCarrier.Text = "Carrier";
            this.layoutItemCarrier.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemUserID
            // 
            this.layoutItemUserID.Control = this.txtUserID;
            this.layoutItemUserID.Location = new System.Drawing.Point(1078, 0);
            this.layoutItemUserID.Name = "layoutItemUserID";
            this.layoutItemUserID.Size = new System.Drawing.Size(653, 46);
            this.layoutItemUserID.Text = "User ID";
            this.layoutItemUserID.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemDocSecurity
            // 
            this.layoutItemDocSecurity.Control = this.cboDocSecurity;
            this.layoutItemDocSecurity.Location = new System.Drawing.Point(1078, 46);
            this.layoutItemDocSecurity.Name = "layoutItemDocSecurity";
            this.layoutItemDocSecurity.Size = new System.Drawing.Size(653, 46);
            this.layoutItemDocSecurity.Text = "Doc Security Level";
            this.layoutItemDocSecurity.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemLogin
            // 
            this.layoutItemLogin.Control = this.dtLogin;
            this.layoutItemLogin.Location = new System.Drawing.Point(1078, 92);
            this.layoutItemLogin.Name = "layoutItemLogin";
            this.layoutItemLogin.Size = new System.Drawing.Size(365, 46);
            this.layoutItemLogin.Text = "Login Between";
            this.layoutItemLogin.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemLogout
            // 
            this.layoutItemLogout.Control = this.dtLogOut;
            this.layoutItemLogout.Location = new System.Drawing.Point(1539, 92);
            this.layoutItemLogout.Name = "layoutItemLogout";
            this.layoutItemLogout.Size = new System.Drawing.Size(192, 46);
            this.layoutItemLogout.TextVisible = false;
            // 
            // layoutItemRightsProfile
            // 
            this.layoutItemRightsProfile.Control = this.cboRightProfile;
            this.layoutItemRightsProfile.Location = new System.Drawing.Point(1078, 184);
            this.layoutItemRightsProfile.Name = "layoutItemRightsProfile";
            this.layoutItemRightsProfile.Size = new System.Drawing.Size(653, 46);
            this.layoutItemRightsProfile.Text = "Rights Profile";
            this.layoutItemRightsProfile.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemChangePass
            // 
            this.layoutItemChangePass.Control = this.chkPasswordChangeDays;
            this.layoutItemChangePass.CustomizationFormText = "layoutItemChangePass";
            this.layoutItemChangePass.Location = new System.Drawing.Point(1078, 230);
            this.layoutItemChangePass.Name = "layoutItemChangePass";
            this.layoutItemChangePass.Size = new System.Drawing.Size(365, 46);
            this.layoutItemChangePass.Text = "Change Password Every x Days";
            this.layoutItemChangePass.TextVisible = false;
            // 
            // layoutItemPasswordDays
            // 
            this.layoutItemPasswordDays.Control = this.cboChangePasswordDays;
            this.layoutItemPasswordDays.Location = new System.Drawing.Point(1539, 230);
            this.layoutItemPasswordDays.Name = "layoutItemPasswordDays";
            this.layoutItemPasswordDays.Size = new System.Drawing.Size(192, 46);
            this.layoutItemPasswordDays.TextVisible = false;
            // 
            // layoutItemEventsCal
            // 
            this.layoutItemEventsCal.Control = this.chkShowOnEvents;
            this.layoutItemEventsCal.Location = new System.Drawing.Point(1078, 276);
            this.layoutItemEventsCal.Name = "layoutItemEventsCal";
            this.layoutItemEventsCal.Size = new System.Drawing.Size(365, 37);
            this.layoutItemEventsCal.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(1078, 350);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(653, 10);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(1443, 92);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(96, 46);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(1443, 230);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(96, 46);
            // 
            // layoutItemTabControl
            // 
            this.layoutItemTabControl.Control = this.tabControlMain;
            this.layoutItemTabControl.Location = new System.Drawing.Point(0, 360);
            this.layoutItemTabControl.Name = "layoutItemTabControl";
            this.layoutItemTabControl.Size = new System.Drawing.Size(1731, 437);
            this.layoutItemTabControl.TextVisible = false;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(697, 0);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(381, 360);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(1443, 276);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(288, 74);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.chkUseMFA;
            this.layoutControlItem1.Location = new System.Drawing.Point(1078, 313);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(365, 37);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.timeZoneEdit1;
            this.layoutControlItem3.Location = new System.Drawing.Point(1078, 138);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(653, 46);
            this.layoutControlItem3.Text = "Time Zone";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(129, 19);
            // 
            // layoutItemMainPhone
            // 
            this.layoutItemMainPhone.Control = this.txtMainPhone;
            this.layoutItemMainPhone.Location = new System.Drawing.Point(0, 276);
            this.layoutItemMainPhone.Name = "layoutItemMainPhone";
            this.layoutItemMainPhone.Size = new System.Drawing.Size(697, 84);
            this.layoutItemMainPhone.Text = "Main Phone #";
            this.layoutItemMainPhone.TextSize = new System.Drawing.Size(129, 19);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1006, 315);
            // 
            // pnlMainLayout
            // 
            this.pnlMainLayout.Controls.Add(this.layoutControlUserMain);
            this.pnlMainLayout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMainLayout.Location = new System.Drawing.Point(0, 219);
            this.pnlMainLayout.Margin = new System.Windows.Forms.Padding(5);
            this.pnlMainLayout.Name = "pnlMainLayout";
            this.pnlMainLayout.Size = new System.Drawing.Size(1761, 827);
            this.pnlMainLayout.TabIndex = 2;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(725, 49);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(5);
            this.saveFlyoutPanel.Name = "saveFlyoutPanel";
            this.saveFlyoutPanel.Options.CloseOnOuterClick = true;
            this.saveFlyoutPanel.OptionsButtonPanel.ButtonPanelHeight = 44;
            this.saveFlyoutPanel.OwnerControl = this;
            this.saveFlyoutPanel.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanel.TabIndex = 389;
            // 
            // saveFlyoutPanelControl
            // 
            this.saveFlyoutPanelControl.Appearance.BackColor = System.Drawing.Color.LightGreen;
            this.saveFlyoutPanelControl.Appearance.Options.UseBackColor = true;
            this.saveFlyoutPanelControl.Controls.Add(this.layoutControlSave);
            this.saveFlyoutPanelControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.saveFlyoutPanelControl.FlyoutPanel = this.saveFlyoutPanel;
            this.saveFlyoutPanelControl.Location = new System.Drawing.Point(0, 0);
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(5);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 0;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.lblControlSave);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Margin = new System.Windows.Forms.Padding(5);
            this.layoutControlSave.Name = "layoutControlSave";
            this.layoutControlSave.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(695, 0, 650, 400);
            this.layoutControlSave.OptionsFocus.EnableAutoTabOrder = false;
            this.layoutControlSave.Root = this.layoutGroupSave;
            this.layoutControlSave.Size = new System.Drawing.Size(365, 66);
            this.layoutControlSave.TabIndex = 0;
            this.layoutControlSave.Text = "layoutControl2";
            // 
            // lblControlSave
            // 
            this.lblControlSave.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblControlSave.Appearance.Options.UseFont = true;
            this.lblControlSave.Location = new System.Drawing.Point(156, 22);
            this.lblControlSave.Margin = new System.Windows.Forms.Padding(5);
            this.lblControlSave.Name = "lblControlSave";
            this.lblControlSave.Size = new System.Drawing.Size(52, 21);
            this.lblControlSave.StyleController = this.layoutControlSave;
            this.lblControlSave.TabIndex = 4;
            this.lblControlSave.Text = "Saved";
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
            this.layoutItemSaveLabel.Control = this.lblControlSave;
            this.layoutItemSaveLabel.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSaveLabel.Name = "layoutItemSaveLabel";
            this.layoutItemSaveLabel.Size = new System.Drawing.Size(339, 40);
            this.layoutItemSaveLabel.TextVisible = false;
            // 
            // saveTimer
            // 
            this.saveTimer.Interval = 2000;
            this.saveTimer.Tick += new System.EventHandler(this.saveTimer_Tick);
            // 
            // spellChecker1
            // 
            this.spellChecker1.Culture = new System.Globalization.CultureInfo("en-CA");
            this.spellChecker1.ParentContainer = this;
            this.spellChecker1.SpellCheckMode = DevExpress.XtraSpellChecker.SpellCheckMode.AsYouType;
            // 
            // UserRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveFlyoutPanel);
            this.Controls.Add(this.pnlMainLayout);
            this.Controls.Add(this.ribbonControl1);
            this.Margin = new System.Windows.Forms.Padding(5);
            this.Name = "UserRecord";
            this.Size = new System.Drawing.Size(1761, 1046);
            this.Load += new System.EventHandler(this.LoadAsync);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlUserMain)).EndInit();
            this.layoutControlUserMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMainPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeZoneEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseMFA.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlMain)).EndInit();
            this.tabControlMain.ResumeLayout(false);
            this.tabAppRights.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAppRights.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAppRights.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlAppRights.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlAppRights.SplitContainer)).EndInit();
            this.gridTemplateControlAppRights.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlAppRights.ResumeLayout(false);
            this.gridTemplateControlAppRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlUserAppRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserApplicationRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGranted)).EndInit();
            this.tabManagerConfig.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlManagerRights.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlManagerRights.SplitContainer.Panel2)).EndInit();
            this.gridTemplateControlManagerRights.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateControlManagerRights.SplitContainer)).EndInit();
            this.gridTemplateControlManagerRights.SplitContainer.ResumeLayout(false);
            this.gridTemplateControlManagerRights.ResumeLayout(false);
            this.gridTemplateControlManagerRights.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUserManagerRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewUserManagerRights)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkManage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSalesAlerts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPerformActions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkOpenActions)).EndInit();
            this.tabOFDA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlOFDA)).EndInit();
            this.layoutControlOFDA.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollQuoteUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIxrelinUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBENEXUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBENEXPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIxrelinPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollQuotePass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMillerKnollPass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupOFDA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCALBENEX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCALBENEXUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCALBENEXPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHermanMiller)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIxrelin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIxrelinUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIxrelinPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupHermanMillerQuote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerQuoteUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemHermanMillerQuotePassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowOnEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboChangePasswordDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPasswordChangeDays.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRightProfile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogOut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtLogin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGreeting.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCarrier.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboDocSecurity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGreeting)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFullName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCarrier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUserID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDocSecurity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLogout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemRightsProfile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemChangePass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPasswordDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEventsCal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTabControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMainPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMainLayout)).EndInit();
            this.pnlMainLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dxValidationProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraLayout.LayoutControl layoutControlUserMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupMain;
        private DevExpress.XtraEditors.MemoEdit txtGreeting;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtFullName;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtUserType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUserType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemFullName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemGreeting;
        private DevExpress.XtraEditors.TextEdit txtPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCarrier;
        private DevExpress.XtraEditors.LookUpEdit cboCarrier;
        private DevExpress.XtraEditors.TextEdit txtUserID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUserID;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDocSecurity;
        private DevExpress.XtraEditors.TimeEdit dtLogOut;
        private DevExpress.XtraEditors.TimeEdit dtLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLogin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLogout;
        private DevExpress.XtraEditors.LookUpEdit cboRightProfile;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemRightsProfile;
        private DevExpress.XtraEditors.CheckEdit chkPasswordChangeDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemChangePass;
        private DevExpress.XtraEditors.LookUpEdit cboChangePasswordDays;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPasswordDays;
        private DevExpress.XtraEditors.CheckEdit chkShowOnEvents;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEventsCal;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraTab.XtraTabControl tabControlMain;
        private DevExpress.XtraTab.XtraTabPage tabAppRights;
        private DevExpress.XtraTab.XtraTabPage tabManagerConfig;
        private DevExpress.XtraTab.XtraTabPage tabOFDA;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateControlAppRights;
        private DevExpress.XtraGrid.GridControl gridControlUserAppRights;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUserApplicationRights;
        private evneNix.Grid_Template.GridTemplateControl gridTemplateControlManagerRights;
        private DevExpress.XtraLayout.LayoutControl layoutControlOFDA;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupOFDA;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraGrid.GridControl gridUserManagerRights;
        private DevExpress.XtraGrid.Views.Grid.GridView viewUserManagerRights;
        private DevExpress.XtraGrid.Columns.GridColumn colRightsID;
        private DevExpress.XtraGrid.Columns.GridColumn colApplicationRight;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCategory;
        private DevExpress.XtraGrid.Columns.GridColumn colGranted;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkGranted;
        private DevExpress.XtraGrid.Columns.GridColumn colManagerSalesperson;
        private DevExpress.XtraGrid.Columns.GridColumn colManagerManage;
        private DevExpress.XtraGrid.Columns.GridColumn colManagerRecSalesAlerts;
        private DevExpress.XtraGrid.Columns.GridColumn colManagerPerformActions;
        private DevExpress.XtraGrid.Columns.GridColumn colShowOpenActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkManage;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkSalesAlerts;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkPerformActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkOpenActions;
        private DevExpress.XtraEditors.ComboBoxEdit cboDocSecurity;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnChangePassword;
        private DevExpress.XtraBars.BarButtonItem btnApplyRights;
        private DevExpress.XtraBars.BarButtonItem btnDisable;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPageDefault;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageMain;
        private DevExpress.XtraEditors.PanelControl pnlMainLayout;
        private DevExpress.XtraBars.BarButtonItem btnEnable;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl lblControlSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private System.Windows.Forms.Timer saveTimer;
        private DevExpress.XtraSpellChecker.SpellChecker spellChecker1;
        private DevExpress.XtraEditors.DXErrorProvider.DXValidationProvider dxValidationProvider1;
        private DevExpress.XtraEditors.TextEdit txtMillerKnollUser;
        private DevExpress.XtraEditors.TextEdit txtCALBENEXUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCALBENEXUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHermanMillerUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCALBENEXPassword;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHermanMillerPassword;
        private DevExpress.XtraEditors.TextEdit txtMillerKnollQuoteUser;
        private DevExpress.XtraEditors.TextEdit txtIxrelinUser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupCALBENEX;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupHermanMiller;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupIxrelin;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIxrelinUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemIxrelinPassword;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupHermanMillerQuote;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHermanMillerQuoteUserName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemHermanMillerQuotePassword;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
        private DevExpress.XtraBars.BarButtonItem btnSaveOFDA;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbongPageOFDA;
        private DevExpress.XtraEditors.ButtonEdit txtCALBENEXPass;
        private DevExpress.XtraEditors.ButtonEdit txtIxrelinPass;
        private DevExpress.XtraEditors.ButtonEdit txtMillerKnollQuotePass;
        private DevExpress.XtraEditors.ButtonEdit txtMillerKnollPass;
        private DevExpress.XtraBars.BarButtonItem btnChangeUserType;
        private DevExpress.XtraEditors.CheckEdit chkUseMFA;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraScheduler.UI.TimeZoneEdit timeZoneEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit txtMainPhone;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMainPhone;
    }
}
