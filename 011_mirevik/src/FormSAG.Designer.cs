namespace mirevik
{
    partial class FormSAG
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSAG));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAttachDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnFollowUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnNote = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewCompany = new DevExpress.XtraBars.BarButtonItem();
            this.btnExploreCompany = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPhoneMessage = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnPreventativeMaintenance = new DevExpress.XtraBars.BarButtonItem();
            this.btnCustomList = new DevExpress.XtraBars.BarSubItem();
            this.btnMainPicture = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveToolBar = new DevExpress.XtraBars.BarButtonItem();
            this.cboStatus = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.skinDropDownButtonItem1 = new DevExpress.XtraBars.SkinDropDownButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.accordionControl1 = new DevExpress.XtraBars.Navigation.AccordionControl();
            this.accordionControlElement1 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuAgreementInformation = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuCustomerInvoices = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuServiceItems = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuServiceTickets = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuHelpDesk = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuCommissions = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuProfitLoss = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.accordionControlElement10 = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuDocuments = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuNotes = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuFollowUps = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuPhoneMessages = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuAllHistory = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.mnuStatusChanges = new DevExpress.XtraBars.Navigation.AccordionControlElement();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.documentManager1 = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.tabbedView1 = new DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView(this.components);
            this.skinPaletteDropDownButtonItem1 = new DevExpress.XtraBars.SkinPaletteDropDownButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnAttachDocument,
            this.btnFollowUp,
            this.btnNote,
            this.barButtonItem5,
            this.btnViewCompany,
            this.btnExploreCompany,
            this.barButtonItem7,
            this.btnPhoneMessage,
            this.btnDelete,
            this.btnPreventativeMaintenance,
            this.btnCustomList,
            this.btnMainPicture,
            this.btnSaveToolBar,
            this.cboStatus,
            this.skinDropDownButtonItem1,
            this.skinPaletteDropDownButtonItem1});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.ribbon.MaxItemId = 24;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 495;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemComboBox2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbon.Size = new System.Drawing.Size(1725, 250);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.CommandLayoutChanged += new DevExpress.XtraBars.Ribbon.CommandLayoutChangedEventHandler(this.ribbon_CommandLayoutChanged);
            // 
            // btnAttachDocument
            // 
            this.btnAttachDocument.Caption = "Attach Document(s)";
            this.btnAttachDocument.Id = 2;
            this.btnAttachDocument.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnAttachDocument.ImageOptions.SvgImage")));
            this.btnAttachDocument.Name = "btnAttachDocument";
            this.btnAttachDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachDocument_ItemClick);
            // 
            // btnFollowUp
            // 
            this.btnFollowUp.Caption = "Create a Follow-up";
            this.btnFollowUp.Id = 3;
            this.btnFollowUp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnFollowUp.ImageOptions.SvgImage")));
            this.btnFollowUp.Name = "btnFollowUp";
            this.btnFollowUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFollowUp_ItemClick);
            // 
            // btnNote
            // 
            this.btnNote.Caption = "Add a Note";
            this.btnNote.Id = 4;
            this.btnNote.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnNote.ImageOptions.SvgImage")));
            this.btnNote.Name = "btnNote";
            this.btnNote.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.Large;
            this.btnNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNote_ItemClick);
            // 
            // barButtonItem5
            // 
            this.barButtonItem5.Caption = "Print Agreement Proposal";
            this.barButtonItem5.Id = 5;
            this.barButtonItem5.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barButtonItem5.ImageOptions.SvgImage")));
            this.barButtonItem5.Name = "barButtonItem5";
            this.barButtonItem5.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintProposal_ItemClick);
            // 
            // btnViewCompany
            // 
            this.btnViewCompany.Caption = "View Company Record";
            this.btnViewCompany.Id = 6;
            this.btnViewCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewCompany.ImageOptions.SvgImage")));
            this.btnViewCompany.Name = "btnViewCompany";
            this.btnViewCompany.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnViewCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewCompany_ItemClick);
            // 
            // btnExploreCompany
            // 
            this.btnExploreCompany.Caption = "Explore Company";
            this.btnExploreCompany.Id = 7;
            this.btnExploreCompany.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnExploreCompany.ImageOptions.SvgImage")));
            this.btnExploreCompany.Name = "btnExploreCompany";
            this.btnExploreCompany.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnExploreCompany.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExploreCompany_ItemClick);
            // 
            // barButtonItem7
            // 
            this.barButtonItem7.Id = 8;
            this.barButtonItem7.Name = "barButtonItem7";
            // 
            // btnPhoneMessage
            // 
            this.btnPhoneMessage.Caption = "New Phone Message";
            this.btnPhoneMessage.Id = 9;
            this.btnPhoneMessage.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPhoneMessage.ImageOptions.SvgImage")));
            this.btnPhoneMessage.Name = "btnPhoneMessage";
            this.btnPhoneMessage.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPhoneMessage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPhoneMessage_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Permanetly Delete Agreement";
            this.btnDelete.Id = 10;
            this.btnDelete.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnDelete.ImageOptions.SvgImage")));
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnPreventativeMaintenance
            // 
            this.btnPreventativeMaintenance.Caption = "Schedule Preventative Maintenance";
            this.btnPreventativeMaintenance.Id = 11;
            this.btnPreventativeMaintenance.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPreventativeMaintenance.ImageOptions.SvgImage")));
            this.btnPreventativeMaintenance.Name = "btnPreventativeMaintenance";
            this.btnPreventativeMaintenance.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnPreventativeMaintenance.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPreventativeMaintenance_ItemClick);
            // 
            // btnCustomList
            // 
            this.btnCustomList.Caption = "Add To a Custom List";
            this.btnCustomList.Id = 12;
            this.btnCustomList.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnCustomList.ImageOptions.SvgImage")));
            this.btnCustomList.Name = "btnCustomList";
            this.btnCustomList.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnCustomList.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnMainPicture
            // 
            this.btnMainPicture.Caption = "Main Picture";
            this.btnMainPicture.Id = 14;
            this.btnMainPicture.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnMainPicture.ImageOptions.SvgImage")));
            this.btnMainPicture.Name = "btnMainPicture";
            this.btnMainPicture.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnMainPicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMainPicture_ItemClick);
            // 
            // btnSaveToolBar
            // 
            this.btnSaveToolBar.Caption = "Save For Profile";
            this.btnSaveToolBar.Id = 16;
            this.btnSaveToolBar.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveToolBar.ImageOptions.SvgImage")));
            this.btnSaveToolBar.Name = "btnSaveToolBar";
            this.btnSaveToolBar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            this.btnSaveToolBar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSaveToolBar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveToolBar_ItemClick);
            // 
            // cboStatus
            // 
            this.cboStatus.Caption = "Status";
            this.cboStatus.Edit = this.repositoryItemComboBox2;
            this.cboStatus.EditWidth = 100;
            this.cboStatus.Id = 20;
            this.cboStatus.Name = "cboStatus";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // skinDropDownButtonItem1
            // 
            this.skinDropDownButtonItem1.Id = 22;
            this.skinDropDownButtonItem1.Name = "skinDropDownButtonItem1";
            this.skinDropDownButtonItem1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.SmallWithText;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.ribbonPageGroup4});
            this.ribbonPage1.Name = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAttachDocument);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFollowUp);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNote);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem5);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPhoneMessage);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "New";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnViewCompany);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExploreCompany);
            this.ribbonPageGroup2.ItemLinks.Add(this.barButtonItem7);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDelete);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnPreventativeMaintenance);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCustomList);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Actions";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.cboStatus);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Status";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnMainPicture);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnSaveToolBar);
            this.ribbonPageGroup4.ItemLinks.Add(this.skinDropDownButtonItem1);
            this.ribbonPageGroup4.ItemLinks.Add(this.skinPaletteDropDownButtonItem1);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Quick Actions";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 771);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1725, 47);
            // 
            // accordionControl1
            // 
            this.accordionControl1.Appearance.AccordionControl.ForeColor = System.Drawing.Color.White;
            this.accordionControl1.Appearance.AccordionControl.Options.UseForeColor = true;
            this.accordionControl1.Appearance.Group.Default.BackColor = System.Drawing.Color.Transparent;
            this.accordionControl1.Appearance.Group.Default.Options.UseBackColor = true;
            this.accordionControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.accordionControl1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.accordionControlElement1,
            this.accordionControlElement10});
            this.accordionControl1.Location = new System.Drawing.Point(0, 250);
            this.accordionControl1.LookAndFeel.SkinName = "Office 2016 Colorful";
            this.accordionControl1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.accordionControl1.Margin = new System.Windows.Forms.Padding(4, 6, 4, 6);
            this.accordionControl1.Name = "accordionControl1";
            this.accordionControl1.ScrollBarMode = DevExpress.XtraBars.Navigation.ScrollBarMode.Touch;
            this.accordionControl1.ShowGroupExpandButtons = false;
            this.accordionControl1.Size = new System.Drawing.Size(300, 521);
            this.accordionControl1.TabIndex = 2;
            this.accordionControl1.ViewType = DevExpress.XtraBars.Navigation.AccordionControlViewType.HamburgerMenu;
            this.accordionControl1.StateChanged += new System.EventHandler(this.accordionControl1_StateChanged);
            // 
            // accordionControlElement1
            // 
            this.accordionControlElement1.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.mnuAgreementInformation,
            this.mnuCustomerInvoices,
            this.mnuServiceItems,
            this.mnuServiceTickets,
            this.mnuHelpDesk,
            this.mnuCommissions,
            this.mnuProfitLoss});
            this.accordionControlElement1.Expanded = true;
            this.accordionControlElement1.Name = "accordionControlElement1";
            this.accordionControlElement1.Text = "Modules";
            // 
            // mnuAgreementInformation
            // 
            this.mnuAgreementInformation.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuAgreementInformation.ImageOptions.SvgImage")));
            this.mnuAgreementInformation.Name = "mnuAgreementInformation";
            this.mnuAgreementInformation.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuAgreementInformation.Text = "Agreement Information";
            this.mnuAgreementInformation.Click += new System.EventHandler(this.mnuAgreementInformation_Click);
            // 
            // mnuCustomerInvoices
            // 
            this.mnuCustomerInvoices.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuCustomerInvoices.ImageOptions.SvgImage")));
            this.mnuCustomerInvoices.Name = "mnuCustomerInvoices";
            this.mnuCustomerInvoices.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuCustomerInvoices.Text = "Customer Invoices";
            this.mnuCustomerInvoices.Click += new System.EventHandler(this.mnuCustomerInvoices_Click);
            // 
            // mnuServiceItems
            // 
            this.mnuServiceItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuServiceItems.ImageOptions.SvgImage")));
            this.mnuServiceItems.Name = "mnuServiceItems";
            this.mnuServiceItems.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuServiceItems.Text = "Service Items";
            this.mnuServiceItems.Click += new System.EventHandler(this.mnuServiceItems_Click);
            // 
            // mnuServiceTickets
            // 
            this.mnuServiceTickets.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuServiceTickets.ImageOptions.SvgImage")));
            this.mnuServiceTickets.Name = "mnuServiceTickets";
            this.mnuServiceTickets.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuServiceTickets.Text = "Sevice Tickets";
            this.mnuServiceTickets.Click += new System.EventHandler(this.mnuServiceTickets_Click);
            // 
            // mnuHelpDesk
            // 
            this.mnuHelpDesk.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuHelpDesk.ImageOptions.SvgImage")));
            this.mnuHelpDesk.Name = "mnuHelpDesk";
            this.mnuHelpDesk.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuHelpDesk.Text = "Help Desk Incidents";
            this.mnuHelpDesk.Click += new System.EventHandler(this.mnuHelpDesk_Click);
            // 
            // mnuCommissions
            // 
            this.mnuCommissions.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuCommissions.ImageOptions.SvgImage")));
            this.mnuCommissions.Name = "mnuCommissions";
            this.mnuCommissions.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuCommissions.Text = "Pay Commissions";
            this.mnuCommissions.Click += new System.EventHandler(this.mnuCommissions_Click);
            // 
            // mnuProfitLoss
            // 
            this.mnuProfitLoss.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuProfitLoss.ImageOptions.SvgImage")));
            this.mnuProfitLoss.Name = "mnuProfitLoss";
            this.mnuProfitLoss.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuProfitLoss.Text = "Profit and Loss";
            this.mnuProfitLoss.Click += new System.EventHandler(this.mnuProfitLoss_Click);
            // 
            // accordionControlElement10
            // 
            this.accordionControlElement10.Elements.AddRange(new DevExpress.XtraBars.Navigation.AccordionControlElement[] {
            this.mnuDocuments,
            this.mnuNotes,
            this.mnuFollowUps,
            this.mnuPhoneMessages,
            this.mnuAllHistory,
            this.mnuStatusChanges});
            this.accordionControlElement10.Expanded = true;
            this.accordionControlElement10.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.accordionControlElement10.Name = "accordionControlElement10";
            this.accordionControlElement10.Text = "History";
            this.accordionControlElement10.Click += new System.EventHandler(this.accordionControlElement10_Click);
            // 
            // mnuDocuments
            // 
            this.mnuDocuments.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuDocuments.ImageOptions.SvgImage")));
            this.mnuDocuments.Name = "mnuDocuments";
            this.mnuDocuments.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuDocuments.Text = "Documents";
            this.mnuDocuments.Click += new System.EventHandler(this.mnuDocuments_Click);
            // 
            // mnuNotes
            // 
            this.mnuNotes.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuNotes.ImageOptions.SvgImage")));
            this.mnuNotes.Name = "mnuNotes";
            this.mnuNotes.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuNotes.Text = "Notes";
            this.mnuNotes.Click += new System.EventHandler(this.mnuNotes_Click);
            // 
            // mnuFollowUps
            // 
            this.mnuFollowUps.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuFollowUps.ImageOptions.SvgImage")));
            this.mnuFollowUps.Name = "mnuFollowUps";
            this.mnuFollowUps.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuFollowUps.Text = "Follow-Ups";
            this.mnuFollowUps.Click += new System.EventHandler(this.mnuFollowUps_Click);
            // 
            // mnuPhoneMessages
            // 
            this.mnuPhoneMessages.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuPhoneMessages.ImageOptions.SvgImage")));
            this.mnuPhoneMessages.Name = "mnuPhoneMessages";
            this.mnuPhoneMessages.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuPhoneMessages.Text = "Phone Messages";
            this.mnuPhoneMessages.Click += new System.EventHandler(this.mnuPhoneMessages_Click);
            // 
            // mnuAllHistory
            // 
            this.mnuAllHistory.Expanded = true;
            this.mnuAllHistory.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text)});
            this.mnuAllHistory.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuAllHistory.ImageOptions.SvgImage")));
            this.mnuAllHistory.Name = "mnuAllHistory";
            this.mnuAllHistory.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuAllHistory.Text = "All History";
            this.mnuAllHistory.Click += new System.EventHandler(this.mnuAllHistory_Click);
            // 
            // mnuStatusChanges
            // 
            this.mnuStatusChanges.HeaderTemplate.AddRange(new DevExpress.XtraBars.Navigation.HeaderElementInfo[] {
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.HeaderControl),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.ContextButtons),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Text, DevExpress.XtraBars.Navigation.HeaderElementAlignment.Left),
            new DevExpress.XtraBars.Navigation.HeaderElementInfo(DevExpress.XtraBars.Navigation.HeaderElementType.Image)});
            this.mnuStatusChanges.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("mnuStatusChanges.ImageOptions.SvgImage")));
            this.mnuStatusChanges.Name = "mnuStatusChanges";
            this.mnuStatusChanges.Style = DevExpress.XtraBars.Navigation.ElementStyle.Item;
            this.mnuStatusChanges.Text = "Status Changes";
            this.mnuStatusChanges.Click += new System.EventHandler(this.mnuStatusChanges_Click);
            // 
            // barEditItem2
            // 
            this.barEditItem2.Edit = null;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // documentManager1
            // 
            this.documentManager1.ContainerControl = this;
            this.documentManager1.MenuManager = this.ribbon;
            this.documentManager1.View = this.tabbedView1;
            this.documentManager1.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.tabbedView1});
            // 
            // skinPaletteDropDownButtonItem1
            // 
            this.skinPaletteDropDownButtonItem1.Id = 23;
            this.skinPaletteDropDownButtonItem1.Name = "skinPaletteDropDownButtonItem1";
            // 
            // FormSAG
            // 
            this.Appearance.ForeColor = System.Drawing.Color.White;
            this.Appearance.Options.UseForeColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1725, 818);
            this.Controls.Add(this.accordionControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("FormSAG.IconOptions.SvgImage")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FormSAG";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "FormSVG";
            this.Load += new System.EventHandler(this.FormSVG_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accordionControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabbedView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.Navigation.AccordionControl accordionControl1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement1;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuAgreementInformation;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuCustomerInvoices;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuServiceItems;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuServiceTickets;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuHelpDesk;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuCommissions;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuProfitLoss;
        private DevExpress.XtraBars.Navigation.AccordionControlElement accordionControlElement10;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuAllHistory;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuStatusChanges;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuNotes;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuDocuments;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuPhoneMessages;
        private DevExpress.XtraBars.Navigation.AccordionControlElement mnuFollowUps;
        private DevExpress.XtraBars.BarButtonItem btnAttachDocument;
        private DevExpress.XtraBars.BarButtonItem btnFollowUp;
        private DevExpress.XtraBars.BarButtonItem btnNote;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnViewCompany;
        private DevExpress.XtraBars.BarButtonItem btnExploreCompany;
        private DevExpress.XtraBars.BarButtonItem barButtonItem7;
        private DevExpress.XtraBars.BarButtonItem btnPhoneMessage;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.BarButtonItem btnPreventativeMaintenance;
        private DevExpress.XtraBars.BarSubItem btnCustomList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.BarButtonItem btnMainPicture;
        private DevExpress.XtraBars.BarButtonItem btnSaveToolBar;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager1;
        private DevExpress.XtraBars.Docking2010.Views.Tabbed.TabbedView tabbedView1;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private DevExpress.XtraBars.BarEditItem cboStatus;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraBars.SkinDropDownButtonItem skinDropDownButtonItem1;
        private DevExpress.XtraBars.SkinPaletteDropDownButtonItem skinPaletteDropDownButtonItem1;
    }
}
