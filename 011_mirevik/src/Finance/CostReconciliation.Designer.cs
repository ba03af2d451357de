namespace mirevik.Finance
{
    public partial class CostReconciliation
    {
        #region Component Designer generated code
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.PanelControl pnlCreditCardCharges;
        private DevExpress.XtraEditors.PanelControl pnlJournalCosts;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemJournalGrid;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemCreditCardGrid;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateCreditCards;
        private mirevik.Grid_Template.GridTemplateControl gridTemplateJournalCosts;
        private DevExpress.XtraLayout.SimpleLabelItem lblJournal;
        private DevExpress.XtraLayout.SimpleLabelItem lblCreditCardCharges;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraGrid.GridControl gridCreditCharges;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCharges;
        private DevExpress.XtraGrid.GridControl gridJournal;
        private DevExpress.XtraGrid.Views.Grid.GridView viewJournal;
        private DevExpress.XtraBars.BarEditItem cboCorpDiv;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit cboCorp;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCreditCard;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditNote;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditRefNo;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCreator;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditCorporateDivision;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditType;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboCreditOrders;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalNote;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalProjectID;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalProjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreateDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalTransactionDate;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreatedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalVendor;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalDebitAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalCreditAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit cboJournalOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colCommissionable;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit chkJournalCommissionable;
        private DevExpress.XtraBars.BarEditItem cboProjectWindow;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox cboProjWindow;
        private DevExpress.XtraBars.BarCheckItem chkJournalCosts;
        private DevExpress.XtraBars.BarCheckItem chkCreditCardCharges;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarToggleSwitchItem tglReconcileSource;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostReconciliation));
            layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            pnlCreditCardCharges = new DevExpress.XtraEditors.PanelControl();
            gridTemplateCreditCards = new mirevik.Grid_Template.GridTemplateControl();
            gridCreditCharges = new DevExpress.XtraGrid.GridControl();
            viewCharges = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCreditID = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditCreditCard = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditNote = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditRefNo = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditCreator = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditCorporateDivision = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditType = new DevExpress.XtraGrid.Columns.GridColumn();
            colCreditOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            cboCreditOrders = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            cboCorpDiv = new DevExpress.XtraBars.BarEditItem();
            cboCorp = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            cboProjectWindow = new DevExpress.XtraBars.BarEditItem();
            cboProjWindow = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            chkJournalCosts = new DevExpress.XtraBars.BarCheckItem();
            chkCreditCardCharges = new DevExpress.XtraBars.BarCheckItem();
            tglReconcileSource = new DevExpress.XtraBars.BarToggleSwitchItem();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
            pnlJournalCosts = new DevExpress.XtraEditors.PanelControl();
            gridTemplateJournalCosts = new mirevik.Grid_Template.GridTemplateControl();
            gridJournal = new DevExpress.XtraGrid.GridControl();
            viewJournal = new DevExpress.XtraGrid.Views.Grid.GridView();
            colJournalID = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalProjectID = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalProjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalType = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalNote = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalTransactionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalDebitAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalCreditAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colJournalOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            cboJournalOrder = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colCommissionable = new DevExpress.XtraGrid.Columns.GridColumn();
            chkJournalCommissionable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemJournalGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCreditCardGrid = new DevExpress.XtraLayout.LayoutControlItem();
            lblJournal = new DevExpress.XtraLayout.SimpleLabelItem();
            lblCreditCardCharges = new DevExpress.XtraLayout.SimpleLabelItem();
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(layoutControlMain)).BeginInit();
            layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(pnlCreditCardCharges)).BeginInit();
            pnlCreditCardCharges.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCreditCards.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCreditCards.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCreditCards.SplitContainer.Panel2)).BeginInit();
            gridTemplateCreditCards.SplitContainer.Panel2.SuspendLayout();
            gridTemplateCreditCards.SplitContainer.SuspendLayout();
            gridTemplateCreditCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridCreditCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboCreditOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboCorp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboProjWindow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckedComboBoxEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlJournalCosts)).BeginInit();
            pnlJournalCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateJournalCosts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateJournalCosts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateJournalCosts.SplitContainer.Panel2)).BeginInit();
            gridTemplateJournalCosts.SplitContainer.Panel2.SuspendLayout();
            gridTemplateJournalCosts.SplitContainer.SuspendLayout();
            gridTemplateJournalCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(gridJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(viewJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cboJournalOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chkJournalCommissionable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemJournalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemCreditCardGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lblCreditCardCharges)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(pnlMain)).BeginInit();
            pnlMain.SuspendLayout();
            SuspendLayout();
            // 
            // layoutControlMain
            // 
            layoutControlMain.Controls.Add(pnlCreditCardCharges);
            layoutControlMain.Controls.Add(pnlJournalCosts);
            layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlMain.Location = new System.Drawing.Point(2, 2);
            layoutControlMain.Margin = new System.Windows.Forms.Padding(4);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(1191, 441, 650, 400);
            layoutControlMain.Root = Root;
            layoutControlMain.Size = new System.Drawing.Size(2874, 1156);
            layoutControlMain.TabIndex = 0;
            layoutControlMain.Text = "layoutControl1";
            // 
            // pnlCreditCardCharges
            // 
            pnlCreditCardCharges.Controls.Add(gridTemplateCreditCards);
            pnlCreditCardCharges.Location = new System.Drawing.Point(18, 598);
            pnlCreditCardCharges.Margin = new System.Windows.Forms.Padding(4);
            pnlCreditCardCharges.Name = "pnlCreditCardCharges";
            pnlCreditCardCharges.Size = new System.Drawing.Size(2838, 540);
            pnlCreditCardCharges.TabIndex = 0;
            // 
            // gridTemplateCreditCards
            // 
            gridTemplateCreditCards.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateCreditCards.Location = new System.Drawing.Point(2, 2);
            gridTemplateCreditCards.Margin = new System.Windows.Forms.Padding(6);
            gridTemplateCreditCards.Name = "gridTemplateCreditCards";
            gridTemplateCreditCards.Size = new System.Drawing.Size(2834, 536);
            // 
            // gridTemplateCreditCards.SplitContainer
            // 
            gridTemplateCreditCards.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateCreditCards.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateCreditCards.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateCreditCards.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            gridTemplateCreditCards.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            gridTemplateCreditCards.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateCreditCards.SplitContainer.Panel1.Text = "Panel1";
            // 
            // SplitContainer.Panel2
            // 
            gridTemplateCreditCards.SplitContainer.Panel2.Controls.Add(gridCreditCharges);
            gridTemplateCreditCards.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateCreditCards.SplitContainer.Size = new System.Drawing.Size(2834, 536);
            gridTemplateCreditCards.SplitContainer.SplitterPosition = 378;
            gridTemplateCreditCards.SplitContainer.TabIndex = 1;
            gridTemplateCreditCards.TabIndex = 0;
            // 
            // gridCreditCharges
            // 
            gridCreditCharges.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridCreditCharges.EmbeddedNavigator
            // 
            gridCreditCharges.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridCreditCharges.Location = new System.Drawing.Point(0, 0);
            gridCreditCharges.MainView = viewCharges;
            gridCreditCharges.Margin = new System.Windows.Forms.Padding(4);
            gridCreditCharges.MenuManager = ribbonControl1;
            gridCreditCharges.Name = "gridCreditCharges";
            gridCreditCharges.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboCreditOrders });
            gridCreditCharges.Size = new System.Drawing.Size(2441, 536);
            gridCreditCharges.TabIndex = 0;
            gridCreditCharges.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewCharges });
            // 
            // viewCharges
            // 
            viewCharges.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCreditID, colCreditCreditCard, colCreditProjectID, colCreditProjectName, colCreditAmount, colCreditNote, colCreditRefNo, colCreditVendor, colCreditCreateDate, colCreditCreator, colCreditCorporateDivision, colCreditType, colCreditOrder });
            viewCharges.DetailHeight = 512;
            viewCharges.GridControl = gridCreditCharges;
            viewCharges.Name = "viewCharges";
            viewCharges.OptionsEditForm.PopupEditFormWidth = 1200;
            viewCharges.OptionsFind.AlwaysVisible = true;
            viewCharges.OptionsFind.Behavior = DevExpress.XtraEditors.FindPanelBehavior.Filter;
            viewCharges.OptionsView.ShowGroupPanel = false;
            viewCharges.FocusedRowChanged += viewCharges_FocusedRowChanged;
            viewCharges.CustomColumnDisplayText += viewCharges_CustomColumnDisplayText;
            viewCharges.DoubleClick += viewCharges_DoubleClick;
            // 
            // colCreditID
            // 
            colCreditID.Caption = "ID";
            colCreditID.FieldName = "ID";
            colCreditID.MinWidth = 30;
            colCreditID.Name = "colCreditID";
            colCreditID.OptionsColumn.AllowEdit = false;
            colCreditID.OptionsColumn.ReadOnly = true;
            colCreditID.Visible = true;
            colCreditID.VisibleIndex = 0;
            colCreditID.Width = 34;
            // 
            // colCreditCreditCard
            // 
            colCreditCreditCard.Caption = "Credit Card";
            colCreditCreditCard.FieldName = "CreditCard";
            colCreditCreditCard.MinWidth = 30;
            colCreditCreditCard.Name = "colCreditCreditCard";
            colCreditCreditCard.OptionsColumn.AllowEdit = false;
            colCreditCreditCard.OptionsColumn.ReadOnly = true;
            colCreditCreditCard.Visible = true;
            colCreditCreditCard.VisibleIndex = 3;
            colCreditCreditCard.Width = 97;
            // 
            // colCreditProjectID
            // 
            colCreditProjectID.Caption = "Project ID";
            colCreditProjectID.FieldName = "ProjectId";
            colCreditProjectID.MinWidth = 30;
            colCreditProjectID.Name = "colCreditProjectID";
            colCreditProjectID.OptionsColumn.AllowEdit = false;
            colCreditProjectID.OptionsColumn.ReadOnly = true;
            colCreditProjectID.Visible = true;
            colCreditProjectID.VisibleIndex = 1;
            colCreditProjectID.Width = 87;
            // 
            // colCreditProjectName
            // 
            colCreditProjectName.Caption = "Project Name";
            colCreditProjectName.FieldName = "ProjectName";
            colCreditProjectName.MinWidth = 30;
            colCreditProjectName.Name = "colCreditProjectName";
            colCreditProjectName.OptionsColumn.AllowEdit = false;
            colCreditProjectName.OptionsColumn.ReadOnly = true;
            colCreditProjectName.Visible = true;
            colCreditProjectName.VisibleIndex = 2;
            colCreditProjectName.Width = 111;
            // 
            // colCreditAmount
            // 
            colCreditAmount.Caption = "Amount";
            colCreditAmount.FieldName = "Amount";
            colCreditAmount.MinWidth = 30;
            colCreditAmount.Name = "colCreditAmount";
            colCreditAmount.OptionsColumn.AllowEdit = false;
            colCreditAmount.OptionsColumn.ReadOnly = true;
            colCreditAmount.Visible = true;
            colCreditAmount.VisibleIndex = 4;
            colCreditAmount.Width = 81;
            // 
            // colCreditNote
            // 
            colCreditNote.Caption = "Note";
            colCreditNote.FieldName = "Note";
            colCreditNote.MinWidth = 30;
            colCreditNote.Name = "colCreditNote";
            colCreditNote.OptionsColumn.AllowEdit = false;
            colCreditNote.OptionsColumn.ReadOnly = true;
            colCreditNote.Visible = true;
            colCreditNote.VisibleIndex = 6;
            colCreditNote.Width = 81;
            // 
            // colCreditRefNo
            // 
            colCreditRefNo.Caption = "RefNo";
            colCreditRefNo.FieldName = "RefNo";
            colCreditRefNo.MinWidth = 30;
            colCreditRefNo.Name = "colCreditRefNo";
            colCreditRefNo.OptionsColumn.AllowEdit = false;
            colCreditRefNo.OptionsColumn.ReadOnly = true;
            colCreditRefNo.Visible = true;
            colCreditRefNo.VisibleIndex = 7;
            colCreditRefNo.Width = 81;
            // 
            // colCreditVendor
            // 
            colCreditVendor.Caption = "Vendor";
            colCreditVendor.FieldName = "Vendor";
            colCreditVendor.MinWidth = 30;
            colCreditVendor.Name = "colCreditVendor";
            colCreditVendor.OptionsColumn.AllowEdit = false;
            colCreditVendor.OptionsColumn.ReadOnly = true;
            colCreditVendor.Visible = true;
            colCreditVendor.VisibleIndex = 10;
            colCreditVendor.Width = 81;
            // 
            // colCreditCreateDate
            // 
            colCreditCreateDate.Caption = "Create Date";
            colCreditCreateDate.FieldName = "CreateDate";
            colCreditCreateDate.MinWidth = 30;
            colCreditCreateDate.Name = "colCreditCreateDate";
            colCreditCreateDate.OptionsColumn.AllowEdit = false;
            colCreditCreateDate.OptionsColumn.ReadOnly = true;
            colCreditCreateDate.Visible = true;
            colCreditCreateDate.VisibleIndex = 8;
            colCreditCreateDate.Width = 103;
            // 
            // colCreditCreator
            // 
            colCreditCreator.Caption = "Created By";
            colCreditCreator.FieldName = "Creator";
            colCreditCreator.MinWidth = 30;
            colCreditCreator.Name = "colCreditCreator";
            colCreditCreator.OptionsColumn.AllowEdit = false;
            colCreditCreator.OptionsColumn.ReadOnly = true;
            colCreditCreator.Visible = true;
            colCreditCreator.VisibleIndex = 9;
            colCreditCreator.Width = 96;
            // 
            // colCreditCorporateDivision
            // 
            colCreditCorporateDivision.Caption = "Corporate Divison";
            colCreditCorporateDivision.FieldName = "CorporateDivison";
            colCreditCorporateDivision.MinWidth = 30;
            colCreditCorporateDivision.Name = "colCreditCorporateDivision";
            colCreditCorporateDivision.OptionsColumn.AllowEdit = false;
            colCreditCorporateDivision.OptionsColumn.ReadOnly = true;
            colCreditCorporateDivision.Width = 81;
            // 
            // colCreditType
            // 
            colCreditType.Caption = "Type";
            colCreditType.FieldName = "Type";
            colCreditType.MinWidth = 30;
            colCreditType.Name = "colCreditType";
            colCreditType.OptionsColumn.AllowEdit = false;
            colCreditType.OptionsColumn.ReadOnly = true;
            colCreditType.Visible = true;
            colCreditType.VisibleIndex = 5;
            colCreditType.Width = 81;
            // 
            // colCreditOrder
            // 
            colCreditOrder.Caption = "Order";
            colCreditOrder.ColumnEdit = cboCreditOrders;
            colCreditOrder.FieldName = "Order";
            colCreditOrder.MinWidth = 30;
            colCreditOrder.Name = "colCreditOrder";
            colCreditOrder.Visible = true;
            colCreditOrder.VisibleIndex = 11;
            colCreditOrder.Width = 102;
            // 
            // cboCreditOrders
            // 
            cboCreditOrders.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cboCreditOrders.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            cboCreditOrders.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboCreditOrders.AutoHeight = false;
            cboCreditOrders.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCreditOrders.Name = "cboCreditOrders";
            cboCreditOrders.NullText = "[Select an Order]";
            cboCreditOrders.EditValueChanged += cboCreditOrders_EditValueChanged;
            // 
            // ribbonControl1
            // 
            ribbonControl1.AllowKeyTips = false;
            ribbonControl1.AllowMdiChildButtons = false;
            ribbonControl1.AllowMinimizeRibbon = false;
            ribbonControl1.AllowTrimPageText = false;
            ribbonControl1.CommandLayout = DevExpress.XtraBars.Ribbon.CommandLayout.Simplified;
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(45, 44, 45, 44);
            // 
            // 
            // 
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, btnRefresh, cboCorpDiv, cboProjectWindow, chkJournalCosts, chkCreditCardCharges, tglReconcileSource });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.Margin = new System.Windows.Forms.Padding(4);
            ribbonControl1.MaxItemId = 15;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.OptionsMenuMinWidth = 495;
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboCorp, repositoryItemCheckedComboBoxEdit2, cboProjWindow });
            ribbonControl1.SearchItemPosition = DevExpress.XtraBars.Ribbon.SearchItemPosition.PageHeader;
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.ShowQatLocationSelector = false;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Size = new System.Drawing.Size(2878, 81);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnRefresh
            // 
            btnRefresh.Caption = "Refresh";
            btnRefresh.Id = 1;
            btnRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnRefresh.ImageOptions.SvgImage");
            btnRefresh.Name = "btnRefresh";
            btnRefresh.ItemClick += btnRefresh_ItemClick;
            // 
            // cboCorpDiv
            // 
            cboCorpDiv.Caption = "Corporate Division(s)";
            cboCorpDiv.Edit = cboCorp;
            cboCorpDiv.EditWidth = 300;
            cboCorpDiv.Id = 4;
            cboCorpDiv.Name = "cboCorpDiv";
            cboCorpDiv.EditValueChanged += cboCorpDiv_EditValueChanged;
            // 
            // cboCorp
            // 
            cboCorp.AllowMultiSelect = true;
            cboCorp.AutoHeight = false;
            cboCorp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboCorp.Name = "cboCorp";
            // 
            // cboProjectWindow
            // 
            cboProjectWindow.Caption = "Project Window";
            cboProjectWindow.Edit = cboProjWindow;
            cboProjectWindow.EditWidth = 200;
            cboProjectWindow.Id = 8;
            cboProjectWindow.Name = "cboProjectWindow";
            // 
            // cboProjWindow
            // 
            cboProjWindow.AutoHeight = false;
            cboProjWindow.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboProjWindow.Name = "cboProjWindow";
            // 
            // chkJournalCosts
            // 
            chkJournalCosts.BindableChecked = true;
            chkJournalCosts.Caption = "Show Journal Costs";
            chkJournalCosts.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            chkJournalCosts.Checked = true;
            chkJournalCosts.Id = 10;
            chkJournalCosts.Name = "chkJournalCosts";
            chkJournalCosts.CheckedChanged += chkJournalCosts_CheckedChanged;
            // 
            // chkCreditCardCharges
            // 
            chkCreditCardCharges.BindableChecked = true;
            chkCreditCardCharges.Caption = "Show Credit Card Charges";
            chkCreditCardCharges.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.AfterText;
            chkCreditCardCharges.Checked = true;
            chkCreditCardCharges.Id = 11;
            chkCreditCardCharges.Name = "chkCreditCardCharges";
            chkCreditCardCharges.CheckedChanged += chkCreditCardCharges_CheckedChanged;
            // 
            // tglReconcileSource
            // 
            tglReconcileSource.Caption = "Reconcile Project Costs";
            tglReconcileSource.Id = 14;
            tglReconcileSource.Name = "tglReconcileSource";
            tglReconcileSource.CheckedChanged += tglReconcileSource_CheckedChanged;
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2, ribbonPageGroup3 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(cboCorpDiv);
            ribbonPageGroup1.ItemLinks.Add(btnRefresh);
            ribbonPageGroup1.ItemLinks.Add(cboProjectWindow);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            ribbonPageGroup1.Text = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(chkJournalCosts);
            ribbonPageGroup2.ItemLinks.Add(chkCreditCardCharges);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // ribbonPageGroup3
            // 
            ribbonPageGroup3.ItemLinks.Add(tglReconcileSource);
            ribbonPageGroup3.Name = "ribbonPageGroup3";
            ribbonPageGroup3.Text = "ribbonPageGroup3";
            // 
            // repositoryItemCheckedComboBoxEdit2
            // 
            repositoryItemCheckedComboBoxEdit2.AutoHeight = false;
            repositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
            // 
            // pnlJournalCosts
            // 
            pnlJournalCosts.Controls.Add(gridTemplateJournalCosts);
            pnlJournalCosts.Location = new System.Drawing.Point(18, 43);
            pnlJournalCosts.Margin = new System.Windows.Forms.Padding(4);
            pnlJournalCosts.Name = "pnlJournalCosts";
            pnlJournalCosts.Size = new System.Drawing.Size(2838, 524);
            pnlJournalCosts.TabIndex = 4;
            // 
            // gridTemplateJournalCosts
            // 
            gridTemplateJournalCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateJournalCosts.Location = new System.Drawing.Point(2, 2);
            gridTemplateJournalCosts.Margin = new System.Windows.Forms.Padding(6);
            gridTemplateJournalCosts.Name = "gridTemplateJournalCosts";
            gridTemplateJournalCosts.Size = new System.Drawing.Size(2834, 520);
            // 
            // gridTemplateJournalCosts.SplitContainer
            // 
            gridTemplateJournalCosts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateJournalCosts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateJournalCosts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateJournalCosts.SplitContainer.Margin = new System.Windows.Forms.Padding(6);
            gridTemplateJournalCosts.SplitContainer.Name = "SplitContainer";
            // 
            // SplitContainer.Panel1
            // 
            gridTemplateJournalCosts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateJournalCosts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // SplitContainer.Panel2
            // 
            gridTemplateJournalCosts.SplitContainer.Panel2.Controls.Add(gridJournal);
            gridTemplateJournalCosts.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateJournalCosts.SplitContainer.Size = new System.Drawing.Size(2834, 520);
            gridTemplateJournalCosts.SplitContainer.SplitterPosition = 378;
            gridTemplateJournalCosts.SplitContainer.TabIndex = 1;
            gridTemplateJournalCosts.TabIndex = 0;
            // 
            // gridJournal
            // 
            gridJournal.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridJournal.EmbeddedNavigator
            // 
            gridJournal.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            gridJournal.Location = new System.Drawing.Point(0, 0);
            gridJournal.MainView = viewJournal;
            gridJournal.Margin = new System.Windows.Forms.Padding(4);
            gridJournal.MenuManager = ribbonControl1;
            gridJournal.Name = "gridJournal";
            gridJournal.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboJournalOrder, chkJournalCommissionable });
            gridJournal.Size = new System.Drawing.Size(2441, 520);
            gridJournal.TabIndex = 0;
            gridJournal.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewJournal });
            // 
            // viewJournal
            // 
            viewJournal.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colJournalID, colJournalProjectID, colJournalProjectName, colJournalType, colJournalAmount, colJournalNote, colJournalCreateDate, colJournalTransactionDate, colJournalCreatedBy, colJournalDebitAccount, colJournalCreditAccount, colJournalVendor, colJournalOrder, colCommissionable });
            viewJournal.DetailHeight = 512;
            viewJournal.GridControl = gridJournal;
            viewJournal.Name = "viewJournal";
            viewJournal.OptionsEditForm.PopupEditFormWidth = 1200;
            viewJournal.OptionsFind.AlwaysVisible = true;
            viewJournal.OptionsView.ShowGroupPanel = false;
            viewJournal.FocusedRowChanged += viewJournal_FocusedRowChanged;
            viewJournal.CustomColumnDisplayText += viewJournal_CustomColumnDisplayText;
            viewJournal.DoubleClick += viewJournal_DoubleClick;
            // 
            // colJournalID
            // 
            colJournalID.Caption = "ID";
            colJournalID.FieldName = "ID";
            colJournalID.MinWidth = 30;
            colJournalID.Name = "colJournalID";
            colJournalID.OptionsColumn.AllowEdit = false;
            colJournalID.OptionsColumn.ReadOnly = true;
            colJournalID.Visible = true;
            colJournalID.VisibleIndex = 0;
            colJournalID.Width = 37;
            // 
            // colJournalProjectID
            // 
            colJournalProjectID.Caption = "Project ID";
            colJournalProjectID.FieldName = "Project.ID";
            colJournalProjectID.MinWidth = 30;
            colJournalProjectID.Name = "colJournalProjectID";
            colJournalProjectID.OptionsColumn.AllowEdit = false;
            colJournalProjectID.OptionsColumn.ReadOnly = true;
            colJournalProjectID.Visible = true;
            colJournalProjectID.VisibleIndex = 1;
            colJournalProjectID.Width = 87;
            // 
            // colJournalProjectName
            // 
            colJournalProjectName.Caption = "Project Name";
            colJournalProjectName.FieldName = "Project.ProjectName";
            colJournalProjectName.MinWidth = 30;
            colJournalProjectName.Name = "colJournalProjectName";
            colJournalProjectName.OptionsColumn.AllowEdit = false;
            colJournalProjectName.OptionsColumn.ReadOnly = true;
            colJournalProjectName.Visible = true;
            colJournalProjectName.VisibleIndex = 2;
            colJournalProjectName.Width = 111;
            // 
            // colJournalType
            // 
            colJournalType.Caption = "Type";
            colJournalType.FieldName = "Type";
            colJournalType.MinWidth = 30;
            colJournalType.Name = "colJournalType";
            colJournalType.OptionsColumn.AllowEdit = false;
            colJournalType.OptionsColumn.ReadOnly = true;
            colJournalType.Visible = true;
            colJournalType.VisibleIndex = 3;
            colJournalType.Width = 81;
            // 
            // colJournalAmount
            // 
            colJournalAmount.Caption = "Amount";
            colJournalAmount.FieldName = "Amount";
            colJournalAmount.MinWidth = 30;
            colJournalAmount.Name = "colJournalAmount";
            colJournalAmount.OptionsColumn.AllowEdit = false;
            colJournalAmount.OptionsColumn.ReadOnly = true;
            colJournalAmount.Visible = true;
            colJournalAmount.VisibleIndex = 4;
            colJournalAmount.Width = 81;
            // 
            // colJournalNote
            // 
            colJournalNote.Caption = "Note";
            colJournalNote.FieldName = "Note";
            colJournalNote.MinWidth = 30;
            colJournalNote.Name = "colJournalNote";
            colJournalNote.OptionsColumn.AllowEdit = false;
            colJournalNote.OptionsColumn.ReadOnly = true;
            colJournalNote.Visible = true;
            colJournalNote.VisibleIndex = 5;
            colJournalNote.Width = 81;
            // 
            // colJournalCreateDate
            // 
            colJournalCreateDate.Caption = "Create Date";
            colJournalCreateDate.FieldName = "CreateDate";
            colJournalCreateDate.MinWidth = 30;
            colJournalCreateDate.Name = "colJournalCreateDate";
            colJournalCreateDate.OptionsColumn.AllowEdit = false;
            colJournalCreateDate.OptionsColumn.ReadOnly = true;
            colJournalCreateDate.Visible = true;
            colJournalCreateDate.VisibleIndex = 6;
            colJournalCreateDate.Width = 103;
            // 
            // colJournalTransactionDate
            // 
            colJournalTransactionDate.Caption = "Transaction Date";
            colJournalTransactionDate.FieldName = "TransactionDate";
            colJournalTransactionDate.MinWidth = 30;
            colJournalTransactionDate.Name = "colJournalTransactionDate";
            colJournalTransactionDate.OptionsColumn.AllowEdit = false;
            colJournalTransactionDate.OptionsColumn.ReadOnly = true;
            colJournalTransactionDate.Visible = true;
            colJournalTransactionDate.VisibleIndex = 7;
            colJournalTransactionDate.Width = 138;
            // 
            // colJournalCreatedBy
            // 
            colJournalCreatedBy.Caption = "CreatedBy";
            colJournalCreatedBy.FieldName = "CreatedBy.FullName";
            colJournalCreatedBy.MinWidth = 30;
            colJournalCreatedBy.Name = "colJournalCreatedBy";
            colJournalCreatedBy.OptionsColumn.AllowEdit = false;
            colJournalCreatedBy.OptionsColumn.ReadOnly = true;
            colJournalCreatedBy.Visible = true;
            colJournalCreatedBy.VisibleIndex = 8;
            colJournalCreatedBy.Width = 91;
            // 
            // colJournalDebitAccount
            // 
            colJournalDebitAccount.Caption = "Debit Account";
            colJournalDebitAccount.FieldName = "DebitAccount.Name";
            colJournalDebitAccount.MinWidth = 30;
            colJournalDebitAccount.Name = "colJournalDebitAccount";
            colJournalDebitAccount.OptionsColumn.AllowEdit = false;
            colJournalDebitAccount.OptionsColumn.ReadOnly = true;
            colJournalDebitAccount.Visible = true;
            colJournalDebitAccount.VisibleIndex = 9;
            colJournalDebitAccount.Width = 115;
            // 
            // colJournalCreditAccount
            // 
            colJournalCreditAccount.Caption = "Credit Account";
            colJournalCreditAccount.FieldName = "CreditAccount.Name";
            colJournalCreditAccount.MinWidth = 30;
            colJournalCreditAccount.Name = "colJournalCreditAccount";
            colJournalCreditAccount.OptionsColumn.AllowEdit = false;
            colJournalCreditAccount.OptionsColumn.ReadOnly = true;
            colJournalCreditAccount.Visible = true;
            colJournalCreditAccount.VisibleIndex = 10;
            colJournalCreditAccount.Width = 121;
            // 
            // colJournalVendor
            // 
            colJournalVendor.Caption = "Vendor";
            colJournalVendor.FieldName = "Vendor.Name";
            colJournalVendor.MinWidth = 30;
            colJournalVendor.Name = "colJournalVendor";
            colJournalVendor.OptionsColumn.AllowEdit = false;
            colJournalVendor.OptionsColumn.ReadOnly = true;
            colJournalVendor.Visible = true;
            colJournalVendor.VisibleIndex = 11;
            colJournalVendor.Width = 81;
            // 
            // colJournalOrder
            // 
            colJournalOrder.Caption = "Order";
            colJournalOrder.ColumnEdit = cboJournalOrder;
            colJournalOrder.FieldName = "Order";
            colJournalOrder.MinWidth = 30;
            colJournalOrder.Name = "colJournalOrder";
            colJournalOrder.Visible = true;
            colJournalOrder.VisibleIndex = 12;
            colJournalOrder.Width = 99;
            // 
            // cboJournalOrder
            // 
            cboJournalOrder.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            cboJournalOrder.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboJournalOrder.AutoHeight = false;
            cboJournalOrder.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboJournalOrder.Name = "cboJournalOrder";
            cboJournalOrder.NullText = "[Select an Order]";
            cboJournalOrder.EditValueChanged += cboJournalOrder_EditValueChanged;
            // 
            // colCommissionable
            // 
            colCommissionable.Caption = "Commissionable";
            colCommissionable.ColumnEdit = chkJournalCommissionable;
            colCommissionable.FieldName = "Commissionable";
            colCommissionable.MinWidth = 30;
            colCommissionable.Name = "colCommissionable";
            colCommissionable.Visible = true;
            colCommissionable.VisibleIndex = 13;
            colCommissionable.Width = 127;
            // 
            // chkJournalCommissionable
            // 
            chkJournalCommissionable.AutoHeight = false;
            chkJournalCommissionable.Name = "chkJournalCommissionable";
            chkJournalCommissionable.EditValueChanged += chkJournalCommissionable_EditValueChanged;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemJournalGrid, layoutItemCreditCardGrid, lblJournal, lblCreditCardCharges });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(2874, 1156);
            Root.TextVisible = false;
            // 
            // layoutItemJournalGrid
            // 
            layoutItemJournalGrid.Control = pnlJournalCosts;
            layoutItemJournalGrid.Location = new System.Drawing.Point(0, 25);
            layoutItemJournalGrid.Name = "layoutItemJournalGrid";
            layoutItemJournalGrid.Size = new System.Drawing.Size(2844, 530);
            layoutItemJournalGrid.TextSize = new System.Drawing.Size(0, 0);
            layoutItemJournalGrid.TextVisible = false;
            // 
            // layoutItemCreditCardGrid
            // 
            layoutItemCreditCardGrid.Control = pnlCreditCardCharges;
            layoutItemCreditCardGrid.Location = new System.Drawing.Point(0, 580);
            layoutItemCreditCardGrid.Name = "layoutItemCreditCardGrid";
            layoutItemCreditCardGrid.Size = new System.Drawing.Size(2844, 546);
            layoutItemCreditCardGrid.TextSize = new System.Drawing.Size(0, 0);
            layoutItemCreditCardGrid.TextVisible = false;
            // 
            // lblJournal
            // 
            lblJournal.AllowHotTrack = false;
            lblJournal.CustomizationFormText = "Journal Costs";
            lblJournal.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lblJournal.ImageOptions.Image");
            lblJournal.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            lblJournal.Location = new System.Drawing.Point(0, 0);
            lblJournal.Name = "lblJournal";
            lblJournal.Size = new System.Drawing.Size(2844, 25);
            lblJournal.Text = "Journal Costs";
            lblJournal.TextSize = new System.Drawing.Size(163, 19);
            // 
            // lblCreditCardCharges
            // 
            lblCreditCardCharges.AllowHotTrack = false;
            lblCreditCardCharges.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("lblCreditCardCharges.ImageOptions.Image");
            lblCreditCardCharges.Location = new System.Drawing.Point(0, 555);
            lblCreditCardCharges.Name = "lblCreditCardCharges";
            lblCreditCardCharges.Size = new System.Drawing.Size(2844, 25);
            lblCreditCardCharges.Text = "Credit Card Charges";
            lblCreditCardCharges.TextSize = new System.Drawing.Size(163, 19);
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(layoutControlMain);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 81);
            pnlMain.Margin = new System.Windows.Forms.Padding(4);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(2878, 1160);
            pnlMain.TabIndex = 2;
            // 
            // CostReconciliation
            // 
            AccessibleDescription = "Cost Reconciliation";
            AccessibleName = "Cost Reconciliation";
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Controls.Add(ribbonControl1);
            Margin = new System.Windows.Forms.Padding(4);
            Name = "CostReconciliation";
            Size = new System.Drawing.Size(2878, 1241);
            ((System.ComponentModel.ISupportInitialize)(layoutControlMain)).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(pnlCreditCardCharges)).EndInit();
            pnlCreditCardCharges.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCreditCards.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCreditCards.SplitContainer.Panel2)).EndInit();
            gridTemplateCreditCards.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTemplateCreditCards.SplitContainer)).EndInit();
            gridTemplateCreditCards.SplitContainer.ResumeLayout(false);
            gridTemplateCreditCards.ResumeLayout(false);
            gridTemplateCreditCards.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridCreditCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboCreditOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboCorp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboProjWindow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemCheckedComboBoxEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlJournalCosts)).EndInit();
            pnlJournalCosts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTemplateJournalCosts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(gridTemplateJournalCosts.SplitContainer.Panel2)).EndInit();
            gridTemplateJournalCosts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(gridTemplateJournalCosts.SplitContainer)).EndInit();
            gridTemplateJournalCosts.SplitContainer.ResumeLayout(false);
            gridTemplateJournalCosts.ResumeLayout(false);
            gridTemplateJournalCosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(gridJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(viewJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cboJournalOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chkJournalCommissionable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemJournalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(layoutItemCreditCardGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lblCreditCardCharges)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(pnlMain)).EndInit();
            pnlMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

    }
}
