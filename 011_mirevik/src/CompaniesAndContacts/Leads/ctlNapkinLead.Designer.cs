namespace mirevik.CompaniesAndContacts.Leads
{
    partial class ctlNapkinLead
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlNapkinLead));
            this.rbnNapkinLead = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnConvertToLead = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlaceOnHold = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCompanyAndContact = new DevExpress.XtraBars.BarButtonItem();
            this.rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupContact = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.saveFlyoutPanel = new DevExpress.Utils.FlyoutPanel();
            this.saveFlyoutPanelControl = new DevExpress.Utils.FlyoutPanelControl();
            this.layoutControlSave = new DevExpress.XtraLayout.LayoutControl();
            this.labelSave = new DevExpress.XtraEditors.LabelControl();
            this.layoutGroupSave = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSaveLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlNapkinLead = new DevExpress.XtraLayout.LayoutControl();
            this.dtNextTouchDate = new DevExpress.XtraEditors.DateEdit();
            this.cboNextTouchType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboPriority = new DevExpress.XtraEditors.LookUpEdit();
            this.cboContact = new DevExpress.XtraEditors.LookUpEdit();
            this.txtApproxValue = new DevExpress.XtraEditors.SpinEdit();
            this.dtDecisionDate = new DevExpress.XtraEditors.DateEdit();
            this.cboProbability = new DevExpress.XtraEditors.LookUpEdit();
            this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
            this.cboMarketingCampaign = new DevExpress.XtraEditors.LookUpEdit();
            this.cboReferredBy = new DevExpress.XtraEditors.LookUpEdit();
            this.cboType = new DevExpress.XtraEditors.LookUpEdit();
            this.cboSalesperson = new DevExpress.XtraEditors.LookUpEdit();
            this.txtAdditionalInformation = new DevExpress.XtraEditors.MemoEdit();
            this.txtInterestedIn = new DevExpress.XtraEditors.MemoEdit();
            this.txtPhoneNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtEmail = new DevExpress.XtraEditors.TextEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtCompany = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupContactInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCompany = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupLeadInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDecisionDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPhoneNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalesperson = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApproxValue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemReferredBy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemStatus = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemMarketingCampaign = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProbability = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemType = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPriority = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNextTouchType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNextTouchDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupInterestedIn = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemInterestedIn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupAdditionalInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemAdditionalInformation = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.rbnNapkinLead)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).BeginInit();
            this.saveFlyoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).BeginInit();
            this.saveFlyoutPanelControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).BeginInit();
            this.layoutControlSave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNapkinLead)).BeginInit();
            this.layoutControlNapkinLead.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextTouchDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextTouchDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNextTouchType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriority.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProbability.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketingCampaign.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferredBy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalInformation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestedIn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContactInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeadInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhoneNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferredBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarketingCampaign)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProbability)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriority)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextTouchType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextTouchDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInterestedIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInterestedIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditionalInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdditionalInformation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // rbnNapkinLead
            // 
            this.rbnNapkinLead.ExpandCollapseItem.Id = 0;
            this.rbnNapkinLead.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.rbnNapkinLead.ExpandCollapseItem,
            this.btnSave,
            this.btnConvertToLead,
            this.btnPlaceOnHold,
            this.btnDelete,
            this.btnOpenContact,
            this.btnCreateContact,
            this.btnNewCompanyAndContact});
            this.rbnNapkinLead.Location = new System.Drawing.Point(0, 0);
            this.rbnNapkinLead.MaxItemId = 10;
            this.rbnNapkinLead.Name = "rbnNapkinLead";
            this.rbnNapkinLead.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rbnPageMain});
            this.rbnNapkinLead.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNapkinLead.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNapkinLead.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNapkinLead.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.rbnNapkinLead.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.rbnNapkinLead.ShowQatLocationSelector = false;
            this.rbnNapkinLead.ShowToolbarCustomizeItem = false;
            this.rbnNapkinLead.Size = new System.Drawing.Size(1554, 189);
            this.rbnNapkinLead.Toolbar.ShowCustomizeItem = false;
            this.rbnNapkinLead.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Save";
            this.btnSave.Id = 1;
            this.btnSave.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSave.ImageOptions.SvgImage")));
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnConvertToLead
            // 
            this.btnConvertToLead.Caption = "Convert to Lead";
            this.btnConvertToLead.Id = 2;
            this.btnConvertToLead.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnConvertToLead.ImageOptions.SvgImage")));
            this.btnConvertToLead.Name = "btnConvertToLead";
            this.btnConvertToLead.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConvertToLead_ItemClick);
            // 
            // btnPlaceOnHold
            // 
            this.btnPlaceOnHold.Caption = "Place on Hold";
            this.btnPlaceOnHold.Id = 3;
            this.btnPlaceOnHold.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPlaceOnHold.ImageOptions.SvgImage")));
            this.btnPlaceOnHold.Name = "btnPlaceOnHold";
            this.btnPlaceOnHold.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlaceOnHold_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Delete";
            this.btnDelete.Id = 4;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnOpenContact
            // 
            this.btnOpenContact.Caption = "Open Contact Record";
            this.btnOpenContact.Id = 5;
            this.btnOpenContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenContact.ImageOptions.SvgImage")));
            this.btnOpenContact.Name = "btnOpenContact";
            this.btnOpenContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenContact_ItemClick);
            // 
            // btnCreateContact
            // 
            this.btnCreateContact.Caption = "Create New Contact";
            this.btnCreateContact.Id = 7;
            this.btnCreateContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCreateContact.ImageOptions.SvgImage")));
            this.btnCreateContact.Name = "btnCreateContact";
            this.btnCreateContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateContact_ItemClick);
            // 
            // btnNewCompanyAndContact
            // 
            this.btnNewCompanyAndContact.Caption = "Create New Company && Contact";
            this.btnNewCompanyAndContact.Id = 9;
            this.btnNewCompanyAndContact.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNewCompanyAndContact.ImageOptions.SvgImage")));
            this.btnNewCompanyAndContact.Name = "btnNewCompanyAndContact";
            this.btnNewCompanyAndContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCompanyAndContact_ItemClick);
            // 
            // rbnPageMain
            // 
            this.rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupActions,
            this.rbnGroupContact});
            this.rbnPageMain.Name = "rbnPageMain";
            this.rbnPageMain.Text = "ribbonPage1";
            // 
            // rbnGroupActions
            // 
            this.rbnGroupActions.ItemLinks.Add(this.btnSave);
            this.rbnGroupActions.ItemLinks.Add(this.btnConvertToLead);
            this.rbnGroupActions.ItemLinks.Add(this.btnPlaceOnHold);
            this.rbnGroupActions.ItemLinks.Add(this.btnDelete);
            this.rbnGroupActions.Name = "rbnGroupActions";
            this.rbnGroupActions.Text = "Actions";
            // 
            // rbnGroupContact
            // 
            this.rbnGroupContact.ItemLinks.Add(this.btnOpenContact);
            this.rbnGroupContact.ItemLinks.Add(this.btnCreateContact);
            this.rbnGroupContact.ItemLinks.Add(this.btnNewCompanyAndContact);
            this.rbnGroupContact.Name = "rbnGroupContact";
            this.rbnGroupContact.Text = "Contact";
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.saveFlyoutPanel);
            this.pnlMain.Controls.Add(this.layoutControlNapkinLead);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 189);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1554, 724);
            this.pnlMain.TabIndex = 1;
            // 
            // saveFlyoutPanel
            // 
            this.saveFlyoutPanel.AnimationRate = 60;
            this.saveFlyoutPanel.Controls.Add(this.saveFlyoutPanelControl);
            this.saveFlyoutPanel.Location = new System.Drawing.Point(1123, 470);
            this.saveFlyoutPanel.Margin = new System.Windows.Forms.Padding(4);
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
            this.saveFlyoutPanelControl.Margin = new System.Windows.Forms.Padding(4);
            this.saveFlyoutPanelControl.Name = "saveFlyoutPanelControl";
            this.saveFlyoutPanelControl.Size = new System.Drawing.Size(369, 70);
            this.saveFlyoutPanelControl.TabIndex = 162;
            // 
            // layoutControlSave
            // 
            this.layoutControlSave.Controls.Add(this.labelSave);
            this.layoutControlSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlSave.Location = new System.Drawing.Point(2, 2);
            this.layoutControlSave.Margin = new System.Windows.Forms.Padding(4);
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
            this.labelSave.Margin = new System.Windows.Forms.Padding(4);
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
            // layoutControlNapkinLead
            // 
            this.layoutControlNapkinLead.Controls.Add(this.dtNextTouchDate);
            this.layoutControlNapkinLead.Controls.Add(this.cboNextTouchType);
            this.layoutControlNapkinLead.Controls.Add(this.cboPriority);
            this.layoutControlNapkinLead.Controls.Add(this.cboContact);
            this.layoutControlNapkinLead.Controls.Add(this.txtApproxValue);
            this.layoutControlNapkinLead.Controls.Add(this.dtDecisionDate);
            this.layoutControlNapkinLead.Controls.Add(this.cboProbability);
            this.layoutControlNapkinLead.Controls.Add(this.cboStatus);
            this.layoutControlNapkinLead.Controls.Add(this.cboMarketingCampaign);
            this.layoutControlNapkinLead.Controls.Add(this.cboReferredBy);
            this.layoutControlNapkinLead.Controls.Add(this.cboType);
            this.layoutControlNapkinLead.Controls.Add(this.cboSalesperson);
            this.layoutControlNapkinLead.Controls.Add(this.txtAdditionalInformation);
            this.layoutControlNapkinLead.Controls.Add(this.txtInterestedIn);
            this.layoutControlNapkinLead.Controls.Add(this.txtPhoneNumber);
            this.layoutControlNapkinLead.Controls.Add(this.txtEmail);
            this.layoutControlNapkinLead.Controls.Add(this.txtName);
            this.layoutControlNapkinLead.Controls.Add(this.txtCompany);
            this.layoutControlNapkinLead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlNapkinLead.Location = new System.Drawing.Point(2, 2);
            this.layoutControlNapkinLead.Name = "layoutControlNapkinLead";
            this.layoutControlNapkinLead.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1695, 750, 975, 600);
            this.layoutControlNapkinLead.Root = this.Root;
            this.layoutControlNapkinLead.Size = new System.Drawing.Size(1550, 720);
            this.layoutControlNapkinLead.TabIndex = 0;
            this.layoutControlNapkinLead.Text = "layoutControl1";
            // 
            // dtNextTouchDate
            // 
            this.dtNextTouchDate.EditValue = null;
            this.dtNextTouchDate.Location = new System.Drawing.Point(1239, 293);
            this.dtNextTouchDate.MenuManager = this.rbnNapkinLead;
            this.dtNextTouchDate.Name = "dtNextTouchDate";
            this.dtNextTouchDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextTouchDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtNextTouchDate.Size = new System.Drawing.Size(282, 32);
            this.dtNextTouchDate.StyleController = this.layoutControlNapkinLead;
            this.dtNextTouchDate.TabIndex = 21;
            // 
            // cboNextTouchType
            // 
            this.cboNextTouchType.Location = new System.Drawing.Point(1239, 255);
            this.cboNextTouchType.MenuManager = this.rbnNapkinLead;
            this.cboNextTouchType.Name = "cboNextTouchType";
            this.cboNextTouchType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNextTouchType.Properties.NullText = "";
            this.cboNextTouchType.Size = new System.Drawing.Size(282, 32);
            this.cboNextTouchType.StyleController = this.layoutControlNapkinLead;
            this.cboNextTouchType.TabIndex = 20;
            // 
            // cboPriority
            // 
            this.cboPriority.Location = new System.Drawing.Point(757, 255);
            this.cboPriority.MenuManager = this.rbnNapkinLead;
            this.cboPriority.Name = "cboPriority";
            this.cboPriority.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboPriority.Properties.NullText = "";
            this.cboPriority.Size = new System.Drawing.Size(294, 32);
            this.cboPriority.StyleController = this.layoutControlNapkinLead;
            this.cboPriority.TabIndex = 19;
            // 
            // cboContact
            // 
            this.cboContact.Location = new System.Drawing.Point(192, 65);
            this.cboContact.MenuManager = this.rbnNapkinLead;
            this.cboContact.Name = "cboContact";
            this.cboContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboContact.Properties.NullText = "";
            this.cboContact.Size = new System.Drawing.Size(362, 32);
            this.cboContact.StyleController = this.layoutControlNapkinLead;
            this.cboContact.TabIndex = 18;
            this.cboContact.EditValueChanged += new System.EventHandler(this.cboContact_EditValueChanged);
            // 
            // txtApproxValue
            // 
            this.txtApproxValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtApproxValue.Location = new System.Drawing.Point(1239, 103);
            this.txtApproxValue.MenuManager = this.rbnNapkinLead;
            this.txtApproxValue.Name = "txtApproxValue";
            this.txtApproxValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtApproxValue.Properties.DisplayFormat.FormatString = "C2";
            this.txtApproxValue.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtApproxValue.Size = new System.Drawing.Size(282, 32);
            this.txtApproxValue.StyleController = this.layoutControlNapkinLead;
            this.txtApproxValue.TabIndex = 17;
            // 
            // dtDecisionDate
            // 
            this.dtDecisionDate.EditValue = null;
            this.dtDecisionDate.Location = new System.Drawing.Point(1239, 141);
            this.dtDecisionDate.MenuManager = this.rbnNapkinLead;
            this.dtDecisionDate.Name = "dtDecisionDate";
            this.dtDecisionDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDecisionDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDecisionDate.Size = new System.Drawing.Size(282, 32);
            this.dtDecisionDate.StyleController = this.layoutControlNapkinLead;
            this.dtDecisionDate.TabIndex = 16;
            // 
            // cboProbability
            // 
            this.cboProbability.Location = new System.Drawing.Point(1239, 179);
            this.cboProbability.MenuManager = this.rbnNapkinLead;
            this.cboProbability.Name = "cboProbability";
            this.cboProbability.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboProbability.Properties.NullText = "";
            this.cboProbability.Size = new System.Drawing.Size(282, 32);
            this.cboProbability.StyleController = this.layoutControlNapkinLead;
            this.cboProbability.TabIndex = 15;
            // 
            // cboStatus
            // 
            this.cboStatus.Location = new System.Drawing.Point(757, 141);
            this.cboStatus.MenuManager = this.rbnNapkinLead;
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboStatus.Properties.NullText = "";
            this.cboStatus.Size = new System.Drawing.Size(294, 32);
            this.cboStatus.StyleController = this.layoutControlNapkinLead;
            this.cboStatus.TabIndex = 14;
            // 
            // cboMarketingCampaign
            // 
            this.cboMarketingCampaign.Location = new System.Drawing.Point(1239, 217);
            this.cboMarketingCampaign.MenuManager = this.rbnNapkinLead;
            this.cboMarketingCampaign.Name = "cboMarketingCampaign";
            this.cboMarketingCampaign.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboMarketingCampaign.Properties.NullText = "";
            this.cboMarketingCampaign.Size = new System.Drawing.Size(282, 32);
            this.cboMarketingCampaign.StyleController = this.layoutControlNapkinLead;
            this.cboMarketingCampaign.TabIndex = 13;
            // 
            // cboReferredBy
            // 
            this.cboReferredBy.Location = new System.Drawing.Point(757, 217);
            this.cboReferredBy.MenuManager = this.rbnNapkinLead;
            this.cboReferredBy.Name = "cboReferredBy";
            this.cboReferredBy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboReferredBy.Properties.NullText = "";
            this.cboReferredBy.Size = new System.Drawing.Size(294, 32);
            this.cboReferredBy.StyleController = this.layoutControlNapkinLead;
            this.cboReferredBy.TabIndex = 12;
            // 
            // cboType
            // 
            this.cboType.Location = new System.Drawing.Point(757, 179);
            this.cboType.MenuManager = this.rbnNapkinLead;
            this.cboType.Name = "cboType";
            this.cboType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboType.Properties.NullText = "";
            this.cboType.Size = new System.Drawing.Size(294, 32);
            this.cboType.StyleController = this.layoutControlNapkinLead;
            this.cboType.TabIndex = 11;
            // 
            // cboSalesperson
            // 
            this.cboSalesperson.Location = new System.Drawing.Point(757, 103);
            this.cboSalesperson.MenuManager = this.rbnNapkinLead;
            this.cboSalesperson.Name = "cboSalesperson";
            this.cboSalesperson.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesperson.Properties.NullText = "";
            this.cboSalesperson.Size = new System.Drawing.Size(294, 32);
            this.cboSalesperson.StyleController = this.layoutControlNapkinLead;
            this.cboSalesperson.TabIndex = 10;
            // 
            // txtAdditionalInformation
            // 
            this.txtAdditionalInformation.Location = new System.Drawing.Point(769, 409);
            this.txtAdditionalInformation.MenuManager = this.rbnNapkinLead;
            this.txtAdditionalInformation.Name = "txtAdditionalInformation";
            this.txtAdditionalInformation.Size = new System.Drawing.Size(765, 295);
            this.txtAdditionalInformation.StyleController = this.layoutControlNapkinLead;
            this.txtAdditionalInformation.TabIndex = 9;
            // 
            // txtInterestedIn
            // 
            this.txtInterestedIn.Location = new System.Drawing.Point(16, 409);
            this.txtInterestedIn.MenuManager = this.rbnNapkinLead;
            this.txtInterestedIn.Name = "txtInterestedIn";
            this.txtInterestedIn.Size = new System.Drawing.Size(721, 295);
            this.txtInterestedIn.StyleController = this.layoutControlNapkinLead;
            this.txtInterestedIn.TabIndex = 8;
            // 
            // txtPhoneNumber
            // 
            this.txtPhoneNumber.Location = new System.Drawing.Point(1239, 65);
            this.txtPhoneNumber.MenuManager = this.rbnNapkinLead;
            this.txtPhoneNumber.Name = "txtPhoneNumber";
            this.txtPhoneNumber.Properties.DisplayFormat.FormatString = "(###) ###-####";
            this.txtPhoneNumber.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.txtPhoneNumber.Properties.MaxLength = 10;
            this.txtPhoneNumber.Size = new System.Drawing.Size(282, 32);
            this.txtPhoneNumber.StyleController = this.layoutControlNapkinLead;
            this.txtPhoneNumber.TabIndex = 7;
            this.txtPhoneNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhoneNumber_KeyDown);
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(757, 65);
            this.txtEmail.MenuManager = this.rbnNapkinLead;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(294, 32);
            this.txtEmail.StyleController = this.layoutControlNapkinLead;
            this.txtEmail.TabIndex = 6;
            this.txtEmail.Leave += new System.EventHandler(this.txtEmail_Leave);
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(192, 103);
            this.txtName.MenuManager = this.rbnNapkinLead;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(362, 32);
            this.txtName.StyleController = this.layoutControlNapkinLead;
            this.txtName.TabIndex = 4;
            // 
            // txtCompany
            // 
            this.txtCompany.Location = new System.Drawing.Point(192, 141);
            this.txtCompany.MenuManager = this.rbnNapkinLead;
            this.txtCompany.Name = "txtCompany";
            this.txtCompany.Size = new System.Drawing.Size(362, 32);
            this.txtCompany.StyleController = this.layoutControlNapkinLead;
            this.txtCompany.TabIndex = 5;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupContactInfo,
            this.layoutGroupLeadInfo,
            this.layoutGroupInterestedIn,
            this.layoutGroupAdditionalInfo,
            this.emptySpaceItem1,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(9, 9, 9, 9);
            this.Root.Size = new System.Drawing.Size(1550, 720);
            this.Root.TextVisible = false;
            // 
            // layoutGroupContactInfo
            // 
            this.layoutGroupContactInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupContactInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupContactInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupContactInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemContact,
            this.layoutItemName,
            this.layoutItemCompany,
            this.emptySpaceItem3});
            this.layoutGroupContactInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupContactInfo.Name = "layoutGroupContactInfo";
            this.layoutGroupContactInfo.Size = new System.Drawing.Size(565, 336);
            this.layoutGroupContactInfo.Text = "Company && Contact";
            // 
            // layoutItemContact
            // 
            this.layoutItemContact.Control = this.cboContact;
            this.layoutItemContact.Location = new System.Drawing.Point(0, 0);
            this.layoutItemContact.Name = "layoutItemContact";
            this.layoutItemContact.Size = new System.Drawing.Size(531, 38);
            this.layoutItemContact.Text = "Contact";
            this.layoutItemContact.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemName
            // 
            this.layoutItemName.Control = this.txtName;
            this.layoutItemName.Location = new System.Drawing.Point(0, 38);
            this.layoutItemName.Name = "layoutItemName";
            this.layoutItemName.Size = new System.Drawing.Size(531, 38);
            this.layoutItemName.Text = "Name";
            this.layoutItemName.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemCompany
            // 
            this.layoutItemCompany.Control = this.txtCompany;
            this.layoutItemCompany.Location = new System.Drawing.Point(0, 76);
            this.layoutItemCompany.Name = "layoutItemCompany";
            this.layoutItemCompany.Size = new System.Drawing.Size(531, 38);
            this.layoutItemCompany.Text = "Company";
            this.layoutItemCompany.TextSize = new System.Drawing.Size(145, 19);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 114);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(531, 152);
            // 
            // layoutGroupLeadInfo
            // 
            this.layoutGroupLeadInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupLeadInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupLeadInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupLeadInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEmail,
            this.layoutItemDecisionDate,
            this.layoutItemPhoneNumber,
            this.layoutItemSalesperson,
            this.layoutItemApproxValue,
            this.layoutItemReferredBy,
            this.layoutItemStatus,
            this.layoutItemMarketingCampaign,
            this.layoutItemProbability,
            this.layoutItemType,
            this.emptySpaceItem2,
            this.layoutItemPriority,
            this.layoutItemNextTouchType,
            this.layoutItemNextTouchDate});
            this.layoutGroupLeadInfo.Location = new System.Drawing.Point(565, 0);
            this.layoutGroupLeadInfo.Name = "layoutGroupLeadInfo";
            this.layoutGroupLeadInfo.Size = new System.Drawing.Size(967, 336);
            this.layoutGroupLeadInfo.Text = "Lead Information";
            // 
            // layoutItemEmail
            // 
            this.layoutItemEmail.Control = this.txtEmail;
            this.layoutItemEmail.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEmail.Name = "layoutItemEmail";
            this.layoutItemEmail.Size = new System.Drawing.Size(463, 38);
            this.layoutItemEmail.Text = "Email";
            this.layoutItemEmail.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemDecisionDate
            // 
            this.layoutItemDecisionDate.Control = this.dtDecisionDate;
            this.layoutItemDecisionDate.Location = new System.Drawing.Point(482, 76);
            this.layoutItemDecisionDate.Name = "layoutItemDecisionDate";
            this.layoutItemDecisionDate.Size = new System.Drawing.Size(451, 38);
            this.layoutItemDecisionDate.Text = "Decision Date";
            this.layoutItemDecisionDate.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemPhoneNumber
            // 
            this.layoutItemPhoneNumber.Control = this.txtPhoneNumber;
            this.layoutItemPhoneNumber.Location = new System.Drawing.Point(482, 0);
            this.layoutItemPhoneNumber.Name = "layoutItemPhoneNumber";
            this.layoutItemPhoneNumber.Size = new System.Drawing.Size(451, 38);
            this.layoutItemPhoneNumber.Text = "Phone Number";
            this.layoutItemPhoneNumber.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemSalesperson
            // 
            this.layoutItemSalesperson.Control = this.cboSalesperson;
            this.layoutItemSalesperson.Location = new System.Drawing.Point(0, 38);
            this.layoutItemSalesperson.Name = "layoutItemSalesperson";
            this.layoutItemSalesperson.Size = new System.Drawing.Size(463, 38);
            this.layoutItemSalesperson.Text = "Salesperson";
            this.layoutItemSalesperson.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemApproxValue
            // 
            this.layoutItemApproxValue.Control = this.txtApproxValue;
            this.layoutItemApproxValue.Location = new System.Drawing.Point(482, 38);
            this.layoutItemApproxValue.Name = "layoutItemApproxValue";
            this.layoutItemApproxValue.Size = new System.Drawing.Size(451, 38);
            this.layoutItemApproxValue.Text = "Approx Value";
            this.layoutItemApproxValue.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemReferredBy
            // 
            this.layoutItemReferredBy.Control = this.cboReferredBy;
            this.layoutItemReferredBy.Location = new System.Drawing.Point(0, 152);
            this.layoutItemReferredBy.Name = "layoutItemReferredBy";
            this.layoutItemReferredBy.Size = new System.Drawing.Size(463, 38);
            this.layoutItemReferredBy.Text = "Referred By";
            this.layoutItemReferredBy.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemStatus
            // 
            this.layoutItemStatus.Control = this.cboStatus;
            this.layoutItemStatus.Location = new System.Drawing.Point(0, 76);
            this.layoutItemStatus.Name = "layoutItemStatus";
            this.layoutItemStatus.Size = new System.Drawing.Size(463, 38);
            this.layoutItemStatus.Text = "Status";
            this.layoutItemStatus.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemMarketingCampaign
            // 
            this.layoutItemMarketingCampaign.Control = this.cboMarketingCampaign;
            this.layoutItemMarketingCampaign.Location = new System.Drawing.Point(482, 152);
            this.layoutItemMarketingCampaign.Name = "layoutItemMarketingCampaign";
            this.layoutItemMarketingCampaign.Size = new System.Drawing.Size(451, 38);
            this.layoutItemMarketingCampaign.Text = "Marketing Campaign";
            this.layoutItemMarketingCampaign.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemProbability
            // 
            this.layoutItemProbability.Control = this.cboProbability;
            this.layoutItemProbability.Location = new System.Drawing.Point(482, 114);
            this.layoutItemProbability.Name = "layoutItemProbability";
            this.layoutItemProbability.Size = new System.Drawing.Size(451, 38);
            this.layoutItemProbability.Text = "Probability";
            this.layoutItemProbability.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemType
            // 
            this.layoutItemType.Control = this.cboType;
            this.layoutItemType.Location = new System.Drawing.Point(0, 114);
            this.layoutItemType.Name = "layoutItemType";
            this.layoutItemType.Size = new System.Drawing.Size(463, 38);
            this.layoutItemType.Text = "Type";
            this.layoutItemType.TextSize = new System.Drawing.Size(145, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(463, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(19, 266);
            // 
            // layoutItemPriority
            // 
            this.layoutItemPriority.Control = this.cboPriority;
            this.layoutItemPriority.Location = new System.Drawing.Point(0, 190);
            this.layoutItemPriority.Name = "layoutItemPriority";
            this.layoutItemPriority.Size = new System.Drawing.Size(463, 76);
            this.layoutItemPriority.Text = "Priority";
            this.layoutItemPriority.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemNextTouchType
            // 
            this.layoutItemNextTouchType.Control = this.cboNextTouchType;
            this.layoutItemNextTouchType.Location = new System.Drawing.Point(482, 190);
            this.layoutItemNextTouchType.Name = "layoutItemNextTouchType";
            this.layoutItemNextTouchType.Size = new System.Drawing.Size(451, 38);
            this.layoutItemNextTouchType.Text = "Next Touch Type";
            this.layoutItemNextTouchType.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutItemNextTouchDate
            // 
            this.layoutItemNextTouchDate.Control = this.dtNextTouchDate;
            this.layoutItemNextTouchDate.Location = new System.Drawing.Point(482, 228);
            this.layoutItemNextTouchDate.Name = "layoutItemNextTouchDate";
            this.layoutItemNextTouchDate.Size = new System.Drawing.Size(451, 38);
            this.layoutItemNextTouchDate.Text = "Next Touch Date";
            this.layoutItemNextTouchDate.TextSize = new System.Drawing.Size(145, 19);
            // 
            // layoutGroupInterestedIn
            // 
            this.layoutGroupInterestedIn.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInterestedIn.CaptionImageOptions.SvgImage")));
            this.layoutGroupInterestedIn.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupInterestedIn.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemInterestedIn});
            this.layoutGroupInterestedIn.Location = new System.Drawing.Point(0, 357);
            this.layoutGroupInterestedIn.Name = "layoutGroupInterestedIn";
            this.layoutGroupInterestedIn.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupInterestedIn.Size = new System.Drawing.Size(735, 345);
            this.layoutGroupInterestedIn.Text = "Customer is Interested in";
            // 
            // layoutItemInterestedIn
            // 
            this.layoutItemInterestedIn.Control = this.txtInterestedIn;
            this.layoutItemInterestedIn.Location = new System.Drawing.Point(0, 0);
            this.layoutItemInterestedIn.Name = "layoutItemInterestedIn";
            this.layoutItemInterestedIn.Size = new System.Drawing.Size(727, 301);
            this.layoutItemInterestedIn.Text = "Interested In";
            this.layoutItemInterestedIn.TextVisible = false;
            // 
            // layoutGroupAdditionalInfo
            // 
            this.layoutGroupAdditionalInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupAdditionalInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupAdditionalInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupAdditionalInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemAdditionalInformation});
            this.layoutGroupAdditionalInfo.Location = new System.Drawing.Point(753, 357);
            this.layoutGroupAdditionalInfo.Name = "layoutGroupAdditionalInfo";
            this.layoutGroupAdditionalInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupAdditionalInfo.Size = new System.Drawing.Size(779, 345);
            this.layoutGroupAdditionalInfo.Text = "Additional Information";
            // 
            // layoutItemAdditionalInformation
            // 
            this.layoutItemAdditionalInformation.Control = this.txtAdditionalInformation;
            this.layoutItemAdditionalInformation.Location = new System.Drawing.Point(0, 0);
            this.layoutItemAdditionalInformation.Name = "layoutItemAdditionalInformation";
            this.layoutItemAdditionalInformation.Size = new System.Drawing.Size(771, 301);
            this.layoutItemAdditionalInformation.Text = "Additional Information";
            this.layoutItemAdditionalInformation.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 336);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1532, 21);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(735, 357);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 345);
            // 
            // ctlNapkinLead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.rbnNapkinLead);
            this.Name = "ctlNapkinLead";
            this.Size = new System.Drawing.Size(1554, 913);
            this.Load += new System.EventHandler(this.ctlNapkinLead_Load);
            ((System.ComponentModel.ISupportInitialize)(this.rbnNapkinLead)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanel)).EndInit();
            this.saveFlyoutPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.saveFlyoutPanelControl)).EndInit();
            this.saveFlyoutPanelControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlSave)).EndInit();
            this.layoutControlSave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSave)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlNapkinLead)).EndInit();
            this.layoutControlNapkinLead.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtNextTouchDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtNextTouchDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboNextTouchType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboPriority.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApproxValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDecisionDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboProbability.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboMarketingCampaign.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboReferredBy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesperson.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdditionalInformation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterestedIn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhoneNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupContactInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLeadInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDecisionDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPhoneNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalesperson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApproxValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemReferredBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemMarketingCampaign)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProbability)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPriority)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextTouchType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNextTouchDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInterestedIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInterestedIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAdditionalInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAdditionalInformation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl rbnNapkinLead;
        private DevExpress.XtraBars.Ribbon.RibbonPage rbnPageMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupActions;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraLayout.LayoutControl layoutControlNapkinLead;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtPhoneNumber;
        private DevExpress.XtraEditors.TextEdit txtEmail;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCompany;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEmail;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPhoneNumber;
        private DevExpress.XtraEditors.LookUpEdit cboMarketingCampaign;
        private DevExpress.XtraEditors.LookUpEdit cboReferredBy;
        private DevExpress.XtraEditors.LookUpEdit cboType;
        private DevExpress.XtraEditors.LookUpEdit cboSalesperson;
        private DevExpress.XtraEditors.MemoEdit txtAdditionalInformation;
        private DevExpress.XtraEditors.MemoEdit txtInterestedIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemInterestedIn;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemAdditionalInformation;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSalesperson;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemReferredBy;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemMarketingCampaign;
        private DevExpress.XtraEditors.LookUpEdit cboProbability;
        private DevExpress.XtraEditors.LookUpEdit cboStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemStatus;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemProbability;
        private DevExpress.XtraEditors.LookUpEdit cboContact;
        private DevExpress.XtraEditors.SpinEdit txtApproxValue;
        private DevExpress.XtraEditors.DateEdit dtDecisionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemDecisionDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemApproxValue;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemContact;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupContactInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupLeadInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupInterestedIn;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupAdditionalInfo;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnConvertToLead;
        private DevExpress.XtraBars.BarButtonItem btnPlaceOnHold;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnOpenContact;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupContact;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraBars.BarButtonItem btnCreateContact;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.LookUpEdit cboPriority;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemPriority;
        private DevExpress.XtraEditors.LookUpEdit cboNextTouchType;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextTouchType;
        private DevExpress.Utils.FlyoutPanel saveFlyoutPanel;
        private DevExpress.Utils.FlyoutPanelControl saveFlyoutPanelControl;
        private DevExpress.XtraLayout.LayoutControl layoutControlSave;
        private DevExpress.XtraEditors.LabelControl labelSave;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSaveLabel;
        private DevExpress.XtraEditors.DateEdit dtNextTouchDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemNextTouchDate;
        private DevExpress.XtraBars.BarButtonItem btnNewCompanyAndContact;
        private DevExpress.XtraEditors.TextEdit txtCompany;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    }
}
