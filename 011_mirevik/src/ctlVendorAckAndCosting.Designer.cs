namespace mirevik
{
    partial class ctlVendorAckAndCosting
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlVendorAckAndCosting));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem2 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem3 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            layoutControlAckAndCosting = new DevExpress.XtraLayout.LayoutControl();
            txtVendorName = new DevExpress.XtraEditors.TextEdit();
            txtOrderName = new DevExpress.XtraEditors.TextEdit();
            txtPONumber = new DevExpress.XtraEditors.TextEdit();
            btnUpdateTotals = new DevExpress.XtraEditors.SimpleButton();
            chkApplyToCommissions = new DevExpress.XtraEditors.CheckEdit();
            txtCommCost = new DevExpress.XtraEditors.SpinEdit();
            txtActualTax = new DevExpress.XtraEditors.SpinEdit();
            txtActualCost = new DevExpress.XtraEditors.SpinEdit();
            txtEstimatedTax = new DevExpress.XtraEditors.SpinEdit();
            txtEstimatedCost = new DevExpress.XtraEditors.SpinEdit();
            gridTemplateInvoices = new Grid_Template.GridTemplateControl();
            gridAckCostingInvoices = new DevExpress.XtraGrid.GridControl();
            viewInvoices = new DevExpress.XtraGrid.Views.Grid.GridView();
            colInvoicesID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesPaidOn = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesSentToAccounting = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesQBInvoice = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesMemo = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesTransactionID = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesInvoicedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesIsCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesIsDeposit = new DevExpress.XtraGrid.Columns.GridColumn();
            colInvoicesOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridTemplateAcks = new Grid_Template.GridTemplateControl();
            gridAckCostingAcks = new DevExpress.XtraGrid.GridControl();
            viewAcks = new DevExpress.XtraGrid.Views.Grid.GridView();
            colAckID = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckNote = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckReceivedDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckAcknowledgedShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckAcknowledgedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckInvoiceID = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckAcknowledgedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckReceivedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckTrackingNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckDeliveryGroup = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckShippedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckShipmentType = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckEstimatedDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colAckOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            gridTemplatePOs = new Grid_Template.GridTemplateControl();
            gridAckCostingPOs = new DevExpress.XtraGrid.GridControl();
            viewPOs = new DevExpress.XtraGrid.Views.Grid.GridView();
            colPOID = new DevExpress.XtraGrid.Columns.GridColumn();
            colPONumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOCreateDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOCommissionable = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOQBMapping = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOEstimatedCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOBilledCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOLastShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPORequestedShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOEstimatedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOBilledTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOCommissionableCost = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOVendor = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOTotalAckQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOInvoicedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOReceivedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOTotalAck = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOTotalInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOTotalInvoicedTax = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOPercentAck = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOPercentInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOPercentReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOLastAckShipDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOOrderedVsAckQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOOrderedVsInvoicedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOAckVsInvoicedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOAckVsReceivedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOInvoicedVsReceivedQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOOrderdVsAckAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOOrderedVsInvoicedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOAckVsInvoicedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOAckCount = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOOrderedQty = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOLastVendorInvoiceDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOVendorSendsAcks = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOLastEstimatedDeliveryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colPOOrderID = new DevExpress.XtraGrid.Columns.GridColumn();
            Root = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutGroupAcks = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemAckGrid = new DevExpress.XtraLayout.LayoutControlItem();
            layoutGroupInvoices = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemInvoiceGrid = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupPOs = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemPOGrid = new DevExpress.XtraLayout.LayoutControlItem();
            splitterPOs = new DevExpress.XtraLayout.SplitterItem();
            layoutGroupPOInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutItemUpdateTotals = new DevExpress.XtraLayout.LayoutControlItem();
            emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            layoutItemCommCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemApplyComms = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActualTax = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemActualCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEstTax = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemEstCost = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemPONumber = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemOrderName = new DevExpress.XtraLayout.LayoutControlItem();
            layoutItemVendor = new DevExpress.XtraLayout.LayoutControlItem();
            splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            rbnAcksAndCosting = new DevExpress.XtraBars.Ribbon.RibbonControl();
            barHelp = new DevExpress.XtraBars.BarButtonItem();
            barRefresh = new DevExpress.XtraBars.BarButtonItem();
            barTogglePODetails = new DevExpress.XtraBars.BarButtonItem();
            barAddAck = new DevExpress.XtraBars.BarButtonItem();
            barTrackAck = new DevExpress.XtraBars.BarButtonItem();
            barDeleteAck = new DevExpress.XtraBars.BarButtonItem();
            barAddInvoice = new DevExpress.XtraBars.BarButtonItem();
            barDeleteInvoice = new DevExpress.XtraBars.BarButtonItem();
            barPrintPO = new DevExpress.XtraBars.BarButtonItem();
            barReceivePOs = new DevExpress.XtraBars.BarButtonItem();
            barInventoryPODateRange = new DevExpress.XtraBars.BarEditItem();
            cboInventoryDateRange = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            rbnPageMain = new DevExpress.XtraBars.Ribbon.RibbonPage();
            rbnGroupPOs = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupAcks = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupInvoices = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupInventoryActions = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            rbnGroupHelp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            pnlMain = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)layoutControlAckAndCosting).BeginInit();
            layoutControlAckAndCosting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)txtVendorName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderName.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtPONumber.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chkApplyToCommissions.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCommCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActualTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtActualCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstimatedTax.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEstimatedCost.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoices.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoices.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoices.SplitContainer.Panel2).BeginInit();
            gridTemplateInvoices.SplitContainer.Panel2.SuspendLayout();
            gridTemplateInvoices.SplitContainer.SuspendLayout();
            gridTemplateInvoices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAckCostingInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAcks.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAcks.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAcks.SplitContainer.Panel2).BeginInit();
            gridTemplateAcks.SplitContainer.Panel2.SuspendLayout();
            gridTemplateAcks.SplitContainer.SuspendLayout();
            gridTemplateAcks.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAckCostingAcks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewAcks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplatePOs.SplitContainer).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplatePOs.SplitContainer.Panel1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplatePOs.SplitContainer.Panel2).BeginInit();
            gridTemplatePOs.SplitContainer.Panel2.SuspendLayout();
            gridTemplatePOs.SplitContainer.SuspendLayout();
            gridTemplatePOs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridAckCostingPOs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)viewPOs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Root).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAcks).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoices).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPOs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPOGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterPOs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPOInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdateTotals).BeginInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyComms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstTax).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstCost).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPONumber).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemVendor).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rbnAcksAndCosting).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cboInventoryDateRange).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).BeginInit();
            pnlMain.SuspendLayout();
            SuspendLayout();
            // 
            // layoutControlAckAndCosting
            // 
            layoutControlAckAndCosting.Controls.Add(txtVendorName);
            layoutControlAckAndCosting.Controls.Add(txtOrderName);
            layoutControlAckAndCosting.Controls.Add(txtPONumber);
            layoutControlAckAndCosting.Controls.Add(btnUpdateTotals);
            layoutControlAckAndCosting.Controls.Add(chkApplyToCommissions);
            layoutControlAckAndCosting.Controls.Add(txtCommCost);
            layoutControlAckAndCosting.Controls.Add(txtActualTax);
            layoutControlAckAndCosting.Controls.Add(txtActualCost);
            layoutControlAckAndCosting.Controls.Add(txtEstimatedTax);
            layoutControlAckAndCosting.Controls.Add(txtEstimatedCost);
            layoutControlAckAndCosting.Controls.Add(gridTemplateInvoices);
            layoutControlAckAndCosting.Controls.Add(gridTemplateAcks);
            layoutControlAckAndCosting.Controls.Add(gridTemplatePOs);
            layoutControlAckAndCosting.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlAckAndCosting.Location = new System.Drawing.Point(2, 2);
            layoutControlAckAndCosting.Name = "layoutControlAckAndCosting";
            layoutControlAckAndCosting.Root = Root;
            layoutControlAckAndCosting.Size = new System.Drawing.Size(2068, 917);
            layoutControlAckAndCosting.TabIndex = 0;
            layoutControlAckAndCosting.Text = "layoutControl1";
            // 
            // txtVendorName
            // 
            txtVendorName.Location = new System.Drawing.Point(1854, 168);
            txtVendorName.Name = "txtVendorName";
            txtVendorName.Properties.ReadOnly = true;
            txtVendorName.Size = new System.Drawing.Size(195, 32);
            txtVendorName.StyleController = layoutControlAckAndCosting;
            txtVendorName.TabIndex = 16;
            // 
            // txtOrderName
            // 
            txtOrderName.Location = new System.Drawing.Point(1854, 130);
            txtOrderName.Name = "txtOrderName";
            txtOrderName.Properties.ReadOnly = true;
            txtOrderName.Size = new System.Drawing.Size(195, 32);
            txtOrderName.StyleController = layoutControlAckAndCosting;
            txtOrderName.TabIndex = 15;
            // 
            // txtPONumber
            // 
            txtPONumber.Location = new System.Drawing.Point(1854, 92);
            txtPONumber.Name = "txtPONumber";
            txtPONumber.Properties.ReadOnly = true;
            txtPONumber.Size = new System.Drawing.Size(195, 32);
            txtPONumber.StyleController = layoutControlAckAndCosting;
            txtPONumber.TabIndex = 14;
            // 
            // btnUpdateTotals
            // 
            btnUpdateTotals.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("btnUpdateTotals.ImageOptions.SvgImage");
            btnUpdateTotals.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            btnUpdateTotals.Location = new System.Drawing.Point(1726, 454);
            btnUpdateTotals.Name = "btnUpdateTotals";
            btnUpdateTotals.Size = new System.Drawing.Size(323, 36);
            btnUpdateTotals.StyleController = layoutControlAckAndCosting;
            btnUpdateTotals.TabIndex = 13;
            btnUpdateTotals.Text = "Update Purchase Order";
            btnUpdateTotals.ToolTip = "Update the currently selected Purchase Order with the entered costing information.";
            btnUpdateTotals.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            btnUpdateTotals.ToolTipTitle = "Update Purchase Order";
            btnUpdateTotals.Click += btnUpdateTotals_Click;
            // 
            // chkApplyToCommissions
            // 
            chkApplyToCommissions.Location = new System.Drawing.Point(1726, 396);
            chkApplyToCommissions.Name = "chkApplyToCommissions";
            chkApplyToCommissions.Properties.Caption = "Apply to Commissions";
            chkApplyToCommissions.Size = new System.Drawing.Size(323, 28);
            chkApplyToCommissions.StyleController = layoutControlAckAndCosting;
            chkApplyToCommissions.TabIndex = 12;
            // 
            // txtCommCost
            // 
            txtCommCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtCommCost.Location = new System.Drawing.Point(1854, 358);
            txtCommCost.Name = "txtCommCost";
            txtCommCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtCommCost.Properties.MaskSettings.Set("mask", "C2");
            txtCommCost.Properties.UseMaskAsDisplayFormat = true;
            txtCommCost.Size = new System.Drawing.Size(195, 32);
            txtCommCost.StyleController = layoutControlAckAndCosting;
            txtCommCost.TabIndex = 11;
            // 
            // txtActualTax
            // 
            txtActualTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtActualTax.Location = new System.Drawing.Point(1854, 320);
            txtActualTax.Name = "txtActualTax";
            txtActualTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtActualTax.Properties.MaskSettings.Set("mask", "C2");
            txtActualTax.Properties.UseMaskAsDisplayFormat = true;
            txtActualTax.Size = new System.Drawing.Size(195, 32);
            txtActualTax.StyleController = layoutControlAckAndCosting;
            txtActualTax.TabIndex = 10;
            // 
            // txtActualCost
            // 
            txtActualCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtActualCost.Location = new System.Drawing.Point(1854, 282);
            txtActualCost.Name = "txtActualCost";
            txtActualCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtActualCost.Properties.MaskSettings.Set("mask", "C2");
            txtActualCost.Properties.UseMaskAsDisplayFormat = true;
            txtActualCost.Size = new System.Drawing.Size(195, 32);
            txtActualCost.StyleController = layoutControlAckAndCosting;
            txtActualCost.TabIndex = 9;
            // 
            // txtEstimatedTax
            // 
            txtEstimatedTax.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtEstimatedTax.Location = new System.Drawing.Point(1854, 244);
            txtEstimatedTax.Name = "txtEstimatedTax";
            txtEstimatedTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtEstimatedTax.Properties.MaskSettings.Set("mask", "C2");
            txtEstimatedTax.Properties.UseMaskAsDisplayFormat = true;
            txtEstimatedTax.Size = new System.Drawing.Size(195, 32);
            txtEstimatedTax.StyleController = layoutControlAckAndCosting;
            txtEstimatedTax.TabIndex = 8;
            // 
            // txtEstimatedCost
            // 
            txtEstimatedCost.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            txtEstimatedCost.Location = new System.Drawing.Point(1854, 206);
            txtEstimatedCost.Name = "txtEstimatedCost";
            txtEstimatedCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            txtEstimatedCost.Properties.MaskSettings.Set("mask", "C2");
            txtEstimatedCost.Properties.UseMaskAsDisplayFormat = true;
            txtEstimatedCost.Size = new System.Drawing.Size(195, 32);
            txtEstimatedCost.StyleController = layoutControlAckAndCosting;
            txtEstimatedCost.TabIndex = 7;
            // 
            // gridTemplateInvoices
            // 
            gridTemplateInvoices.Location = new System.Drawing.Point(1100, 564);
            gridTemplateInvoices.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateInvoices.Name = "gridTemplateInvoices";
            gridTemplateInvoices.Size = new System.Drawing.Size(954, 339);
            // 
            // gridTemplateInvoices.SplitContainer
            // 
            gridTemplateInvoices.SplitContainer.Collapsed = true;
            gridTemplateInvoices.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateInvoices.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateInvoices.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateInvoices.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateInvoices.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            gridTemplateInvoices.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateInvoices.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            gridTemplateInvoices.SplitContainer.Panel2.Controls.Add(gridAckCostingInvoices);
            gridTemplateInvoices.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateInvoices.SplitContainer.Size = new System.Drawing.Size(954, 339);
            gridTemplateInvoices.SplitContainer.SplitterPosition = 378;
            gridTemplateInvoices.SplitContainer.TabIndex = 1;
            gridTemplateInvoices.TabIndex = 6;
            // 
            // gridAckCostingInvoices
            // 
            gridAckCostingInvoices.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAckCostingInvoices.Location = new System.Drawing.Point(0, 0);
            gridAckCostingInvoices.MainView = viewInvoices;
            gridAckCostingInvoices.Name = "gridAckCostingInvoices";
            gridAckCostingInvoices.Size = new System.Drawing.Size(936, 339);
            gridAckCostingInvoices.TabIndex = 0;
            gridAckCostingInvoices.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewInvoices });
            // 
            // viewInvoices
            // 
            viewInvoices.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colInvoicesID, colInvoicesInvoiceNumber, colInvoicesInvoiceDate, colInvoicesAmount, colInvoicesPaidOn, colInvoicesDueDate, colInvoicesSentToAccounting, colInvoicesQBInvoice, colInvoicesCreateDate, colInvoicesTax, colInvoicesMemo, colInvoicesPOID, colInvoicesTransactionID, colInvoicesInvoicedQuantity, colInvoicesCreatedBy, colInvoicesIsCredit, colInvoicesIsDeposit, colInvoicesOrderID });
            viewInvoices.GridControl = gridAckCostingInvoices;
            viewInvoices.Name = "viewInvoices";
            viewInvoices.OptionsDetail.EnableMasterViewMode = false;
            viewInvoices.OptionsFind.AlwaysVisible = true;
            viewInvoices.OptionsView.ShowGroupPanel = false;
            viewInvoices.RowClick += viewInvoices_RowClick;
            viewInvoices.CellValueChanged += viewInvoices_CellValueChanged;
            viewInvoices.KeyDown += viewInvoices_KeyDown;
            // 
            // colInvoicesID
            // 
            colInvoicesID.Caption = "ID";
            colInvoicesID.FieldName = "ID";
            colInvoicesID.MinWidth = 30;
            colInvoicesID.Name = "colInvoicesID";
            colInvoicesID.OptionsColumn.AllowEdit = false;
            colInvoicesID.Width = 112;
            // 
            // colInvoicesInvoiceNumber
            // 
            colInvoicesInvoiceNumber.Caption = "Number";
            colInvoicesInvoiceNumber.FieldName = "InvoiceNumber";
            colInvoicesInvoiceNumber.MinWidth = 30;
            colInvoicesInvoiceNumber.Name = "colInvoicesInvoiceNumber";
            colInvoicesInvoiceNumber.Visible = true;
            colInvoicesInvoiceNumber.VisibleIndex = 0;
            colInvoicesInvoiceNumber.Width = 123;
            // 
            // colInvoicesInvoiceDate
            // 
            colInvoicesInvoiceDate.Caption = "InvoiceDate";
            colInvoicesInvoiceDate.DisplayFormat.FormatString = "d";
            colInvoicesInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colInvoicesInvoiceDate.FieldName = "InvoiceDate";
            colInvoicesInvoiceDate.MinWidth = 30;
            colInvoicesInvoiceDate.Name = "colInvoicesInvoiceDate";
            colInvoicesInvoiceDate.Visible = true;
            colInvoicesInvoiceDate.VisibleIndex = 4;
            colInvoicesInvoiceDate.Width = 123;
            // 
            // colInvoicesAmount
            // 
            colInvoicesAmount.Caption = "Amount";
            colInvoicesAmount.DisplayFormat.FormatString = "C2";
            colInvoicesAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colInvoicesAmount.FieldName = "Amount";
            colInvoicesAmount.MinWidth = 30;
            colInvoicesAmount.Name = "colInvoicesAmount";
            colInvoicesAmount.OptionsColumn.AllowEdit = false;
            colInvoicesAmount.Visible = true;
            colInvoicesAmount.VisibleIndex = 1;
            colInvoicesAmount.Width = 123;
            // 
            // colInvoicesPaidOn
            // 
            colInvoicesPaidOn.Caption = "Paid On";
            colInvoicesPaidOn.DisplayFormat.FormatString = "d";
            colInvoicesPaidOn.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colInvoicesPaidOn.FieldName = "PaidOn";
            colInvoicesPaidOn.MinWidth = 30;
            colInvoicesPaidOn.Name = "colInvoicesPaidOn";
            colInvoicesPaidOn.Visible = true;
            colInvoicesPaidOn.VisibleIndex = 8;
            colInvoicesPaidOn.Width = 119;
            // 
            // colInvoicesDueDate
            // 
            colInvoicesDueDate.Caption = "Due Date";
            colInvoicesDueDate.DisplayFormat.FormatString = "d";
            colInvoicesDueDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colInvoicesDueDate.FieldName = "DueDate";
            colInvoicesDueDate.MinWidth = 30;
            colInvoicesDueDate.Name = "colInvoicesDueDate";
            colInvoicesDueDate.Visible = true;
            colInvoicesDueDate.VisibleIndex = 5;
            colInvoicesDueDate.Width = 123;
            // 
            // colInvoicesSentToAccounting
            // 
            colInvoicesSentToAccounting.Caption = "Sent To QB";
            colInvoicesSentToAccounting.FieldName = "SentToAccounting";
            colInvoicesSentToAccounting.MinWidth = 30;
            colInvoicesSentToAccounting.Name = "colInvoicesSentToAccounting";
            colInvoicesSentToAccounting.Visible = true;
            colInvoicesSentToAccounting.VisibleIndex = 6;
            colInvoicesSentToAccounting.Width = 123;
            // 
            // colInvoicesQBInvoice
            // 
            colInvoicesQBInvoice.Caption = "Send To QB";
            colInvoicesQBInvoice.FieldName = "QBInvoice";
            colInvoicesQBInvoice.MinWidth = 30;
            colInvoicesQBInvoice.Name = "colInvoicesQBInvoice";
            colInvoicesQBInvoice.Visible = true;
            colInvoicesQBInvoice.VisibleIndex = 7;
            colInvoicesQBInvoice.Width = 141;
            // 
            // colInvoicesCreateDate
            // 
            colInvoicesCreateDate.Caption = "Create Date";
            colInvoicesCreateDate.DisplayFormat.FormatString = "d";
            colInvoicesCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colInvoicesCreateDate.FieldName = "CreateDate";
            colInvoicesCreateDate.MinWidth = 30;
            colInvoicesCreateDate.Name = "colInvoicesCreateDate";
            colInvoicesCreateDate.OptionsColumn.AllowEdit = false;
            colInvoicesCreateDate.Visible = true;
            colInvoicesCreateDate.VisibleIndex = 3;
            colInvoicesCreateDate.Width = 119;
            // 
            // colInvoicesTax
            // 
            colInvoicesTax.Caption = "Tax";
            colInvoicesTax.DisplayFormat.FormatString = "C2";
            colInvoicesTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colInvoicesTax.FieldName = "Tax";
            colInvoicesTax.MinWidth = 30;
            colInvoicesTax.Name = "colInvoicesTax";
            colInvoicesTax.OptionsColumn.AllowEdit = false;
            colInvoicesTax.Visible = true;
            colInvoicesTax.VisibleIndex = 2;
            colInvoicesTax.Width = 123;
            // 
            // colInvoicesMemo
            // 
            colInvoicesMemo.Caption = "Memo";
            colInvoicesMemo.FieldName = "Memo";
            colInvoicesMemo.MinWidth = 30;
            colInvoicesMemo.Name = "colInvoicesMemo";
            colInvoicesMemo.OptionsColumn.AllowEdit = false;
            colInvoicesMemo.Visible = true;
            colInvoicesMemo.VisibleIndex = 10;
            colInvoicesMemo.Width = 119;
            // 
            // colInvoicesPOID
            // 
            colInvoicesPOID.Caption = "POID";
            colInvoicesPOID.FieldName = "POID";
            colInvoicesPOID.MinWidth = 30;
            colInvoicesPOID.Name = "colInvoicesPOID";
            colInvoicesPOID.OptionsColumn.AllowEdit = false;
            colInvoicesPOID.Width = 119;
            // 
            // colInvoicesTransactionID
            // 
            colInvoicesTransactionID.Caption = "QB ID";
            colInvoicesTransactionID.FieldName = "TransactionID";
            colInvoicesTransactionID.MinWidth = 30;
            colInvoicesTransactionID.Name = "colInvoicesTransactionID";
            colInvoicesTransactionID.OptionsColumn.AllowEdit = false;
            colInvoicesTransactionID.Width = 119;
            // 
            // colInvoicesInvoicedQuantity
            // 
            colInvoicesInvoicedQuantity.Caption = "Invoiced Quantity";
            colInvoicesInvoicedQuantity.DisplayFormat.FormatString = "N3";
            colInvoicesInvoicedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colInvoicesInvoicedQuantity.FieldName = "InvoiceQuantity";
            colInvoicesInvoicedQuantity.MinWidth = 30;
            colInvoicesInvoicedQuantity.Name = "colInvoicesInvoicedQuantity";
            colInvoicesInvoicedQuantity.OptionsColumn.AllowEdit = false;
            colInvoicesInvoicedQuantity.Visible = true;
            colInvoicesInvoicedQuantity.VisibleIndex = 9;
            colInvoicesInvoicedQuantity.Width = 130;
            // 
            // colInvoicesCreatedBy
            // 
            colInvoicesCreatedBy.Caption = "Created By";
            colInvoicesCreatedBy.FieldName = "CreatedBy.FullName";
            colInvoicesCreatedBy.MinWidth = 30;
            colInvoicesCreatedBy.Name = "colInvoicesCreatedBy";
            colInvoicesCreatedBy.Visible = true;
            colInvoicesCreatedBy.VisibleIndex = 11;
            colInvoicesCreatedBy.Width = 112;
            // 
            // colInvoicesIsCredit
            // 
            colInvoicesIsCredit.Caption = "Is Credit";
            colInvoicesIsCredit.FieldName = "IsCredit";
            colInvoicesIsCredit.MinWidth = 30;
            colInvoicesIsCredit.Name = "colInvoicesIsCredit";
            colInvoicesIsCredit.OptionsColumn.AllowEdit = false;
            colInvoicesIsCredit.OptionsColumn.ReadOnly = true;
            colInvoicesIsCredit.Visible = true;
            colInvoicesIsCredit.VisibleIndex = 12;
            colInvoicesIsCredit.Width = 112;
            // 
            // colInvoicesIsDeposit
            // 
            colInvoicesIsDeposit.Caption = "Is Deposit";
            colInvoicesIsDeposit.FieldName = "IsDeposit";
            colInvoicesIsDeposit.MinWidth = 30;
            colInvoicesIsDeposit.Name = "colInvoicesIsDeposit";
            colInvoicesIsDeposit.OptionsColumn.AllowEdit = false;
            colInvoicesIsDeposit.OptionsColumn.ReadOnly = true;
            colInvoicesIsDeposit.Visible = true;
            colInvoicesIsDeposit.VisibleIndex = 13;
            colInvoicesIsDeposit.Width = 112;
            // 
            // colInvoicesOrderID
            // 
            colInvoicesOrderID.Caption = "Order ID";
            colInvoicesOrderID.FieldName = "PurchaseOrder.OrderID";
            colInvoicesOrderID.MinWidth = 30;
            colInvoicesOrderID.Name = "colInvoicesOrderID";
            colInvoicesOrderID.Visible = true;
            colInvoicesOrderID.VisibleIndex = 14;
            colInvoicesOrderID.Width = 112;
            // 
            // gridTemplateAcks
            // 
            gridTemplateAcks.Location = new System.Drawing.Point(14, 564);
            gridTemplateAcks.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateAcks.Name = "gridTemplateAcks";
            gridTemplateAcks.Size = new System.Drawing.Size(1054, 339);
            // 
            // gridTemplateAcks.SplitContainer
            // 
            gridTemplateAcks.SplitContainer.Collapsed = true;
            gridTemplateAcks.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplateAcks.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplateAcks.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplateAcks.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplateAcks.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            gridTemplateAcks.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplateAcks.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            gridTemplateAcks.SplitContainer.Panel2.Controls.Add(gridAckCostingAcks);
            gridTemplateAcks.SplitContainer.Panel2.Text = "Panel2";
            gridTemplateAcks.SplitContainer.Size = new System.Drawing.Size(1054, 339);
            gridTemplateAcks.SplitContainer.SplitterPosition = 378;
            gridTemplateAcks.SplitContainer.TabIndex = 1;
            gridTemplateAcks.TabIndex = 5;
            // 
            // gridAckCostingAcks
            // 
            gridAckCostingAcks.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAckCostingAcks.Location = new System.Drawing.Point(0, 0);
            gridAckCostingAcks.MainView = viewAcks;
            gridAckCostingAcks.Name = "gridAckCostingAcks";
            gridAckCostingAcks.Size = new System.Drawing.Size(1036, 339);
            gridAckCostingAcks.TabIndex = 0;
            gridAckCostingAcks.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewAcks });
            // 
            // viewAcks
            // 
            viewAcks.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colAckID, colAckNumber, colAckCreateDate, colAckNote, colAckReceivedDate, colAckAcknowledgedShipDate, colAckAcknowledgedCost, colAckInvoiceID, colAckPOID, colAckAcknowledgedQuantity, colAckReceivedQuantity, colAckTrackingNumber, colAckCreatedBy, colAckShipDate, colAckInvoiceNumber, colAckDeliveryGroup, colAckShippedBy, colAckShipmentType, colAckEstimatedDeliveryDate, colAckOrderID });
            viewAcks.GridControl = gridAckCostingAcks;
            viewAcks.Name = "viewAcks";
            viewAcks.OptionsDetail.EnableMasterViewMode = false;
            viewAcks.OptionsFind.AlwaysVisible = true;
            viewAcks.OptionsView.ShowGroupPanel = false;
            viewAcks.RowClick += viewAcks_RowClick;
            viewAcks.KeyDown += viewAcks_KeyDown;
            // 
            // colAckID
            // 
            colAckID.Caption = "ID";
            colAckID.FieldName = "ID";
            colAckID.MinWidth = 30;
            colAckID.Name = "colAckID";
            colAckID.OptionsColumn.AllowEdit = false;
            colAckID.Width = 112;
            // 
            // colAckNumber
            // 
            colAckNumber.Caption = "Number";
            colAckNumber.FieldName = "Number";
            colAckNumber.MinWidth = 30;
            colAckNumber.Name = "colAckNumber";
            colAckNumber.OptionsColumn.AllowEdit = false;
            colAckNumber.Visible = true;
            colAckNumber.VisibleIndex = 0;
            colAckNumber.Width = 201;
            // 
            // colAckCreateDate
            // 
            colAckCreateDate.Caption = "CreateDate";
            colAckCreateDate.DisplayFormat.FormatString = "d";
            colAckCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colAckCreateDate.FieldName = "CreateDate";
            colAckCreateDate.MinWidth = 30;
            colAckCreateDate.Name = "colAckCreateDate";
            colAckCreateDate.OptionsColumn.AllowEdit = false;
            colAckCreateDate.Visible = true;
            colAckCreateDate.VisibleIndex = 6;
            colAckCreateDate.Width = 199;
            // 
            // colAckNote
            // 
            colAckNote.Caption = "Note";
            colAckNote.FieldName = "Note";
            colAckNote.MinWidth = 30;
            colAckNote.Name = "colAckNote";
            colAckNote.OptionsColumn.AllowEdit = false;
            colAckNote.Visible = true;
            colAckNote.VisibleIndex = 2;
            colAckNote.Width = 199;
            // 
            // colAckReceivedDate
            // 
            colAckReceivedDate.Caption = "Received Date";
            colAckReceivedDate.DisplayFormat.FormatString = "d";
            colAckReceivedDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colAckReceivedDate.FieldName = "ReceivedDate";
            colAckReceivedDate.MinWidth = 30;
            colAckReceivedDate.Name = "colAckReceivedDate";
            colAckReceivedDate.OptionsColumn.AllowEdit = false;
            colAckReceivedDate.Visible = true;
            colAckReceivedDate.VisibleIndex = 7;
            colAckReceivedDate.Width = 209;
            // 
            // colAckAcknowledgedShipDate
            // 
            colAckAcknowledgedShipDate.Caption = "Ack Ship Date";
            colAckAcknowledgedShipDate.FieldName = "AcknowledgedShipDate";
            colAckAcknowledgedShipDate.MinWidth = 30;
            colAckAcknowledgedShipDate.Name = "colAckAcknowledgedShipDate";
            colAckAcknowledgedShipDate.OptionsColumn.AllowEdit = false;
            colAckAcknowledgedShipDate.Visible = true;
            colAckAcknowledgedShipDate.VisibleIndex = 1;
            colAckAcknowledgedShipDate.Width = 199;
            // 
            // colAckAcknowledgedCost
            // 
            colAckAcknowledgedCost.Caption = "Total";
            colAckAcknowledgedCost.DisplayFormat.FormatString = "C2";
            colAckAcknowledgedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAckAcknowledgedCost.FieldName = "AcknowledgedCost";
            colAckAcknowledgedCost.MinWidth = 30;
            colAckAcknowledgedCost.Name = "colAckAcknowledgedCost";
            colAckAcknowledgedCost.OptionsColumn.AllowEdit = false;
            colAckAcknowledgedCost.Visible = true;
            colAckAcknowledgedCost.VisibleIndex = 3;
            colAckAcknowledgedCost.Width = 199;
            // 
            // colAckInvoiceID
            // 
            colAckInvoiceID.Caption = "Invoice ID";
            colAckInvoiceID.FieldName = "InvoiceID";
            colAckInvoiceID.MinWidth = 30;
            colAckInvoiceID.Name = "colAckInvoiceID";
            colAckInvoiceID.OptionsColumn.AllowEdit = false;
            colAckInvoiceID.Width = 112;
            // 
            // colAckPOID
            // 
            colAckPOID.Caption = "PO ID";
            colAckPOID.FieldName = "POID";
            colAckPOID.MinWidth = 30;
            colAckPOID.Name = "colAckPOID";
            colAckPOID.OptionsColumn.AllowEdit = false;
            colAckPOID.Width = 112;
            // 
            // colAckAcknowledgedQuantity
            // 
            colAckAcknowledgedQuantity.Caption = "Ack Qty";
            colAckAcknowledgedQuantity.DisplayFormat.FormatString = "N3";
            colAckAcknowledgedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAckAcknowledgedQuantity.FieldName = "AckItemQty";
            colAckAcknowledgedQuantity.MinWidth = 30;
            colAckAcknowledgedQuantity.Name = "colAckAcknowledgedQuantity";
            colAckAcknowledgedQuantity.OptionsColumn.AllowEdit = false;
            colAckAcknowledgedQuantity.Visible = true;
            colAckAcknowledgedQuantity.VisibleIndex = 4;
            colAckAcknowledgedQuantity.Width = 199;
            // 
            // colAckReceivedQuantity
            // 
            colAckReceivedQuantity.Caption = "Received Qty";
            colAckReceivedQuantity.DisplayFormat.FormatString = "N3";
            colAckReceivedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colAckReceivedQuantity.FieldName = "ItemsFullyReceived";
            colAckReceivedQuantity.MinWidth = 30;
            colAckReceivedQuantity.Name = "colAckReceivedQuantity";
            colAckReceivedQuantity.OptionsColumn.AllowEdit = false;
            colAckReceivedQuantity.Visible = true;
            colAckReceivedQuantity.VisibleIndex = 5;
            colAckReceivedQuantity.Width = 199;
            // 
            // colAckTrackingNumber
            // 
            colAckTrackingNumber.Caption = "Tracking Number";
            colAckTrackingNumber.FieldName = "TrackingNumber";
            colAckTrackingNumber.MinWidth = 30;
            colAckTrackingNumber.Name = "colAckTrackingNumber";
            colAckTrackingNumber.OptionsColumn.AllowEdit = false;
            colAckTrackingNumber.Visible = true;
            colAckTrackingNumber.VisibleIndex = 8;
            colAckTrackingNumber.Width = 112;
            // 
            // colAckCreatedBy
            // 
            colAckCreatedBy.Caption = "Created By";
            colAckCreatedBy.FieldName = "CreatedBy.FullName";
            colAckCreatedBy.MinWidth = 30;
            colAckCreatedBy.Name = "colAckCreatedBy";
            colAckCreatedBy.OptionsColumn.AllowEdit = false;
            colAckCreatedBy.Visible = true;
            colAckCreatedBy.VisibleIndex = 9;
            colAckCreatedBy.Width = 112;
            // 
            // colAckShipDate
            // 
            colAckShipDate.Caption = "Ship Date";
            colAckShipDate.FieldName = "ShipDate";
            colAckShipDate.MinWidth = 30;
            colAckShipDate.Name = "colAckShipDate";
            colAckShipDate.OptionsColumn.AllowEdit = false;
            colAckShipDate.Visible = true;
            colAckShipDate.VisibleIndex = 10;
            colAckShipDate.Width = 112;
            // 
            // colAckInvoiceNumber
            // 
            colAckInvoiceNumber.Caption = "Invoice Number";
            colAckInvoiceNumber.FieldName = "InvoiceNumber";
            colAckInvoiceNumber.MinWidth = 30;
            colAckInvoiceNumber.Name = "colAckInvoiceNumber";
            colAckInvoiceNumber.OptionsColumn.AllowEdit = false;
            colAckInvoiceNumber.Visible = true;
            colAckInvoiceNumber.VisibleIndex = 11;
            colAckInvoiceNumber.Width = 112;
            // 
            // colAckDeliveryGroup
            // 
            colAckDeliveryGroup.Caption = "Delivery Group";
            colAckDeliveryGroup.FieldName = "DeliveryGroup";
            colAckDeliveryGroup.MinWidth = 30;
            colAckDeliveryGroup.Name = "colAckDeliveryGroup";
            colAckDeliveryGroup.OptionsColumn.AllowEdit = false;
            colAckDeliveryGroup.Width = 112;
            // 
            // colAckShippedBy
            // 
            colAckShippedBy.Caption = "Shipped By";
            colAckShippedBy.FieldName = "ShippedBy";
            colAckShippedBy.MinWidth = 30;
            colAckShippedBy.Name = "colAckShippedBy";
            colAckShippedBy.OptionsColumn.AllowEdit = false;
            colAckShippedBy.Width = 112;
            // 
            // colAckShipmentType
            // 
            colAckShipmentType.Caption = "Shipment Type";
            colAckShipmentType.FieldName = "ShipmentType";
            colAckShipmentType.MinWidth = 30;
            colAckShipmentType.Name = "colAckShipmentType";
            colAckShipmentType.OptionsColumn.AllowEdit = false;
            colAckShipmentType.Width = 112;
            // 
            // colAckEstimatedDeliveryDate
            // 
            colAckEstimatedDeliveryDate.Caption = "Est Delivery Date";
            colAckEstimatedDeliveryDate.FieldName = "EstimatedDeliveryDate";
            colAckEstimatedDeliveryDate.MinWidth = 30;
            colAckEstimatedDeliveryDate.Name = "colAckEstimatedDeliveryDate";
            colAckEstimatedDeliveryDate.OptionsColumn.AllowEdit = false;
            colAckEstimatedDeliveryDate.Visible = true;
            colAckEstimatedDeliveryDate.VisibleIndex = 12;
            colAckEstimatedDeliveryDate.Width = 112;
            // 
            // colAckOrderID
            // 
            colAckOrderID.Caption = "Order ID";
            colAckOrderID.FieldName = "PurchaseOrder.OrderID";
            colAckOrderID.MinWidth = 30;
            colAckOrderID.Name = "colAckOrderID";
            colAckOrderID.OptionsColumn.ReadOnly = true;
            colAckOrderID.Visible = true;
            colAckOrderID.VisibleIndex = 13;
            colAckOrderID.Width = 112;
            // 
            // gridTemplatePOs
            // 
            gridTemplatePOs.Location = new System.Drawing.Point(14, 51);
            gridTemplatePOs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplatePOs.Name = "gridTemplatePOs";
            gridTemplatePOs.Size = new System.Drawing.Size(1683, 444);
            // 
            // gridTemplatePOs.SplitContainer
            // 
            gridTemplatePOs.SplitContainer.Collapsed = true;
            gridTemplatePOs.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            gridTemplatePOs.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            gridTemplatePOs.SplitContainer.Location = new System.Drawing.Point(0, 0);
            gridTemplatePOs.SplitContainer.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            gridTemplatePOs.SplitContainer.Name = "SplitContainer";
            // 
            // 
            // 
            gridTemplatePOs.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            gridTemplatePOs.SplitContainer.Panel1.Text = "Panel1";
            // 
            // 
            // 
            gridTemplatePOs.SplitContainer.Panel2.Controls.Add(gridAckCostingPOs);
            gridTemplatePOs.SplitContainer.Panel2.Text = "Panel2";
            gridTemplatePOs.SplitContainer.Size = new System.Drawing.Size(1683, 444);
            gridTemplatePOs.SplitContainer.SplitterPosition = 378;
            gridTemplatePOs.SplitContainer.TabIndex = 1;
            gridTemplatePOs.TabIndex = 4;
            // 
            // gridAckCostingPOs
            // 
            gridAckCostingPOs.Dock = System.Windows.Forms.DockStyle.Fill;
            gridAckCostingPOs.Location = new System.Drawing.Point(0, 0);
            gridAckCostingPOs.MainView = viewPOs;
            gridAckCostingPOs.Name = "gridAckCostingPOs";
            gridAckCostingPOs.Size = new System.Drawing.Size(1665, 444);
            gridAckCostingPOs.TabIndex = 0;
            gridAckCostingPOs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { viewPOs });
            // 
            // viewPOs
            // 
            viewPOs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colPOID, colPONumber, colPOCreateDate, colPOCommissionable, colPOQBMapping, colPOEstimatedCost, colPOBilledCost, colPOLastShipDate, colPORequestedShipDate, colPOEstimatedTax, colPOBilledTax, colPOCommissionableCost, colPOVendor, colPOOrder, colPOCreatedBy, colPOTotalAckQty, colPOInvoicedQty, colPOReceivedQty, colPOTotalAck, colPOTotalInvoiced, colPOTotalInvoicedTax, colPOPercentAck, colPOPercentInvoiced, colPOPercentReceived, colPOLastAckShipDate, colPOOrderedVsAckQuantity, colPOOrderedVsInvoicedQuantity, colPOAckVsInvoicedQuantity, colPOAckVsReceivedQuantity, colPOInvoicedVsReceivedQuantity, colPOOrderdVsAckAmount, colPOOrderedVsInvoicedAmount, colPOAckVsInvoicedAmount, colPOAckCount, colPOOrderedQty, colPOLastVendorInvoiceDate, colPOVendorSendsAcks, colPOLastEstimatedDeliveryDate, colPOOrderID });
            viewPOs.GridControl = gridAckCostingPOs;
            viewPOs.Name = "viewPOs";
            viewPOs.OptionsDetail.EnableMasterViewMode = false;
            viewPOs.OptionsFind.AlwaysVisible = true;
            viewPOs.OptionsView.ShowGroupPanel = false;
            viewPOs.FocusedRowChanged += viewPOs_FocusedRowChanged;
            viewPOs.CellValueChanged += viewPOs_CellValueChanged;
            // 
            // colPOID
            // 
            colPOID.Caption = "ID";
            colPOID.FieldName = "ID";
            colPOID.MinWidth = 30;
            colPOID.Name = "colPOID";
            colPOID.OptionsColumn.AllowEdit = false;
            colPOID.Visible = true;
            colPOID.VisibleIndex = 0;
            colPOID.Width = 112;
            // 
            // colPONumber
            // 
            colPONumber.Caption = "Number";
            colPONumber.FieldName = "Number";
            colPONumber.MinWidth = 30;
            colPONumber.Name = "colPONumber";
            colPONumber.OptionsColumn.AllowEdit = false;
            colPONumber.Visible = true;
            colPONumber.VisibleIndex = 1;
            colPONumber.Width = 112;
            // 
            // colPOCreateDate
            // 
            colPOCreateDate.Caption = "CreateDate";
            colPOCreateDate.DisplayFormat.FormatString = "d";
            colPOCreateDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPOCreateDate.FieldName = "CreateDate";
            colPOCreateDate.MinWidth = 30;
            colPOCreateDate.Name = "colPOCreateDate";
            colPOCreateDate.OptionsColumn.AllowEdit = false;
            colPOCreateDate.Visible = true;
            colPOCreateDate.VisibleIndex = 2;
            colPOCreateDate.Width = 112;
            // 
            // colPOCommissionable
            // 
            colPOCommissionable.Caption = "Commissionable";
            colPOCommissionable.FieldName = "Commissionable";
            colPOCommissionable.MinWidth = 30;
            colPOCommissionable.Name = "colPOCommissionable";
            colPOCommissionable.Visible = true;
            colPOCommissionable.VisibleIndex = 3;
            colPOCommissionable.Width = 112;
            // 
            // colPOQBMapping
            // 
            colPOQBMapping.Caption = "QB Mapping";
            colPOQBMapping.FieldName = "QBMapping";
            colPOQBMapping.MinWidth = 30;
            colPOQBMapping.Name = "colPOQBMapping";
            colPOQBMapping.Visible = true;
            colPOQBMapping.VisibleIndex = 4;
            colPOQBMapping.Width = 112;
            // 
            // colPOEstimatedCost
            // 
            colPOEstimatedCost.Caption = "Estimated Cost";
            colPOEstimatedCost.DisplayFormat.FormatString = "C2";
            colPOEstimatedCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOEstimatedCost.FieldName = "EstimatedCost";
            colPOEstimatedCost.MinWidth = 30;
            colPOEstimatedCost.Name = "colPOEstimatedCost";
            colPOEstimatedCost.OptionsColumn.AllowEdit = false;
            colPOEstimatedCost.Visible = true;
            colPOEstimatedCost.VisibleIndex = 5;
            colPOEstimatedCost.Width = 112;
            // 
            // colPOBilledCost
            // 
            colPOBilledCost.Caption = "Actual Cost";
            colPOBilledCost.DisplayFormat.FormatString = "C2";
            colPOBilledCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOBilledCost.FieldName = "BilledCost";
            colPOBilledCost.MinWidth = 30;
            colPOBilledCost.Name = "colPOBilledCost";
            colPOBilledCost.OptionsColumn.AllowEdit = false;
            colPOBilledCost.Visible = true;
            colPOBilledCost.VisibleIndex = 6;
            colPOBilledCost.Width = 112;
            // 
            // colPOLastShipDate
            // 
            colPOLastShipDate.Caption = "Last Ship Date";
            colPOLastShipDate.DisplayFormat.FormatString = "d";
            colPOLastShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPOLastShipDate.FieldName = "LastShipDate";
            colPOLastShipDate.MinWidth = 30;
            colPOLastShipDate.Name = "colPOLastShipDate";
            colPOLastShipDate.OptionsColumn.ReadOnly = true;
            colPOLastShipDate.Visible = true;
            colPOLastShipDate.VisibleIndex = 7;
            colPOLastShipDate.Width = 112;
            // 
            // colPORequestedShipDate
            // 
            colPORequestedShipDate.Caption = "Requested Ship Date";
            colPORequestedShipDate.DisplayFormat.FormatString = "d";
            colPORequestedShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPORequestedShipDate.FieldName = "RequestedShipDate";
            colPORequestedShipDate.MinWidth = 30;
            colPORequestedShipDate.Name = "colPORequestedShipDate";
            colPORequestedShipDate.Visible = true;
            colPORequestedShipDate.VisibleIndex = 8;
            colPORequestedShipDate.Width = 112;
            // 
            // colPOEstimatedTax
            // 
            colPOEstimatedTax.Caption = "Estimated Tax";
            colPOEstimatedTax.DisplayFormat.FormatString = "C2";
            colPOEstimatedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOEstimatedTax.FieldName = "EstimatedTax";
            colPOEstimatedTax.MinWidth = 30;
            colPOEstimatedTax.Name = "colPOEstimatedTax";
            colPOEstimatedTax.OptionsColumn.AllowEdit = false;
            colPOEstimatedTax.Visible = true;
            colPOEstimatedTax.VisibleIndex = 9;
            colPOEstimatedTax.Width = 112;
            // 
            // colPOBilledTax
            // 
            colPOBilledTax.Caption = "Actual Tax";
            colPOBilledTax.DisplayFormat.FormatString = "C2";
            colPOBilledTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOBilledTax.FieldName = "BilledTax";
            colPOBilledTax.MinWidth = 30;
            colPOBilledTax.Name = "colPOBilledTax";
            colPOBilledTax.OptionsColumn.AllowEdit = false;
            colPOBilledTax.Visible = true;
            colPOBilledTax.VisibleIndex = 10;
            colPOBilledTax.Width = 112;
            // 
            // colPOCommissionableCost
            // 
            colPOCommissionableCost.Caption = "Commissionable Cost";
            colPOCommissionableCost.DisplayFormat.FormatString = "C2";
            colPOCommissionableCost.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOCommissionableCost.FieldName = "CommissionableCost";
            colPOCommissionableCost.MinWidth = 30;
            colPOCommissionableCost.Name = "colPOCommissionableCost";
            colPOCommissionableCost.OptionsColumn.AllowEdit = false;
            colPOCommissionableCost.Visible = true;
            colPOCommissionableCost.VisibleIndex = 11;
            colPOCommissionableCost.Width = 112;
            // 
            // colPOVendor
            // 
            colPOVendor.Caption = "Vendor";
            colPOVendor.FieldName = "Vendor.Name";
            colPOVendor.MinWidth = 30;
            colPOVendor.Name = "colPOVendor";
            colPOVendor.OptionsColumn.AllowEdit = false;
            colPOVendor.Visible = true;
            colPOVendor.VisibleIndex = 12;
            colPOVendor.Width = 112;
            // 
            // colPOOrder
            // 
            colPOOrder.Caption = "Order";
            colPOOrder.FieldName = "Order.Name";
            colPOOrder.MinWidth = 30;
            colPOOrder.Name = "colPOOrder";
            colPOOrder.OptionsColumn.AllowEdit = false;
            colPOOrder.Visible = true;
            colPOOrder.VisibleIndex = 13;
            colPOOrder.Width = 112;
            // 
            // colPOCreatedBy
            // 
            colPOCreatedBy.Caption = "CreatedBy";
            colPOCreatedBy.FieldName = "CreatedBy.FullName";
            colPOCreatedBy.MinWidth = 30;
            colPOCreatedBy.Name = "colPOCreatedBy";
            colPOCreatedBy.OptionsColumn.AllowEdit = false;
            colPOCreatedBy.Visible = true;
            colPOCreatedBy.VisibleIndex = 14;
            colPOCreatedBy.Width = 112;
            // 
            // colPOTotalAckQty
            // 
            colPOTotalAckQty.Caption = "Ack Qty";
            colPOTotalAckQty.DisplayFormat.FormatString = "N3";
            colPOTotalAckQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOTotalAckQty.FieldName = "TotalAcknowledgedQuantity";
            colPOTotalAckQty.MinWidth = 30;
            colPOTotalAckQty.Name = "colPOTotalAckQty";
            colPOTotalAckQty.OptionsColumn.AllowEdit = false;
            colPOTotalAckQty.Visible = true;
            colPOTotalAckQty.VisibleIndex = 15;
            colPOTotalAckQty.Width = 112;
            // 
            // colPOInvoicedQty
            // 
            colPOInvoicedQty.Caption = "Invoiced Qty";
            colPOInvoicedQty.DisplayFormat.FormatString = "N3";
            colPOInvoicedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOInvoicedQty.FieldName = "TotalInvoicedQuantity";
            colPOInvoicedQty.MinWidth = 30;
            colPOInvoicedQty.Name = "colPOInvoicedQty";
            colPOInvoicedQty.OptionsColumn.AllowEdit = false;
            colPOInvoicedQty.Visible = true;
            colPOInvoicedQty.VisibleIndex = 16;
            colPOInvoicedQty.Width = 112;
            // 
            // colPOReceivedQty
            // 
            colPOReceivedQty.Caption = "Received Qty";
            colPOReceivedQty.DisplayFormat.FormatString = "N3";
            colPOReceivedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOReceivedQty.FieldName = "TotalReceivedQuantity";
            colPOReceivedQty.MinWidth = 30;
            colPOReceivedQty.Name = "colPOReceivedQty";
            colPOReceivedQty.OptionsColumn.AllowEdit = false;
            colPOReceivedQty.Visible = true;
            colPOReceivedQty.VisibleIndex = 17;
            colPOReceivedQty.Width = 112;
            // 
            // colPOTotalAck
            // 
            colPOTotalAck.Caption = "Total Acknowledged";
            colPOTotalAck.DisplayFormat.FormatString = "C2";
            colPOTotalAck.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOTotalAck.FieldName = "TotalAcknowledged";
            colPOTotalAck.MinWidth = 30;
            colPOTotalAck.Name = "colPOTotalAck";
            colPOTotalAck.OptionsColumn.AllowEdit = false;
            colPOTotalAck.Visible = true;
            colPOTotalAck.VisibleIndex = 18;
            colPOTotalAck.Width = 112;
            // 
            // colPOTotalInvoiced
            // 
            colPOTotalInvoiced.Caption = "Total Invoiced";
            colPOTotalInvoiced.DisplayFormat.FormatString = "C2";
            colPOTotalInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOTotalInvoiced.FieldName = "TotalInvoiced";
            colPOTotalInvoiced.MinWidth = 30;
            colPOTotalInvoiced.Name = "colPOTotalInvoiced";
            colPOTotalInvoiced.OptionsColumn.AllowEdit = false;
            colPOTotalInvoiced.Visible = true;
            colPOTotalInvoiced.VisibleIndex = 19;
            colPOTotalInvoiced.Width = 112;
            // 
            // colPOTotalInvoicedTax
            // 
            colPOTotalInvoicedTax.Caption = "Total Invoiced Tax";
            colPOTotalInvoicedTax.DisplayFormat.FormatString = "C2";
            colPOTotalInvoicedTax.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOTotalInvoicedTax.FieldName = "TotalInvoicedTax";
            colPOTotalInvoicedTax.MinWidth = 30;
            colPOTotalInvoicedTax.Name = "colPOTotalInvoicedTax";
            colPOTotalInvoicedTax.OptionsColumn.AllowEdit = false;
            colPOTotalInvoicedTax.Visible = true;
            colPOTotalInvoicedTax.VisibleIndex = 20;
            colPOTotalInvoicedTax.Width = 112;
            // 
            // colPOPercentAck
            // 
            colPOPercentAck.Caption = "Percent Ack";
            colPOPercentAck.DisplayFormat.FormatString = "p2";
            colPOPercentAck.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOPercentAck.FieldName = "PercentAcknowledged";
            colPOPercentAck.MinWidth = 30;
            colPOPercentAck.Name = "colPOPercentAck";
            colPOPercentAck.OptionsColumn.AllowEdit = false;
            colPOPercentAck.Visible = true;
            colPOPercentAck.VisibleIndex = 21;
            colPOPercentAck.Width = 112;
            // 
            // colPOPercentInvoiced
            // 
            colPOPercentInvoiced.Caption = "Percent Invoiced";
            colPOPercentInvoiced.DisplayFormat.FormatString = "p2";
            colPOPercentInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOPercentInvoiced.FieldName = "PercentInvoiced";
            colPOPercentInvoiced.MinWidth = 30;
            colPOPercentInvoiced.Name = "colPOPercentInvoiced";
            colPOPercentInvoiced.OptionsColumn.AllowEdit = false;
            colPOPercentInvoiced.Visible = true;
            colPOPercentInvoiced.VisibleIndex = 22;
            colPOPercentInvoiced.Width = 112;
            // 
            // colPOPercentReceived
            // 
            colPOPercentReceived.Caption = "Percent Received";
            colPOPercentReceived.DisplayFormat.FormatString = "p2";
            colPOPercentReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOPercentReceived.FieldName = "PercentReceived";
            colPOPercentReceived.MinWidth = 30;
            colPOPercentReceived.Name = "colPOPercentReceived";
            colPOPercentReceived.OptionsColumn.AllowEdit = false;
            colPOPercentReceived.Visible = true;
            colPOPercentReceived.VisibleIndex = 23;
            colPOPercentReceived.Width = 112;
            // 
            // colPOLastAckShipDate
            // 
            colPOLastAckShipDate.Caption = "Last Ack Ship Date";
            colPOLastAckShipDate.DisplayFormat.FormatString = "d";
            colPOLastAckShipDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPOLastAckShipDate.FieldName = "LastAckShipDate";
            colPOLastAckShipDate.MinWidth = 30;
            colPOLastAckShipDate.Name = "colPOLastAckShipDate";
            colPOLastAckShipDate.OptionsColumn.AllowEdit = false;
            colPOLastAckShipDate.Visible = true;
            colPOLastAckShipDate.VisibleIndex = 24;
            colPOLastAckShipDate.Width = 112;
            // 
            // colPOOrderedVsAckQuantity
            // 
            colPOOrderedVsAckQuantity.Caption = "Ordered Vs AckQty";
            colPOOrderedVsAckQuantity.DisplayFormat.FormatString = "N3";
            colPOOrderedVsAckQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOOrderedVsAckQuantity.FieldName = "OrderedVsAckQuantity";
            colPOOrderedVsAckQuantity.MinWidth = 30;
            colPOOrderedVsAckQuantity.Name = "colPOOrderedVsAckQuantity";
            colPOOrderedVsAckQuantity.OptionsColumn.AllowEdit = false;
            colPOOrderedVsAckQuantity.Visible = true;
            colPOOrderedVsAckQuantity.VisibleIndex = 25;
            colPOOrderedVsAckQuantity.Width = 112;
            // 
            // colPOOrderedVsInvoicedQuantity
            // 
            colPOOrderedVsInvoicedQuantity.Caption = "Ordered Vs Invoiced Qty";
            colPOOrderedVsInvoicedQuantity.DisplayFormat.FormatString = "N3";
            colPOOrderedVsInvoicedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOOrderedVsInvoicedQuantity.FieldName = "OrderedVsInvoicedQuantity";
            colPOOrderedVsInvoicedQuantity.MinWidth = 30;
            colPOOrderedVsInvoicedQuantity.Name = "colPOOrderedVsInvoicedQuantity";
            colPOOrderedVsInvoicedQuantity.OptionsColumn.AllowEdit = false;
            colPOOrderedVsInvoicedQuantity.Visible = true;
            colPOOrderedVsInvoicedQuantity.VisibleIndex = 26;
            colPOOrderedVsInvoicedQuantity.Width = 112;
            // 
            // colPOAckVsInvoicedQuantity
            // 
            colPOAckVsInvoicedQuantity.Caption = "Ack Vs Invoiced Qty";
            colPOAckVsInvoicedQuantity.DisplayFormat.FormatString = "N3";
            colPOAckVsInvoicedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOAckVsInvoicedQuantity.FieldName = "AckVsInvoicedQuantity";
            colPOAckVsInvoicedQuantity.MinWidth = 30;
            colPOAckVsInvoicedQuantity.Name = "colPOAckVsInvoicedQuantity";
            colPOAckVsInvoicedQuantity.OptionsColumn.AllowEdit = false;
            colPOAckVsInvoicedQuantity.Visible = true;
            colPOAckVsInvoicedQuantity.VisibleIndex = 27;
            colPOAckVsInvoicedQuantity.Width = 112;
            // 
            // colPOAckVsReceivedQuantity
            // 
            colPOAckVsReceivedQuantity.Caption = "Ack Vs Received Qty";
            colPOAckVsReceivedQuantity.DisplayFormat.FormatString = "N3";
            colPOAckVsReceivedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOAckVsReceivedQuantity.FieldName = "AckVsReceivedQuantity";
            colPOAckVsReceivedQuantity.MinWidth = 30;
            colPOAckVsReceivedQuantity.Name = "colPOAckVsReceivedQuantity";
            colPOAckVsReceivedQuantity.OptionsColumn.AllowEdit = false;
            colPOAckVsReceivedQuantity.Visible = true;
            colPOAckVsReceivedQuantity.VisibleIndex = 28;
            colPOAckVsReceivedQuantity.Width = 112;
            // 
            // colPOInvoicedVsReceivedQuantity
            // 
            colPOInvoicedVsReceivedQuantity.Caption = "Invoiced Vs Received Qty";
            colPOInvoicedVsReceivedQuantity.DisplayFormat.FormatString = "N3";
            colPOInvoicedVsReceivedQuantity.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOInvoicedVsReceivedQuantity.FieldName = "InvoicedVsReceivedQuantity";
            colPOInvoicedVsReceivedQuantity.MinWidth = 30;
            colPOInvoicedVsReceivedQuantity.Name = "colPOInvoicedVsReceivedQuantity";
            colPOInvoicedVsReceivedQuantity.OptionsColumn.AllowEdit = false;
            colPOInvoicedVsReceivedQuantity.Visible = true;
            colPOInvoicedVsReceivedQuantity.VisibleIndex = 29;
            colPOInvoicedVsReceivedQuantity.Width = 112;
            // 
            // colPOOrderdVsAckAmount
            // 
            colPOOrderdVsAckAmount.Caption = "Est Vs Ack";
            colPOOrderdVsAckAmount.DisplayFormat.FormatString = "C2";
            colPOOrderdVsAckAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOOrderdVsAckAmount.FieldName = "OrderedVsAckAmount";
            colPOOrderdVsAckAmount.MinWidth = 30;
            colPOOrderdVsAckAmount.Name = "colPOOrderdVsAckAmount";
            colPOOrderdVsAckAmount.OptionsColumn.AllowEdit = false;
            colPOOrderdVsAckAmount.Visible = true;
            colPOOrderdVsAckAmount.VisibleIndex = 30;
            colPOOrderdVsAckAmount.Width = 112;
            // 
            // colPOOrderedVsInvoicedAmount
            // 
            colPOOrderedVsInvoicedAmount.Caption = "Ordered Vs Invoiced";
            colPOOrderedVsInvoicedAmount.DisplayFormat.FormatString = "C2";
            colPOOrderedVsInvoicedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOOrderedVsInvoicedAmount.FieldName = "OrderedVsInvoicedAmount";
            colPOOrderedVsInvoicedAmount.MinWidth = 30;
            colPOOrderedVsInvoicedAmount.Name = "colPOOrderedVsInvoicedAmount";
            colPOOrderedVsInvoicedAmount.OptionsColumn.AllowEdit = false;
            colPOOrderedVsInvoicedAmount.Visible = true;
            colPOOrderedVsInvoicedAmount.VisibleIndex = 31;
            colPOOrderedVsInvoicedAmount.Width = 112;
            // 
            // colPOAckVsInvoicedAmount
            // 
            colPOAckVsInvoicedAmount.Caption = "Ack Vs Invoiced ";
            colPOAckVsInvoicedAmount.DisplayFormat.FormatString = "C2";
            colPOAckVsInvoicedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOAckVsInvoicedAmount.FieldName = "AckVsInvoicedAmount";
            colPOAckVsInvoicedAmount.MinWidth = 30;
            colPOAckVsInvoicedAmount.Name = "colPOAckVsInvoicedAmount";
            colPOAckVsInvoicedAmount.OptionsColumn.AllowEdit = false;
            colPOAckVsInvoicedAmount.Visible = true;
            colPOAckVsInvoicedAmount.VisibleIndex = 32;
            colPOAckVsInvoicedAmount.Width = 112;
            // 
            // colPOAckCount
            // 
            colPOAckCount.Caption = "Ack Count";
            colPOAckCount.FieldName = "AcknowledgementCount";
            colPOAckCount.MinWidth = 30;
            colPOAckCount.Name = "colPOAckCount";
            colPOAckCount.OptionsColumn.AllowEdit = false;
            colPOAckCount.Visible = true;
            colPOAckCount.VisibleIndex = 33;
            colPOAckCount.Width = 112;
            // 
            // colPOOrderedQty
            // 
            colPOOrderedQty.Caption = "Ordered Qty";
            colPOOrderedQty.DisplayFormat.FormatString = "N3";
            colPOOrderedQty.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colPOOrderedQty.FieldName = "OrderedQuantity";
            colPOOrderedQty.MinWidth = 30;
            colPOOrderedQty.Name = "colPOOrderedQty";
            colPOOrderedQty.OptionsColumn.AllowEdit = false;
            colPOOrderedQty.Visible = true;
            colPOOrderedQty.VisibleIndex = 34;
            colPOOrderedQty.Width = 112;
            // 
            // colPOLastVendorInvoiceDate
            // 
            colPOLastVendorInvoiceDate.Caption = "Last Vendor Invoice Date";
            colPOLastVendorInvoiceDate.DisplayFormat.FormatString = "d";
            colPOLastVendorInvoiceDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colPOLastVendorInvoiceDate.FieldName = "LastVendorInvoiceDate";
            colPOLastVendorInvoiceDate.MinWidth = 30;
            colPOLastVendorInvoiceDate.Name = "colPOLastVendorInvoiceDate";
            colPOLastVendorInvoiceDate.OptionsColumn.AllowEdit = false;
            colPOLastVendorInvoiceDate.Visible = true;
            colPOLastVendorInvoiceDate.VisibleIndex = 35;
            colPOLastVendorInvoiceDate.Width = 112;
            // 
            // colPOVendorSendsAcks
            // 
            colPOVendorSendsAcks.Caption = "Vendor Sends Acks";
            colPOVendorSendsAcks.FieldName = "Vendor.SendsAcknowledgements";
            colPOVendorSendsAcks.MinWidth = 30;
            colPOVendorSendsAcks.Name = "colPOVendorSendsAcks";
            colPOVendorSendsAcks.OptionsColumn.AllowEdit = false;
            colPOVendorSendsAcks.Visible = true;
            colPOVendorSendsAcks.VisibleIndex = 36;
            colPOVendorSendsAcks.Width = 112;
            // 
            // colPOLastEstimatedDeliveryDate
            // 
            colPOLastEstimatedDeliveryDate.Caption = "Last Estimated Delivery Date";
            colPOLastEstimatedDeliveryDate.FieldName = "LastEstimatedDeliveryDate";
            colPOLastEstimatedDeliveryDate.MinWidth = 30;
            colPOLastEstimatedDeliveryDate.Name = "colPOLastEstimatedDeliveryDate";
            colPOLastEstimatedDeliveryDate.OptionsColumn.AllowEdit = false;
            colPOLastEstimatedDeliveryDate.Visible = true;
            colPOLastEstimatedDeliveryDate.VisibleIndex = 37;
            colPOLastEstimatedDeliveryDate.Width = 112;
            // 
            // colPOOrderID
            // 
            colPOOrderID.Caption = "Order ID";
            colPOOrderID.FieldName = "OrderID";
            colPOOrderID.MinWidth = 30;
            colPOOrderID.Name = "colPOOrderID";
            colPOOrderID.OptionsColumn.ReadOnly = true;
            colPOOrderID.Visible = true;
            colPOOrderID.VisibleIndex = 38;
            colPOOrderID.Width = 112;
            // 
            // Root
            // 
            Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            Root.GroupBordersVisible = false;
            Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutGroupAcks, layoutGroupInvoices, splitterItem1, layoutGroupPOs, splitterItem2 });
            Root.Name = "Root";
            Root.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            Root.Size = new System.Drawing.Size(2068, 917);
            Root.TextVisible = false;
            // 
            // layoutGroupAcks
            // 
            layoutGroupAcks.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupAcks.CaptionImageOptions.SvgImage");
            layoutGroupAcks.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions4.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions4.SvgImage");
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage");
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Fullscreen Acknowledgements Grid";
            toolTipItem1.Text = "Toggle full screen the Acknowledgements grid and \r\nshow / hide the Purchase Orders" +
    " and Invoices grids.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            layoutGroupAcks.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnAckFullscreen", -1) });
            layoutGroupAcks.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupAcks.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemAckGrid });
            layoutGroupAcks.Location = new System.Drawing.Point(0, 513);
            layoutGroupAcks.Name = "layoutGroupAcks";
            layoutGroupAcks.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupAcks.Size = new System.Drawing.Size(1068, 390);
            layoutGroupAcks.Text = "Acknowledgements";
            layoutGroupAcks.CustomButtonClick += layoutGroupAcks_CustomButtonClick;
            // 
            // layoutItemAckGrid
            // 
            layoutItemAckGrid.Control = gridTemplateAcks;
            layoutItemAckGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemAckGrid.Name = "layoutItemAckGrid";
            layoutItemAckGrid.Size = new System.Drawing.Size(1060, 345);
            layoutItemAckGrid.TextVisible = false;
            // 
            // layoutGroupInvoices
            // 
            layoutGroupInvoices.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupInvoices.CaptionImageOptions.SvgImage");
            layoutGroupInvoices.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions5.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions5.SvgImage");
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem2.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage1");
            toolTipTitleItem2.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Text = "Fullscreen Invoices Grid";
            toolTipItem2.Text = "Toggle full screen the Invoices grid and \r\nshow / hide the Purchase Order and Ackn" +
    "owledgements \r\ngrids.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipSeparatorItem2);
            superToolTip2.Items.Add(toolTipItem2);
            layoutGroupInvoices.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip2, true, false, true, "btnInvoiceFullscreen", -1) });
            layoutGroupInvoices.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupInvoices.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemInvoiceGrid });
            layoutGroupInvoices.Location = new System.Drawing.Point(1086, 513);
            layoutGroupInvoices.Name = "layoutGroupInvoices";
            layoutGroupInvoices.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupInvoices.Size = new System.Drawing.Size(968, 390);
            layoutGroupInvoices.Text = "Invoices";
            layoutGroupInvoices.CustomButtonClick += layoutGroupInvoices_CustomButtonClick;
            // 
            // layoutItemInvoiceGrid
            // 
            layoutItemInvoiceGrid.Control = gridTemplateInvoices;
            layoutItemInvoiceGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemInvoiceGrid.Name = "layoutItemInvoiceGrid";
            layoutItemInvoiceGrid.Size = new System.Drawing.Size(960, 345);
            layoutItemInvoiceGrid.TextVisible = false;
            // 
            // splitterItem1
            // 
            splitterItem1.Location = new System.Drawing.Point(1068, 513);
            splitterItem1.Name = "splitterItem1";
            splitterItem1.Size = new System.Drawing.Size(18, 390);
            // 
            // layoutGroupPOs
            // 
            layoutGroupPOs.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupPOs.CaptionImageOptions.SvgImage");
            layoutGroupPOs.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions6.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("buttonImageOptions6.SvgImage");
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem3.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("resource.SvgImage2");
            toolTipTitleItem3.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Text = "Fullscreen Grid";
            toolTipItem3.Text = "Toggle full screen the Purchase Orders grid and \r\nshow / hide the Acknowledgement" +
    "s and Invoices grids.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipSeparatorItem3);
            superToolTip3.Items.Add(toolTipItem3);
            layoutGroupPOs.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] { new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip3, true, false, true, "btnPOFullscreen", -1) });
            layoutGroupPOs.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            layoutGroupPOs.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemPOGrid, splitterPOs, layoutGroupPOInfo });
            layoutGroupPOs.Location = new System.Drawing.Point(0, 0);
            layoutGroupPOs.Name = "layoutGroupPOs";
            layoutGroupPOs.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            layoutGroupPOs.Size = new System.Drawing.Size(2054, 495);
            layoutGroupPOs.Text = "Purchase Orders";
            layoutGroupPOs.CustomButtonClick += layoutGroupPOs_CustomButtonClick;
            // 
            // layoutItemPOGrid
            // 
            layoutItemPOGrid.Control = gridTemplatePOs;
            layoutItemPOGrid.Location = new System.Drawing.Point(0, 0);
            layoutItemPOGrid.Name = "layoutItemPOGrid";
            layoutItemPOGrid.Size = new System.Drawing.Size(1689, 450);
            layoutItemPOGrid.TextVisible = false;
            // 
            // splitterPOs
            // 
            splitterPOs.Location = new System.Drawing.Point(1689, 0);
            splitterPOs.Name = "splitterPOs";
            splitterPOs.Size = new System.Drawing.Size(18, 450);
            // 
            // layoutGroupPOInfo
            // 
            layoutGroupPOInfo.CaptionImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("layoutGroupPOInfo.CaptionImageOptions.SvgImage");
            layoutGroupPOInfo.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            layoutGroupPOInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutItemUpdateTotals, emptySpaceItem1, layoutItemCommCost, layoutItemApplyComms, layoutItemActualTax, layoutItemActualCost, layoutItemEstTax, layoutItemEstCost, layoutItemPONumber, layoutItemOrderName, layoutItemVendor });
            layoutGroupPOInfo.Location = new System.Drawing.Point(1707, 0);
            layoutGroupPOInfo.Name = "layoutGroupPOInfo";
            layoutGroupPOInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(1, 1, 1, 1);
            layoutGroupPOInfo.Size = new System.Drawing.Size(339, 450);
            layoutGroupPOInfo.Text = "Purchase Order Totals";
            // 
            // layoutItemUpdateTotals
            // 
            layoutItemUpdateTotals.Control = btnUpdateTotals;
            layoutItemUpdateTotals.Location = new System.Drawing.Point(0, 362);
            layoutItemUpdateTotals.Name = "layoutItemUpdateTotals";
            layoutItemUpdateTotals.Size = new System.Drawing.Size(329, 42);
            layoutItemUpdateTotals.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.Location = new System.Drawing.Point(0, 338);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new System.Drawing.Size(329, 24);
            // 
            // layoutItemCommCost
            // 
            layoutItemCommCost.Control = txtCommCost;
            layoutItemCommCost.Location = new System.Drawing.Point(0, 266);
            layoutItemCommCost.Name = "layoutItemCommCost";
            layoutItemCommCost.Size = new System.Drawing.Size(329, 38);
            layoutItemCommCost.Text = "Comm. Cost";
            layoutItemCommCost.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutItemApplyComms
            // 
            layoutItemApplyComms.Control = chkApplyToCommissions;
            layoutItemApplyComms.Location = new System.Drawing.Point(0, 304);
            layoutItemApplyComms.Name = "layoutItemApplyComms";
            layoutItemApplyComms.Size = new System.Drawing.Size(329, 34);
            layoutItemApplyComms.TextVisible = false;
            // 
            // layoutItemActualTax
            // 
            layoutItemActualTax.Control = txtActualTax;
            layoutItemActualTax.Location = new System.Drawing.Point(0, 228);
            layoutItemActualTax.Name = "layoutItemActualTax";
            layoutItemActualTax.Size = new System.Drawing.Size(329, 38);
            layoutItemActualTax.Text = "Actual Tax";
            layoutItemActualTax.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutItemActualCost
            // 
            layoutItemActualCost.Control = txtActualCost;
            layoutItemActualCost.Location = new System.Drawing.Point(0, 190);
            layoutItemActualCost.Name = "layoutItemActualCost";
            layoutItemActualCost.Size = new System.Drawing.Size(329, 38);
            layoutItemActualCost.Text = "Actual Total";
            layoutItemActualCost.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutItemEstTax
            // 
            layoutItemEstTax.Control = txtEstimatedTax;
            layoutItemEstTax.Location = new System.Drawing.Point(0, 152);
            layoutItemEstTax.Name = "layoutItemEstTax";
            layoutItemEstTax.Size = new System.Drawing.Size(329, 38);
            layoutItemEstTax.Text = "Estimated Tax";
            layoutItemEstTax.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutItemEstCost
            // 
            layoutItemEstCost.Control = txtEstimatedCost;
            layoutItemEstCost.Location = new System.Drawing.Point(0, 114);
            layoutItemEstCost.Name = "layoutItemEstCost";
            layoutItemEstCost.Size = new System.Drawing.Size(329, 38);
            layoutItemEstCost.Text = "Estimated Total";
            layoutItemEstCost.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutItemPONumber
            // 
            layoutItemPONumber.Control = txtPONumber;
            layoutItemPONumber.Location = new System.Drawing.Point(0, 0);
            layoutItemPONumber.Name = "layoutItemPONumber";
            layoutItemPONumber.Size = new System.Drawing.Size(329, 38);
            layoutItemPONumber.Text = "PO Number";
            layoutItemPONumber.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutItemOrderName
            // 
            layoutItemOrderName.Control = txtOrderName;
            layoutItemOrderName.Location = new System.Drawing.Point(0, 38);
            layoutItemOrderName.Name = "layoutItemOrderName";
            layoutItemOrderName.Size = new System.Drawing.Size(329, 38);
            layoutItemOrderName.Text = "Order Name";
            layoutItemOrderName.TextSize = new System.Drawing.Size(110, 19);
            // 
            // layoutItemVendor
            // 
            layoutItemVendor.Control = txtVendorName;
            layoutItemVendor.Location = new System.Drawing.Point(0, 76);
            layoutItemVendor.Name = "layoutItemVendor";
            layoutItemVendor.Size = new System.Drawing.Size(329, 38);
            layoutItemVendor.Text = "Vendor";
            layoutItemVendor.TextSize = new System.Drawing.Size(110, 19);
            // 
            // splitterItem2
            // 
            splitterItem2.Location = new System.Drawing.Point(0, 495);
            splitterItem2.Name = "splitterItem2";
            splitterItem2.Size = new System.Drawing.Size(2054, 18);
            // 
            // rbnAcksAndCosting
            // 
            rbnAcksAndCosting.ExpandCollapseItem.Id = 0;
            rbnAcksAndCosting.Items.AddRange(new DevExpress.XtraBars.BarItem[] { rbnAcksAndCosting.ExpandCollapseItem, barHelp, barRefresh, barTogglePODetails, barAddAck, barTrackAck, barDeleteAck, barAddInvoice, barDeleteInvoice, barPrintPO, barReceivePOs, barInventoryPODateRange });
            rbnAcksAndCosting.Location = new System.Drawing.Point(0, 0);
            rbnAcksAndCosting.MaxItemId = 13;
            rbnAcksAndCosting.Name = "rbnAcksAndCosting";
            rbnAcksAndCosting.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { rbnPageMain });
            rbnAcksAndCosting.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { cboInventoryDateRange });
            rbnAcksAndCosting.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2019;
            rbnAcksAndCosting.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            rbnAcksAndCosting.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            rbnAcksAndCosting.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            rbnAcksAndCosting.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            rbnAcksAndCosting.ShowQatLocationSelector = false;
            rbnAcksAndCosting.ShowToolbarCustomizeItem = false;
            rbnAcksAndCosting.Size = new System.Drawing.Size(2072, 189);
            rbnAcksAndCosting.Toolbar.ShowCustomizeItem = false;
            rbnAcksAndCosting.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // barHelp
            // 
            barHelp.Caption = "Help Guide";
            barHelp.Id = 1;
            barHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barHelp.ImageOptions.SvgImage");
            barHelp.Name = "barHelp";
            barHelp.ItemClick += barHelp_ItemClick;
            // 
            // barRefresh
            // 
            barRefresh.Caption = "Refresh";
            barRefresh.Id = 2;
            barRefresh.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barRefresh.ImageOptions.SvgImage");
            barRefresh.Name = "barRefresh";
            barRefresh.ItemClick += barRefresh_ItemClick;
            // 
            // barTogglePODetails
            // 
            barTogglePODetails.Caption = "Toggle PO Details";
            barTogglePODetails.Id = 3;
            barTogglePODetails.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barTogglePODetails.ImageOptions.SvgImage");
            barTogglePODetails.Name = "barTogglePODetails";
            barTogglePODetails.ItemClick += barTogglePODetails_ItemClick;
            // 
            // barAddAck
            // 
            barAddAck.Caption = "Add Acknowledgement";
            barAddAck.Id = 4;
            barAddAck.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barAddAck.ImageOptions.SvgImage");
            barAddAck.Name = "barAddAck";
            barAddAck.ItemClick += barAddAck_ItemClick;
            // 
            // barTrackAck
            // 
            barTrackAck.Caption = "Track Acknowledgement";
            barTrackAck.Id = 5;
            barTrackAck.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barTrackAck.ImageOptions.SvgImage");
            barTrackAck.Name = "barTrackAck";
            barTrackAck.ItemClick += barTrackAck_ItemClick;
            // 
            // barDeleteAck
            // 
            barDeleteAck.Caption = "Delete Acknowledgement";
            barDeleteAck.Id = 6;
            barDeleteAck.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDeleteAck.ImageOptions.SvgImage");
            barDeleteAck.Name = "barDeleteAck";
            barDeleteAck.ItemClick += barDeleteAck_ItemClick;
            // 
            // barAddInvoice
            // 
            barAddInvoice.Caption = "Add Invoice";
            barAddInvoice.Id = 7;
            barAddInvoice.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barAddInvoice.ImageOptions.SvgImage");
            barAddInvoice.Name = "barAddInvoice";
            barAddInvoice.ItemClick += barAddInvoice_ItemClick;
            // 
            // barDeleteInvoice
            // 
            barDeleteInvoice.Caption = "Delete Invoice";
            barDeleteInvoice.Id = 8;
            barDeleteInvoice.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barDeleteInvoice.ImageOptions.SvgImage");
            barDeleteInvoice.Name = "barDeleteInvoice";
            barDeleteInvoice.ItemClick += barDeleteInvoice_ItemClick;
            // 
            // barPrintPO
            // 
            barPrintPO.Caption = "Print PO";
            barPrintPO.Id = 9;
            barPrintPO.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barPrintPO.ImageOptions.SvgImage");
            barPrintPO.Name = "barPrintPO";
            barPrintPO.ItemClick += barPrint_ItemClick;
            // 
            // barReceivePOs
            // 
            barReceivePOs.Caption = "Receive Items";
            barReceivePOs.Id = 10;
            barReceivePOs.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("barReceivePOs.ImageOptions.SvgImage");
            barReceivePOs.Name = "barReceivePOs";
            barReceivePOs.ItemClick += barReceivePOs_ItemClick;
            // 
            // barInventoryPODateRange
            // 
            barInventoryPODateRange.Caption = "Date Range";
            barInventoryPODateRange.Edit = cboInventoryDateRange;
            barInventoryPODateRange.EditWidth = 150;
            barInventoryPODateRange.Id = 12;
            barInventoryPODateRange.Name = "barInventoryPODateRange";
            barInventoryPODateRange.EditValueChanged += barInventoryPODateRange_EditValueChanged;
            // 
            // cboInventoryDateRange
            // 
            cboInventoryDateRange.AutoHeight = false;
            cboInventoryDateRange.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            cboInventoryDateRange.Name = "cboInventoryDateRange";
            cboInventoryDateRange.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // rbnPageMain
            // 
            rbnPageMain.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { rbnGroupPOs, rbnGroupAcks, rbnGroupInvoices, rbnGroupInventoryActions, rbnGroupHelp });
            rbnPageMain.Name = "rbnPageMain";
            rbnPageMain.Text = "Main";
            // 
            // rbnGroupPOs
            // 
            rbnGroupPOs.ItemLinks.Add(barRefresh);
            rbnGroupPOs.ItemLinks.Add(barTogglePODetails);
            rbnGroupPOs.ItemLinks.Add(barPrintPO);
            rbnGroupPOs.Name = "rbnGroupPOs";
            rbnGroupPOs.Text = "Purchase Order Actions";
            // 
            // rbnGroupAcks
            // 
            rbnGroupAcks.ItemLinks.Add(barAddAck);
            rbnGroupAcks.ItemLinks.Add(barTrackAck);
            rbnGroupAcks.ItemLinks.Add(barDeleteAck);
            rbnGroupAcks.Name = "rbnGroupAcks";
            rbnGroupAcks.Text = "Acknowledgement Actions";
            // 
            // rbnGroupInvoices
            // 
            rbnGroupInvoices.ItemLinks.Add(barAddInvoice);
            rbnGroupInvoices.ItemLinks.Add(barDeleteInvoice);
            rbnGroupInvoices.Name = "rbnGroupInvoices";
            rbnGroupInvoices.Text = "Invoice Actions";
            // 
            // rbnGroupInventoryActions
            // 
            rbnGroupInventoryActions.ItemLinks.Add(barReceivePOs);
            rbnGroupInventoryActions.ItemLinks.Add(barInventoryPODateRange);
            rbnGroupInventoryActions.Name = "rbnGroupInventoryActions";
            rbnGroupInventoryActions.Text = "Inventory Actions";
            rbnGroupInventoryActions.Visible = false;
            // 
            // rbnGroupHelp
            // 
            rbnGroupHelp.Alignment = DevExpress.XtraBars.Ribbon.RibbonPageGroupAlignment.Far;
            rbnGroupHelp.ItemLinks.Add(barHelp);
            rbnGroupHelp.Name = "rbnGroupHelp";
            rbnGroupHelp.Text = "Help";
            // 
            // pnlMain
            // 
            pnlMain.Controls.Add(layoutControlAckAndCosting);
            pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlMain.Location = new System.Drawing.Point(0, 189);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new System.Drawing.Size(2072, 921);
            pnlMain.TabIndex = 2;
            // 
            // ctlVendorAckAndCosting
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(pnlMain);
            Controls.Add(rbnAcksAndCosting);
            Name = "ctlVendorAckAndCosting";
            Size = new System.Drawing.Size(2072, 1110);
            Load += ctlVendorAckAndCosting_Load;
            ((System.ComponentModel.ISupportInitialize)layoutControlAckAndCosting).EndInit();
            layoutControlAckAndCosting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)txtVendorName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtOrderName.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtPONumber.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)chkApplyToCommissions.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCommCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtActualTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtActualCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstimatedTax.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEstimatedCost.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoices.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoices.SplitContainer.Panel2).EndInit();
            gridTemplateInvoices.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateInvoices.SplitContainer).EndInit();
            gridTemplateInvoices.SplitContainer.ResumeLayout(false);
            gridTemplateInvoices.ResumeLayout(false);
            gridTemplateInvoices.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridAckCostingInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAcks.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplateAcks.SplitContainer.Panel2).EndInit();
            gridTemplateAcks.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplateAcks.SplitContainer).EndInit();
            gridTemplateAcks.SplitContainer.ResumeLayout(false);
            gridTemplateAcks.ResumeLayout(false);
            gridTemplateAcks.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridAckCostingAcks).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewAcks).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplatePOs.SplitContainer.Panel1).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridTemplatePOs.SplitContainer.Panel2).EndInit();
            gridTemplatePOs.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridTemplatePOs.SplitContainer).EndInit();
            gridTemplatePOs.SplitContainer.ResumeLayout(false);
            gridTemplatePOs.ResumeLayout(false);
            gridTemplatePOs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)gridAckCostingPOs).EndInit();
            ((System.ComponentModel.ISupportInitialize)viewPOs).EndInit();
            ((System.ComponentModel.ISupportInitialize)Root).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupAcks).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemAckGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupInvoices).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemInvoiceGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPOs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPOGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterPOs).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutGroupPOInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemUpdateTotals).EndInit();
            ((System.ComponentModel.ISupportInitialize)emptySpaceItem1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemCommCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemApplyComms).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemActualCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstTax).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemEstCost).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemPONumber).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemOrderName).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutItemVendor).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitterItem2).EndInit();
            ((System.ComponentModel.ISupportInitialize)rbnAcksAndCosting).EndInit();
            ((System.ComponentModel.ISupportInitialize)cboInventoryDateRange).EndInit();
            ((System.ComponentModel.ISupportInitialize)pnlMain).EndInit();
            pnlMain.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

    }
}
