namespace mirevik.Forms
{
    partial class ctlFixWIPCOGEntries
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlFixWIPCOGEntries));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtUpdatedInvoiceNumbers = new DevExpress.XtraEditors.MemoEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRun = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplyAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnApplySelected = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenVendorInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpenCustomerInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rbnGroupMain = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rbnGroupOpen = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.cboCOGSAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboWIPAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.cboCorpDiv = new DevExpress.XtraEditors.LookUpEdit();
            this.sqlGridTemplateVendorEntries = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFixCOGEntries = new DevExpress.XtraGrid.GridControl();
            this.viewPostingsToFix = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPostingsProjectVendorInvoiceItemAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostingsVendorInvoiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostingsInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostingsProjectOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostingsAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostingsAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostingsClassID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostingsInvoiceToApplyTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboApplyToInvoice = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupUpdated = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemUpdatedInvoiceList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupToUpdate = new DevExpress.XtraLayout.LayoutControlGroup();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemWIPAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCorporateDivision = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCOGSAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.colPostingsInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdatedInvoiceNumbers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCOGSAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWIPAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateVendorEntries.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateVendorEntries.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateVendorEntries.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateVendorEntries.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateVendorEntries.SplitContainer.SuspendLayout();
            this.sqlGridTemplateVendorEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFixCOGEntries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPostingsToFix)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplyToInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUpdated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdatedInvoiceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupToUpdate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCOGSAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtUpdatedInvoiceNumbers);
            this.layoutControl1.Controls.Add(this.cboCOGSAccount);
            this.layoutControl1.Controls.Add(this.cboWIPAccount);
            this.layoutControl1.Controls.Add(this.cboCorpDiv);
            this.layoutControl1.Controls.Add(this.sqlGridTemplateVendorEntries);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 189);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(1814, 998);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtUpdatedInvoiceNumbers
            // 
            this.txtUpdatedInvoiceNumbers.Location = new System.Drawing.Point(1613, 53);
            this.txtUpdatedInvoiceNumbers.MenuManager = this.ribbonControl1;
            this.txtUpdatedInvoiceNumbers.Name = "txtUpdatedInvoiceNumbers";
            this.txtUpdatedInvoiceNumbers.Size = new System.Drawing.Size(178, 922);
            this.txtUpdatedInvoiceNumbers.StyleController = this.layoutControl1;
            this.txtUpdatedInvoiceNumbers.TabIndex = 1;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnRun,
            this.btnApplyAll,
            this.btnApplySelected,
            this.btnOpenVendorInvoice,
            this.btnOpenCustomerInvoice});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office365;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            this.ribbonControl1.ShowQatLocationSelector = false;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1814, 189);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRun
            // 
            this.btnRun.Caption = "Run";
            this.btnRun.Id = 1;
            this.btnRun.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnRun.ImageOptions.SvgImage")));
            this.btnRun.Name = "btnRun";
            this.btnRun.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRun_ItemClick);
            // 
            // btnApplyAll
            // 
            this.btnApplyAll.Caption = "Apply All Mappings";
            this.btnApplyAll.Id = 2;
            this.btnApplyAll.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplyAll.ImageOptions.SvgImage")));
            this.btnApplyAll.Name = "btnApplyAll";
            this.btnApplyAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplyAll_ItemClick);
            // 
            // btnApplySelected
            // 
            this.btnApplySelected.Caption = "Apply Selected Mappings";
            this.btnApplySelected.Id = 3;
            this.btnApplySelected.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnApplySelected.ImageOptions.SvgImage")));
            this.btnApplySelected.Name = "btnApplySelected";
            this.btnApplySelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnApplySelected_ItemClick);
            // 
            // btnOpenVendorInvoice
            // 
            this.btnOpenVendorInvoice.Caption = "Open Selected Vendor Invoice";
            this.btnOpenVendorInvoice.Id = 4;
            this.btnOpenVendorInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenVendorInvoice.ImageOptions.SvgImage")));
            this.btnOpenVendorInvoice.Name = "btnOpenVendorInvoice";
            this.btnOpenVendorInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenVendorInvoice_ItemClick);
            // 
            // btnOpenCustomerInvoice
            // 
            this.btnOpenCustomerInvoice.Caption = "Open Selected Customer Invoice";
            this.btnOpenCustomerInvoice.Id = 5;
            this.btnOpenCustomerInvoice.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnOpenCustomerInvoice.ImageOptions.SvgImage")));
            this.btnOpenCustomerInvoice.Name = "btnOpenCustomerInvoice";
            this.btnOpenCustomerInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpenCustomerInvoice_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rbnGroupMain,
            this.rbnGroupOpen});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "ribbonPage1";
            // 
            // rbnGroupMain
            // 
            this.rbnGroupMain.ItemLinks.Add(this.btnRun);
            this.rbnGroupMain.ItemLinks.Add(this.btnApplySelected);
            this.rbnGroupMain.ItemLinks.Add(this.btnApplyAll);
            this.rbnGroupMain.Name = "rbnGroupMain";
            this.rbnGroupMain.Text = "Main Actions";
            // 
            // rbnGroupOpen
            // 
            this.rbnGroupOpen.ItemLinks.Add(this.btnOpenVendorInvoice);
            this.rbnGroupOpen.ItemLinks.Add(this.btnOpenCustomerInvoice);
            this.rbnGroupOpen.Name = "rbnGroupOpen";
            this.rbnGroupOpen.Text = "Open";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 1187);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1814, 51);
            // 
            // cboCOGSAccount
            // 
            this.cboCOGSAccount.Location = new System.Drawing.Point(166, 125);
            this.cboCOGSAccount.Name = "cboCOGSAccount";
            this.cboCOGSAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCOGSAccount.Properties.NullText = "";
            this.cboCOGSAccount.Size = new System.Drawing.Size(266, 32);
            this.cboCOGSAccount.StyleController = this.layoutControl1;
            this.cboCOGSAccount.TabIndex = 8;
            // 
            // cboWIPAccount
            // 
            this.cboWIPAccount.Location = new System.Drawing.Point(166, 89);
            this.cboWIPAccount.Name = "cboWIPAccount";
            this.cboWIPAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboWIPAccount.Properties.NullText = "";
            this.cboWIPAccount.Size = new System.Drawing.Size(266, 32);
            this.cboWIPAccount.StyleController = this.layoutControl1;
            this.cboWIPAccount.TabIndex = 7;
            // 
            // cboCorpDiv
            // 
            this.cboCorpDiv.Location = new System.Drawing.Point(166, 53);
            this.cboCorpDiv.Name = "cboCorpDiv";
            this.cboCorpDiv.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboCorpDiv.Properties.NullText = "";
            this.cboCorpDiv.Size = new System.Drawing.Size(266, 32);
            this.cboCorpDiv.StyleController = this.layoutControl1;
            this.cboCorpDiv.TabIndex = 6;
            this.cboCorpDiv.EditValueChanged += new System.EventHandler(this.cboCorpDiv_EditValueChanged);
            // 
            // sqlGridTemplateVendorEntries
            // 
            this.sqlGridTemplateVendorEntries.Location = new System.Drawing.Point(23, 161);
            this.sqlGridTemplateVendorEntries.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateVendorEntries.Name = "sqlGridTemplateVendorEntries";
            this.sqlGridTemplateVendorEntries.Size = new System.Drawing.Size(1544, 814);
            // 
            // sqlGridTemplateVendorEntries.SplitContainer
            // 
            this.sqlGridTemplateVendorEntries.SplitContainer.Collapsed = true;
            this.sqlGridTemplateVendorEntries.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateVendorEntries.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateVendorEntries.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateVendorEntries.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateVendorEntries.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateVendorEntries.SplitContainer.Panel1
            // 
            this.sqlGridTemplateVendorEntries.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sqlGridTemplateVendorEntries.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateVendorEntries.SplitContainer.Panel2
            // 
            this.sqlGridTemplateVendorEntries.SplitContainer.Panel2.Controls.Add(this.gridFixCOGEntries);
            this.sqlGridTemplateVendorEntries.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateVendorEntries.SplitContainer.Size = new System.Drawing.Size(1544, 814);
            this.sqlGridTemplateVendorEntries.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateVendorEntries.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateVendorEntries.SQLQuery = null;
            this.sqlGridTemplateVendorEntries.TabIndex = 4;
            // 
            // gridFixCOGEntries
            // 
            this.gridFixCOGEntries.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFixCOGEntries.Location = new System.Drawing.Point(0, 0);
            this.gridFixCOGEntries.MainView = this.viewPostingsToFix;
            this.gridFixCOGEntries.Name = "gridFixCOGEntries";
            this.gridFixCOGEntries.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboApplyToInvoice});
            this.gridFixCOGEntries.Size = new System.Drawing.Size(1526, 814);
            this.gridFixCOGEntries.TabIndex = 0;
            this.gridFixCOGEntries.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPostingsToFix});
            // 
            // viewPostingsToFix
            // 
            this.viewPostingsToFix.AccessibleDescription = "Fix Account Postings";
            this.viewPostingsToFix.AccessibleName = "Fix Account Postings";
            this.viewPostingsToFix.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPostingsProjectVendorInvoiceItemAccountID,
            this.colPostingsVendorInvoiceID,
            this.colPostingsInvoiceNumber,
            this.colPostingsProjectOrderID,
            this.colPostingsAccountID,
            this.colPostingsAmount,
            this.colPostingsClassID,
            this.colPostingsInvoiceToApplyTo,
            this.colPostingsInvoiceDate});
            this.viewPostingsToFix.GridControl = this.gridFixCOGEntries;
            this.viewPostingsToFix.Name = "viewPostingsToFix";
            this.viewPostingsToFix.ShownEditor += new System.EventHandler(this.viewPostingsToFix_ShownEditor);
            this.viewPostingsToFix.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.viewPostingsToFix_CustomUnboundColumnData);
            this.viewPostingsToFix.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewPostingsToFix_CustomColumnDisplayText);
            this.viewPostingsToFix.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewPostingsToFix_ValidatingEditor);
            // 
            // colPostingsProjectVendorInvoiceItemAccountID
            // 
            this.colPostingsProjectVendorInvoiceItemAccountID.Caption = "ID";
            this.colPostingsProjectVendorInvoiceItemAccountID.FieldName = "ProjectVendorInvoiceItemAccountID";
            this.colPostingsProjectVendorInvoiceItemAccountID.MinWidth = 30;
            this.colPostingsProjectVendorInvoiceItemAccountID.Name = "colPostingsProjectVendorInvoiceItemAccountID";
            this.colPostingsProjectVendorInvoiceItemAccountID.OptionsColumn.AllowEdit = false;
            this.colPostingsProjectVendorInvoiceItemAccountID.OptionsColumn.ReadOnly = true;
            this.colPostingsProjectVendorInvoiceItemAccountID.Width = 112;
            // 
            // colPostingsVendorInvoiceID
            // 
            this.colPostingsVendorInvoiceID.Caption = "Invoice ID";
            this.colPostingsVendorInvoiceID.FieldName = "VendorInvoiceID";
            this.colPostingsVendorInvoiceID.MinWidth = 30;
            this.colPostingsVendorInvoiceID.Name = "colPostingsVendorInvoiceID";
            this.colPostingsVendorInvoiceID.OptionsColumn.AllowEdit = false;
            this.colPostingsVendorInvoiceID.OptionsColumn.ReadOnly = true;
            this.colPostingsVendorInvoiceID.Width = 112;
            // 
            // colPostingsInvoiceNumber
            // 
            this.colPostingsInvoiceNumber.Caption = "Invoice Number";
            this.colPostingsInvoiceNumber.FieldName = "InvoiceNumber";
            this.colPostingsInvoiceNumber.MinWidth = 30;
            this.colPostingsInvoiceNumber.Name = "colPostingsInvoiceNumber";
            this.colPostingsInvoiceNumber.OptionsColumn.AllowEdit = false;
            this.colPostingsInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.colPostingsInvoiceNumber.Visible = true;
            this.colPostingsInvoiceNumber.VisibleIndex = 0;
            this.colPostingsInvoiceNumber.Width = 227;
            // 
            // colPostingsProjectOrderID
            // 
            this.colPostingsProjectOrderID.Caption = "Order ID";
            this.colPostingsProjectOrderID.FieldName = "ProjectOrderID";
            this.colPostingsProjectOrderID.MinWidth = 30;
            this.colPostingsProjectOrderID.Name = "colPostingsProjectOrderID";
            this.colPostingsProjectOrderID.OptionsColumn.AllowEdit = false;
            this.colPostingsProjectOrderID.OptionsColumn.ReadOnly = true;
            this.colPostingsProjectOrderID.Width = 277;
            // 
            // colPostingsAccountID
            // 
            this.colPostingsAccountID.Caption = "Account";
            this.colPostingsAccountID.FieldName = "AccountID";
            this.colPostingsAccountID.MinWidth = 30;
            this.colPostingsAccountID.Name = "colPostingsAccountID";
            this.colPostingsAccountID.OptionsColumn.AllowEdit = false;
            this.colPostingsAccountID.OptionsColumn.ReadOnly = true;
            this.colPostingsAccountID.Visible = true;
            this.colPostingsAccountID.VisibleIndex = 1;
            this.colPostingsAccountID.Width = 158;
            // 
            // colPostingsAmount
            // 
            this.colPostingsAmount.Caption = "Amount";
            this.colPostingsAmount.FieldName = "Amount";
            this.colPostingsAmount.MinWidth = 30;
            this.colPostingsAmount.Name = "colPostingsAmount";
            this.colPostingsAmount.OptionsColumn.AllowEdit = false;
            this.colPostingsAmount.OptionsColumn.ReadOnly = true;
            this.colPostingsAmount.Visible = true;
            this.colPostingsAmount.VisibleIndex = 2;
            this.colPostingsAmount.Width = 229;
            // 
            // colPostingsClassID
            // 
            this.colPostingsClassID.Caption = "Class";
            this.colPostingsClassID.FieldName = "ClassID";
            this.colPostingsClassID.MinWidth = 30;
            this.colPostingsClassID.Name = "colPostingsClassID";
            this.colPostingsClassID.OptionsColumn.AllowEdit = false;
            this.colPostingsClassID.OptionsColumn.ReadOnly = true;
            this.colPostingsClassID.Visible = true;
            this.colPostingsClassID.VisibleIndex = 3;
            this.colPostingsClassID.Width = 204;
            // 
            // colPostingsInvoiceToApplyTo
            // 
            this.colPostingsInvoiceToApplyTo.Caption = "Apply To Invoice";
            this.colPostingsInvoiceToApplyTo.ColumnEdit = this.cboApplyToInvoice;
            this.colPostingsInvoiceToApplyTo.FieldName = "InvoiceToApplyTo";
            this.colPostingsInvoiceToApplyTo.MinWidth = 30;
            this.colPostingsInvoiceToApplyTo.Name = "colPostingsInvoiceToApplyTo";
            this.colPostingsInvoiceToApplyTo.Visible = true;
            this.colPostingsInvoiceToApplyTo.VisibleIndex = 4;
            this.colPostingsInvoiceToApplyTo.Width = 740;
            // 
            // cboApplyToInvoice
            // 
            this.cboApplyToInvoice.AutoHeight = false;
            this.cboApplyToInvoice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboApplyToInvoice.Name = "cboApplyToInvoice";
            this.cboApplyToInvoice.NullText = "";
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupUpdated,
            this.layoutGroupToUpdate,
            this.splitterItem1});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(1814, 998);
            this.Root.TextVisible = false;
            // 
            // layoutGroupUpdated
            // 
            this.layoutGroupUpdated.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemUpdatedInvoiceList});
            this.layoutGroupUpdated.Location = new System.Drawing.Point(1590, 0);
            this.layoutGroupUpdated.Name = "layoutGroupUpdated";
            this.layoutGroupUpdated.Size = new System.Drawing.Size(206, 980);
            this.layoutGroupUpdated.Text = "Updated Invoices";
            // 
            // layoutItemUpdatedInvoiceList
            // 
            this.layoutItemUpdatedInvoiceList.Control = this.txtUpdatedInvoiceNumbers;
            this.layoutItemUpdatedInvoiceList.Location = new System.Drawing.Point(0, 0);
            this.layoutItemUpdatedInvoiceList.Name = "layoutItemUpdatedInvoiceList";
            this.layoutItemUpdatedInvoiceList.Size = new System.Drawing.Size(182, 926);
            this.layoutItemUpdatedInvoiceList.Text = "Updated Invoices";
            this.layoutItemUpdatedInvoiceList.TextVisible = false;
            // 
            // layoutGroupToUpdate
            // 
            this.layoutGroupToUpdate.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.layoutItemWIPAccount,
            this.layoutItemCorporateDivision,
            this.layoutItemCOGSAccount});
            this.layoutGroupToUpdate.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupToUpdate.Name = "layoutGroupToUpdate";
            this.layoutGroupToUpdate.Size = new System.Drawing.Size(1572, 980);
            this.layoutGroupToUpdate.Text = "Invoices To Update";
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(413, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(1135, 108);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.sqlGridTemplateVendorEntries;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 108);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1548, 818);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutItemWIPAccount
            // 
            this.layoutItemWIPAccount.Control = this.cboWIPAccount;
            this.layoutItemWIPAccount.Location = new System.Drawing.Point(0, 36);
            this.layoutItemWIPAccount.Name = "layoutItemWIPAccount";
            this.layoutItemWIPAccount.Size = new System.Drawing.Size(413, 36);
            this.layoutItemWIPAccount.Text = "WIP Account";
            this.layoutItemWIPAccount.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemCorporateDivision
            // 
            this.layoutItemCorporateDivision.Control = this.cboCorpDiv;
            this.layoutItemCorporateDivision.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCorporateDivision.Name = "layoutItemCorporateDivision";
            this.layoutItemCorporateDivision.Size = new System.Drawing.Size(413, 36);
            this.layoutItemCorporateDivision.Text = "Corporate Division";
            this.layoutItemCorporateDivision.TextSize = new System.Drawing.Size(131, 19);
            // 
            // layoutItemCOGSAccount
            // 
            this.layoutItemCOGSAccount.Control = this.cboCOGSAccount;
            this.layoutItemCOGSAccount.Location = new System.Drawing.Point(0, 72);
            this.layoutItemCOGSAccount.Name = "layoutItemCOGSAccount";
            this.layoutItemCOGSAccount.Size = new System.Drawing.Size(413, 36);
            this.layoutItemCOGSAccount.Text = "COGS Account";
            this.layoutItemCOGSAccount.TextSize = new System.Drawing.Size(131, 19);
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(1572, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(18, 980);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "ribbonPage2";
            // 
            // colPostingsInvoiceDate
            // 
            this.colPostingsInvoiceDate.Caption = "Customer Invoice Date";
            this.colPostingsInvoiceDate.FieldName = "colPostingsInvoiceDate";
            this.colPostingsInvoiceDate.MinWidth = 30;
            this.colPostingsInvoiceDate.Name = "colPostingsInvoiceDate";
            this.colPostingsInvoiceDate.UnboundDataType = typeof(System.DateTime);
            this.colPostingsInvoiceDate.Visible = true;
            this.colPostingsInvoiceDate.VisibleIndex = 5;
            this.colPostingsInvoiceDate.Width = 112;
            // 
            // ctlFixWIPCOGEntries
            // 
            this.AccessibleDescription = "Fix Account Postings";
            this.AccessibleName = "Fix Account Postings";
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ctlFixWIPCOGEntries";
            this.Size = new System.Drawing.Size(1814, 1238);
            this.Load += new System.EventHandler(this.frmFixWIPCOGEntries_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtUpdatedInvoiceNumbers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCOGSAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboWIPAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboCorpDiv.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateVendorEntries.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateVendorEntries.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateVendorEntries.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateVendorEntries.SplitContainer)).EndInit();
            this.sqlGridTemplateVendorEntries.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateVendorEntries.ResumeLayout(false);
            this.sqlGridTemplateVendorEntries.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFixCOGEntries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPostingsToFix)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboApplyToInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupUpdated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUpdatedInvoiceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupToUpdate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemWIPAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCorporateDivision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCOGSAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit cboCOGSAccount;
        private DevExpress.XtraEditors.LookUpEdit cboWIPAccount;
        private DevExpress.XtraEditors.LookUpEdit cboCorpDiv;
        private mirevik.Grid_Template.SQLGridTemplateControl sqlGridTemplateVendorEntries;
        private DevExpress.XtraGrid.GridControl gridFixCOGEntries;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPostingsToFix;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCorporateDivision;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemWIPAccount;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCOGSAccount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupMain;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rbnGroupOpen;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btnRun;
        private DevExpress.XtraBars.BarButtonItem btnApplyAll;
        private DevExpress.XtraBars.BarButtonItem btnApplySelected;
        private DevExpress.XtraBars.BarButtonItem btnOpenVendorInvoice;
        private DevExpress.XtraBars.BarButtonItem btnOpenCustomerInvoice;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsProjectVendorInvoiceItemAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsVendorInvoiceID;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsInvoiceNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsProjectOrderID;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsAccountID;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsClassID;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsInvoiceToApplyTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboApplyToInvoice;
        private DevExpress.XtraEditors.MemoEdit txtUpdatedInvoiceNumbers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupUpdated;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemUpdatedInvoiceList;
        private DevExpress.XtraLayout.LayoutControlGroup layoutGroupToUpdate;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colPostingsInvoiceDate;
    }
}
