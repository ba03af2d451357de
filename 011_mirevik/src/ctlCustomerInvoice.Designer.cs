namespace mirevik
{
    partial class ctlCustomerInvoice
    {
        [System.Diagnostics.DebuggerStepThrough]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCustomerInvoice));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            pnlQBInfo = new System.Windows.Forms.Panel();
            layoutControlQBPanel = new DevExpress.XtraLayout.LayoutControl();
            btnViewCustomItems = new DevExpress.XtraEditors.SimpleButton();
            gridTemplateGLAccounts = new mirevik.Grid_Template.GridTemplateControl();
            gridGLAccounts = new DevExpress.XtraGrid.GridControl();
            viewGLAccounts = new DevExpress.XtraGrid.Views.Grid.GridView();
            colGLAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridAccounts = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colGLAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colGLClass = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridClass = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            colGLTaxable = new DevExpress.XtraGrid.Columns.GridColumn();
            chkGridTaxable = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            colGLTaxCode = new DevExpress.XtraGrid.Columns.GridColumn();
            cboGridTaxCode = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            txtAmountToPost = new DevExpress.XtraEditors.SpinEdit();
            glTotalAmount = new DevExpress.XtraEditors.SpinEdit();
            glAppliedAmount = new DevExpress.XtraEditors.SpinEdit();
            btnSaveAndPrint = new DevExpress.XtraEditors.SimpleButton();
            btnSaveAndClose = new DevExpress.XtraEditors.SimpleButton();
            btnViewVendorPostings = new DevExpress.XtraEditors.SimpleButton();
            cboGLClass = new DevExpress.XtraEditors.LookUpEdit();
            cboGLAccount = new DevExpress.XtraEditors.LookUpEdit();
            layoutlGroupQBPanel = new DevExpress.XtraLayout.LayoutControlGroup();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutItemSaveAndClose = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupGLInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemGLAccount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemClass = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAmountToPost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAppliedAmount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAmountRemaining = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemSaveAndPrint = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemViewVendorPostings = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutGroupGLPostings = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemGLAccounts = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCustomItems = new DevExpress.XtraLayout.LayoutControlItem();
            chkSentToQB = new DevExpress.XtraEditors.CheckEdit();
            layoutControlInvoiceMain = new DevExpress.XtraLayout.LayoutControl();
            txtSpecialInstructions = new DevExpress.XtraEditors.MemoEdit();
            txtPercentOfBalance = new DevExpress.XtraEditors.SpinEdit();
            txtPercentOfOrder = new DevExpress.XtraEditors.SpinEdit();
            txtInvoiceAmount = new DevExpress.XtraEditors.SpinEdit();
            txtInvoiceTax = new DevExpress.XtraEditors.SpinEdit();
            txtUnbilledCost = new DevExpress.XtraEditors.SpinEdit();
            txtAmountDue = new DevExpress.XtraEditors.SpinEdit();
            txtDeposits = new DevExpress.XtraEditors.SpinEdit();
            dtDueDate = new DevExpress.XtraEditors.DateEdit();
            dtInvoiceDate = new DevExpress.XtraEditors.DateEdit();
            chkShowInQB = new DevExpress.XtraEditors.CheckEdit();
            cboSalesTaxItem = new DevExpress.XtraEditors.ComboBoxEdit();
            chkShowStatement = new DevExpress.XtraEditors.CheckEdit();
            txtCustomerPO = new DevExpress.XtraEditors.TextEdit();
            chkUseInvoiceByLineItem = new DevExpress.XtraEditors.CheckEdit();
            chkShowPartNumOnInvoice = new DevExpress.XtraEditors.CheckEdit();
            chkApplyDeposit = new DevExpress.XtraEditors.CheckEdit();
            chkUseAccruedLiabilities = new DevExpress.XtraEditors.CheckEdit();
            cboBillingType = new DevExpress.XtraEditors.ComboBoxEdit();
            txtInvoiceName = new DevExpress.XtraEditors.TextEdit();
            txtInvoiceNumber = new DevExpress.XtraEditors.TextEdit();
            txtBillToAttn = new DevExpress.XtraEditors.TextEdit();
            cboBillTo = new DevExpress.XtraEditors.LookUpEdit();
            chkApplyWIP = new DevExpress.XtraEditors.CheckEdit();
            layoutGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupInvoiceInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemBillTo = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemBillAttn = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceNumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemBillType = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemCustomerPO = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemQBTaxItem = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemInvoiceByLine = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemShowStatement = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPartsOnInvoice = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemApplyDeposit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAccruedLiabilities = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemConvertWip = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPercentOfBal = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPercentOfOrder = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAmount = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTax = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemDeposit = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemAmountDue = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemUnbilledCost = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemSendToQB = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemSentToQB = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupSpecialInstructions = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemSpecialText = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemGLPanel = new DevExpress.XtraLayout.LayoutControlItem();
            splitLineItems = new DevExpress.XtraEditors.SplitContainerControl();
            layoutControlInvoiceByLine = new DevExpress.XtraLayout.LayoutControl();
            btnInvoiceByLineHelp = new DevExpress.XtraEditors.SimpleButton();
            txtTotalSelected = new DevExpress.XtraEditors.TextEdit();
            btnApplyBreakout = new DevExpress.XtraEditors.SimpleButton();
            btnClearInvoiceLineItems = new DevExpress.XtraEditors.SimpleButton();
            gridTemplateInvoiceItems = new mirevik.Grid_Template.GridTemplateControl();
            gridInvoiceLineItems = new DevExpress.XtraGrid.GridControl();
            viewInvoiceLineItems = new DevExpress.XtraGrid.Views.Grid.GridView();
            itemViewPartNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewPriceEach = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewLineTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewTax = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewVendorName = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewApply = new DevExpress.XtraGrid.Columns.GridColumn();
            chkSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            itemViewProjectOrderLineItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewNote = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewPhase = new DevExpress.XtraGrid.Columns.GridColumn();
            itemViewProductType = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemOtherInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemInvoiceQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemInvoiceAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemInvoiceTax = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemLineItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemClearLines = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemLineItemGridApply = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemTotalSelected = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemInvoiceLineHelp = new DevExpress.XtraLayout.LayoutControlItem();
            txtItemGridDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            txtItemGridNote = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            pnlQBInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlQBPanel).BeginInit();
            layoutControlQBPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridTemplateGLAccounts.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateGLAccounts.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateGLAccounts.SplitContainer.Panel2).BeginInit();
            gridTemplateGLAccounts.SplitContainer.Panel2.SuspendLayout();
            gridTemplateGLAccounts.SplitContainer.SuspendLayout();
            gridTemplateGLAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridGLAccounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewGLAccounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridAccounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkGridTaxable).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGridTaxCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAmountToPost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glTotalAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)glAppliedAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGLClass.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboGLAccount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutlGroupQBPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGLInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGLAccount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemClass).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmountToPost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAppliedAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmountRemaining).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndPrint).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemViewVendorPostings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGLPostings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGLAccounts).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCustomItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSentToQB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlInvoiceMain).BeginInit();
            layoutControlInvoiceMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtSpecialInstructions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentOfBalance.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentOfOrder.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceAmount.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtUnbilledCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtAmountDue.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDeposits.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowInQB.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesTaxItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowStatement.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerPO.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseInvoiceByLineItem.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPartNumOnInvoice.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkApplyDeposit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkUseAccruedLiabilities.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBillingType.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceNumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBillToAttn.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboBillTo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkApplyWIP.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoiceInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillTo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillAttn).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceNumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCustomerPO).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQBTaxItem).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceByLine).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowStatement).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPartsOnInvoice).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyDeposit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAccruedLiabilities).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemConvertWip).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPercentOfBal).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPercentOfOrder).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmount).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDueDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeposit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmountDue).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUnbilledCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendToQB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSentToQB).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSpecialInstructions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSpecialText).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGLPanel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitLineItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitLineItems.Panel1).BeginInit();
            splitLineItems.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)splitLineItems.Panel2).BeginInit();
            splitLineItems.Panel2.SuspendLayout();
            splitLineItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)layoutControlInvoiceByLine).BeginInit();
            layoutControlInvoiceByLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtTotalSelected.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoiceItems.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoiceItems.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoiceItems.SplitContainer.Panel2).BeginInit();
            gridTemplateInvoiceItems.SplitContainer.Panel2.SuspendLayout();
            gridTemplateInvoiceItems.SplitContainer.SuspendLayout();
            gridTemplateInvoiceItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridInvoiceLineItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewInvoiceLineItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkSelect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLineItemGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemClearLines).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLineItemGridApply).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceLineHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItemGridDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtItemGridNote).BeginInit();
            SuspendLayout();
            // 
            // pnlQBInfo
            // 
            pnlQBInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pnlQBInfo.BackColor = System.Drawing.Color.Transparent;
            pnlQBInfo.Controls.Add(layoutControlQBPanel);
            pnlQBInfo.Location = new System.Drawing.Point(4, 534);
            pnlQBInfo.Name = "pnlQBInfo";
            pnlQBInfo.Size = new System.Drawing.Size(804, 685);
            pnlQBInfo.TabIndex = 155;
            // 
            // layoutControlQBPanel
            // 
            layoutControlQBPanel.Controls.Add(btnViewCustomItems);
            layoutControlQBPanel.Controls.Add(gridTemplateGLAccounts);
            layoutControlQBPanel.Controls.Add(txtAmountToPost);
            layoutControlQBPanel.Controls.Add(glTotalAmount);
            layoutControlQBPanel.Controls.Add(glAppliedAmount);
            layoutControlQBPanel.Controls.Add(btnSaveAndPrint);
            layoutControlQBPanel.Controls.Add(btnSaveAndClose);
            layoutControlQBPanel.Controls.Add(btnViewVendorPostings);
            layoutControlQBPanel.Controls.Add(cboGLClass);
            layoutControlQBPanel.Controls.Add(cboGLAccount);
            layoutControlQBPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlQBPanel.Location = new System.Drawing.Point(0, 0);
            layoutControlQBPanel.Name = "layoutControlQBPanel";
            layoutControlQBPanel.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2100, 557, 975, 600);
            layoutControlQBPanel.Root = layoutlGroupQBPanel;
            layoutControlQBPanel.Size = new System.Drawing.Size(804, 685);
            layoutControlQBPanel.TabIndex = 406;
            layoutControlQBPanel.Text = "layoutControl2";
            // 
            // btnViewCustomItems
            // 
            btnViewCustomItems.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnViewCustomItems.ImageOptions.SvgImage");
            btnViewCustomItems.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnViewCustomItems.Location = new System.Drawing.Point(267, 650);
            btnViewCustomItems.Name = "btnViewCustomItems";
            btnViewCustomItems.Size = new System.Drawing.Size(179, 32);
            btnViewCustomItems.StyleController = layoutControlQBPanel;
            btnViewCustomItems.TabIndex = 433;
            btnViewCustomItems.Text = "View Custom Items";
            btnViewCustomItems.Click += btnViewCustomItems_Click;
            // 
            // gridTemplateGLAccounts
            // 
            gridTemplateGLAccounts.Location = new System.Drawing.Point(10, 40);
            gridTemplateGLAccounts.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateGLAccounts.Name = "gridTemplateGLAccounts";
            gridTemplateGLAccounts.Size = new System.Drawing.Size(784, 390);
            // 
            // gridTemplateGLAccounts.SplitContainer
            // 
            gridTemplateGLAccounts.SplitContainer.Collapsed = true;
            gridTemplateGLAccounts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateGLAccounts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateGLAccounts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateGLAccounts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateGLAccounts.SplitContainer.Name = "SplitContainer";
            // 
            // Panel1
            // 
            gridTemplateGLAccounts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateGLAccounts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // Panel2
            // 
            gridTemplateGLAccounts.SplitContainer.Panel2.Controls.Add(gridGLAccounts);
            gridTemplateGLAccounts.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateGLAccounts.SplitContainer.Size = new System.Drawing.Size(784, 390);
            gridTemplateGLAccounts.SplitContainer.SplitterPosition = 378;
            gridTemplateGLAccounts.SplitContainer.TabIndex = 1;
            gridTemplateGLAccounts.TabIndex = 432;
            // 
            // gridGLAccounts
            // 
            gridGLAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
            gridGLAccounts.Location = new System.Drawing.Point(0, 0);
            gridGLAccounts.MainView = viewGLAccounts;
            gridGLAccounts.Name = "gridGLAccounts";
            gridGLAccounts.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboGridAccounts, cboGridClass, cboGridTaxCode, chkGridTaxable });
            gridGLAccounts.Size = new System.Drawing.Size(766, 390);
            gridGLAccounts.TabIndex = 0;
            gridGLAccounts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewGLAccounts });
            // 
            // viewGLAccounts
            // 
            viewGLAccounts.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colGLAccount, colGLAmount, colGLClass, colGLTaxable, colGLTaxCode });
            viewGLAccounts.GridControl = gridGLAccounts;
            viewGLAccounts.Name = "viewGLAccounts";
            viewGLAccounts.OptionsView.ShowGroupPanel = false;
            viewGLAccounts.CustomDrawRowIndicator += viewGLAccounts_CustomDrawRowIndicator;
            viewGLAccounts.CellValueChanged += viewGLAccounts_CellValueChanged;
            viewGLAccounts.RowUpdated += viewGLAccounts_RowUpdated;
            // 
            // colGLAccount
            // 
            colGLAccount.Caption = "Account";
            colGLAccount.ColumnEdit = cboGridAccounts;
            colGLAccount.FieldName = "Account";
            colGLAccount.MinWidth = 30;
            colGLAccount.Name = "colGLAccount";
            colGLAccount.Visible = true;
            colGLAccount.VisibleIndex = 1;
            colGLAccount.Width = 344;
            // 
            // cboGridAccounts
            // 
            cboGridAccounts.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            cboGridAccounts.AutoHeight = false;
            cboGridAccounts.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridAccounts.Name = "cboGridAccounts";
            cboGridAccounts.NullText = "";
            // 
            // colGLAmount
            // 
            colGLAmount.Caption = "Amount";
            colGLAmount.DisplayFormat.FormatString = "C2";
            colGLAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colGLAmount.FieldName = "Amount";
            colGLAmount.MinWidth = 30;
            colGLAmount.Name = "colGLAmount";
            colGLAmount.Visible = true;
            colGLAmount.VisibleIndex = 0;
            colGLAmount.Width = 443;
            // 
            // colGLClass
            // 
            colGLClass.Caption = "Class";
            colGLClass.ColumnEdit = cboGridClass;
            colGLClass.FieldName = "Class";
            colGLClass.MinWidth = 30;
            colGLClass.Name = "colGLClass";
            colGLClass.Visible = true;
            colGLClass.VisibleIndex = 2;
            colGLClass.Width = 307;
            // 
            // cboGridClass
            // 
            cboGridClass.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboGridClass.AutoHeight = false;
            cboGridClass.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridClass.Name = "cboGridClass";
            cboGridClass.NullText = "";
            // 
            // colGLTaxable
            // 
            colGLTaxable.Caption = "Taxable";
            colGLTaxable.ColumnEdit = chkGridTaxable;
            colGLTaxable.FieldName = "IsTaxable";
            colGLTaxable.MinWidth = 30;
            colGLTaxable.Name = "colGLTaxable";
            colGLTaxable.Visible = true;
            colGLTaxable.VisibleIndex = 3;
            colGLTaxable.Width = 250;
            // 
            // chkGridTaxable
            // 
            chkGridTaxable.AutoHeight = false;
            chkGridTaxable.Name = "chkGridTaxable";
            // 
            // colGLTaxCode
            // 
            colGLTaxCode.Caption = "Tax Code";
            colGLTaxCode.ColumnEdit = cboGridTaxCode;
            colGLTaxCode.FieldName = "TaxCode";
            colGLTaxCode.MinWidth = 30;
            colGLTaxCode.Name = "colGLTaxCode";
            colGLTaxCode.Visible = true;
            colGLTaxCode.VisibleIndex = 4;
            colGLTaxCode.Width = 260;
            // 
            // cboGridTaxCode
            // 
            cboGridTaxCode.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            cboGridTaxCode.AutoHeight = false;
            cboGridTaxCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGridTaxCode.Name = "cboGridTaxCode";
            // 
            // txtAmountToPost
            // 
            txtAmountToPost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtAmountToPost.Location = new System.Drawing.Point(165, 575);
            txtAmountToPost.Name = "txtAmountToPost";
            txtAmountToPost.Properties.MaskSettings.Set("mask", "C2");
            txtAmountToPost.Properties.UseMaskAsDisplayFormat = true;
            txtAmountToPost.Size = new System.Drawing.Size(221, 32);
            txtAmountToPost.StyleController = layoutControlQBPanel;
            txtAmountToPost.TabIndex = 431;
            txtAmountToPost.KeyDown += txtAmountToPost_KeyDown;
            // 
            // glTotalAmount
            // 
            glTotalAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            glTotalAmount.Location = new System.Drawing.Point(581, 537);
            glTotalAmount.Name = "glTotalAmount";
            glTotalAmount.Properties.MaskSettings.Set("mask", "C2");
            glTotalAmount.Properties.ReadOnly = true;
            glTotalAmount.Properties.UseMaskAsDisplayFormat = true;
            glTotalAmount.Size = new System.Drawing.Size(213, 32);
            glTotalAmount.StyleController = layoutControlQBPanel;
            glTotalAmount.TabIndex = 430;
            // 
            // glAppliedAmount
            // 
            glAppliedAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            glAppliedAmount.Location = new System.Drawing.Point(581, 499);
            glAppliedAmount.Name = "glAppliedAmount";
            glAppliedAmount.Properties.MaskSettings.Set("mask", "C2");
            glAppliedAmount.Properties.ReadOnly = true;
            glAppliedAmount.Properties.UseMaskAsDisplayFormat = true;
            glAppliedAmount.Size = new System.Drawing.Size(213, 32);
            glAppliedAmount.StyleController = layoutControlQBPanel;
            glAppliedAmount.TabIndex = 429;
            // 
            // btnSaveAndPrint
            // 
            btnSaveAndPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSaveAndPrint.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveAndPrint.ImageOptions.SvgImage");
            btnSaveAndPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSaveAndPrint.Location = new System.Drawing.Point(659, 650);
            btnSaveAndPrint.Name = "btnSaveAndPrint";
            btnSaveAndPrint.Size = new System.Drawing.Size(142, 32);
            btnSaveAndPrint.StyleController = layoutControlQBPanel;
            btnSaveAndPrint.TabIndex = 427;
            btnSaveAndPrint.Text = "Save and Print";
            btnSaveAndPrint.Click += btnSaveAndPrint_Click;
            // 
            // btnSaveAndClose
            // 
            btnSaveAndClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnSaveAndClose.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnSaveAndClose.ImageOptions.SvgImage");
            btnSaveAndClose.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnSaveAndClose.Location = new System.Drawing.Point(506, 650);
            btnSaveAndClose.Name = "btnSaveAndClose";
            btnSaveAndClose.Size = new System.Drawing.Size(147, 32);
            btnSaveAndClose.StyleController = layoutControlQBPanel;
            btnSaveAndClose.TabIndex = 404;
            btnSaveAndClose.Text = "Save and Close";
            btnSaveAndClose.Click += btnSaveAndClose_Click;
            // 
            // btnViewVendorPostings
            // 
            btnViewVendorPostings.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnViewVendorPostings.ImageOptions.SvgImage");
            btnViewVendorPostings.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnViewVendorPostings.Location = new System.Drawing.Point(3, 650);
            btnViewVendorPostings.Name = "btnViewVendorPostings";
            btnViewVendorPostings.Size = new System.Drawing.Size(258, 32);
            btnViewVendorPostings.StyleController = layoutControlQBPanel;
            btnViewVendorPostings.TabIndex = 426;
            btnViewVendorPostings.Text = "View Vendor Account Postings";
            btnViewVendorPostings.Click += btnViewVendorPostings_Click;
            // 
            // cboGLClass
            // 
            cboGLClass.Location = new System.Drawing.Point(165, 537);
            cboGLClass.Name = "cboGLClass";
            cboGLClass.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cboGLClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGLClass.Properties.NullText = "";
            cboGLClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboGLClass.Size = new System.Drawing.Size(221, 32);
            cboGLClass.StyleController = layoutControlQBPanel;
            cboGLClass.TabIndex = 405;
            // 
            // cboGLAccount
            // 
            cboGLAccount.Location = new System.Drawing.Point(165, 499);
            cboGLAccount.Name = "cboGLAccount";
            cboGLAccount.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cboGLAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboGLAccount.Properties.NullText = "";
            cboGLAccount.Properties.SearchMode = DevExpress.XtraEditors.Controls.SearchMode.AutoSuggest;
            cboGLAccount.Size = new System.Drawing.Size(221, 32);
            cboGLAccount.StyleController = layoutControlQBPanel;
            cboGLAccount.TabIndex = 404;
            // 
            // layoutlGroupQBPanel
            // 
            layoutlGroupQBPanel.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutlGroupQBPanel.GroupBordersVisible = false;
            layoutlGroupQBPanel.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { splitterItem1, layoutItemSaveAndClose, layoutGroupGLInfo, layoutItemSaveAndPrint, layoutItemViewVendorPostings, emptySpaceItem1, emptySpaceItem3, layoutGroupGLPostings, layoutItemCustomItems });
            layoutlGroupQBPanel.Name = "Root";
            layoutlGroupQBPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutlGroupQBPanel.Size = new System.Drawing.Size(804, 685);
            layoutlGroupQBPanel.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(0, 440);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(804, 18);
            // 
            // layoutItemSaveAndClose
            // 
            layoutItemSaveAndClose.Control = btnSaveAndClose;
            layoutItemSaveAndClose.Location = new System.Drawing.Point(503, 647);
            layoutItemSaveAndClose.Name = "layoutItemSaveAndClose";
            layoutItemSaveAndClose.Size = new System.Drawing.Size(153, 38);
            layoutItemSaveAndClose.TextVisible = false;
            // 
            // layoutGroupGLInfo
            // 
            layoutGroupGLInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupGLInfo.CaptionImageOptions.SvgImage");
            layoutGroupGLInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions1.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions1.SvgImage");
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions2.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions2.SvgImage");
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupGLInfo.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Apply", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnAddGL", -1), new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Delete", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnDeleteGL", -1) });
            layoutGroupGLInfo.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupGLInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGLAccount, layoutItemClass, layoutItemAmountToPost, layoutItemAppliedAmount, layoutItemAmountRemaining, emptySpaceItem4, emptySpaceItem6 });
            layoutGroupGLInfo.Location = new System.Drawing.Point(0, 458);
            layoutGroupGLInfo.Name = "layoutGroupGLInfo";
            layoutGroupGLInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupGLInfo.Size = new System.Drawing.Size(804, 159);
            layoutGroupGLInfo.Text = "Add / View GL Postings";
            layoutGroupGLInfo.CustomButtonClick += layoutGroupGLInfo_CustomButtonClick;
            // 
            // layoutItemGLAccount
            // 
            layoutItemGLAccount.Control = cboGLAccount;
            layoutItemGLAccount.Location = new System.Drawing.Point(0, 0);
            layoutItemGLAccount.Name = "layoutItemGLAccount";
            layoutItemGLAccount.Size = new System.Drawing.Size(382, 38);
            layoutItemGLAccount.Text = "Account";
            layoutItemGLAccount.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemClass
            // 
            layoutItemClass.Control = cboGLClass;
            layoutItemClass.Location = new System.Drawing.Point(0, 38);
            layoutItemClass.Name = "layoutItemClass";
            layoutItemClass.Size = new System.Drawing.Size(382, 38);
            layoutItemClass.Text = "Class";
            layoutItemClass.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemAmountToPost
            // 
            layoutItemAmountToPost.Control = txtAmountToPost;
            layoutItemAmountToPost.Location = new System.Drawing.Point(0, 76);
            layoutItemAmountToPost.Name = "layoutItemAmountToPost";
            layoutItemAmountToPost.Size = new System.Drawing.Size(382, 38);
            layoutItemAmountToPost.Text = "Amount To Post";
            layoutItemAmountToPost.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemAppliedAmount
            // 
            layoutItemAppliedAmount.Control = glAppliedAmount;
            layoutItemAppliedAmount.Location = new System.Drawing.Point(416, 0);
            layoutItemAppliedAmount.Name = "layoutItemAppliedAmount";
            layoutItemAppliedAmount.Size = new System.Drawing.Size(374, 38);
            layoutItemAppliedAmount.Text = "Applied Amount";
            layoutItemAppliedAmount.TextSize = new System.Drawing.Size(137, 19);
            // 
            // layoutItemAmountRemaining
            // 
            layoutItemAmountRemaining.Control = glTotalAmount;
            layoutItemAmountRemaining.Location = new System.Drawing.Point(416, 38);
            layoutItemAmountRemaining.Name = "layoutItemAmountRemaining";
            layoutItemAmountRemaining.Size = new System.Drawing.Size(374, 38);
            layoutItemAmountRemaining.Text = "Remaining Amount";
            layoutItemAmountRemaining.TextSize = new System.Drawing.Size(137, 19);
            // 
            // emptySpaceItem4
            // 
            emptySpaceItem4.Location = new System.Drawing.Point(416, 76);
            emptySpaceItem4.Name = "emptySpaceItem4";
            emptySpaceItem4.Size = new System.Drawing.Size(374, 38);
            // 
            // emptySpaceItem6
            // 
            emptySpaceItem6.Location = new System.Drawing.Point(382, 0);
            emptySpaceItem6.Name = "emptySpaceItem6";
            emptySpaceItem6.Size = new System.Drawing.Size(34, 114);
            // 
            // layoutItemSaveAndPrint
            // 
            layoutItemSaveAndPrint.Control = btnSaveAndPrint;
            layoutItemSaveAndPrint.Location = new System.Drawing.Point(656, 647);
            layoutItemSaveAndPrint.Name = "layoutItemSaveAndPrint";
            layoutItemSaveAndPrint.Size = new System.Drawing.Size(148, 38);
            layoutItemSaveAndPrint.TextVisible = false;
            // 
            // layoutItemViewVendorPostings
            // 
            layoutItemViewVendorPostings.Control = btnViewVendorPostings;
            layoutItemViewVendorPostings.Location = new System.Drawing.Point(0, 647);
            layoutItemViewVendorPostings.Name = "layoutItemViewVendorPostings";
            layoutItemViewVendorPostings.Size = new System.Drawing.Size(264, 38);
            layoutItemViewVendorPostings.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 617);
            emptySpaceItem1.MaxSize = new System.Drawing.Size(0, 30);
            emptySpaceItem1.MinSize = new System.Drawing.Size(15, 30);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(804, 30);
            emptySpaceItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem3
            // 
            emptySpaceItem3.Location = new System.Drawing.Point(449, 647);
            emptySpaceItem3.Name = "emptySpaceItem3";
            emptySpaceItem3.Size = new System.Drawing.Size(54, 38);
            // 
            // layoutGroupGLPostings
            // 
            layoutGroupGLPostings.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupGLPostings.CaptionImageOptions.SvgImage");
            layoutGroupGLPostings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupGLPostings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemGLAccounts });
            layoutGroupGLPostings.Location = new System.Drawing.Point(0, 0);
            layoutGroupGLPostings.Name = "layoutGroupGLPostings";
            layoutGroupGLPostings.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupGLPostings.Size = new System.Drawing.Size(804, 440);
            layoutGroupGLPostings.Text = "GL Accounts";
            // 
            // layoutItemGLAccounts
            // 
            layoutItemGLAccounts.Control = gridTemplateGLAccounts;
            layoutItemGLAccounts.Location = new System.Drawing.Point(0, 0);
            layoutItemGLAccounts.Name = "layoutItemGLAccounts";
            layoutItemGLAccounts.Size = new System.Drawing.Size(790, 396);
            layoutItemGLAccounts.TextVisible = false;
            // 
            // layoutItemCustomItems
            // 
            layoutItemCustomItems.Control = btnViewCustomItems;
            layoutItemCustomItems.Location = new System.Drawing.Point(264, 647);
            layoutItemCustomItems.Name = "layoutItemCustomItems";
            layoutItemCustomItems.Size = new System.Drawing.Size(185, 38);
            layoutItemCustomItems.TextVisible = false;
            layoutItemCustomItems.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // chkSentToQB
            // 
            chkSentToQB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkSentToQB.Location = new System.Drawing.Point(302, 282);
            chkSentToQB.Name = "chkSentToQB";
            chkSentToQB.Properties.Caption = "Sent To QB";
            chkSentToQB.Size = new System.Drawing.Size(236, 28);
            chkSentToQB.StyleController = layoutControlInvoiceMain;
            chkSentToQB.TabIndex = 403;
            // 
            // layoutControlInvoiceMain
            // 
            layoutControlInvoiceMain.Controls.Add(txtSpecialInstructions);
            layoutControlInvoiceMain.Controls.Add(txtPercentOfBalance);
            layoutControlInvoiceMain.Controls.Add(txtPercentOfOrder);
            layoutControlInvoiceMain.Controls.Add(txtInvoiceAmount);
            layoutControlInvoiceMain.Controls.Add(txtInvoiceTax);
            layoutControlInvoiceMain.Controls.Add(txtUnbilledCost);
            layoutControlInvoiceMain.Controls.Add(txtAmountDue);
            layoutControlInvoiceMain.Controls.Add(txtDeposits);
            layoutControlInvoiceMain.Controls.Add(chkSentToQB);
            layoutControlInvoiceMain.Controls.Add(dtDueDate);
            layoutControlInvoiceMain.Controls.Add(dtInvoiceDate);
            layoutControlInvoiceMain.Controls.Add(chkShowInQB);
            layoutControlInvoiceMain.Controls.Add(cboSalesTaxItem);
            layoutControlInvoiceMain.Controls.Add(chkShowStatement);
            layoutControlInvoiceMain.Controls.Add(txtCustomerPO);
            layoutControlInvoiceMain.Controls.Add(pnlQBInfo);
            layoutControlInvoiceMain.Controls.Add(chkUseInvoiceByLineItem);
            layoutControlInvoiceMain.Controls.Add(chkShowPartNumOnInvoice);
            layoutControlInvoiceMain.Controls.Add(chkApplyDeposit);
            layoutControlInvoiceMain.Controls.Add(chkUseAccruedLiabilities);
            layoutControlInvoiceMain.Controls.Add(cboBillingType);
            layoutControlInvoiceMain.Controls.Add(txtInvoiceName);
            layoutControlInvoiceMain.Controls.Add(txtInvoiceNumber);
            layoutControlInvoiceMain.Controls.Add(txtBillToAttn);
            layoutControlInvoiceMain.Controls.Add(cboBillTo);
            layoutControlInvoiceMain.Controls.Add(chkApplyWIP);
            layoutControlInvoiceMain.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlInvoiceMain.Location = new System.Drawing.Point(0, 0);
            layoutControlInvoiceMain.Name = "layoutControlInvoiceMain";
            layoutControlInvoiceMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2107, 564, 975, 600);
            layoutControlInvoiceMain.Root = layoutGroupMain;
            layoutControlInvoiceMain.Size = new System.Drawing.Size(812, 1223);
            layoutControlInvoiceMain.TabIndex = 425;
            layoutControlInvoiceMain.Text = "layoutControl2";
            // 
            // txtSpecialInstructions
            // 
            txtSpecialInstructions.Location = new System.Drawing.Point(11, 428);
            txtSpecialInstructions.Name = "txtSpecialInstructions";
            txtSpecialInstructions.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            txtSpecialInstructions.Size = new System.Drawing.Size(790, 81);
            txtSpecialInstructions.StyleController = layoutControlInvoiceMain;
            txtSpecialInstructions.TabIndex = 439;
            // 
            // txtPercentOfBalance
            // 
            txtPercentOfBalance.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtPercentOfBalance.Location = new System.Drawing.Point(669, 44);
            txtPercentOfBalance.Name = "txtPercentOfBalance";
            txtPercentOfBalance.Properties.MaskSettings.Set("mask", "P2");
            txtPercentOfBalance.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtPercentOfBalance.Properties.UseMaskAsDisplayFormat = true;
            txtPercentOfBalance.Size = new System.Drawing.Size(129, 32);
            txtPercentOfBalance.StyleController = layoutControlInvoiceMain;
            txtPercentOfBalance.TabIndex = 438;
            txtPercentOfBalance.EditValueChanged += txtPercentOfBalance_EditValueChanged;
            // 
            // txtPercentOfOrder
            // 
            txtPercentOfOrder.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtPercentOfOrder.Location = new System.Drawing.Point(669, 82);
            txtPercentOfOrder.Name = "txtPercentOfOrder";
            txtPercentOfOrder.Properties.MaskSettings.Set("mask", "P2");
            txtPercentOfOrder.Properties.MaxValue = new decimal(new int[] { 100, 0, 0, 0 });
            txtPercentOfOrder.Properties.UseMaskAsDisplayFormat = true;
            txtPercentOfOrder.Size = new System.Drawing.Size(129, 32);
            txtPercentOfOrder.StyleController = layoutControlInvoiceMain;
            txtPercentOfOrder.TabIndex = 437;
            txtPercentOfOrder.EditValueChanged += txtPercentOfOrder_EditValueChanged;
            // 
            // txtInvoiceAmount
            // 
            txtInvoiceAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtInvoiceAmount.Location = new System.Drawing.Point(669, 120);
            txtInvoiceAmount.Name = "txtInvoiceAmount";
            txtInvoiceAmount.Properties.MaskSettings.Set("mask", "C2");
            txtInvoiceAmount.Properties.UseMaskAsDisplayFormat = true;
            txtInvoiceAmount.Size = new System.Drawing.Size(129, 32);
            txtInvoiceAmount.StyleController = layoutControlInvoiceMain;
            txtInvoiceAmount.TabIndex = 436;
            txtInvoiceAmount.EditValueChanged += txtInvoiceAmount_EditValueChanged;
            // 
            // txtInvoiceTax
            // 
            txtInvoiceTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtInvoiceTax.Location = new System.Drawing.Point(669, 158);
            txtInvoiceTax.Name = "txtInvoiceTax";
            txtInvoiceTax.Properties.MaskSettings.Set("mask", "C2");
            txtInvoiceTax.Properties.UseMaskAsDisplayFormat = true;
            txtInvoiceTax.Size = new System.Drawing.Size(129, 32);
            txtInvoiceTax.StyleController = layoutControlInvoiceMain;
            txtInvoiceTax.TabIndex = 435;
            txtInvoiceTax.EditValueChanged += txtInvoiceTax_EditValueChanged;
            // 
            // txtUnbilledCost
            // 
            txtUnbilledCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtUnbilledCost.Location = new System.Drawing.Point(669, 348);
            txtUnbilledCost.Name = "txtUnbilledCost";
            txtUnbilledCost.Properties.MaskSettings.Set("mask", "C2");
            txtUnbilledCost.Properties.ReadOnly = true;
            txtUnbilledCost.Properties.UseMaskAsDisplayFormat = true;
            txtUnbilledCost.Size = new System.Drawing.Size(129, 32);
            txtUnbilledCost.StyleController = layoutControlInvoiceMain;
            txtUnbilledCost.TabIndex = 434;
            // 
            // txtAmountDue
            // 
            txtAmountDue.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtAmountDue.Location = new System.Drawing.Point(669, 310);
            txtAmountDue.Name = "txtAmountDue";
            txtAmountDue.Properties.MaskSettings.Set("mask", "C2");
            txtAmountDue.Properties.ReadOnly = true;
            txtAmountDue.Properties.UseMaskAsDisplayFormat = true;
            txtAmountDue.Size = new System.Drawing.Size(129, 32);
            txtAmountDue.StyleController = layoutControlInvoiceMain;
            txtAmountDue.TabIndex = 433;
            // 
            // txtDeposits
            // 
            txtDeposits.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtDeposits.Location = new System.Drawing.Point(669, 272);
            txtDeposits.Name = "txtDeposits";
            txtDeposits.Properties.MaskSettings.Set("mask", "C2");
            txtDeposits.Properties.ReadOnly = true;
            txtDeposits.Properties.UseMaskAsDisplayFormat = true;
            txtDeposits.Size = new System.Drawing.Size(129, 32);
            txtDeposits.StyleController = layoutControlInvoiceMain;
            txtDeposits.TabIndex = 432;
            // 
            // dtDueDate
            // 
            dtDueDate.EditValue = null;
            dtDueDate.Location = new System.Drawing.Point(669, 234);
            dtDueDate.Name = "dtDueDate";
            dtDueDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDueDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtDueDate.Size = new System.Drawing.Size(129, 32);
            dtDueDate.StyleController = layoutControlInvoiceMain;
            dtDueDate.TabIndex = 431;
            // 
            // dtInvoiceDate
            // 
            dtInvoiceDate.EditValue = null;
            dtInvoiceDate.Location = new System.Drawing.Point(669, 196);
            dtInvoiceDate.Name = "dtInvoiceDate";
            dtInvoiceDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dtInvoiceDate.Size = new System.Drawing.Size(129, 32);
            dtInvoiceDate.StyleController = layoutControlInvoiceMain;
            dtInvoiceDate.TabIndex = 430;
            dtInvoiceDate.EditValueChanged += dtInvoiceDate_EditValueChanged;
            // 
            // chkShowInQB
            // 
            chkShowInQB.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            chkShowInQB.Location = new System.Drawing.Point(302, 248);
            chkShowInQB.Name = "chkShowInQB";
            chkShowInQB.Properties.Caption = "Show As QB Receivable";
            chkShowInQB.Size = new System.Drawing.Size(236, 28);
            chkShowInQB.StyleController = layoutControlInvoiceMain;
            chkShowInQB.TabIndex = 402;
            // 
            // cboSalesTaxItem
            // 
            cboSalesTaxItem.Location = new System.Drawing.Point(129, 272);
            cboSalesTaxItem.Name = "cboSalesTaxItem";
            cboSalesTaxItem.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboSalesTaxItem.Size = new System.Drawing.Size(157, 32);
            cboSalesTaxItem.StyleController = layoutControlInvoiceMain;
            cboSalesTaxItem.TabIndex = 429;
            // 
            // chkShowStatement
            // 
            chkShowStatement.EditValue = true;
            chkShowStatement.Location = new System.Drawing.Point(302, 180);
            chkShowStatement.Name = "chkShowStatement";
            chkShowStatement.Properties.Caption = "Show Statement On Invoice";
            chkShowStatement.Size = new System.Drawing.Size(236, 28);
            chkShowStatement.StyleController = layoutControlInvoiceMain;
            chkShowStatement.TabIndex = 428;
            // 
            // txtCustomerPO
            // 
            txtCustomerPO.Location = new System.Drawing.Point(129, 234);
            txtCustomerPO.Name = "txtCustomerPO";
            txtCustomerPO.Properties.NullText = "[Use from Order]";
            txtCustomerPO.Size = new System.Drawing.Size(157, 32);
            txtCustomerPO.StyleController = layoutControlInvoiceMain;
            txtCustomerPO.TabIndex = 427;
            // 
            // chkUseInvoiceByLineItem
            // 
            chkUseInvoiceByLineItem.Location = new System.Drawing.Point(302, 214);
            chkUseInvoiceByLineItem.Name = "chkUseInvoiceByLineItem";
            chkUseInvoiceByLineItem.Properties.Caption = "Invoice By Line Item";
            chkUseInvoiceByLineItem.Size = new System.Drawing.Size(236, 28);
            chkUseInvoiceByLineItem.StyleController = layoutControlInvoiceMain;
            chkUseInvoiceByLineItem.TabIndex = 416;
            chkUseInvoiceByLineItem.CheckedChanged += chkUseInvoiceByLineItem_CheckedChanged;
            // 
            // chkShowPartNumOnInvoice
            // 
            chkShowPartNumOnInvoice.Location = new System.Drawing.Point(302, 146);
            chkShowPartNumOnInvoice.Name = "chkShowPartNumOnInvoice";
            chkShowPartNumOnInvoice.Properties.Caption = "Show Part # On Invoice";
            chkShowPartNumOnInvoice.Size = new System.Drawing.Size(236, 28);
            chkShowPartNumOnInvoice.StyleController = layoutControlInvoiceMain;
            chkShowPartNumOnInvoice.TabIndex = 420;
            chkShowPartNumOnInvoice.CheckedChanged += chkShowPartNumOnInvoice_CheckedChanged;
            // 
            // chkApplyDeposit
            // 
            chkApplyDeposit.Location = new System.Drawing.Point(302, 112);
            chkApplyDeposit.Name = "chkApplyDeposit";
            chkApplyDeposit.Properties.Caption = "Apply Deposit";
            chkApplyDeposit.Size = new System.Drawing.Size(236, 28);
            chkApplyDeposit.StyleController = layoutControlInvoiceMain;
            chkApplyDeposit.TabIndex = 419;
            chkApplyDeposit.CheckedChanged += chkApplyDeposit_CheckedChanged;
            // 
            // chkUseAccruedLiabilities
            // 
            chkUseAccruedLiabilities.Location = new System.Drawing.Point(302, 78);
            chkUseAccruedLiabilities.Name = "chkUseAccruedLiabilities";
            chkUseAccruedLiabilities.Properties.Caption = "Use Accured Liabilities";
            chkUseAccruedLiabilities.Size = new System.Drawing.Size(236, 28);
            chkUseAccruedLiabilities.StyleController = layoutControlInvoiceMain;
            chkUseAccruedLiabilities.TabIndex = 418;
            chkUseAccruedLiabilities.CheckedChanged += chkUseAccruedLiabilities_CheckedChanged;
            // 
            // cboBillingType
            // 
            cboBillingType.Location = new System.Drawing.Point(129, 196);
            cboBillingType.Name = "cboBillingType";
            cboBillingType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBillingType.Size = new System.Drawing.Size(157, 32);
            cboBillingType.StyleController = layoutControlInvoiceMain;
            cboBillingType.TabIndex = 424;
            cboBillingType.EditValueChanged += cboBillingType_EditValueChanged;
            // 
            // txtInvoiceName
            // 
            txtInvoiceName.Location = new System.Drawing.Point(129, 158);
            txtInvoiceName.Name = "txtInvoiceName";
            txtInvoiceName.Size = new System.Drawing.Size(157, 32);
            txtInvoiceName.StyleController = layoutControlInvoiceMain;
            txtInvoiceName.TabIndex = 423;
            // 
            // txtInvoiceNumber
            // 
            txtInvoiceNumber.Location = new System.Drawing.Point(129, 120);
            txtInvoiceNumber.Name = "txtInvoiceNumber";
            txtInvoiceNumber.Properties.NullText = "[Use Job Number]";
            txtInvoiceNumber.Size = new System.Drawing.Size(157, 32);
            txtInvoiceNumber.StyleController = layoutControlInvoiceMain;
            txtInvoiceNumber.TabIndex = 422;
            // 
            // txtBillToAttn
            // 
            txtBillToAttn.Location = new System.Drawing.Point(129, 82);
            txtBillToAttn.Name = "txtBillToAttn";
            txtBillToAttn.Size = new System.Drawing.Size(157, 32);
            txtBillToAttn.StyleController = layoutControlInvoiceMain;
            txtBillToAttn.TabIndex = 421;
            // 
            // cboBillTo
            // 
            cboBillTo.EditValue = "";
            cboBillTo.Location = new System.Drawing.Point(129, 44);
            cboBillTo.Name = "cboBillTo";
            cboBillTo.Properties.AcceptEditorTextAsNewValue = DevExpress.Utils.DefaultBoolean.False;
            cboBillTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboBillTo.Properties.NullText = "";
            cboBillTo.Properties.PopupSizeable = false;
            cboBillTo.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            cboBillTo.Size = new System.Drawing.Size(157, 32);
            cboBillTo.StyleController = layoutControlInvoiceMain;
            cboBillTo.TabIndex = 413;
            // 
            // chkApplyWIP
            // 
            chkApplyWIP.EditValue = true;
            chkApplyWIP.Location = new System.Drawing.Point(302, 44);
            chkApplyWIP.Name = "chkApplyWIP";
            chkApplyWIP.Properties.Caption = "Convert WIP To COGS";
            chkApplyWIP.Size = new System.Drawing.Size(236, 28);
            chkApplyWIP.StyleController = layoutControlInvoiceMain;
            chkApplyWIP.TabIndex = 417;
            chkApplyWIP.CheckedChanged += chkApplyWIP_CheckedChanged;
            // 
            // layoutGroupMain
            // 
            layoutGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutGroupMain.GroupBordersVisible = false;
            layoutGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { splitterItem2, layoutGroupInvoiceInfo, layoutGroupSpecialInstructions, layoutItemGLPanel });
            layoutGroupMain.Name = "Root";
            layoutGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            layoutGroupMain.Size = new System.Drawing.Size(812, 1223);
            layoutGroupMain.TextVisible = false;
            // 
            // splitterItem2
            // 
            splitterItem2.Location = new System.Drawing.Point(0, 512);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(804, 18);
            // 
            // layoutGroupInvoiceInfo
            // 
            layoutGroupInvoiceInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInvoiceInfo.CaptionImageOptions.SvgImage");
            layoutGroupInvoiceInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupInvoiceInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemBillTo, layoutItemBillAttn, layoutItemInvoiceNumber, layoutItemInvoiceName, layoutItemBillType, layoutItemCustomerPO, layoutItemQBTaxItem, emptySpaceItem5, emptySpaceItem2, layoutItemInvoiceByLine, layoutItemShowStatement, layoutItemPartsOnInvoice, layoutItemApplyDeposit, layoutItemAccruedLiabilities, layoutItemConvertWip, layoutItemPercentOfBal, layoutItemPercentOfOrder, layoutItemAmount, layoutItemTax, layoutItemInvoiceDate, layoutItemDueDate, layoutItemDeposit, layoutItemAmountDue, layoutItemUnbilledCost, emptySpaceItem8, emptySpaceItem9, layoutItemSendToQB, layoutItemSentToQB });
            layoutGroupInvoiceInfo.Location = new System.Drawing.Point(0, 0);
            layoutGroupInvoiceInfo.Name = "layoutGroupInvoiceInfo";
            layoutGroupInvoiceInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(3, 3, 3, 3);
            layoutGroupInvoiceInfo.Size = new System.Drawing.Size(804, 386);
            layoutGroupInvoiceInfo.Text = "Invoice Information";
            // 
            // layoutItemBillTo
            // 
            layoutItemBillTo.Control = cboBillTo;
            layoutItemBillTo.Location = new System.Drawing.Point(0, 0);
            layoutItemBillTo.Name = "layoutItemBillTo";
            layoutItemBillTo.Size = new System.Drawing.Size(278, 38);
            layoutItemBillTo.Text = "Bill To";
            layoutItemBillTo.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemBillAttn
            // 
            layoutItemBillAttn.Control = txtBillToAttn;
            layoutItemBillAttn.Location = new System.Drawing.Point(0, 38);
            layoutItemBillAttn.Name = "layoutItemBillAttn";
            layoutItemBillAttn.Size = new System.Drawing.Size(278, 38);
            layoutItemBillAttn.Text = "Attn";
            layoutItemBillAttn.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemInvoiceNumber
            // 
            layoutItemInvoiceNumber.Control = txtInvoiceNumber;
            layoutItemInvoiceNumber.Location = new System.Drawing.Point(0, 76);
            layoutItemInvoiceNumber.Name = "layoutItemInvoiceNumber";
            layoutItemInvoiceNumber.Size = new System.Drawing.Size(278, 38);
            layoutItemInvoiceNumber.Text = "Invoice #";
            layoutItemInvoiceNumber.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemInvoiceName
            // 
            layoutItemInvoiceName.Control = txtInvoiceName;
            layoutItemInvoiceName.Location = new System.Drawing.Point(0, 114);
            layoutItemInvoiceName.Name = "layoutItemInvoiceName";
            layoutItemInvoiceName.Size = new System.Drawing.Size(278, 38);
            layoutItemInvoiceName.Text = "Invoice Name";
            layoutItemInvoiceName.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemBillType
            // 
            layoutItemBillType.Control = cboBillingType;
            layoutItemBillType.Location = new System.Drawing.Point(0, 152);
            layoutItemBillType.Name = "layoutItemBillType";
            layoutItemBillType.Size = new System.Drawing.Size(278, 38);
            layoutItemBillType.Text = "Invoice Type";
            layoutItemBillType.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemCustomerPO
            // 
            layoutItemCustomerPO.Control = txtCustomerPO;
            layoutItemCustomerPO.CustomizationFormText = "layoutItemCustomerPO";
            layoutItemCustomerPO.Location = new System.Drawing.Point(0, 190);
            layoutItemCustomerPO.Name = "layoutItemCustomerPO";
            layoutItemCustomerPO.Size = new System.Drawing.Size(278, 38);
            layoutItemCustomerPO.Text = "Customer PO";
            layoutItemCustomerPO.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemQBTaxItem
            // 
            layoutItemQBTaxItem.Control = cboSalesTaxItem;
            layoutItemQBTaxItem.Location = new System.Drawing.Point(0, 228);
            layoutItemQBTaxItem.Name = "layoutItemQBTaxItem";
            layoutItemQBTaxItem.Size = new System.Drawing.Size(278, 38);
            layoutItemQBTaxItem.Text = "QB Tax Item";
            layoutItemQBTaxItem.TextSize = new System.Drawing.Size(97, 19);
            // 
            // emptySpaceItem5
            // 
            emptySpaceItem5.Location = new System.Drawing.Point(0, 266);
            emptySpaceItem5.Name = "emptySpaceItem5";
            emptySpaceItem5.Size = new System.Drawing.Size(278, 76);
            // 
            // emptySpaceItem2
            // 
            emptySpaceItem2.Location = new System.Drawing.Point(288, 272);
            emptySpaceItem2.Name = "emptySpaceItem2";
            emptySpaceItem2.Size = new System.Drawing.Size(242, 70);
            // 
            // layoutItemInvoiceByLine
            // 
            layoutItemInvoiceByLine.Control = chkUseInvoiceByLineItem;
            layoutItemInvoiceByLine.Location = new System.Drawing.Point(288, 170);
            layoutItemInvoiceByLine.Name = "layoutItemInvoiceByLine";
            layoutItemInvoiceByLine.Size = new System.Drawing.Size(242, 34);
            layoutItemInvoiceByLine.TextVisible = false;
            // 
            // layoutItemShowStatement
            // 
            layoutItemShowStatement.Control = chkShowStatement;
            layoutItemShowStatement.Location = new System.Drawing.Point(288, 136);
            layoutItemShowStatement.Name = "layoutItemShowStatement";
            layoutItemShowStatement.Size = new System.Drawing.Size(242, 34);
            layoutItemShowStatement.TextVisible = false;
            // 
            // layoutItemPartsOnInvoice
            // 
            layoutItemPartsOnInvoice.Control = chkShowPartNumOnInvoice;
            layoutItemPartsOnInvoice.Location = new System.Drawing.Point(288, 102);
            layoutItemPartsOnInvoice.Name = "layoutItemPartsOnInvoice";
            layoutItemPartsOnInvoice.Size = new System.Drawing.Size(242, 34);
            layoutItemPartsOnInvoice.TextVisible = false;
            // 
            // layoutItemApplyDeposit
            // 
            layoutItemApplyDeposit.Control = chkApplyDeposit;
            layoutItemApplyDeposit.Location = new System.Drawing.Point(288, 68);
            layoutItemApplyDeposit.Name = "layoutItemApplyDeposit";
            layoutItemApplyDeposit.Size = new System.Drawing.Size(242, 34);
            layoutItemApplyDeposit.TextVisible = false;
            // 
            // layoutItemAccruedLiabilities
            // 
            layoutItemAccruedLiabilities.Control = chkUseAccruedLiabilities;
            layoutItemAccruedLiabilities.Location = new System.Drawing.Point(288, 34);
            layoutItemAccruedLiabilities.Name = "layoutItemAccruedLiabilities";
            layoutItemAccruedLiabilities.Size = new System.Drawing.Size(242, 34);
            layoutItemAccruedLiabilities.TextVisible = false;
            // 
            // layoutItemConvertWip
            // 
            layoutItemConvertWip.Control = chkApplyWIP;
            layoutItemConvertWip.Location = new System.Drawing.Point(288, 0);
            layoutItemConvertWip.Name = "layoutItemConvertWip";
            layoutItemConvertWip.Size = new System.Drawing.Size(242, 34);
            layoutItemConvertWip.TextVisible = false;
            // 
            // layoutItemPercentOfBal
            // 
            layoutItemPercentOfBal.Control = txtPercentOfBalance;
            layoutItemPercentOfBal.Location = new System.Drawing.Point(540, 0);
            layoutItemPercentOfBal.Name = "layoutItemPercentOfBal";
            layoutItemPercentOfBal.Size = new System.Drawing.Size(250, 38);
            layoutItemPercentOfBal.Text = "% Of Balance";
            layoutItemPercentOfBal.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemPercentOfOrder
            // 
            layoutItemPercentOfOrder.Control = txtPercentOfOrder;
            layoutItemPercentOfOrder.Location = new System.Drawing.Point(540, 38);
            layoutItemPercentOfOrder.Name = "layoutItemPercentOfOrder";
            layoutItemPercentOfOrder.Size = new System.Drawing.Size(250, 38);
            layoutItemPercentOfOrder.Text = "% Of Order";
            layoutItemPercentOfOrder.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemAmount
            // 
            layoutItemAmount.Control = txtInvoiceAmount;
            layoutItemAmount.Location = new System.Drawing.Point(540, 76);
            layoutItemAmount.Name = "layoutItemAmount";
            layoutItemAmount.Size = new System.Drawing.Size(250, 38);
            layoutItemAmount.Text = "Amount";
            layoutItemAmount.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemTax
            // 
            layoutItemTax.Control = txtInvoiceTax;
            layoutItemTax.Location = new System.Drawing.Point(540, 114);
            layoutItemTax.Name = "layoutItemTax";
            layoutItemTax.Size = new System.Drawing.Size(250, 38);
            layoutItemTax.Text = "Tax";
            layoutItemTax.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemInvoiceDate
            // 
            layoutItemInvoiceDate.Control = dtInvoiceDate;
            layoutItemInvoiceDate.Location = new System.Drawing.Point(540, 152);
            layoutItemInvoiceDate.Name = "layoutItemInvoiceDate";
            layoutItemInvoiceDate.Size = new System.Drawing.Size(250, 38);
            layoutItemInvoiceDate.Text = "Invoice Date";
            layoutItemInvoiceDate.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemDueDate
            // 
            layoutItemDueDate.Control = dtDueDate;
            layoutItemDueDate.Location = new System.Drawing.Point(540, 190);
            layoutItemDueDate.Name = "layoutItemDueDate";
            layoutItemDueDate.Size = new System.Drawing.Size(250, 38);
            layoutItemDueDate.Text = "Due Date";
            layoutItemDueDate.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemDeposit
            // 
            layoutItemDeposit.Control = txtDeposits;
            layoutItemDeposit.Location = new System.Drawing.Point(540, 228);
            layoutItemDeposit.Name = "layoutItemDeposit";
            layoutItemDeposit.Size = new System.Drawing.Size(250, 38);
            layoutItemDeposit.Text = "Deposit";
            layoutItemDeposit.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemAmountDue
            // 
            layoutItemAmountDue.Control = txtAmountDue;
            layoutItemAmountDue.Location = new System.Drawing.Point(540, 266);
            layoutItemAmountDue.Name = "layoutItemAmountDue";
            layoutItemAmountDue.Size = new System.Drawing.Size(250, 38);
            layoutItemAmountDue.Text = "Amount Due";
            layoutItemAmountDue.TextSize = new System.Drawing.Size(97, 19);
            // 
            // layoutItemUnbilledCost
            // 
            layoutItemUnbilledCost.Control = txtUnbilledCost;
            layoutItemUnbilledCost.Location = new System.Drawing.Point(540, 304);
            layoutItemUnbilledCost.Name = "layoutItemUnbilledCost";
            layoutItemUnbilledCost.Size = new System.Drawing.Size(250, 38);
            layoutItemUnbilledCost.Text = "Unbilled Cost";
            layoutItemUnbilledCost.TextSize = new System.Drawing.Size(97, 19);
            // 
            // emptySpaceItem8
            // 
            emptySpaceItem8.Location = new System.Drawing.Point(278, 0);
            emptySpaceItem8.Name = "emptySpaceItem8";
            emptySpaceItem8.Size = new System.Drawing.Size(10, 342);
            // 
            // emptySpaceItem9
            // 
            emptySpaceItem9.Location = new System.Drawing.Point(530, 0);
            emptySpaceItem9.Name = "emptySpaceItem9";
            emptySpaceItem9.Size = new System.Drawing.Size(10, 342);
            // 
            // layoutItemSendToQB
            // 
            layoutItemSendToQB.Control = chkShowInQB;
            layoutItemSendToQB.Location = new System.Drawing.Point(288, 204);
            layoutItemSendToQB.Name = "layoutItemSendToQB";
            layoutItemSendToQB.Size = new System.Drawing.Size(242, 34);
            layoutItemSendToQB.TextVisible = false;
            // 
            // layoutItemSentToQB
            // 
            layoutItemSentToQB.Control = chkSentToQB;
            layoutItemSentToQB.Location = new System.Drawing.Point(288, 238);
            layoutItemSentToQB.Name = "layoutItemSentToQB";
            layoutItemSentToQB.Size = new System.Drawing.Size(242, 34);
            layoutItemSentToQB.TextVisible = false;
            // 
            // layoutGroupSpecialInstructions
            // 
            layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupSpecialInstructions.CaptionImageOptions.SvgImage");
            layoutGroupSpecialInstructions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            buttonImageOptions3.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions3.SvgImage");
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(16, 16);
            layoutGroupSpecialInstructions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("Text Builder", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, null, true, false, true, "btnTextBuilder", -1) });
            layoutGroupSpecialInstructions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupSpecialInstructions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemSpecialText });
            layoutGroupSpecialInstructions.Location = new System.Drawing.Point(0, 386);
            layoutGroupSpecialInstructions.Name = "layoutGroupSpecialInstructions";
            layoutGroupSpecialInstructions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupSpecialInstructions.Size = new System.Drawing.Size(804, 126);
            layoutGroupSpecialInstructions.Text = "Special Instructions";
            layoutGroupSpecialInstructions.CustomButtonClick += layoutGroupSpecialInstructions_CustomButtonClick;
            // 
            // layoutItemSpecialText
            // 
            layoutItemSpecialText.Control = txtSpecialInstructions;
            layoutItemSpecialText.Location = new System.Drawing.Point(0, 0);
            layoutItemSpecialText.Name = "layoutItemSpecialText";
            layoutItemSpecialText.Size = new System.Drawing.Size(796, 87);
            layoutItemSpecialText.Text = "Special Text";
            layoutItemSpecialText.TextLocation = DevExpress.Utils.Locations.Top;
            layoutItemSpecialText.TextVisible = false;
            // 
            // layoutItemGLPanel
            // 
            layoutItemGLPanel.Control = pnlQBInfo;
            layoutItemGLPanel.Location = new System.Drawing.Point(0, 530);
            layoutItemGLPanel.Name = "layoutItemGLPanel";
            layoutItemGLPanel.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutItemGLPanel.Size = new System.Drawing.Size(804, 685);
            layoutItemGLPanel.TextVisible = false;
            // 
            // splitLineItems
            // 
            splitLineItems.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            splitLineItems.Dock = System.Windows.Forms.DockStyle.Fill;
            splitLineItems.Location = new System.Drawing.Point(0, 0);
            splitLineItems.Name = "splitLineItems";
            // 
            // splitLineItems.Panel1
            // 
            splitLineItems.Panel1.Controls.Add(layoutControlInvoiceMain);
            splitLineItems.Panel1.MinSize = InvoicePanelWidth;
            splitLineItems.Panel1.Text = "Panel1";
            // 
            // splitLineItems.Panel2
            // 
            splitLineItems.Panel2.Controls.Add(layoutControlInvoiceByLine);
            splitLineItems.Panel2.Text = "Panel2";
            splitLineItems.Size = new System.Drawing.Size(1741, 1223);
            splitLineItems.SplitterPosition = 812;
            splitLineItems.TabIndex = 416;
            splitLineItems.SplitGroupPanelCollapsed += splitLineItems_SplitGroupPanelCollapsed;
            // 
            // layoutControlInvoiceByLine
            // 
            layoutControlInvoiceByLine.Controls.Add(btnInvoiceByLineHelp);
            layoutControlInvoiceByLine.Controls.Add(txtTotalSelected);
            layoutControlInvoiceByLine.Controls.Add(btnApplyBreakout);
            layoutControlInvoiceByLine.Controls.Add(btnClearInvoiceLineItems);
            layoutControlInvoiceByLine.Controls.Add(gridTemplateInvoiceItems);
            layoutControlInvoiceByLine.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlInvoiceByLine.Location = new System.Drawing.Point(0, 0);
            layoutControlInvoiceByLine.Name = "layoutControlInvoiceByLine";
            layoutControlInvoiceByLine.Root = Root;
            layoutControlInvoiceByLine.Size = new System.Drawing.Size(911, 1223);
            layoutControlInvoiceByLine.TabIndex = 3;
            layoutControlInvoiceByLine.Text = "layoutControl1";
            // 
            // btnInvoiceByLineHelp
            // 
            btnInvoiceByLineHelp.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnInvoiceByLineHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnInvoiceByLineHelp.ImageOptions.SvgImage");
            btnInvoiceByLineHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            btnInvoiceByLineHelp.Location = new System.Drawing.Point(504, 1175);
            btnInvoiceByLineHelp.Name = "btnInvoiceByLineHelp";
            btnInvoiceByLineHelp.Size = new System.Drawing.Size(45, 32);
            btnInvoiceByLineHelp.StyleController = layoutControlInvoiceByLine;
            btnInvoiceByLineHelp.TabIndex = 6;
            btnInvoiceByLineHelp.ToolTip = "Click to open the Invoice by Line Item Help Guide Article";
            btnInvoiceByLineHelp.Click += btnInvoiceByLineHelp_Click;
            // 
            // txtTotalSelected
            // 
            txtTotalSelected.Location = new System.Drawing.Point(133, 1175);
            txtTotalSelected.Name = "txtTotalSelected";
            txtTotalSelected.Properties.ReadOnly = true;
            txtTotalSelected.Size = new System.Drawing.Size(365, 32);
            txtTotalSelected.StyleController = layoutControlInvoiceByLine;
            txtTotalSelected.TabIndex = 5;
            // 
            // btnApplyBreakout
            // 
            btnApplyBreakout.Location = new System.Drawing.Point(555, 1175);
            btnApplyBreakout.Name = "btnApplyBreakout";
            btnApplyBreakout.Size = new System.Drawing.Size(166, 32);
            btnApplyBreakout.StyleController = layoutControlInvoiceByLine;
            btnApplyBreakout.TabIndex = 4;
            btnApplyBreakout.Text = "Apply";
            btnApplyBreakout.Click += btnApplyBreakout_Click;
            // 
            // btnClearInvoiceLineItems
            // 
            btnClearInvoiceLineItems.Location = new System.Drawing.Point(727, 1175);
            btnClearInvoiceLineItems.Name = "btnClearInvoiceLineItems";
            btnClearInvoiceLineItems.Size = new System.Drawing.Size(168, 32);
            btnClearInvoiceLineItems.StyleController = layoutControlInvoiceByLine;
            btnClearInvoiceLineItems.TabIndex = 1;
            btnClearInvoiceLineItems.Text = "Clear All";
            btnClearInvoiceLineItems.Click += btnClearInvoiceLineItems_Click;
            // 
            // gridTemplateInvoiceItems
            // 
            gridTemplateInvoiceItems.Location = new System.Drawing.Point(16, 16);
            gridTemplateInvoiceItems.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateInvoiceItems.Name = "gridTemplateInvoiceItems";
            gridTemplateInvoiceItems.Size = new System.Drawing.Size(879, 1153);
            // 
            // gridTemplateInvoiceItems.SplitContainer
            // 
            gridTemplateInvoiceItems.SplitContainer.Collapsed = true;
            gridTemplateInvoiceItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateInvoiceItems.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateInvoiceItems.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateInvoiceItems.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            gridTemplateInvoiceItems.SplitContainer.Name = "SplitContainer";
            // 
            // Panel1
            // 
            gridTemplateInvoiceItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            gridTemplateInvoiceItems.SplitContainer.Panel1.Text = "Panel1";
            // 
            // Panel2
            // 
            gridTemplateInvoiceItems.SplitContainer.Panel2.Controls.Add(gridInvoiceLineItems);
            gridTemplateInvoiceItems.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateInvoiceItems.SplitContainer.Size = new System.Drawing.Size(879, 1153);
            gridTemplateInvoiceItems.SplitContainer.SplitterPosition = 155;
            gridTemplateInvoiceItems.SplitContainer.TabIndex = 1;
            gridTemplateInvoiceItems.TabIndex = 0;
            // 
            // gridInvoiceLineItems
            // 
            gridInvoiceLineItems.Dock = System.Windows.Forms.DockStyle.Fill;
            gridInvoiceLineItems.Location = new System.Drawing.Point(0, 0);
            gridInvoiceLineItems.MainView = viewInvoiceLineItems;
            gridInvoiceLineItems.Name = "gridInvoiceLineItems";
            gridInvoiceLineItems.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { chkSelect, txtItemGridDescription, txtItemGridNote });
            gridInvoiceLineItems.Size = new System.Drawing.Size(861, 1153);
            gridInvoiceLineItems.TabIndex = 0;
            gridInvoiceLineItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewInvoiceLineItems });
            // 
            // viewInvoiceLineItems
            // 
            viewInvoiceLineItems.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { itemViewPartNumber, itemViewDescription, itemViewQuantity, itemViewPriceEach, itemViewLineTotal, itemViewTax, itemViewVendorName, itemViewApply, itemViewProjectOrderLineItemId, itemViewNote, itemViewPhase, itemViewProductType, colItemOtherInvoiced, colItemRemaining, colItemInvoiceQty, colItemInvoiceAmount, colItemInvoiceTax });
            viewInvoiceLineItems.GridControl = gridInvoiceLineItems;
            viewInvoiceLineItems.Name = "viewInvoiceLineItems";
            viewInvoiceLineItems.OptionsFind.AlwaysVisible = true;
            viewInvoiceLineItems.OptionsView.RowAutoHeight = true;
            viewInvoiceLineItems.OptionsView.ShowGroupPanel = false;
            viewInvoiceLineItems.CellValueChanged += viewInvoiceLineItems_CellValueChanged;
            // 
            // itemViewPartNumber
            // 
            itemViewPartNumber.Caption = "Part Number";
            itemViewPartNumber.FieldName = "PartNumber";
            itemViewPartNumber.Name = "itemViewPartNumber";
            itemViewPartNumber.OptionsColumn.AllowEdit = false;
            itemViewPartNumber.OptionsColumn.ReadOnly = true;
            itemViewPartNumber.Visible = true;
            itemViewPartNumber.VisibleIndex = 1;
            itemViewPartNumber.Width = 183;
            // 
            // itemViewDescription
            // 
            itemViewDescription.AppearanceCell.Options.UseTextOptions = true;
            itemViewDescription.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            itemViewDescription.Caption = "Description";
            itemViewDescription.ColumnEdit = txtItemGridDescription;
            itemViewDescription.FieldName = "Description";
            itemViewDescription.Name = "itemViewDescription";
            itemViewDescription.OptionsColumn.AllowEdit = false;
            itemViewDescription.OptionsColumn.ReadOnly = true;
            itemViewDescription.Visible = true;
            itemViewDescription.VisibleIndex = 2;
            itemViewDescription.Width = 318;
            // 
            // itemViewQuantity
            // 
            itemViewQuantity.Caption = "Order Qty";
            itemViewQuantity.FieldName = "Qty";
            itemViewQuantity.Name = "itemViewQuantity";
            itemViewQuantity.OptionsColumn.AllowEdit = false;
            itemViewQuantity.OptionsColumn.ReadOnly = true;
            itemViewQuantity.Visible = true;
            itemViewQuantity.VisibleIndex = 3;
            itemViewQuantity.Width = 98;
            // 
            // itemViewPriceEach
            // 
            itemViewPriceEach.Caption = "Price Each";
            itemViewPriceEach.DisplayFormat.FormatString = "c";
            itemViewPriceEach.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            itemViewPriceEach.FieldName = "PriceEach";
            itemViewPriceEach.Name = "itemViewPriceEach";
            itemViewPriceEach.OptionsColumn.AllowEdit = false;
            itemViewPriceEach.OptionsColumn.ReadOnly = true;
            itemViewPriceEach.Visible = true;
            itemViewPriceEach.VisibleIndex = 7;
            itemViewPriceEach.Width = 132;
            // 
            // itemViewLineTotal
            // 
            itemViewLineTotal.Caption = "Line Total";
            itemViewLineTotal.DisplayFormat.FormatString = "c";
            itemViewLineTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            itemViewLineTotal.FieldName = "LineTotal";
            itemViewLineTotal.Name = "itemViewLineTotal";
            itemViewLineTotal.OptionsColumn.AllowEdit = false;
            itemViewLineTotal.OptionsColumn.ReadOnly = true;
            itemViewLineTotal.Visible = true;
            itemViewLineTotal.VisibleIndex = 9;
            itemViewLineTotal.Width = 115;
            // 
            // itemViewTax
            // 
            itemViewTax.Caption = "Tax";
            itemViewTax.DisplayFormat.FormatString = "c";
            itemViewTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            itemViewTax.FieldName = "Tax";
            itemViewTax.Name = "itemViewTax";
            itemViewTax.OptionsColumn.AllowEdit = false;
            itemViewTax.OptionsColumn.ReadOnly = true;
            itemViewTax.Visible = true;
            itemViewTax.VisibleIndex = 8;
            itemViewTax.Width = 138;
            // 
            // itemViewVendorName
            // 
            itemViewVendorName.Caption = "Vendor Name";
            itemViewVendorName.FieldName = "Vendor.Name";
            itemViewVendorName.Name = "itemViewVendorName";
            itemViewVendorName.OptionsColumn.AllowEdit = false;
            itemViewVendorName.OptionsColumn.ReadOnly = true;
            itemViewVendorName.Visible = true;
            itemViewVendorName.VisibleIndex = 12;
            itemViewVendorName.Width = 293;
            // 
            // itemViewApply
            // 
            itemViewApply.Caption = "Select";
            itemViewApply.ColumnEdit = chkSelect;
            itemViewApply.FieldName = "ApplyToInvoice";
            itemViewApply.Name = "itemViewApply";
            itemViewApply.Visible = true;
            itemViewApply.VisibleIndex = 0;
            itemViewApply.Width = 113;
            // 
            // chkSelect
            // 
            chkSelect.AutoHeight = false;
            chkSelect.Name = "chkSelect";
            // 
            // itemViewProjectOrderLineItemId
            // 
            itemViewProjectOrderLineItemId.Caption = "ID";
            itemViewProjectOrderLineItemId.FieldName = "ProjectOrderLineItemId";
            itemViewProjectOrderLineItemId.Name = "itemViewProjectOrderLineItemId";
            itemViewProjectOrderLineItemId.OptionsColumn.AllowEdit = false;
            itemViewProjectOrderLineItemId.OptionsColumn.ReadOnly = true;
            itemViewProjectOrderLineItemId.Width = 27;
            // 
            // itemViewNote
            // 
            itemViewNote.AppearanceCell.Options.UseTextOptions = true;
            itemViewNote.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            itemViewNote.Caption = "Note";
            itemViewNote.ColumnEdit = txtItemGridNote;
            itemViewNote.FieldName = "Note";
            itemViewNote.Name = "itemViewNote";
            itemViewNote.Visible = true;
            itemViewNote.VisibleIndex = 15;
            itemViewNote.Width = 521;
            // 
            // itemViewPhase
            // 
            itemViewPhase.Caption = "Phase";
            itemViewPhase.FieldName = "Phase";
            itemViewPhase.MinWidth = 30;
            itemViewPhase.Name = "itemViewPhase";
            itemViewPhase.Visible = true;
            itemViewPhase.VisibleIndex = 13;
            itemViewPhase.Width = 419;
            // 
            // itemViewProductType
            // 
            itemViewProductType.Caption = "Product Type";
            itemViewProductType.FieldName = "ProductType";
            itemViewProductType.MinWidth = 30;
            itemViewProductType.Name = "itemViewProductType";
            itemViewProductType.Visible = true;
            itemViewProductType.VisibleIndex = 14;
            itemViewProductType.Width = 422;
            // 
            // colItemOtherInvoiced
            // 
            colItemOtherInvoiced.Caption = "Prev. Invoiced";
            colItemOtherInvoiced.FieldName = "OtherInvoicedQty";
            colItemOtherInvoiced.Name = "colItemOtherInvoiced";
            colItemOtherInvoiced.OptionsColumn.AllowEdit = false;
            colItemOtherInvoiced.OptionsColumn.ReadOnly = true;
            colItemOtherInvoiced.Visible = true;
            colItemOtherInvoiced.VisibleIndex = 4;
            colItemOtherInvoiced.Width = 141;
            // 
            // colItemRemaining
            // 
            colItemRemaining.Caption = "Remaining";
            colItemRemaining.FieldName = "RemainingQty";
            colItemRemaining.Name = "colItemRemaining";
            colItemRemaining.OptionsColumn.AllowEdit = false;
            colItemRemaining.OptionsColumn.ReadOnly = true;
            colItemRemaining.Visible = true;
            colItemRemaining.VisibleIndex = 6;
            colItemRemaining.Width = 106;
            // 
            // colItemInvoiceQty
            // 
            colItemInvoiceQty.Caption = "Invoice Qty";
            colItemInvoiceQty.FieldName = "InvoiceQty";
            colItemInvoiceQty.Name = "colItemInvoiceQty";
            colItemInvoiceQty.Visible = true;
            colItemInvoiceQty.VisibleIndex = 5;
            colItemInvoiceQty.Width = 101;
            // 
            // colItemInvoiceAmount
            // 
            colItemInvoiceAmount.Caption = "Invoice Amount";
            colItemInvoiceAmount.DisplayFormat.FormatString = "c";
            colItemInvoiceAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colItemInvoiceAmount.FieldName = "InvoiceAmount";
            colItemInvoiceAmount.Name = "colItemInvoiceAmount";
            colItemInvoiceAmount.OptionsColumn.AllowEdit = false;
            colItemInvoiceAmount.OptionsColumn.ReadOnly = true;
            colItemInvoiceAmount.Visible = true;
            colItemInvoiceAmount.VisibleIndex = 10;
            colItemInvoiceAmount.Width = 146;
            // 
            // colItemInvoiceTax
            // 
            colItemInvoiceTax.Caption = "Invoice Tax";
            colItemInvoiceTax.DisplayFormat.FormatString = "c";
            colItemInvoiceTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colItemInvoiceTax.FieldName = "InvoiceTax";
            colItemInvoiceTax.Name = "colItemInvoiceTax";
            colItemInvoiceTax.OptionsColumn.AllowEdit = false;
            colItemInvoiceTax.OptionsColumn.ReadOnly = true;
            colItemInvoiceTax.Visible = true;
            colItemInvoiceTax.VisibleIndex = 11;
            colItemInvoiceTax.Width = 150;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemLineItemGrid, layoutItemClearLines, layoutItemLineItemGridApply, layoutItemTotalSelected, layoutItemInvoiceLineHelp });
            Root.Name = "Root";
            Root.Size = new System.Drawing.Size(911, 1223);
            Root.TextVisible = false;
            // 
            // layoutItemLineItemGrid
            // 
            layoutItemLineItemGrid.Control = gridTemplateInvoiceItems;
            layoutItemLineItemGrid.CustomizationFormText = "layoutItemLineItemGrid";
            layoutItemLineItemGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemLineItemGrid.Name = "layoutItemLineItemGrid";
            layoutItemLineItemGrid.Size = new System.Drawing.Size(885, 1159);
            layoutItemLineItemGrid.TextVisible = false;
            // 
            // layoutItemClearLines
            // 
            layoutItemClearLines.Control = btnClearInvoiceLineItems;
            layoutItemClearLines.Enabled = false;
            layoutItemClearLines.Location = new System.Drawing.Point(711, 1159);
            layoutItemClearLines.Name = "layoutItemClearLines";
            layoutItemClearLines.Size = new System.Drawing.Size(174, 38);
            layoutItemClearLines.TextVisible = false;
            // 
            // layoutItemLineItemGridApply
            // 
            layoutItemLineItemGridApply.Control = btnApplyBreakout;
            layoutItemLineItemGridApply.Enabled = false;
            layoutItemLineItemGridApply.Location = new System.Drawing.Point(539, 1159);
            layoutItemLineItemGridApply.Name = "layoutItemLineItemGridApply";
            layoutItemLineItemGridApply.Size = new System.Drawing.Size(172, 38);
            layoutItemLineItemGridApply.TextVisible = false;
            // 
            // layoutItemTotalSelected
            // 
            layoutItemTotalSelected.Control = txtTotalSelected;
            layoutItemTotalSelected.Location = new System.Drawing.Point(0, 1159);
            layoutItemTotalSelected.Name = "layoutItemTotalSelected";
            layoutItemTotalSelected.Size = new System.Drawing.Size(488, 38);
            layoutItemTotalSelected.Text = "Total Selected";
            layoutItemTotalSelected.TextSize = new System.Drawing.Size(99, 19);
            // 
            // layoutItemInvoiceLineHelp
            // 
            layoutItemInvoiceLineHelp.Control = btnInvoiceByLineHelp;
            layoutItemInvoiceLineHelp.Location = new System.Drawing.Point(488, 1159);
            layoutItemInvoiceLineHelp.Name = "layoutItemInvoiceLineHelp";
            layoutItemInvoiceLineHelp.Size = new System.Drawing.Size(51, 38);
            layoutItemInvoiceLineHelp.TextVisible = false;
            // 
            // txtItemGridDescription
            // 
            txtItemGridDescription.Appearance.Options.UseTextOptions = true;
            txtItemGridDescription.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtItemGridDescription.Name = "txtItemGridDescription";
            // 
            // txtItemGridNote
            // 
            txtItemGridNote.Appearance.Options.UseTextOptions = true;
            txtItemGridNote.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            txtItemGridNote.Name = "txtItemGridNote";
            // 
            // ctlCustomerInvoice
            // 
            Appearance.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            Appearance.Options.UseFont = true;
            AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            Controls.Add(splitLineItems);
            Name = "ctlCustomerInvoice";
            Size = new System.Drawing.Size(1741, 1223);
            pnlQBInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlQBPanel).EndInit();
            layoutControlQBPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateGLAccounts.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateGLAccounts.SplitContainer.Panel2).EndInit();
            gridTemplateGLAccounts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateGLAccounts.SplitContainer).EndInit();
            gridTemplateGLAccounts.SplitContainer.ResumeLayout(false);
            gridTemplateGLAccounts.ResumeLayout(false);
            gridTemplateGLAccounts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridGLAccounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewGLAccounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridAccounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkGridTaxable).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGridTaxCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAmountToPost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glTotalAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)glAppliedAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGLClass.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboGLAccount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutlGroupQBPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGLInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGLAccount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemClass).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmountToPost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAppliedAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmountRemaining).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSaveAndPrint).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemViewVendorPostings).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupGLPostings).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGLAccounts).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCustomItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSentToQB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlInvoiceMain).EndInit();
            layoutControlInvoiceMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtSpecialInstructions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentOfBalance.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPercentOfOrder.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceAmount.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtUnbilledCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtAmountDue.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDeposits.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtDueDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dtInvoiceDate.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowInQB.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboSalesTaxItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowStatement.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCustomerPO.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseInvoiceByLineItem.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkShowPartNumOnInvoice.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkApplyDeposit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkUseAccruedLiabilities.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillingType.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtInvoiceNumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBillToAttn.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboBillTo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkApplyWIP.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoiceInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillTo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillAttn).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceNumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemBillType).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCustomerPO).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemQBTaxItem).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceByLine).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemShowStatement).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPartsOnInvoice).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyDeposit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAccruedLiabilities).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemConvertWip).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPercentOfBal).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPercentOfOrder).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmount).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDueDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemDeposit).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAmountDue).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUnbilledCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem8).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem9).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSendToQB).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSentToQB).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupSpecialInstructions).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemSpecialText).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemGLPanel).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitLineItems.Panel1).EndInit();
            splitLineItems.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitLineItems.Panel2).EndInit();
            splitLineItems.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)splitLineItems).EndInit();
            splitLineItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)layoutControlInvoiceByLine).EndInit();
            layoutControlInvoiceByLine.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtTotalSelected.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoiceItems.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoiceItems.SplitContainer.Panel2).EndInit();
            gridTemplateInvoiceItems.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoiceItems.SplitContainer).EndInit();
            gridTemplateInvoiceItems.SplitContainer.ResumeLayout(false);
            gridTemplateInvoiceItems.ResumeLayout(false);
            gridTemplateInvoiceItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridInvoiceLineItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewInvoiceLineItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLineItemGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemClearLines).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemLineItemGridApply).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemTotalSelected).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceLineHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItemGridDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtItemGridNote).EndInit();
            ResumeLayout(false);
        }
    }
}
