namespace mirevik
{
    public partial class ProjectInvoice : DevExpress.XtraEditors.XtraUserControl
    {

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProjectInvoice));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.pnlQBInfo = new System.Windows.Forms.Panel();
            this.layoutControQBPanel = new DevExpress.XtraLayout.LayoutControl();
            this.btnViewCustomItems = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateGLAccounts = new mirevik.Grid_Template.GridTemplateControl();
            this.gridCustomerInvoiceGLAccs = new DevExpress.XtraGrid.GridControl();
            this.viewGLAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGLAccountID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridAccounts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGLAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLClassID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGLTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGLTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cboGridTaxCode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.txtAmountToPost = new DevExpress.XtraEditors.SpinEdit();
            this.glTotalAmount = new DevExpress.XtraEditors.SpinEdit();
            this.glAppliedAmount = new DevExpress.XtraEditors.SpinEdit();
            this.btnSaveAndPrint = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            this.btnViewVendorPostings = new DevExpress.XtraEditors.SimpleButton();
            this.cboGLClass = new DevExpress.XtraEditors.LookUpEdit();
            this.cboGLAccount = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutlGroupQBPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutItemSaveAndClose = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupGLInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGLAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAmountToPost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAppliedAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAmountRemaining = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSaveAndPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemViewVendorPostings = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutGroupGLPostings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemGLAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomItems = new DevExpress.XtraLayout.LayoutControlItem();
            this.chkSentToQB = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlInvoiceMain = new DevExpress.XtraLayout.LayoutControl();
            this.txtSpecialInstructions = new DevExpress.XtraEditors.MemoEdit();
            this.txtPercentOfBalance = new DevExpress.XtraEditors.SpinEdit();
            this.txtPercentOfOrder = new DevExpress.XtraEditors.SpinEdit();
            this.txtInvoiceAmount = new DevExpress.XtraEditors.SpinEdit();
            this.txtInvoiceTax = new DevExpress.XtraEditors.SpinEdit();
            this.txtUnbilledCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtAmountDue = new DevExpress.XtraEditors.SpinEdit();
            this.txtDeposits = new DevExpress.XtraEditors.SpinEdit();
            this.dtDueDate = new DevExpress.XtraEditors.DateEdit();
            this.dtInvoiceDate = new DevExpress.XtraEditors.DateEdit();
            this.chkShowInQB = new DevExpress.XtraEditors.CheckEdit();
            this.cboSalesTaxItem = new DevExpress.XtraEditors.ComboBoxEdit();
            this.chkShowStatement = new DevExpress.XtraEditors.CheckEdit();
            this.txtCustomerPO = new DevExpress.XtraEditors.TextEdit();
            this.chkUseInvoiceByLineItem = new DevExpress.XtraEditors.CheckEdit();
            this.chkShowPartNumOnInvoice = new DevExpress.XtraEditors.CheckEdit();
            this.chkApplyDeposit = new DevExpress.XtraEditors.CheckEdit();
            this.chkUseAccruedLiabilities = new DevExpress.XtraEditors.CheckEdit();
            this.cboBillingType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.txtInvoiceName = new DevExpress.XtraEditors.TextEdit();
            this.txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            this.txtBillToAttn = new DevExpress.XtraEditors.TextEdit();
            this.cboBillTo = new DevExpress.XtraEditors.LookUpEdit();
            this.chkApplyWIP = new DevExpress.XtraEditors.CheckEdit();
            this.layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutGroupInvoiceInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillAttn = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBillType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCustomerPO = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemQBTaxItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemInvoiceByLine = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemShowStatement = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPartsOnInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemApplyDeposit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAccruedLiabilities = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemConvertWip = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPercentOfBal = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPercentOfOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeposit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemAmountDue = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUnbilledCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemSendToQB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSentToQB = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupSpecialInstructions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemSpecialText = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGLPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlInvoiceByLine = new DevExpress.XtraLayout.LayoutControl();
            this.btnInvoiceByLineHelp = new DevExpress.XtraEditors.SimpleButton();
            this.txtTotalSelected = new DevExpress.XtraEditors.TextEdit();
            this.btnApplyBreakout = new DevExpress.XtraEditors.SimpleButton();
            this.btnClearInvoiceLineItems = new DevExpress.XtraEditors.SimpleButton();
            this.gridTemplateInvoiceItems = new mirevik.Grid_Template.GridTemplateControl();
            this.gridInvoiceLineItems = new DevExpress.XtraGrid.GridControl();
            this.viewInvoiceLineItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.itemViewId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewPriceEach = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewLineTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewTax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewApply = new DevExpress.XtraGrid.Columns.GridColumn();
            this.chkSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.itemViewProjectOrderLineItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewNote = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemViewProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLineItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemClearLines = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLineItemGridApply = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTotalSelected = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiceLineHelp = new DevExpress.XtraLayout.LayoutControlItem();
            this.pnlQBInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControQBPanel)).BeginInit();
            this.layoutControQBPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateGLAccounts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateGLAccounts.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateGLAccounts.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateGLAccounts.SplitContainer)).BeginInit();
            this.gridTemplateGLAccounts.SplitContainer.SuspendLayout();
            this.gridTemplateGLAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerInvoiceGLAccs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGLAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridTaxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountToPost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glTotalAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAppliedAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGLClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGLAccount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutlGroupQBPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveAndClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGLInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGLAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmountToPost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAppliedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmountRemaining)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveAndPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewVendorPostings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGLPostings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGLAccounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSentToQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInvoiceMain)).BeginInit();
            this.layoutControlInvoiceMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentOfBalance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentOfOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnbilledCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountDue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInQB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTaxItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowStatement.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPO.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInvoiceByLineItem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPartNumOnInvoice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyDeposit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAccruedLiabilities.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillingType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillToAttn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyWIP.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvoiceInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillAttn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerPO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBTaxItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceByLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowStatement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartsOnInvoice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccruedLiabilities)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConvertWip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentOfBal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentOfOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmountDue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnbilledCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendToQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSentToQB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGLPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInvoiceByLine)).BeginInit();
            this.layoutControlInvoiceByLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSelected.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoiceItems.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoiceItems.SplitContainer.Panel2)).BeginInit();
            this.gridTemplateInvoiceItems.SplitContainer.Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoiceItems.SplitContainer)).BeginInit();
            this.gridTemplateInvoiceItems.SplitContainer.SuspendLayout();
            this.gridTemplateInvoiceItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceLineItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceLineItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLineItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClearLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLineItemGridApply)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTotalSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceLineHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlQBInfo
            // 
            this.pnlQBInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlQBInfo.BackColor = System.Drawing.Color.Transparent;
            this.pnlQBInfo.Controls.Add(this.layoutControQBPanel);
            this.pnlQBInfo.Location = new System.Drawing.Point(7, 517);
            this.pnlQBInfo.Name = "pnlQBInfo";
            this.pnlQBInfo.Size = new System.Drawing.Size(798, 699);
            this.pnlQBInfo.TabIndex = 155;
            // 
            // layoutControQBPanel
            // 
            this.layoutControQBPanel.Controls.Add(this.btnViewCustomItems);
            this.layoutControQBPanel.Controls.Add(this.gridTemplateGLAccounts);
            this.layoutControQBPanel.Controls.Add(this.txtAmountToPost);
            this.layoutControQBPanel.Controls.Add(this.glTotalAmount);
            this.layoutControQBPanel.Controls.Add(this.glAppliedAmount);
            this.layoutControQBPanel.Controls.Add(this.btnSaveAndPrint);
            this.layoutControQBPanel.Controls.Add(this.btnSaveAndClose);
            this.layoutControQBPanel.Controls.Add(this.btnViewVendorPostings);
            this.layoutControQBPanel.Controls.Add(this.cboGLClass);
            this.layoutControQBPanel.Controls.Add(this.cboGLAccount);
            this.layoutControQBPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControQBPanel.Location = new System.Drawing.Point(0, 0);
            this.layoutControQBPanel.Name = "layoutControQBPanel";
            this.layoutControQBPanel.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2100, 557, 975, 600);
            this.layoutControQBPanel.Root = this.layoutlGroupQBPanel;
            this.layoutControQBPanel.Size = new System.Drawing.Size(798, 699);
            this.layoutControQBPanel.TabIndex = 406;
            this.layoutControQBPanel.Text = "layoutControl2";
            // 
            // btnViewCustomItems
            // 
            this.btnViewCustomItems.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewCustomItems.ImageOptions.SvgImage")));
            this.btnViewCustomItems.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnViewCustomItems.Location = new System.Drawing.Point(260, 665);
            this.btnViewCustomItems.Name = "btnViewCustomItems";
            this.btnViewCustomItems.Size = new System.Drawing.Size(176, 32);
            this.btnViewCustomItems.StyleController = this.layoutControQBPanel;
            this.btnViewCustomItems.TabIndex = 433;
            this.btnViewCustomItems.Text = "View Custom Items";
            this.btnViewCustomItems.Click += new System.EventHandler(this.btnViewCustomItems_Click);
            // 
            // gridTemplateGLAccounts
            // 
            this.gridTemplateGLAccounts.Location = new System.Drawing.Point(7, 37);
            this.gridTemplateGLAccounts.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateGLAccounts.Name = "gridTemplateGLAccounts";
            this.gridTemplateGLAccounts.Size = new System.Drawing.Size(784, 432);
            // 
            // gridTemplateGLAccounts.SplitContainer
            // 
            this.gridTemplateGLAccounts.SplitContainer.Collapsed = true;
            this.gridTemplateGLAccounts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateGLAccounts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateGLAccounts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateGLAccounts.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateGLAccounts.SplitContainer.Name = "SplitContainer";
            this.gridTemplateGLAccounts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateGLAccounts.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateGLAccounts.SplitContainer.Panel2.Controls.Add(this.gridCustomerInvoiceGLAccs);
            this.gridTemplateGLAccounts.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateGLAccounts.SplitContainer.Size = new System.Drawing.Size(784, 432);
            this.gridTemplateGLAccounts.SplitContainer.SplitterPosition = 378;
            this.gridTemplateGLAccounts.SplitContainer.TabIndex = 1;
            this.gridTemplateGLAccounts.TabIndex = 432;
            // 
            // gridCustomerInvoiceGLAccs
            // 
            this.gridCustomerInvoiceGLAccs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCustomerInvoiceGLAccs.Location = new System.Drawing.Point(0, 0);
            this.gridCustomerInvoiceGLAccs.MainView = this.viewGLAccounts;
            this.gridCustomerInvoiceGLAccs.Name = "gridCustomerInvoiceGLAccs";
            this.gridCustomerInvoiceGLAccs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.cboGridAccounts,
            this.cboGridClass,
            this.cboGridTaxCode});
            this.gridCustomerInvoiceGLAccs.Size = new System.Drawing.Size(766, 432);
            this.gridCustomerInvoiceGLAccs.TabIndex = 0;
            this.gridCustomerInvoiceGLAccs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewGLAccounts});
            // 
            // viewGLAccounts
            // 
            this.viewGLAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGLAccountID,
            this.colGLAmount,
            this.colGLClassID,
            this.colGLTaxable,
            this.colGLTaxCode});
            this.viewGLAccounts.GridControl = this.gridCustomerInvoiceGLAccs;
            this.viewGLAccounts.Name = "viewGLAccounts";
            this.viewGLAccounts.OptionsView.ShowGroupPanel = false;
            this.viewGLAccounts.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.viewGLAccounts_CustomDrawRowIndicator);
            this.viewGLAccounts.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewGLAccounts_CellValueChanged);
            this.viewGLAccounts.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewGLAccounts_CellValueChanging);
            this.viewGLAccounts.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.viewGLAccounts_RowUpdated);
            this.viewGLAccounts.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewGLAccounts_CustomColumnDisplayText);
            this.viewGLAccounts.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.viewGLAccounts_ValidatingEditor);
            // 
            // colGLAccountID
            // 
            this.colGLAccountID.Caption = "Account";
            this.colGLAccountID.ColumnEdit = this.cboGridAccounts;
            this.colGLAccountID.FieldName = "AccountID";
            this.colGLAccountID.MinWidth = 30;
            this.colGLAccountID.Name = "colGLAccountID";
            this.colGLAccountID.Visible = true;
            this.colGLAccountID.VisibleIndex = 1;
            this.colGLAccountID.Width = 344;
            // 
            // cboGridAccounts
            // 
            this.cboGridAccounts.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.cboGridAccounts.AutoHeight = false;
            this.cboGridAccounts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridAccounts.Name = "cboGridAccounts";
            this.cboGridAccounts.NullText = "";
            // 
            // colGLAmount
            // 
            this.colGLAmount.Caption = "Amount";
            this.colGLAmount.DisplayFormat.FormatString = "C2";
            this.colGLAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colGLAmount.FieldName = "Amount";
            this.colGLAmount.MinWidth = 30;
            this.colGLAmount.Name = "colGLAmount";
            this.colGLAmount.Visible = true;
            this.colGLAmount.VisibleIndex = 0;
            this.colGLAmount.Width = 443;
            // 
            // colGLClassID
            // 
            this.colGLClassID.Caption = "Class";
            this.colGLClassID.ColumnEdit = this.cboGridClass;
            this.colGLClassID.FieldName = "ClassID";
            this.colGLClassID.MinWidth = 30;
            this.colGLClassID.Name = "colGLClassID";
            this.colGLClassID.Visible = true;
            this.colGLClassID.VisibleIndex = 2;
            this.colGLClassID.Width = 307;
            // 
            // cboGridClass
            // 
            this.cboGridClass.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboGridClass.AutoHeight = false;
            this.cboGridClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridClass.Name = "cboGridClass";
            this.cboGridClass.NullText = "";
            // 
            // colGLTaxable
            // 
            this.colGLTaxable.Caption = "Taxable";
            this.colGLTaxable.FieldName = "Taxable";
            this.colGLTaxable.MinWidth = 30;
            this.colGLTaxable.Name = "colGLTaxable";
            this.colGLTaxable.Visible = true;
            this.colGLTaxable.VisibleIndex = 3;
            this.colGLTaxable.Width = 250;
            // 
            // colGLTaxCode
            // 
            this.colGLTaxCode.Caption = "Tax Code";
            this.colGLTaxCode.ColumnEdit = this.cboGridTaxCode;
            this.colGLTaxCode.FieldName = "TaxCode";
            this.colGLTaxCode.MinWidth = 30;
            this.colGLTaxCode.Name = "colGLTaxCode";
            this.colGLTaxCode.Visible = true;
            this.colGLTaxCode.VisibleIndex = 4;
            this.colGLTaxCode.Width = 260;
            // 
            // cboGridTaxCode
            // 
            this.cboGridTaxCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboGridTaxCode.AutoHeight = false;
            this.cboGridTaxCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGridTaxCode.Name = "cboGridTaxCode";
            // 
            // txtAmountToPost
            // 
            this.txtAmountToPost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountToPost.Location = new System.Drawing.Point(156, 604);
            this.txtAmountToPost.Name = "txtAmountToPost";
            this.txtAmountToPost.Properties.MaskSettings.Set("mask", "C2");
            this.txtAmountToPost.Properties.UseMaskAsDisplayFormat = true;
            this.txtAmountToPost.Size = new System.Drawing.Size(228, 32);
            this.txtAmountToPost.StyleController = this.layoutControQBPanel;
            this.txtAmountToPost.TabIndex = 431;
            this.txtAmountToPost.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtAmountToPost_KeyDown);
            // 
            // glTotalAmount
            // 
            this.glTotalAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.glTotalAmount.Location = new System.Drawing.Point(571, 568);
            this.glTotalAmount.Name = "glTotalAmount";
            this.glTotalAmount.Properties.MaskSettings.Set("mask", "C2");
            this.glTotalAmount.Properties.ReadOnly = true;
            this.glTotalAmount.Properties.UseMaskAsDisplayFormat = true;
            this.glTotalAmount.Size = new System.Drawing.Size(220, 32);
            this.glTotalAmount.StyleController = this.layoutControQBPanel;
            this.glTotalAmount.TabIndex = 430;
            // 
            // glAppliedAmount
            // 
            this.glAppliedAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.glAppliedAmount.Location = new System.Drawing.Point(571, 532);
            this.glAppliedAmount.Name = "glAppliedAmount";
            this.glAppliedAmount.Properties.MaskSettings.Set("mask", "C2");
            this.glAppliedAmount.Properties.ReadOnly = true;
            this.glAppliedAmount.Properties.UseMaskAsDisplayFormat = true;
            this.glAppliedAmount.Size = new System.Drawing.Size(220, 32);
            this.glAppliedAmount.StyleController = this.layoutControQBPanel;
            this.glAppliedAmount.TabIndex = 429;
            // 
            // btnSaveAndPrint
            // 
            this.btnSaveAndPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndPrint.ImageOptions.SvgImage")));
            this.btnSaveAndPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveAndPrint.Location = new System.Drawing.Point(649, 665);
            this.btnSaveAndPrint.Name = "btnSaveAndPrint";
            this.btnSaveAndPrint.Size = new System.Drawing.Size(147, 32);
            this.btnSaveAndPrint.StyleController = this.layoutControQBPanel;
            this.btnSaveAndPrint.TabIndex = 427;
            this.btnSaveAndPrint.Text = "Save and Print";
            this.btnSaveAndPrint.Click += new System.EventHandler(this.btnSaveAndPrint_Click);
            // 
            // btnSaveAndClose
            // 
            this.btnSaveAndClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSaveAndClose.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnSaveAndClose.ImageOptions.SvgImage")));
            this.btnSaveAndClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnSaveAndClose.Location = new System.Drawing.Point(497, 665);
            this.btnSaveAndClose.Name = "btnSaveAndClose";
            this.btnSaveAndClose.Size = new System.Drawing.Size(148, 32);
            this.btnSaveAndClose.StyleController = this.layoutControQBPanel;
            this.btnSaveAndClose.TabIndex = 404;
            this.btnSaveAndClose.Text = "Save and Close";
            this.btnSaveAndClose.Click += new System.EventHandler(this.btnSaveAndClose_Click);
            // 
            // btnViewVendorPostings
            // 
            this.btnViewVendorPostings.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnViewVendorPostings.ImageOptions.SvgImage")));
            this.btnViewVendorPostings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnViewVendorPostings.Location = new System.Drawing.Point(2, 665);
            this.btnViewVendorPostings.Name = "btnViewVendorPostings";
            this.btnViewVendorPostings.Size = new System.Drawing.Size(254, 32);
            this.btnViewVendorPostings.StyleController = this.layoutControQBPanel;
            this.btnViewVendorPostings.TabIndex = 426;
            this.btnViewVendorPostings.Text = "View Vendor Account Postings";
            this.btnViewVendorPostings.Click += new System.EventHandler(this.btnViewVendorPostings_Click);
            // 
            // cboGLClass
            // 
            this.cboGLClass.Location = new System.Drawing.Point(156, 568);
            this.cboGLClass.Name = "cboGLClass";
            this.cboGLClass.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboGLClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGLClass.Properties.NullText = "";
            this.cboGLClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboGLClass.Size = new System.Drawing.Size(228, 32);
            this.cboGLClass.StyleController = this.layoutControQBPanel;
            this.cboGLClass.TabIndex = 405;
            // 
            // cboGLAccount
            // 
            this.cboGLAccount.Location = new System.Drawing.Point(156, 532);
            this.cboGLAccount.Name = "cboGLAccount";
            this.cboGLAccount.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboGLAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboGLAccount.Properties.NullText = "";
            this.cboGLAccount.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            this.cboGLAccount.Size = new System.Drawing.Size(228, 32);
            this.cboGLAccount.StyleController = this.layoutControQBPanel;
            this.cboGLAccount.TabIndex = 404;
            // 
            // layoutlGroupQBPanel
            // 
            this.layoutlGroupQBPanel.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutlGroupQBPanel.GroupBordersVisible = false;
            this.layoutlGroupQBPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem1,
            this.layoutItemSaveAndClose,
            this.layoutGroupGLInfo,
            this.layoutItemSaveAndPrint,
            this.layoutItemViewVendorPostings,
            this.emptySpaceItem1,
            this.emptySpaceItem3,
            this.layoutGroupGLPostings,
            this.layoutItemCustomItems});
            this.layoutlGroupQBPanel.Name = "Root";
            this.layoutlGroupQBPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutlGroupQBPanel.Size = new System.Drawing.Size(798, 699);
            this.layoutlGroupQBPanel.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.Location = new System.Drawing.Point(0, 476);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(798, 18);
            // 
            // layoutItemSaveAndClose
            // 
            this.layoutItemSaveAndClose.Control = this.btnSaveAndClose;
            this.layoutItemSaveAndClose.Location = new System.Drawing.Point(495, 663);
            this.layoutItemSaveAndClose.Name = "layoutItemSaveAndClose";
            this.layoutItemSaveAndClose.Size = new System.Drawing.Size(152, 36);
            this.layoutItemSaveAndClose.TextVisible = false;
            // 
            // layoutGroupGLInfo
            // 
            this.layoutGroupGLInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGLInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupGLInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupGLInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Apply", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnAddGL", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnDeleteGL", -1)});
            this.layoutGroupGLInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupGLInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGLAccount,
            this.layoutItemClass,
            this.layoutItemAmountToPost,
            this.layoutItemAppliedAmount,
            this.layoutItemAmountRemaining,
            this.emptySpaceItem4,
            this.emptySpaceItem6});
            this.layoutGroupGLInfo.Location = new System.Drawing.Point(0, 494);
            this.layoutGroupGLInfo.Name = "layoutGroupGLInfo";
            this.layoutGroupGLInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupGLInfo.Size = new System.Drawing.Size(798, 149);
            this.layoutGroupGLInfo.Text = "Add / View GL Postings";
            this.layoutGroupGLInfo.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupGLInfo_CustomButtonClick);
            // 
            // layoutItemGLAccount
            // 
            this.layoutItemGLAccount.Control = this.cboGLAccount;
            this.layoutItemGLAccount.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGLAccount.Name = "layoutItemGLAccount";
            this.layoutItemGLAccount.Size = new System.Drawing.Size(381, 36);
            this.layoutItemGLAccount.Text = "Account";
            this.layoutItemGLAccount.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemClass
            // 
            this.layoutItemClass.Control = this.cboGLClass;
            this.layoutItemClass.Location = new System.Drawing.Point(0, 36);
            this.layoutItemClass.Name = "layoutItemClass";
            this.layoutItemClass.Size = new System.Drawing.Size(381, 36);
            this.layoutItemClass.Text = "Class";
            this.layoutItemClass.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemAmountToPost
            // 
            this.layoutItemAmountToPost.Control = this.txtAmountToPost;
            this.layoutItemAmountToPost.Location = new System.Drawing.Point(0, 72);
            this.layoutItemAmountToPost.Name = "layoutItemAmountToPost";
            this.layoutItemAmountToPost.Size = new System.Drawing.Size(381, 36);
            this.layoutItemAmountToPost.Text = "Amount To Post";
            this.layoutItemAmountToPost.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemAppliedAmount
            // 
            this.layoutItemAppliedAmount.Control = this.glAppliedAmount;
            this.layoutItemAppliedAmount.Location = new System.Drawing.Point(415, 0);
            this.layoutItemAppliedAmount.Name = "layoutItemAppliedAmount";
            this.layoutItemAppliedAmount.Size = new System.Drawing.Size(373, 36);
            this.layoutItemAppliedAmount.Text = "Applied Amount";
            this.layoutItemAppliedAmount.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemAmountRemaining
            // 
            this.layoutItemAmountRemaining.Control = this.glTotalAmount;
            this.layoutItemAmountRemaining.Location = new System.Drawing.Point(415, 36);
            this.layoutItemAmountRemaining.Name = "layoutItemAmountRemaining";
            this.layoutItemAmountRemaining.Size = new System.Drawing.Size(373, 36);
            this.layoutItemAmountRemaining.Text = "Remaining Amount";
            this.layoutItemAmountRemaining.TextSize = new System.Drawing.Size(137, 19);
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(415, 72);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(373, 36);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(381, 0);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(34, 108);
            // 
            // layoutItemSaveAndPrint
            // 
            this.layoutItemSaveAndPrint.Control = this.btnSaveAndPrint;
            this.layoutItemSaveAndPrint.Location = new System.Drawing.Point(647, 663);
            this.layoutItemSaveAndPrint.Name = "layoutItemSaveAndPrint";
            this.layoutItemSaveAndPrint.Size = new System.Drawing.Size(151, 36);
            this.layoutItemSaveAndPrint.TextVisible = false;
            // 
            // layoutItemViewVendorPostings
            // 
            this.layoutItemViewVendorPostings.Control = this.btnViewVendorPostings;
            this.layoutItemViewVendorPostings.Location = new System.Drawing.Point(0, 663);
            this.layoutItemViewVendorPostings.Name = "layoutItemViewVendorPostings";
            this.layoutItemViewVendorPostings.Size = new System.Drawing.Size(258, 36);
            this.layoutItemViewVendorPostings.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 643);
            this.emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 20);
            this.emptySpaceItem1.MinSize = new System.Drawing.Size(10, 20);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(798, 20);
            this.emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(438, 663);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(57, 36);
            // 
            // layoutGroupGLPostings
            // 
            this.layoutGroupGLPostings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupGLPostings.CaptionImageOptions.SvgImage")));
            this.layoutGroupGLPostings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupGLPostings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemGLAccounts});
            this.layoutGroupGLPostings.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupGLPostings.Name = "layoutGroupGLPostings";
            this.layoutGroupGLPostings.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupGLPostings.Size = new System.Drawing.Size(798, 476);
            this.layoutGroupGLPostings.Text = "GL Accounts";
            // 
            // layoutItemGLAccounts
            // 
            this.layoutItemGLAccounts.Control = this.gridTemplateGLAccounts;
            this.layoutItemGLAccounts.Location = new System.Drawing.Point(0, 0);
            this.layoutItemGLAccounts.Name = "layoutItemGLAccounts";
            this.layoutItemGLAccounts.Size = new System.Drawing.Size(788, 436);
            this.layoutItemGLAccounts.TextVisible = false;
            // 
            // layoutItemCustomItems
            // 
            this.layoutItemCustomItems.Control = this.btnViewCustomItems;
            this.layoutItemCustomItems.Location = new System.Drawing.Point(258, 663);
            this.layoutItemCustomItems.Name = "layoutItemCustomItems";
            this.layoutItemCustomItems.Size = new System.Drawing.Size(180, 36);
            this.layoutItemCustomItems.TextVisible = false;
            this.layoutItemCustomItems.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // chkSentToQB
            // 
            this.chkSentToQB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSentToQB.Location = new System.Drawing.Point(302, 268);
            this.chkSentToQB.Name = "chkSentToQB";
            this.chkSentToQB.Properties.Caption = "Sent To QB";
            this.chkSentToQB.Size = new System.Drawing.Size(236, 28);
            this.chkSentToQB.StyleController = this.layoutControlInvoiceMain;
            this.chkSentToQB.TabIndex = 403;
            this.chkSentToQB.CheckedChanged += new System.EventHandler(this.chkSentToQB_CheckedChanged);
            // 
            // layoutControlInvoiceMain
            // 
            this.layoutControlInvoiceMain.Controls.Add(this.txtSpecialInstructions);
            this.layoutControlInvoiceMain.Controls.Add(this.txtPercentOfBalance);
            this.layoutControlInvoiceMain.Controls.Add(this.txtPercentOfOrder);
            this.layoutControlInvoiceMain.Controls.Add(this.txtInvoiceAmount);
            this.layoutControlInvoiceMain.Controls.Add(this.txtInvoiceTax);
            this.layoutControlInvoiceMain.Controls.Add(this.txtUnbilledCost);
            this.layoutControlInvoiceMain.Controls.Add(this.txtAmountDue);
            this.layoutControlInvoiceMain.Controls.Add(this.txtDeposits);
            this.layoutControlInvoiceMain.Controls.Add(this.chkSentToQB);
            this.layoutControlInvoiceMain.Controls.Add(this.dtDueDate);
            this.layoutControlInvoiceMain.Controls.Add(this.dtInvoiceDate);
            this.layoutControlInvoiceMain.Controls.Add(this.chkShowInQB);
            this.layoutControlInvoiceMain.Controls.Add(this.cboSalesTaxItem);
            this.layoutControlInvoiceMain.Controls.Add(this.chkShowStatement);
            this.layoutControlInvoiceMain.Controls.Add(this.txtCustomerPO);
            this.layoutControlInvoiceMain.Controls.Add(this.pnlQBInfo);
            this.layoutControlInvoiceMain.Controls.Add(this.chkUseInvoiceByLineItem);
            this.layoutControlInvoiceMain.Controls.Add(this.chkShowPartNumOnInvoice);
            this.layoutControlInvoiceMain.Controls.Add(this.chkApplyDeposit);
            this.layoutControlInvoiceMain.Controls.Add(this.chkUseAccruedLiabilities);
            this.layoutControlInvoiceMain.Controls.Add(this.cboBillingType);
            this.layoutControlInvoiceMain.Controls.Add(this.txtInvoiceName);
            this.layoutControlInvoiceMain.Controls.Add(this.txtInvoiceNumber);
            this.layoutControlInvoiceMain.Controls.Add(this.txtBillToAttn);
            this.layoutControlInvoiceMain.Controls.Add(this.cboBillTo);
            this.layoutControlInvoiceMain.Controls.Add(this.chkApplyWIP);
            this.layoutControlInvoiceMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInvoiceMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInvoiceMain.Name = "layoutControlInvoiceMain";
            this.layoutControlInvoiceMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2107, 564, 975, 600);
            this.layoutControlInvoiceMain.Root = this.layoutGroupMain;
            this.layoutControlInvoiceMain.Size = new System.Drawing.Size(812, 1223);
            this.layoutControlInvoiceMain.TabIndex = 425;
            this.layoutControlInvoiceMain.Text = "layoutControl2";
            // 
            // txtSpecialInstructions
            // 
            this.txtSpecialInstructions.Location = new System.Drawing.Point(14, 409);
            this.txtSpecialInstructions.Name = "txtSpecialInstructions";
            this.txtSpecialInstructions.Size = new System.Drawing.Size(784, 83);
            this.txtSpecialInstructions.StyleController = this.layoutControlInvoiceMain;
            this.txtSpecialInstructions.TabIndex = 439;
            // 
            // txtPercentOfBalance
            // 
            this.txtPercentOfBalance.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercentOfBalance.Location = new System.Drawing.Point(661, 44);
            this.txtPercentOfBalance.Name = "txtPercentOfBalance";
            this.txtPercentOfBalance.Properties.MaskSettings.Set("mask", "P2");
            this.txtPercentOfBalance.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercentOfBalance.Properties.UseMaskAsDisplayFormat = true;
            this.txtPercentOfBalance.Size = new System.Drawing.Size(137, 32);
            this.txtPercentOfBalance.StyleController = this.layoutControlInvoiceMain;
            this.txtPercentOfBalance.TabIndex = 438;
            this.txtPercentOfBalance.EditValueChanged += new System.EventHandler(this.txtPercentOfBalance_EditValueChanged);
            // 
            // txtPercentOfOrder
            // 
            this.txtPercentOfOrder.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercentOfOrder.Location = new System.Drawing.Point(661, 80);
            this.txtPercentOfOrder.Name = "txtPercentOfOrder";
            this.txtPercentOfOrder.Properties.MaskSettings.Set("mask", "P2");
            this.txtPercentOfOrder.Properties.MaxValue = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtPercentOfOrder.Properties.UseMaskAsDisplayFormat = true;
            this.txtPercentOfOrder.Size = new System.Drawing.Size(137, 32);
            this.txtPercentOfOrder.StyleController = this.layoutControlInvoiceMain;
            this.txtPercentOfOrder.TabIndex = 437;
            this.txtPercentOfOrder.EditValueChanged += new System.EventHandler(this.txtPercentOfOrder_EditValueChanged);
            // 
            // txtInvoiceAmount
            // 
            this.txtInvoiceAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInvoiceAmount.Location = new System.Drawing.Point(661, 116);
            this.txtInvoiceAmount.Name = "txtInvoiceAmount";
            this.txtInvoiceAmount.Properties.MaskSettings.Set("mask", "C2");
            this.txtInvoiceAmount.Properties.UseMaskAsDisplayFormat = true;
            this.txtInvoiceAmount.Size = new System.Drawing.Size(137, 32);
            this.txtInvoiceAmount.StyleController = this.layoutControlInvoiceMain;
            this.txtInvoiceAmount.TabIndex = 436;
            this.txtInvoiceAmount.EditValueChanged += new System.EventHandler(this.txtInvoiceAmount_EditValueChanged);
            // 
            // txtInvoiceTax
            // 
            this.txtInvoiceTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInvoiceTax.Location = new System.Drawing.Point(661, 152);
            this.txtInvoiceTax.Name = "txtInvoiceTax";
            this.txtInvoiceTax.Properties.MaskSettings.Set("mask", "C2");
            this.txtInvoiceTax.Properties.UseMaskAsDisplayFormat = true;
            this.txtInvoiceTax.Size = new System.Drawing.Size(137, 32);
            this.txtInvoiceTax.StyleController = this.layoutControlInvoiceMain;
            this.txtInvoiceTax.TabIndex = 435;
            this.txtInvoiceTax.EditValueChanged += new System.EventHandler(this.txtInvoiceTax_EditValueChanged);
            // 
            // txtUnbilledCost
            // 
            this.txtUnbilledCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtUnbilledCost.Location = new System.Drawing.Point(661, 332);
            this.txtUnbilledCost.Name = "txtUnbilledCost";
            this.txtUnbilledCost.Properties.MaskSettings.Set("mask", "C2");
            this.txtUnbilledCost.Properties.ReadOnly = true;
            this.txtUnbilledCost.Properties.UseMaskAsDisplayFormat = true;
            this.txtUnbilledCost.Size = new System.Drawing.Size(137, 32);
            this.txtUnbilledCost.StyleController = this.layoutControlInvoiceMain;
            this.txtUnbilledCost.TabIndex = 434;
            // 
            // txtAmountDue
            // 
            this.txtAmountDue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtAmountDue.Location = new System.Drawing.Point(661, 296);
            this.txtAmountDue.Name = "txtAmountDue";
            this.txtAmountDue.Properties.MaskSettings.Set("mask", "C2");
            this.txtAmountDue.Properties.ReadOnly = true;
            this.txtAmountDue.Properties.UseMaskAsDisplayFormat = true;
            this.txtAmountDue.Size = new System.Drawing.Size(137, 32);
            this.txtAmountDue.StyleController = this.layoutControlInvoiceMain;
            this.txtAmountDue.TabIndex = 433;
            // 
            // txtDeposits
            // 
            this.txtDeposits.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDeposits.Location = new System.Drawing.Point(661, 260);
            this.txtDeposits.Name = "txtDeposits";
            this.txtDeposits.Properties.MaskSettings.Set("mask", "C2");
            this.txtDeposits.Properties.ReadOnly = true;
            this.txtDeposits.Properties.UseMaskAsDisplayFormat = true;
            this.txtDeposits.Size = new System.Drawing.Size(137, 32);
            this.txtDeposits.StyleController = this.layoutControlInvoiceMain;
            this.txtDeposits.TabIndex = 432;
            this.txtDeposits.EditValueChanged += new System.EventHandler(this.txtDeposits_EditValueChanged);
            // 
            // dtDueDate
            // 
            this.dtDueDate.EditValue = null;
            this.dtDueDate.Location = new System.Drawing.Point(661, 224);
            this.dtDueDate.Name = "dtDueDate";
            this.dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtDueDate.Size = new System.Drawing.Size(137, 32);
            this.dtDueDate.StyleController = this.layoutControlInvoiceMain;
            this.dtDueDate.TabIndex = 431;
            // 
            // dtInvoiceDate
            // 
            this.dtInvoiceDate.EditValue = null;
            this.dtInvoiceDate.Location = new System.Drawing.Point(661, 188);
            this.dtInvoiceDate.Name = "dtInvoiceDate";
            this.dtInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtInvoiceDate.Size = new System.Drawing.Size(137, 32);
            this.dtInvoiceDate.StyleController = this.layoutControlInvoiceMain;
            this.dtInvoiceDate.TabIndex = 430;
            this.dtInvoiceDate.EditValueChanged += new System.EventHandler(this.dtInvoiceDate_EditValueChanged);
            // 
            // chkShowInQB
            // 
            this.chkShowInQB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowInQB.Location = new System.Drawing.Point(302, 236);
            this.chkShowInQB.Name = "chkShowInQB";
            this.chkShowInQB.Properties.Caption = "Show As QB Receivable";
            this.chkShowInQB.Size = new System.Drawing.Size(236, 28);
            this.chkShowInQB.StyleController = this.layoutControlInvoiceMain;
            this.chkShowInQB.TabIndex = 402;
            this.chkShowInQB.CheckedChanged += new System.EventHandler(this.chkShowInQB_CheckedChanged);
            // 
            // cboSalesTaxItem
            // 
            this.cboSalesTaxItem.Location = new System.Drawing.Point(123, 260);
            this.cboSalesTaxItem.Name = "cboSalesTaxItem";
            this.cboSalesTaxItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboSalesTaxItem.Size = new System.Drawing.Size(165, 32);
            this.cboSalesTaxItem.StyleController = this.layoutControlInvoiceMain;
            this.cboSalesTaxItem.TabIndex = 429;
            // 
            // chkShowStatement
            // 
            this.chkShowStatement.EditValue = true;
            this.chkShowStatement.Location = new System.Drawing.Point(302, 172);
            this.chkShowStatement.Name = "chkShowStatement";
            this.chkShowStatement.Properties.Caption = "Show Statement On Invoice";
            this.chkShowStatement.Size = new System.Drawing.Size(236, 28);
            this.chkShowStatement.StyleController = this.layoutControlInvoiceMain;
            this.chkShowStatement.TabIndex = 428;
            // 
            // txtCustomerPO
            // 
            this.txtCustomerPO.Location = new System.Drawing.Point(123, 224);
            this.txtCustomerPO.Name = "txtCustomerPO";
            this.txtCustomerPO.Properties.NullText = "[Use from Order]";
            this.txtCustomerPO.Size = new System.Drawing.Size(165, 32);
            this.txtCustomerPO.StyleController = this.layoutControlInvoiceMain;
            this.txtCustomerPO.TabIndex = 427;
            // 
            // chkUseInvoiceByLineItem
            // 
            this.chkUseInvoiceByLineItem.Location = new System.Drawing.Point(302, 204);
            this.chkUseInvoiceByLineItem.Name = "chkUseInvoiceByLineItem";
            this.chkUseInvoiceByLineItem.Properties.Caption = "Invoice By Line Item";
            this.chkUseInvoiceByLineItem.Size = new System.Drawing.Size(236, 28);
            this.chkUseInvoiceByLineItem.StyleController = this.layoutControlInvoiceMain;
            this.chkUseInvoiceByLineItem.TabIndex = 416;
            this.chkUseInvoiceByLineItem.CheckedChanged += new System.EventHandler(this.chkUseInvoiceByLineItem_CheckedChanged);
            // 
            // chkShowPartNumOnInvoice
            // 
            this.chkShowPartNumOnInvoice.Location = new System.Drawing.Point(302, 140);
            this.chkShowPartNumOnInvoice.Name = "chkShowPartNumOnInvoice";
            this.chkShowPartNumOnInvoice.Properties.Caption = "Show Part # On Invoice";
            this.chkShowPartNumOnInvoice.Size = new System.Drawing.Size(236, 28);
            this.chkShowPartNumOnInvoice.StyleController = this.layoutControlInvoiceMain;
            this.chkShowPartNumOnInvoice.TabIndex = 420;
            this.chkShowPartNumOnInvoice.CheckedChanged += new System.EventHandler(this.chkShowPartNumOnInvoice_CheckedChanged);
            // 
            // chkApplyDeposit
            // 
            this.chkApplyDeposit.Location = new System.Drawing.Point(302, 108);
            this.chkApplyDeposit.Name = "chkApplyDeposit";
            this.chkApplyDeposit.Properties.Caption = "Apply Deposit";
            this.chkApplyDeposit.Size = new System.Drawing.Size(236, 28);
            this.chkApplyDeposit.StyleController = this.layoutControlInvoiceMain;
            this.chkApplyDeposit.TabIndex = 419;
            this.chkApplyDeposit.CheckedChanged += new System.EventHandler(this.chkApplyDeposit_CheckedChanged);
            // 
            // chkUseAccruedLiabilities
            // 
            this.chkUseAccruedLiabilities.Location = new System.Drawing.Point(302, 76);
            this.chkUseAccruedLiabilities.Name = "chkUseAccruedLiabilities";
            this.chkUseAccruedLiabilities.Properties.Caption = "Use Accured Liabilities";
            this.chkUseAccruedLiabilities.Size = new System.Drawing.Size(236, 28);
            this.chkUseAccruedLiabilities.StyleController = this.layoutControlInvoiceMain;
            this.chkUseAccruedLiabilities.TabIndex = 418;
            this.chkUseAccruedLiabilities.CheckedChanged += new System.EventHandler(this.chkUseAccruedLiabilities_CheckedChanged);
            // 
            // cboBillingType
            // 
            this.cboBillingType.Location = new System.Drawing.Point(123, 188);
            this.cboBillingType.Name = "cboBillingType";
            this.cboBillingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillingType.Size = new System.Drawing.Size(165, 32);
            this.cboBillingType.StyleController = this.layoutControlInvoiceMain;
            this.cboBillingType.TabIndex = 424;
            // 
            // txtInvoiceName
            // 
            this.txtInvoiceName.Location = new System.Drawing.Point(123, 152);
            this.txtInvoiceName.Name = "txtInvoiceName";
            this.txtInvoiceName.Size = new System.Drawing.Size(165, 32);
            this.txtInvoiceName.StyleController = this.layoutControlInvoiceMain;
            this.txtInvoiceName.TabIndex = 423;
            // 
            // txtInvoiceNumber
            // 
            this.txtInvoiceNumber.Location = new System.Drawing.Point(123, 116);
            this.txtInvoiceNumber.Name = "txtInvoiceNumber";
            this.txtInvoiceNumber.Properties.NullText = "[Use Job Number]";
            this.txtInvoiceNumber.Size = new System.Drawing.Size(165, 32);
            this.txtInvoiceNumber.StyleController = this.layoutControlInvoiceMain;
            this.txtInvoiceNumber.TabIndex = 422;
            // 
            // txtBillToAttn
            // 
            this.txtBillToAttn.Location = new System.Drawing.Point(123, 80);
            this.txtBillToAttn.Name = "txtBillToAttn";
            this.txtBillToAttn.Size = new System.Drawing.Size(165, 32);
            this.txtBillToAttn.StyleController = this.layoutControlInvoiceMain;
            this.txtBillToAttn.TabIndex = 421;
            // 
            // cboBillTo
            // 
            this.cboBillTo.EditValue = "";
            this.cboBillTo.Location = new System.Drawing.Point(123, 44);
            this.cboBillTo.Name = "cboBillTo";
            this.cboBillTo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            this.cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboBillTo.Properties.NullText = "";
            this.cboBillTo.Properties.PopupSizeable = false;
            this.cboBillTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cboBillTo.Size = new System.Drawing.Size(165, 32);
            this.cboBillTo.StyleController = this.layoutControlInvoiceMain;
            this.cboBillTo.TabIndex = 413;
            // 
            // chkApplyWIP
            // 
            this.chkApplyWIP.EditValue = true;
            this.chkApplyWIP.Location = new System.Drawing.Point(302, 44);
            this.chkApplyWIP.Name = "chkApplyWIP";
            this.chkApplyWIP.Properties.Caption = "Convert WIP To COGS";
            this.chkApplyWIP.Size = new System.Drawing.Size(236, 28);
            this.chkApplyWIP.StyleController = this.layoutControlInvoiceMain;
            this.chkApplyWIP.TabIndex = 417;
            this.chkApplyWIP.CheckedChanged += new System.EventHandler(this.chkApplyWIP_CheckedChanged);
            // 
            // layoutGroupMain
            // 
            this.layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupMain.GroupBordersVisible = false;
            this.layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.splitterItem2,
            this.layoutGroupInvoiceInfo,
            this.layoutGroupSpecialInstructions,
            this.layoutItemGLPanel});
            this.layoutGroupMain.Name = "Root";
            this.layoutGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupMain.Size = new System.Drawing.Size(812, 1223);
            this.layoutGroupMain.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.Location = new System.Drawing.Point(0, 492);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(798, 18);
            // 
            // layoutGroupInvoiceInfo
            // 
            this.layoutGroupInvoiceInfo.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupInvoiceInfo.CaptionImageOptions.SvgImage")));
            this.layoutGroupInvoiceInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupInvoiceInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemBillTo,
            this.layoutItemBillAttn,
            this.layoutItemInvoiceNumber,
            this.layoutItemInvoiceName,
            this.layoutItemBillType,
            this.layoutItemCustomerPO,
            this.layoutItemQBTaxItem,
            this.emptySpaceItem5,
            this.emptySpaceItem2,
            this.layoutItemInvoiceByLine,
            this.layoutItemShowStatement,
            this.layoutItemPartsOnInvoice,
            this.layoutItemApplyDeposit,
            this.layoutItemAccruedLiabilities,
            this.layoutItemConvertWip,
            this.layoutItemPercentOfBal,
            this.layoutItemPercentOfOrder,
            this.layoutItemAmount,
            this.layoutItemTax,
            this.layoutItemInvoiceDate,
            this.layoutItemDueDate,
            this.layoutItemDeposit,
            this.layoutItemAmountDue,
            this.layoutItemUnbilledCost,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.layoutItemSendToQB,
            this.layoutItemSentToQB});
            this.layoutGroupInvoiceInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupInvoiceInfo.Name = "layoutGroupInvoiceInfo";
            this.layoutGroupInvoiceInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupInvoiceInfo.Size = new System.Drawing.Size(798, 364);
            this.layoutGroupInvoiceInfo.Text = "Invoice Information";
            // 
            // layoutItemBillTo
            // 
            this.layoutItemBillTo.Control = this.cboBillTo;
            this.layoutItemBillTo.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBillTo.Name = "layoutItemBillTo";
            this.layoutItemBillTo.Size = new System.Drawing.Size(278, 36);
            this.layoutItemBillTo.Text = "Bill To";
            this.layoutItemBillTo.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemBillAttn
            // 
            this.layoutItemBillAttn.Control = this.txtBillToAttn;
            this.layoutItemBillAttn.Location = new System.Drawing.Point(0, 36);
            this.layoutItemBillAttn.Name = "layoutItemBillAttn";
            this.layoutItemBillAttn.Size = new System.Drawing.Size(278, 36);
            this.layoutItemBillAttn.Text = "Attn";
            this.layoutItemBillAttn.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemInvoiceNumber
            // 
            this.layoutItemInvoiceNumber.Control = this.txtInvoiceNumber;
            this.layoutItemInvoiceNumber.Location = new System.Drawing.Point(0, 72);
            this.layoutItemInvoiceNumber.Name = "layoutItemInvoiceNumber";
            this.layoutItemInvoiceNumber.Size = new System.Drawing.Size(278, 36);
            this.layoutItemInvoiceNumber.Text = "Invoice #";
            this.layoutItemInvoiceNumber.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemInvoiceName
            // 
            this.layoutItemInvoiceName.Control = this.txtInvoiceName;
            this.layoutItemInvoiceName.Location = new System.Drawing.Point(0, 108);
            this.layoutItemInvoiceName.Name = "layoutItemInvoiceName";
            this.layoutItemInvoiceName.Size = new System.Drawing.Size(278, 36);
            this.layoutItemInvoiceName.Text = "Invoice Name";
            this.layoutItemInvoiceName.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemBillType
            // 
            this.layoutItemBillType.Control = this.cboBillingType;
            this.layoutItemBillType.Location = new System.Drawing.Point(0, 144);
            this.layoutItemBillType.Name = "layoutItemBillType";
            this.layoutItemBillType.Size = new System.Drawing.Size(278, 36);
            this.layoutItemBillType.Text = "Invoice Type";
            this.layoutItemBillType.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemCustomerPO
            // 
            this.layoutItemCustomerPO.Control = this.txtCustomerPO;
            this.layoutItemCustomerPO.CustomizationFormText = "layoutItemCustomerPO";
            this.layoutItemCustomerPO.Location = new System.Drawing.Point(0, 180);
            this.layoutItemCustomerPO.Name = "layoutItemCustomerPO";
            this.layoutItemCustomerPO.Size = new System.Drawing.Size(278, 36);
            this.layoutItemCustomerPO.Text = "Customer PO";
            this.layoutItemCustomerPO.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemQBTaxItem
            // 
            this.layoutItemQBTaxItem.Control = this.cboSalesTaxItem;
            this.layoutItemQBTaxItem.Location = new System.Drawing.Point(0, 216);
            this.layoutItemQBTaxItem.Name = "layoutItemQBTaxItem";
            this.layoutItemQBTaxItem.Size = new System.Drawing.Size(278, 36);
            this.layoutItemQBTaxItem.Text = "QB Tax Item";
            this.layoutItemQBTaxItem.TextSize = new System.Drawing.Size(97, 19);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(0, 252);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(278, 72);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(288, 256);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(240, 68);
            // 
            // layoutItemInvoiceByLine
            // 
            this.layoutItemInvoiceByLine.Control = this.chkUseInvoiceByLineItem;
            this.layoutItemInvoiceByLine.Location = new System.Drawing.Point(288, 160);
            this.layoutItemInvoiceByLine.Name = "layoutItemInvoiceByLine";
            this.layoutItemInvoiceByLine.Size = new System.Drawing.Size(240, 32);
            this.layoutItemInvoiceByLine.TextVisible = false;
            // 
            // layoutItemShowStatement
            // 
            this.layoutItemShowStatement.Control = this.chkShowStatement;
            this.layoutItemShowStatement.Location = new System.Drawing.Point(288, 128);
            this.layoutItemShowStatement.Name = "layoutItemShowStatement";
            this.layoutItemShowStatement.Size = new System.Drawing.Size(240, 32);
            this.layoutItemShowStatement.TextVisible = false;
            // 
            // layoutItemPartsOnInvoice
            // 
            this.layoutItemPartsOnInvoice.Control = this.chkShowPartNumOnInvoice;
            this.layoutItemPartsOnInvoice.Location = new System.Drawing.Point(288, 96);
            this.layoutItemPartsOnInvoice.Name = "layoutItemPartsOnInvoice";
            this.layoutItemPartsOnInvoice.Size = new System.Drawing.Size(240, 32);
            this.layoutItemPartsOnInvoice.TextVisible = false;
            // 
            // layoutItemApplyDeposit
            // 
            this.layoutItemApplyDeposit.Control = this.chkApplyDeposit;
            this.layoutItemApplyDeposit.Location = new System.Drawing.Point(288, 64);
            this.layoutItemApplyDeposit.Name = "layoutItemApplyDeposit";
            this.layoutItemApplyDeposit.Size = new System.Drawing.Size(240, 32);
            this.layoutItemApplyDeposit.TextVisible = false;
            // 
            // layoutItemAccruedLiabilities
            // 
            this.layoutItemAccruedLiabilities.Control = this.chkUseAccruedLiabilities;
            this.layoutItemAccruedLiabilities.Location = new System.Drawing.Point(288, 32);
            this.layoutItemAccruedLiabilities.Name = "layoutItemAccruedLiabilities";
            this.layoutItemAccruedLiabilities.Size = new System.Drawing.Size(240, 32);
            this.layoutItemAccruedLiabilities.TextVisible = false;
            // 
            // layoutItemConvertWip
            // 
            this.layoutItemConvertWip.Control = this.chkApplyWIP;
            this.layoutItemConvertWip.Location = new System.Drawing.Point(288, 0);
            this.layoutItemConvertWip.Name = "layoutItemConvertWip";
            this.layoutItemConvertWip.Size = new System.Drawing.Size(240, 32);
            this.layoutItemConvertWip.TextVisible = false;
            // 
            // layoutItemPercentOfBal
            // 
            this.layoutItemPercentOfBal.Control = this.txtPercentOfBalance;
            this.layoutItemPercentOfBal.Location = new System.Drawing.Point(538, 0);
            this.layoutItemPercentOfBal.Name = "layoutItemPercentOfBal";
            this.layoutItemPercentOfBal.Size = new System.Drawing.Size(250, 36);
            this.layoutItemPercentOfBal.Text = "% Of Balance";
            this.layoutItemPercentOfBal.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemPercentOfOrder
            // 
            this.layoutItemPercentOfOrder.Control = this.txtPercentOfOrder;
            this.layoutItemPercentOfOrder.Location = new System.Drawing.Point(538, 36);
            this.layoutItemPercentOfOrder.Name = "layoutItemPercentOfOrder";
            this.layoutItemPercentOfOrder.Size = new System.Drawing.Size(250, 36);
            this.layoutItemPercentOfOrder.Text = "% Of Order";
            this.layoutItemPercentOfOrder.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemAmount
            // 
            this.layoutItemAmount.Control = this.txtInvoiceAmount;
            this.layoutItemAmount.Location = new System.Drawing.Point(538, 72);
            this.layoutItemAmount.Name = "layoutItemAmount";
            this.layoutItemAmount.Size = new System.Drawing.Size(250, 36);
            this.layoutItemAmount.Text = "Amount";
            this.layoutItemAmount.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemTax
            // 
            this.layoutItemTax.Control = this.txtInvoiceTax;
            this.layoutItemTax.Location = new System.Drawing.Point(538, 108);
            this.layoutItemTax.Name = "layoutItemTax";
            this.layoutItemTax.Size = new System.Drawing.Size(250, 36);
            this.layoutItemTax.Text = "Tax";
            this.layoutItemTax.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemInvoiceDate
            // 
            this.layoutItemInvoiceDate.Control = this.dtInvoiceDate;
            this.layoutItemInvoiceDate.Location = new System.Drawing.Point(538, 144);
            this.layoutItemInvoiceDate.Name = "layoutItemInvoiceDate";
            this.layoutItemInvoiceDate.Size = new System.Drawing.Size(250, 36);
            this.layoutItemInvoiceDate.Text = "Invoice Date";
            this.layoutItemInvoiceDate.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemDueDate
            // 
            this.layoutItemDueDate.Control = this.dtDueDate;
            this.layoutItemDueDate.Location = new System.Drawing.Point(538, 180);
            this.layoutItemDueDate.Name = "layoutItemDueDate";
            this.layoutItemDueDate.Size = new System.Drawing.Size(250, 36);
            this.layoutItemDueDate.Text = "Due Date";
            this.layoutItemDueDate.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemDeposit
            // 
            this.layoutItemDeposit.Control = this.txtDeposits;
            this.layoutItemDeposit.Location = new System.Drawing.Point(538, 216);
            this.layoutItemDeposit.Name = "layoutItemDeposit";
            this.layoutItemDeposit.Size = new System.Drawing.Size(250, 36);
            this.layoutItemDeposit.Text = "Deposit";
            this.layoutItemDeposit.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemAmountDue
            // 
            this.layoutItemAmountDue.Control = this.txtAmountDue;
            this.layoutItemAmountDue.Location = new System.Drawing.Point(538, 252);
            this.layoutItemAmountDue.Name = "layoutItemAmountDue";
            this.layoutItemAmountDue.Size = new System.Drawing.Size(250, 36);
            this.layoutItemAmountDue.Text = "Amount Due";
            this.layoutItemAmountDue.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemUnbilledCost
            // 
            this.layoutItemUnbilledCost.Control = this.txtUnbilledCost;
            this.layoutItemUnbilledCost.Location = new System.Drawing.Point(538, 288);
            this.layoutItemUnbilledCost.Name = "layoutItemUnbilledCost";
            this.layoutItemUnbilledCost.Size = new System.Drawing.Size(250, 36);
            this.layoutItemUnbilledCost.Text = "Unbilled Cost";
            this.layoutItemUnbilledCost.TextSize = new System.Drawing.Size(97, 19);
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(278, 0);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(10, 324);
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(528, 0);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(10, 324);
            // 
            // layoutItemSendToQB
            // 
            this.layoutItemSendToQB.Control = this.chkShowInQB;
            this.layoutItemSendToQB.Location = new System.Drawing.Point(288, 192);
            this.layoutItemSendToQB.Name = "layoutItemSendToQB";
            this.layoutItemSendToQB.Size = new System.Drawing.Size(240, 32);
            this.layoutItemSendToQB.TextVisible = false;
            // 
            // layoutItemSentToQB
            // 
            this.layoutItemSentToQB.Control = this.chkSentToQB;
            this.layoutItemSentToQB.Location = new System.Drawing.Point(288, 224);
            this.layoutItemSentToQB.Name = "layoutItemSentToQB";
            this.layoutItemSentToQB.Size = new System.Drawing.Size(240, 32);
            this.layoutItemSentToQB.TextVisible = false;
            // 
            // layoutGroupSpecialInstructions
            // 
            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage")));
            this.layoutGroupSpecialInstructions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            this.layoutGroupSpecialInstructions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Text Builder", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnTextBuilder", -1)});
            this.layoutGroupSpecialInstructions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupSpecialInstructions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemSpecialText});
            this.layoutGroupSpecialInstructions.Location = new System.Drawing.Point(0, 364);
            this.layoutGroupSpecialInstructions.Name = "layoutGroupSpecialInstructions";
            this.layoutGroupSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutGroupSpecialInstructions.Size = new System.Drawing.Size(798, 128);
            this.layoutGroupSpecialInstructions.Text = "Special Instructions";
            this.layoutGroupSpecialInstructions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.layoutGroupSpecialInstructions_CustomButtonClick);
            // 
            // layoutItemSpecialText
            // 
            this.layoutItemSpecialText.Control = this.txtSpecialInstructions;
            this.layoutItemSpecialText.Location = new System.Drawing.Point(0, 0);
            this.layoutItemSpecialText.Name = "layoutItemSpecialText";
            this.layoutItemSpecialText.Size = new System.Drawing.Size(788, 87);
            this.layoutItemSpecialText.Text = "Special Text";
            this.layoutItemSpecialText.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutItemSpecialText.TextVisible = false;
            // 
            // layoutItemGLPanel
            // 
            this.layoutItemGLPanel.Control = this.pnlQBInfo;
            this.layoutItemGLPanel.Location = new System.Drawing.Point(0, 510);
            this.layoutItemGLPanel.Name = "layoutItemGLPanel";
            this.layoutItemGLPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutItemGLPanel.Size = new System.Drawing.Size(798, 699);
            this.layoutItemGLPanel.TextVisible = false;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControlInvoiceByLine);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.layoutControlInvoiceMain);
            this.splitContainerControl1.Panel2.MinSize = 800;
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1741, 1223);
            this.splitContainerControl1.SplitterPosition = 812;
            this.splitContainerControl1.TabIndex = 416;
            this.splitContainerControl1.SplitGroupPanelCollapsed += new DevExpress.XtraEditors.SplitGroupPanelCollapsedEventHandler(this.splitContainerControl1_SplitGroupPanelCollapsed);
            // 
            // layoutControlInvoiceByLine
            // 
            this.layoutControlInvoiceByLine.Controls.Add(this.btnInvoiceByLineHelp);
            this.layoutControlInvoiceByLine.Controls.Add(this.txtTotalSelected);
            this.layoutControlInvoiceByLine.Controls.Add(this.btnApplyBreakout);
            this.layoutControlInvoiceByLine.Controls.Add(this.btnClearInvoiceLineItems);
            this.layoutControlInvoiceByLine.Controls.Add(this.gridTemplateInvoiceItems);
            this.layoutControlInvoiceByLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlInvoiceByLine.Location = new System.Drawing.Point(0, 0);
            this.layoutControlInvoiceByLine.Name = "layoutControlInvoiceByLine";
            this.layoutControlInvoiceByLine.Root = this.Root;
            this.layoutControlInvoiceByLine.Size = new System.Drawing.Size(911, 1223);
            this.layoutControlInvoiceByLine.TabIndex = 3;
            this.layoutControlInvoiceByLine.Text = "layoutControl1";
            // 
            // btnInvoiceByLineHelp
            // 
            this.btnInvoiceByLineHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnInvoiceByLineHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnInvoiceByLineHelp.ImageOptions.SvgImage")));
            this.btnInvoiceByLineHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.btnInvoiceByLineHelp.Location = new System.Drawing.Point(503, 1180);
            this.btnInvoiceByLineHelp.Name = "btnInvoiceByLineHelp";
            this.btnInvoiceByLineHelp.Size = new System.Drawing.Size(48, 32);
            this.btnInvoiceByLineHelp.StyleController = this.layoutControlInvoiceByLine;
            this.btnInvoiceByLineHelp.TabIndex = 6;
            this.btnInvoiceByLineHelp.ToolTip = "Click to open the Invoice by Line Item Help Guide Article";
            this.btnInvoiceByLineHelp.Click += new System.EventHandler(this.btnInvoiceByLineHelp_Click);
            // 
            // txtTotalSelected
            // 
            this.txtTotalSelected.Location = new System.Drawing.Point(122, 1180);
            this.txtTotalSelected.Name = "txtTotalSelected";
            this.txtTotalSelected.Properties.ReadOnly = true;
            this.txtTotalSelected.Size = new System.Drawing.Size(377, 32);
            this.txtTotalSelected.StyleController = this.layoutControlInvoiceByLine;
            this.txtTotalSelected.TabIndex = 5;
            // 
            // btnApplyBreakout
            // 
            this.btnApplyBreakout.Location = new System.Drawing.Point(555, 1180);
            this.btnApplyBreakout.Name = "btnApplyBreakout";
            this.btnApplyBreakout.Size = new System.Drawing.Size(169, 32);
            this.btnApplyBreakout.StyleController = this.layoutControlInvoiceByLine;
            this.btnApplyBreakout.TabIndex = 4;
            this.btnApplyBreakout.Text = "Apply";
            this.btnApplyBreakout.Click += new System.EventHandler(this.btnApplyBreakout_Click);
            // 
            // btnClearInvoiceLineItems
            // 
            this.btnClearInvoiceLineItems.Location = new System.Drawing.Point(728, 1180);
            this.btnClearInvoiceLineItems.Name = "btnClearInvoiceLineItems";
            this.btnClearInvoiceLineItems.Size = new System.Drawing.Size(172, 32);
            this.btnClearInvoiceLineItems.StyleController = this.layoutControlInvoiceByLine;
            this.btnClearInvoiceLineItems.TabIndex = 1;
            this.btnClearInvoiceLineItems.Text = "Clear All";
            this.btnClearInvoiceLineItems.Click += new System.EventHandler(this.btnClearInvoiceLineItems_Click);
            // 
            // gridTemplateInvoiceItems
            // 
            this.gridTemplateInvoiceItems.Location = new System.Drawing.Point(11, 11);
            this.gridTemplateInvoiceItems.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateInvoiceItems.Name = "gridTemplateInvoiceItems";
            this.gridTemplateInvoiceItems.Size = new System.Drawing.Size(889, 1165);
            // 
            // gridTemplateInvoiceItems.SplitContainer
            // 
            this.gridTemplateInvoiceItems.SplitContainer.Collapsed = true;
            this.gridTemplateInvoiceItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.gridTemplateInvoiceItems.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridTemplateInvoiceItems.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.gridTemplateInvoiceItems.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.gridTemplateInvoiceItems.SplitContainer.Name = "SplitContainer";
            this.gridTemplateInvoiceItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.gridTemplateInvoiceItems.SplitContainer.Panel1.Text = "Panel1";
            this.gridTemplateInvoiceItems.SplitContainer.Panel2.Controls.Add(this.gridInvoiceLineItems);
            this.gridTemplateInvoiceItems.SplitContainer.Panel2.Text = "Panel2";
            this.gridTemplateInvoiceItems.SplitContainer.Size = new System.Drawing.Size(889, 1165);
            this.gridTemplateInvoiceItems.SplitContainer.SplitterPosition = 155;
            this.gridTemplateInvoiceItems.SplitContainer.TabIndex = 1;
            this.gridTemplateInvoiceItems.TabIndex = 0;
            // 
            // gridInvoiceLineItems
            // 
            this.gridInvoiceLineItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridInvoiceLineItems.Location = new System.Drawing.Point(0, 0);
            this.gridInvoiceLineItems.MainView = this.viewInvoiceLineItems;
            this.gridInvoiceLineItems.Name = "gridInvoiceLineItems";
            this.gridInvoiceLineItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.chkSelect});
            this.gridInvoiceLineItems.Size = new System.Drawing.Size(871, 1165);
            this.gridInvoiceLineItems.TabIndex = 0;
            this.gridInvoiceLineItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewInvoiceLineItems});
            // 
            // viewInvoiceLineItems
            // 
            this.viewInvoiceLineItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.itemViewId,
            this.itemViewPartNumber,
            this.itemViewDescription,
            this.itemViewQuantity,
            this.itemViewPriceEach,
            this.itemViewLineTotal,
            this.itemViewTax,
            this.itemViewVendorName,
            this.itemViewApply,
            this.itemViewProjectOrderLineItemId,
            this.itemViewNote,
            this.itemViewPhase,
            this.itemViewProductType});
            this.viewInvoiceLineItems.GridControl = this.gridInvoiceLineItems;
            this.viewInvoiceLineItems.Name = "viewInvoiceLineItems";
            this.viewInvoiceLineItems.OptionsFind.AlwaysVisible = true;
            this.viewInvoiceLineItems.OptionsView.ShowGroupPanel = false;
            this.viewInvoiceLineItems.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewInvoiceLineItems_CellValueChanged);
            this.viewInvoiceLineItems.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.viewInvoiceLineItems_CellValueChanging);
            // 
            // itemViewId
            // 
            this.itemViewId.Caption = "ID";
            this.itemViewId.FieldName = "ProjectOrderLineItemId";
            this.itemViewId.Name = "itemViewId";
            // 
            // itemViewPartNumber
            // 
            this.itemViewPartNumber.Caption = "Part Number";
            this.itemViewPartNumber.FieldName = "PartNumber";
            this.itemViewPartNumber.Name = "itemViewPartNumber";
            this.itemViewPartNumber.OptionsColumn.AllowEdit = false;
            this.itemViewPartNumber.OptionsColumn.ReadOnly = true;
            this.itemViewPartNumber.Visible = true;
            this.itemViewPartNumber.VisibleIndex = 1;
            this.itemViewPartNumber.Width = 68;
            // 
            // itemViewDescription
            // 
            this.itemViewDescription.Caption = "Description";
            this.itemViewDescription.FieldName = "Description";
            this.itemViewDescription.Name = "itemViewDescription";
            this.itemViewDescription.OptionsColumn.AllowEdit = false;
            this.itemViewDescription.OptionsColumn.ReadOnly = true;
            this.itemViewDescription.Visible = true;
            this.itemViewDescription.VisibleIndex = 2;
            this.itemViewDescription.Width = 118;
            // 
            // itemViewQuantity
            // 
            this.itemViewQuantity.Caption = "Qty";
            this.itemViewQuantity.FieldName = "Qty";
            this.itemViewQuantity.Name = "itemViewQuantity";
            this.itemViewQuantity.OptionsColumn.AllowEdit = false;
            this.itemViewQuantity.OptionsColumn.ReadOnly = true;
            this.itemViewQuantity.Visible = true;
            this.itemViewQuantity.VisibleIndex = 4;
            this.itemViewQuantity.Width = 27;
            // 
            // itemViewPriceEach
            // 
            this.itemViewPriceEach.Caption = "Price Each";
            this.itemViewPriceEach.DisplayFormat.FormatString = "c";
            this.itemViewPriceEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewPriceEach.FieldName = "PriceEach";
            this.itemViewPriceEach.Name = "itemViewPriceEach";
            this.itemViewPriceEach.OptionsColumn.AllowEdit = false;
            this.itemViewPriceEach.OptionsColumn.ReadOnly = true;
            this.itemViewPriceEach.Visible = true;
            this.itemViewPriceEach.VisibleIndex = 5;
            this.itemViewPriceEach.Width = 76;
            // 
            // itemViewLineTotal
            // 
            this.itemViewLineTotal.Caption = "Line Total";
            this.itemViewLineTotal.DisplayFormat.FormatString = "c";
            this.itemViewLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewLineTotal.FieldName = "LineTotal";
            this.itemViewLineTotal.Name = "itemViewLineTotal";
            this.itemViewLineTotal.OptionsColumn.AllowEdit = false;
            this.itemViewLineTotal.OptionsColumn.ReadOnly = true;
            this.itemViewLineTotal.Visible = true;
            this.itemViewLineTotal.VisibleIndex = 6;
            this.itemViewLineTotal.Width = 74;
            // 
            // itemViewTax
            // 
            this.itemViewTax.Caption = "Tax";
            this.itemViewTax.DisplayFormat.FormatString = "c";
            this.itemViewTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.itemViewTax.FieldName = "Tax";
            this.itemViewTax.Name = "itemViewTax";
            this.itemViewTax.OptionsColumn.AllowEdit = false;
            this.itemViewTax.OptionsColumn.ReadOnly = true;
            this.itemViewTax.Visible = true;
            this.itemViewTax.VisibleIndex = 7;
            this.itemViewTax.Width = 38;
            // 
            // itemViewVendorName
            // 
            this.itemViewVendorName.Caption = "Vendor Name";
            this.itemViewVendorName.FieldName = "Vendor.Name";
            this.itemViewVendorName.Name = "itemViewVendorName";
            this.itemViewVendorName.OptionsColumn.AllowEdit = false;
            this.itemViewVendorName.OptionsColumn.ReadOnly = true;
            this.itemViewVendorName.Visible = true;
            this.itemViewVendorName.VisibleIndex = 8;
            this.itemViewVendorName.Width = 79;
            // 
            // itemViewApply
            // 
            this.itemViewApply.Caption = "Select";
            this.itemViewApply.ColumnEdit = this.chkSelect;
            this.itemViewApply.FieldName = "itemViewApply";
            this.itemViewApply.Name = "itemViewApply";
            this.itemViewApply.Visible = true;
            this.itemViewApply.VisibleIndex = 0;
            this.itemViewApply.Width = 42;
            // 
            // chkSelect
            // 
            this.chkSelect.AutoHeight = false;
            this.chkSelect.Name = "chkSelect";
            // 
            // itemViewProjectOrderLineItemId
            // 
            this.itemViewProjectOrderLineItemId.Caption = "ID";
            this.itemViewProjectOrderLineItemId.FieldName = "ProjectOrderLineItemId";
            this.itemViewProjectOrderLineItemId.Name = "itemViewProjectOrderLineItemId";
            this.itemViewProjectOrderLineItemId.OptionsColumn.AllowEdit = false;
            this.itemViewProjectOrderLineItemId.OptionsColumn.ReadOnly = true;
            this.itemViewProjectOrderLineItemId.Visible = true;
            this.itemViewProjectOrderLineItemId.VisibleIndex = 9;
            this.itemViewProjectOrderLineItemId.Width = 27;
            // 
            // itemViewNote
            // 
            this.itemViewNote.Caption = "Note";
            this.itemViewNote.FieldName = "Note";
            this.itemViewNote.Name = "itemViewNote";
            this.itemViewNote.Visible = true;
            this.itemViewNote.VisibleIndex = 3;
            this.itemViewNote.Width = 136;
            // 
            // itemViewPhase
            // 
            this.itemViewPhase.Caption = "Phase";
            this.itemViewPhase.FieldName = "Phase";
            this.itemViewPhase.MinWidth = 30;
            this.itemViewPhase.Name = "itemViewPhase";
            this.itemViewPhase.Visible = true;
            this.itemViewPhase.VisibleIndex = 10;
            this.itemViewPhase.Width = 112;
            // 
            // itemViewProductType
            // 
            this.itemViewProductType.Caption = "Product Type";
            this.itemViewProductType.FieldName = "ProductType";
            this.itemViewProductType.MinWidth = 30;
            this.itemViewProductType.Name = "itemViewProductType";
            this.itemViewProductType.Visible = true;
            this.itemViewProductType.VisibleIndex = 11;
            this.itemViewProductType.Width = 112;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLineItemGrid,
            this.layoutItemClearLines,
            this.layoutItemLineItemGridApply,
            this.layoutItemTotalSelected,
            this.layoutItemInvoiceLineHelp});
            this.Root.Name = "Root";
            this.Root.Size = new System.Drawing.Size(911, 1223);
            this.Root.TextVisible = false;
            // 
            // layoutItemLineItemGrid
            // 
            this.layoutItemLineItemGrid.Control = this.gridTemplateInvoiceItems;
            this.layoutItemLineItemGrid.CustomizationFormText = "layoutItemLineItemGrid";
            this.layoutItemLineItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLineItemGrid.Name = "layoutItemLineItemGrid";
            this.layoutItemLineItemGrid.Size = new System.Drawing.Size(893, 1169);
            this.layoutItemLineItemGrid.TextVisible = false;
            // 
            // layoutItemClearLines
            // 
            this.layoutItemClearLines.Control = this.btnClearInvoiceLineItems;
            this.layoutItemClearLines.Enabled = false;
            this.layoutItemClearLines.Location = new System.Drawing.Point(717, 1169);
            this.layoutItemClearLines.Name = "layoutItemClearLines";
            this.layoutItemClearLines.Size = new System.Drawing.Size(176, 36);
            this.layoutItemClearLines.TextVisible = false;
            // 
            // layoutItemLineItemGridApply
            // 
            this.layoutItemLineItemGridApply.Control = this.btnApplyBreakout;
            this.layoutItemLineItemGridApply.Enabled = false;
            this.layoutItemLineItemGridApply.Location = new System.Drawing.Point(544, 1169);
            this.layoutItemLineItemGridApply.Name = "layoutItemLineItemGridApply";
            this.layoutItemLineItemGridApply.Size = new System.Drawing.Size(173, 36);
            this.layoutItemLineItemGridApply.TextVisible = false;
            // 
            // layoutItemTotalSelected
            // 
            this.layoutItemTotalSelected.Control = this.txtTotalSelected;
            this.layoutItemTotalSelected.Location = new System.Drawing.Point(0, 1169);
            this.layoutItemTotalSelected.Name = "layoutItemTotalSelected";
            this.layoutItemTotalSelected.Size = new System.Drawing.Size(492, 36);
            this.layoutItemTotalSelected.Text = "Total Selected";
            this.layoutItemTotalSelected.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemInvoiceLineHelp
            // 
            this.layoutItemInvoiceLineHelp.Control = this.btnInvoiceByLineHelp;
            this.layoutItemInvoiceLineHelp.Location = new System.Drawing.Point(492, 1169);
            this.layoutItemInvoiceLineHelp.Name = "layoutItemInvoiceLineHelp";
            this.layoutItemInvoiceLineHelp.Size = new System.Drawing.Size(52, 36);
            this.layoutItemInvoiceLineHelp.TextVisible = false;
            // 
            // ProjectInvoice
            // 
            this.Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Appearance.Options.UseFont = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ProjectInvoice";
            this.Size = new System.Drawing.Size(1741, 1223);
            this.pnlQBInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControQBPanel)).EndInit();
            this.layoutControQBPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateGLAccounts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateGLAccounts.SplitContainer.Panel2)).EndInit();
            this.gridTemplateGLAccounts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateGLAccounts.SplitContainer)).EndInit();
            this.gridTemplateGLAccounts.SplitContainer.ResumeLayout(false);
            this.gridTemplateGLAccounts.ResumeLayout(false);
            this.gridTemplateGLAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCustomerInvoiceGLAccs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewGLAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGridTaxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountToPost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glTotalAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.glAppliedAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGLClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGLAccount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutlGroupQBPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveAndClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGLInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGLAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmountToPost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAppliedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmountRemaining)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSaveAndPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemViewVendorPostings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupGLPostings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGLAccounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSentToQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInvoiceMain)).EndInit();
            this.layoutControlInvoiceMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtSpecialInstructions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentOfBalance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentOfOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnbilledCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmountDue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtDueDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtInvoiceDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowInQB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSalesTaxItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowStatement.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerPO.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseInvoiceByLineItem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowPartNumOnInvoice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyDeposit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUseAccruedLiabilities.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillingType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBillToAttn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboBillTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkApplyWIP.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupInvoiceInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillAttn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBillType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCustomerPO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBTaxItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceByLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemShowStatement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPartsOnInvoice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemApplyDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAccruedLiabilities)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemConvertWip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentOfBal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentOfOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemAmountDue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUnbilledCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSendToQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSentToQB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupSpecialInstructions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSpecialText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGLPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlInvoiceByLine)).EndInit();
            this.layoutControlInvoiceByLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalSelected.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoiceItems.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoiceItems.SplitContainer.Panel2)).EndInit();
            this.gridTemplateInvoiceItems.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridTemplateInvoiceItems.SplitContainer)).EndInit();
            this.gridTemplateInvoiceItems.SplitContainer.ResumeLayout(false);
            this.gridTemplateInvoiceItems.ResumeLayout(false);
            this.gridTemplateInvoiceItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridInvoiceLineItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewInvoiceLineItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLineItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemClearLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLineItemGridApply)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTotalSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiceLineHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
