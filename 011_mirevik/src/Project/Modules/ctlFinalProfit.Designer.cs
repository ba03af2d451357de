namespace mirevik.Project.Modules
{
    partial class ctlFinalProfit
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlFinalProfit));
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions3 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions4 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions5 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions6 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions7 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions8 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem1 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions9 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions buttonImageOptions10 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            this.splitContainerFinalProfit = new DevExpress.XtraEditors.SplitContainerControl();
            this.layoutControlFinalProfitValues = new DevExpress.XtraLayout.LayoutControl();
            this.txtFinalProfitMargin = new DevExpress.XtraEditors.SpinEdit();
            this.txtProfitAfterEmp = new DevExpress.XtraEditors.SpinEdit();
            this.txtEmployeeCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtNetProfitMargin = new DevExpress.XtraEditors.SpinEdit();
            this.txtProfitAfterComm = new DevExpress.XtraEditors.SpinEdit();
            this.txtCommission = new DevExpress.XtraEditors.SpinEdit();
            this.txtProfitMargin = new DevExpress.XtraEditors.SpinEdit();
            this.txtGrossProfit = new DevExpress.XtraEditors.SpinEdit();
            this.txtTotalCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtJournalCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtInventoryCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtLaborCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtProductCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtPercentCost = new DevExpress.XtraEditors.SpinEdit();
            this.txtPercentPaid = new DevExpress.XtraEditors.SpinEdit();
            this.txtPercentInvoiced = new DevExpress.XtraEditors.SpinEdit();
            this.txtPayments = new DevExpress.XtraEditors.SpinEdit();
            this.txtDeposits = new DevExpress.XtraEditors.SpinEdit();
            this.txtDiscounts = new DevExpress.XtraEditors.SpinEdit();
            this.txtInvoiced = new DevExpress.XtraEditors.SpinEdit();
            this.txtPST = new DevExpress.XtraEditors.SpinEdit();
            this.txtGST = new DevExpress.XtraEditors.SpinEdit();
            this.txtUseTax = new DevExpress.XtraEditors.SpinEdit();
            this.txtTax = new DevExpress.XtraEditors.SpinEdit();
            this.txtSalePrice = new DevExpress.XtraEditors.SpinEdit();
            this.btnPrint = new DevExpress.XtraEditors.SimpleButton();
            this.cboOrder = new DevExpress.XtraEditors.LookUpEdit();
            this.layoutGroupValues = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemOrder = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutItemPrint = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSalePrice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemUseTax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGST = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPST = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDiscounts = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemDeposits = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPayments = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPercentInvoiced = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPercentPaid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemPercentCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProductCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLaborCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemInventoryCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemJournalCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemTotalCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemGrossProfit = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProfitMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemCommissions = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProfitAfterComm = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemNetProfitMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEmployeeCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemProfitAfterEmployeeCost = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemFinalProfitMargin = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlFinalProfitTiles = new DevExpress.XtraLayout.LayoutControl();
            this.sqlGridTemplateQBPostings = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPQBAccountPostings = new DevExpress.XtraGrid.GridControl();
            this.viewQBAccountPostings = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateJournalCosts = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPJournalCosts = new DevExpress.XtraGrid.GridControl();
            this.viewJournalCosts = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateLaborCost = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPLaborCost = new DevExpress.XtraGrid.GridControl();
            this.viewLaborCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateTimeSheetDetails = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPTimeSheetDetails = new DevExpress.XtraGrid.GridControl();
            this.viewTimeSheetDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateExpenses = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPExpenses = new DevExpress.XtraGrid.GridControl();
            this.viewExpenses = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateActionItems = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPActionItemCost = new DevExpress.XtraGrid.GridControl();
            this.viewActionItemCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateEmployeeCost = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPEmployeeCost = new DevExpress.XtraGrid.GridControl();
            this.viewEmployeeCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateCommission = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPCommissionCost = new DevExpress.XtraGrid.GridControl();
            this.viewCommissionCost = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.sqlGridTemplateIncome = new mirevik.Grid_Template.SQLGridTemplateControl();
            this.gridFPIncome = new DevExpress.XtraGrid.GridControl();
            this.viewIncome = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.layoutGroupAllTiles = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutGroupIncome = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemIncomeGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupCommissions = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemCommissionGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupEmployeeCost = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemEmployeeCostGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupActionItems = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemActionItemGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupExpenses = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemExpensesGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupTimeSheetDetails = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTimeSheetGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupLaborCost = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemLaborCostGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupJournalCosts = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemJournalCostGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutGroupQBPostings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemQBPostingsGrid = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem7 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem8 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem9 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem10 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinalProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinalProfit.Panel1)).BeginInit();
            this.splitContainerFinalProfit.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinalProfit.Panel2)).BeginInit();
            this.splitContainerFinalProfit.Panel2.SuspendLayout();
            this.splitContainerFinalProfit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFinalProfitValues)).BeginInit();
            this.layoutControlFinalProfitValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalProfitMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitAfterEmp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetProfitMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitAfterComm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommission.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossProfit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInventoryCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaborCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentCost.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentPaid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentInvoiced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposits.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscounts.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiced.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGST.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseTax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDiscounts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeposits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentInvoiced)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentPaid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLaborCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTotalCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrossProfit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitAfterComm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNetProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployeeCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitAfterEmployeeCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalProfitMargin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFinalProfitTiles)).BeginInit();
            this.layoutControlFinalProfitTiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateQBPostings.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateQBPostings.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateQBPostings.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateQBPostings.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateQBPostings.SplitContainer.SuspendLayout();
            this.sqlGridTemplateQBPostings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPQBAccountPostings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQBAccountPostings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateJournalCosts.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateJournalCosts.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateJournalCosts.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateJournalCosts.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateJournalCosts.SplitContainer.SuspendLayout();
            this.sqlGridTemplateJournalCosts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPJournalCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJournalCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLaborCost.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLaborCost.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLaborCost.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateLaborCost.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateLaborCost.SplitContainer.SuspendLayout();
            this.sqlGridTemplateLaborCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPLaborCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLaborCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateTimeSheetDetails.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.SuspendLayout();
            this.sqlGridTemplateTimeSheetDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPTimeSheetDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTimeSheetDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateExpenses.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateExpenses.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateExpenses.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateExpenses.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateExpenses.SplitContainer.SuspendLayout();
            this.sqlGridTemplateExpenses.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPExpenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExpenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateActionItems.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateActionItems.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateActionItems.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateActionItems.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateActionItems.SplitContainer.SuspendLayout();
            this.sqlGridTemplateActionItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPActionItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActionItemCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateEmployeeCost.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateEmployeeCost.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateEmployeeCost.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateEmployeeCost.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateEmployeeCost.SplitContainer.SuspendLayout();
            this.sqlGridTemplateEmployeeCost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPEmployeeCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEmployeeCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCommission.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCommission.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCommission.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateCommission.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateCommission.SplitContainer.SuspendLayout();
            this.sqlGridTemplateCommission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPCommissionCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommissionCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateIncome.SplitContainer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateIncome.SplitContainer.Panel1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateIncome.SplitContainer.Panel2)).BeginInit();
            this.sqlGridTemplateIncome.SplitContainer.Panel2.SuspendLayout();
            this.sqlGridTemplateIncome.SplitContainer.SuspendLayout();
            this.sqlGridTemplateIncome.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAllTiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncomeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCommissions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmployeeCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployeeCostGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupActionItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActionItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupExpenses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpensesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTimeSheetDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTimeSheetGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLaborCost)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLaborCostGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJournalCosts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalCostGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBPostings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBPostingsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerFinalProfit
            // 
            this.splitContainerFinalProfit.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.splitContainerFinalProfit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerFinalProfit.Location = new System.Drawing.Point(0, 0);
            this.splitContainerFinalProfit.Name = "splitContainerFinalProfit";
            // 
            // splitContainerFinalProfit.Panel1
            // 
            this.splitContainerFinalProfit.Panel1.Controls.Add(this.layoutControlFinalProfitValues);
            this.splitContainerFinalProfit.Panel1.Text = "Panel1";
            // 
            // splitContainerFinalProfit.Panel2
            // 
            this.splitContainerFinalProfit.Panel2.Controls.Add(this.layoutControlFinalProfitTiles);
            this.splitContainerFinalProfit.Panel2.Text = "Panel2";
            this.splitContainerFinalProfit.Size = new System.Drawing.Size(1919, 1121);
            this.splitContainerFinalProfit.SplitterPosition = 321;
            this.splitContainerFinalProfit.TabIndex = 0;
            // 
            // layoutControlFinalProfitValues
            // 
            this.layoutControlFinalProfitValues.Controls.Add(this.txtFinalProfitMargin);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtProfitAfterEmp);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtEmployeeCost);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtNetProfitMargin);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtProfitAfterComm);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtCommission);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtProfitMargin);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtGrossProfit);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtTotalCost);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtJournalCost);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtInventoryCost);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtLaborCost);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtProductCost);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtPercentCost);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtPercentPaid);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtPercentInvoiced);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtPayments);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtDeposits);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtDiscounts);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtInvoiced);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtPST);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtGST);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtUseTax);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtTax);
            this.layoutControlFinalProfitValues.Controls.Add(this.txtSalePrice);
            this.layoutControlFinalProfitValues.Controls.Add(this.btnPrint);
            this.layoutControlFinalProfitValues.Controls.Add(this.cboOrder);
            this.layoutControlFinalProfitValues.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFinalProfitValues.Location = new System.Drawing.Point(0, 0);
            this.layoutControlFinalProfitValues.Name = "layoutControlFinalProfitValues";
            this.layoutControlFinalProfitValues.Root = this.layoutGroupValues;
            this.layoutControlFinalProfitValues.Size = new System.Drawing.Size(321, 1121);
            this.layoutControlFinalProfitValues.TabIndex = 0;
            this.layoutControlFinalProfitValues.Text = "layoutControl1";
            // 
            // txtFinalProfitMargin
            // 
            this.txtFinalProfitMargin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtFinalProfitMargin.Location = new System.Drawing.Point(158, 986);
            this.txtFinalProfitMargin.Name = "txtFinalProfitMargin";
            this.txtFinalProfitMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtFinalProfitMargin.Properties.DisplayFormat.FormatString = "P2";
            this.txtFinalProfitMargin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtFinalProfitMargin.Properties.ReadOnly = true;
            this.txtFinalProfitMargin.Properties.UseReadOnlyAppearance = false;
            this.txtFinalProfitMargin.Size = new System.Drawing.Size(153, 32);
            this.txtFinalProfitMargin.StyleController = this.layoutControlFinalProfitValues;
            this.txtFinalProfitMargin.TabIndex = 31;
            // 
            // txtProfitAfterEmp
            // 
            this.txtProfitAfterEmp.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProfitAfterEmp.Location = new System.Drawing.Point(158, 948);
            this.txtProfitAfterEmp.Name = "txtProfitAfterEmp";
            this.txtProfitAfterEmp.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProfitAfterEmp.Properties.DisplayFormat.FormatString = "C2";
            this.txtProfitAfterEmp.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfitAfterEmp.Properties.MaskSettings.Set("mask", "C2");
            this.txtProfitAfterEmp.Properties.ReadOnly = true;
            this.txtProfitAfterEmp.Properties.UseReadOnlyAppearance = false;
            this.txtProfitAfterEmp.Size = new System.Drawing.Size(153, 32);
            this.txtProfitAfterEmp.StyleController = this.layoutControlFinalProfitValues;
            this.txtProfitAfterEmp.TabIndex = 30;
            // 
            // txtEmployeeCost
            // 
            this.txtEmployeeCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtEmployeeCost.Location = new System.Drawing.Point(158, 910);
            this.txtEmployeeCost.Name = "txtEmployeeCost";
            this.txtEmployeeCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtEmployeeCost.Properties.DisplayFormat.FormatString = "C2";
            this.txtEmployeeCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtEmployeeCost.Properties.MaskSettings.Set("mask", "C2");
            this.txtEmployeeCost.Properties.ReadOnly = true;
            this.txtEmployeeCost.Properties.UseReadOnlyAppearance = false;
            this.txtEmployeeCost.Size = new System.Drawing.Size(153, 32);
            this.txtEmployeeCost.StyleController = this.layoutControlFinalProfitValues;
            this.txtEmployeeCost.TabIndex = 29;
            // 
            // txtNetProfitMargin
            // 
            this.txtNetProfitMargin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtNetProfitMargin.Location = new System.Drawing.Point(158, 872);
            this.txtNetProfitMargin.Name = "txtNetProfitMargin";
            this.txtNetProfitMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtNetProfitMargin.Properties.DisplayFormat.FormatString = "P2";
            this.txtNetProfitMargin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtNetProfitMargin.Properties.ReadOnly = true;
            this.txtNetProfitMargin.Properties.UseReadOnlyAppearance = false;
            this.txtNetProfitMargin.Size = new System.Drawing.Size(153, 32);
            this.txtNetProfitMargin.StyleController = this.layoutControlFinalProfitValues;
            this.txtNetProfitMargin.TabIndex = 28;
            // 
            // txtProfitAfterComm
            // 
            this.txtProfitAfterComm.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProfitAfterComm.Location = new System.Drawing.Point(158, 834);
            this.txtProfitAfterComm.Name = "txtProfitAfterComm";
            this.txtProfitAfterComm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProfitAfterComm.Properties.DisplayFormat.FormatString = "C2";
            this.txtProfitAfterComm.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfitAfterComm.Properties.MaskSettings.Set("mask", "C2");
            this.txtProfitAfterComm.Properties.ReadOnly = true;
            this.txtProfitAfterComm.Properties.UseReadOnlyAppearance = false;
            this.txtProfitAfterComm.Size = new System.Drawing.Size(153, 32);
            this.txtProfitAfterComm.StyleController = this.layoutControlFinalProfitValues;
            this.txtProfitAfterComm.TabIndex = 27;
            // 
            // txtCommission
            // 
            this.txtCommission.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCommission.Location = new System.Drawing.Point(158, 796);
            this.txtCommission.Name = "txtCommission";
            this.txtCommission.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtCommission.Properties.DisplayFormat.FormatString = "C2";
            this.txtCommission.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtCommission.Properties.MaskSettings.Set("mask", "C2");
            this.txtCommission.Properties.ReadOnly = true;
            this.txtCommission.Properties.UseReadOnlyAppearance = false;
            this.txtCommission.Size = new System.Drawing.Size(153, 32);
            this.txtCommission.StyleController = this.layoutControlFinalProfitValues;
            this.txtCommission.TabIndex = 26;
            // 
            // txtProfitMargin
            // 
            this.txtProfitMargin.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProfitMargin.Location = new System.Drawing.Point(158, 758);
            this.txtProfitMargin.Name = "txtProfitMargin";
            this.txtProfitMargin.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProfitMargin.Properties.DisplayFormat.FormatString = "P2";
            this.txtProfitMargin.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProfitMargin.Properties.ReadOnly = true;
            this.txtProfitMargin.Properties.UseReadOnlyAppearance = false;
            this.txtProfitMargin.Size = new System.Drawing.Size(153, 32);
            this.txtProfitMargin.StyleController = this.layoutControlFinalProfitValues;
            this.txtProfitMargin.TabIndex = 25;
            // 
            // txtGrossProfit
            // 
            this.txtGrossProfit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGrossProfit.Location = new System.Drawing.Point(158, 720);
            this.txtGrossProfit.Name = "txtGrossProfit";
            this.txtGrossProfit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGrossProfit.Properties.DisplayFormat.FormatString = "C2";
            this.txtGrossProfit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGrossProfit.Properties.MaskSettings.Set("mask", "C2");
            this.txtGrossProfit.Properties.ReadOnly = true;
            this.txtGrossProfit.Properties.UseReadOnlyAppearance = false;
            this.txtGrossProfit.Size = new System.Drawing.Size(153, 32);
            this.txtGrossProfit.StyleController = this.layoutControlFinalProfitValues;
            this.txtGrossProfit.TabIndex = 24;
            // 
            // txtTotalCost
            // 
            this.txtTotalCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTotalCost.Location = new System.Drawing.Point(158, 682);
            this.txtTotalCost.Name = "txtTotalCost";
            this.txtTotalCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTotalCost.Properties.DisplayFormat.FormatString = "C2";
            this.txtTotalCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTotalCost.Properties.MaskSettings.Set("mask", "C2");
            this.txtTotalCost.Properties.ReadOnly = true;
            this.txtTotalCost.Properties.UseReadOnlyAppearance = false;
            this.txtTotalCost.Size = new System.Drawing.Size(153, 32);
            this.txtTotalCost.StyleController = this.layoutControlFinalProfitValues;
            this.txtTotalCost.TabIndex = 23;
            // 
            // txtJournalCost
            // 
            this.txtJournalCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtJournalCost.Location = new System.Drawing.Point(158, 644);
            this.txtJournalCost.Name = "txtJournalCost";
            this.txtJournalCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtJournalCost.Properties.DisplayFormat.FormatString = "C2";
            this.txtJournalCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtJournalCost.Properties.MaskSettings.Set("mask", "C2");
            this.txtJournalCost.Properties.ReadOnly = true;
            this.txtJournalCost.Properties.UseReadOnlyAppearance = false;
            this.txtJournalCost.Size = new System.Drawing.Size(153, 32);
            this.txtJournalCost.StyleController = this.layoutControlFinalProfitValues;
            this.txtJournalCost.TabIndex = 22;
            // 
            // txtInventoryCost
            // 
            this.txtInventoryCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInventoryCost.Location = new System.Drawing.Point(158, 606);
            this.txtInventoryCost.Name = "txtInventoryCost";
            this.txtInventoryCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInventoryCost.Properties.DisplayFormat.FormatString = "C2";
            this.txtInventoryCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInventoryCost.Properties.MaskSettings.Set("mask", "C2");
            this.txtInventoryCost.Properties.ReadOnly = true;
            this.txtInventoryCost.Properties.UseReadOnlyAppearance = false;
            this.txtInventoryCost.Size = new System.Drawing.Size(153, 32);
            this.txtInventoryCost.StyleController = this.layoutControlFinalProfitValues;
            this.txtInventoryCost.TabIndex = 21;
            // 
            // txtLaborCost
            // 
            this.txtLaborCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtLaborCost.Location = new System.Drawing.Point(158, 568);
            this.txtLaborCost.Name = "txtLaborCost";
            this.txtLaborCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtLaborCost.Properties.DisplayFormat.FormatString = "C2";
            this.txtLaborCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtLaborCost.Properties.MaskSettings.Set("mask", "C2");
            this.txtLaborCost.Properties.ReadOnly = true;
            this.txtLaborCost.Properties.UseReadOnlyAppearance = false;
            this.txtLaborCost.Size = new System.Drawing.Size(153, 32);
            this.txtLaborCost.StyleController = this.layoutControlFinalProfitValues;
            this.txtLaborCost.TabIndex = 20;
            // 
            // txtProductCost
            // 
            this.txtProductCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtProductCost.Location = new System.Drawing.Point(158, 530);
            this.txtProductCost.Name = "txtProductCost";
            this.txtProductCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtProductCost.Properties.DisplayFormat.FormatString = "C2";
            this.txtProductCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtProductCost.Properties.MaskSettings.Set("mask", "C2");
            this.txtProductCost.Properties.ReadOnly = true;
            this.txtProductCost.Properties.UseReadOnlyAppearance = false;
            this.txtProductCost.Size = new System.Drawing.Size(153, 32);
            this.txtProductCost.StyleController = this.layoutControlFinalProfitValues;
            this.txtProductCost.TabIndex = 19;
            // 
            // txtPercentCost
            // 
            this.txtPercentCost.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercentCost.Location = new System.Drawing.Point(158, 492);
            this.txtPercentCost.Name = "txtPercentCost";
            this.txtPercentCost.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercentCost.Properties.DisplayFormat.FormatString = "P2";
            this.txtPercentCost.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentCost.Properties.ReadOnly = true;
            this.txtPercentCost.Properties.UseReadOnlyAppearance = false;
            this.txtPercentCost.Size = new System.Drawing.Size(153, 32);
            this.txtPercentCost.StyleController = this.layoutControlFinalProfitValues;
            this.txtPercentCost.TabIndex = 18;
            // 
            // txtPercentPaid
            // 
            this.txtPercentPaid.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercentPaid.Location = new System.Drawing.Point(158, 454);
            this.txtPercentPaid.Name = "txtPercentPaid";
            this.txtPercentPaid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercentPaid.Properties.DisplayFormat.FormatString = "P2";
            this.txtPercentPaid.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentPaid.Properties.ReadOnly = true;
            this.txtPercentPaid.Properties.UseReadOnlyAppearance = false;
            this.txtPercentPaid.Size = new System.Drawing.Size(153, 32);
            this.txtPercentPaid.StyleController = this.layoutControlFinalProfitValues;
            this.txtPercentPaid.TabIndex = 17;
            // 
            // txtPercentInvoiced
            // 
            this.txtPercentInvoiced.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPercentInvoiced.Location = new System.Drawing.Point(158, 416);
            this.txtPercentInvoiced.Name = "txtPercentInvoiced";
            this.txtPercentInvoiced.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPercentInvoiced.Properties.DisplayFormat.FormatString = "P2";
            this.txtPercentInvoiced.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPercentInvoiced.Properties.ReadOnly = true;
            this.txtPercentInvoiced.Properties.UseReadOnlyAppearance = false;
            this.txtPercentInvoiced.Size = new System.Drawing.Size(153, 32);
            this.txtPercentInvoiced.StyleController = this.layoutControlFinalProfitValues;
            this.txtPercentInvoiced.TabIndex = 16;
            // 
            // txtPayments
            // 
            this.txtPayments.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPayments.Location = new System.Drawing.Point(158, 378);
            this.txtPayments.Name = "txtPayments";
            this.txtPayments.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPayments.Properties.DisplayFormat.FormatString = "C2";
            this.txtPayments.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPayments.Properties.MaskSettings.Set("mask", "C2");
            this.txtPayments.Properties.ReadOnly = true;
            this.txtPayments.Properties.UseReadOnlyAppearance = false;
            this.txtPayments.Size = new System.Drawing.Size(153, 32);
            this.txtPayments.StyleController = this.layoutControlFinalProfitValues;
            this.txtPayments.TabIndex = 15;
            // 
            // txtDeposits
            // 
            this.txtDeposits.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDeposits.Location = new System.Drawing.Point(158, 340);
            this.txtDeposits.Name = "txtDeposits";
            this.txtDeposits.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDeposits.Properties.DisplayFormat.FormatString = "C2";
            this.txtDeposits.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDeposits.Properties.MaskSettings.Set("mask", "C2");
            this.txtDeposits.Properties.ReadOnly = true;
            this.txtDeposits.Properties.UseReadOnlyAppearance = false;
            this.txtDeposits.Size = new System.Drawing.Size(153, 32);
            this.txtDeposits.StyleController = this.layoutControlFinalProfitValues;
            this.txtDeposits.TabIndex = 14;
            // 
            // txtDiscounts
            // 
            this.txtDiscounts.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtDiscounts.Location = new System.Drawing.Point(158, 302);
            this.txtDiscounts.Name = "txtDiscounts";
            this.txtDiscounts.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtDiscounts.Properties.DisplayFormat.FormatString = "C2";
            this.txtDiscounts.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtDiscounts.Properties.MaskSettings.Set("mask", "C2");
            this.txtDiscounts.Properties.ReadOnly = true;
            this.txtDiscounts.Properties.UseReadOnlyAppearance = false;
            this.txtDiscounts.Size = new System.Drawing.Size(153, 32);
            this.txtDiscounts.StyleController = this.layoutControlFinalProfitValues;
            this.txtDiscounts.TabIndex = 13;
            // 
            // txtInvoiced
            // 
            this.txtInvoiced.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtInvoiced.Location = new System.Drawing.Point(158, 264);
            this.txtInvoiced.Name = "txtInvoiced";
            this.txtInvoiced.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtInvoiced.Properties.DisplayFormat.FormatString = "C2";
            this.txtInvoiced.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtInvoiced.Properties.MaskSettings.Set("mask", "C2");
            this.txtInvoiced.Properties.ReadOnly = true;
            this.txtInvoiced.Properties.UseReadOnlyAppearance = false;
            this.txtInvoiced.Size = new System.Drawing.Size(153, 32);
            this.txtInvoiced.StyleController = this.layoutControlFinalProfitValues;
            this.txtInvoiced.TabIndex = 12;
            // 
            // txtPST
            // 
            this.txtPST.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtPST.Location = new System.Drawing.Point(158, 226);
            this.txtPST.Name = "txtPST";
            this.txtPST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtPST.Properties.DisplayFormat.FormatString = "C2";
            this.txtPST.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtPST.Properties.MaskSettings.Set("mask", "C2");
            this.txtPST.Properties.ReadOnly = true;
            this.txtPST.Properties.UseReadOnlyAppearance = false;
            this.txtPST.Size = new System.Drawing.Size(153, 32);
            this.txtPST.StyleController = this.layoutControlFinalProfitValues;
            this.txtPST.TabIndex = 11;
            // 
            // txtGST
            // 
            this.txtGST.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtGST.Location = new System.Drawing.Point(158, 188);
            this.txtGST.Name = "txtGST";
            this.txtGST.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtGST.Properties.DisplayFormat.FormatString = "C2";
            this.txtGST.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtGST.Properties.MaskSettings.Set("mask", "C2");
            this.txtGST.Properties.ReadOnly = true;
            this.txtGST.Properties.UseReadOnlyAppearance = false;
            this.txtGST.Size = new System.Drawing.Size(153, 32);
            this.txtGST.StyleController = this.layoutControlFinalProfitValues;
            this.txtGST.TabIndex = 10;
            // 
            // txtUseTax
            // 
            this.txtUseTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtUseTax.Location = new System.Drawing.Point(158, 150);
            this.txtUseTax.Name = "txtUseTax";
            this.txtUseTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtUseTax.Properties.DisplayFormat.FormatString = "C2";
            this.txtUseTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtUseTax.Properties.MaskSettings.Set("mask", "C2");
            this.txtUseTax.Properties.ReadOnly = true;
            this.txtUseTax.Properties.UseReadOnlyAppearance = false;
            this.txtUseTax.Size = new System.Drawing.Size(153, 32);
            this.txtUseTax.StyleController = this.layoutControlFinalProfitValues;
            this.txtUseTax.TabIndex = 9;
            // 
            // txtTax
            // 
            this.txtTax.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtTax.Location = new System.Drawing.Point(158, 112);
            this.txtTax.Name = "txtTax";
            this.txtTax.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtTax.Properties.DisplayFormat.FormatString = "C2";
            this.txtTax.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtTax.Properties.MaskSettings.Set("mask", "C2");
            this.txtTax.Properties.ReadOnly = true;
            this.txtTax.Properties.UseReadOnlyAppearance = false;
            this.txtTax.Size = new System.Drawing.Size(153, 32);
            this.txtTax.StyleController = this.layoutControlFinalProfitValues;
            this.txtTax.TabIndex = 8;
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtSalePrice.Location = new System.Drawing.Point(158, 74);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.txtSalePrice.Properties.DisplayFormat.FormatString = "C2";
            this.txtSalePrice.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSalePrice.Properties.MaskSettings.Set("mask", "C2");
            this.txtSalePrice.Properties.ReadOnly = true;
            this.txtSalePrice.Properties.UseReadOnlyAppearance = false;
            this.txtSalePrice.Size = new System.Drawing.Size(153, 32);
            this.txtSalePrice.StyleController = this.layoutControlFinalProfitValues;
            this.txtSalePrice.TabIndex = 7;
            // 
            // btnPrint
            // 
            this.btnPrint.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("btnPrint.ImageOptions.SvgImage")));
            this.btnPrint.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.btnPrint.Location = new System.Drawing.Point(270, 10);
            this.btnPrint.MaximumSize = new System.Drawing.Size(43, 36);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(41, 36);
            this.btnPrint.StyleController = this.layoutControlFinalProfitValues;
            this.btnPrint.TabIndex = 5;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // cboOrder
            // 
            this.cboOrder.Location = new System.Drawing.Point(10, 10);
            this.cboOrder.Name = "cboOrder";
            this.cboOrder.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOrder.Properties.NullText = "[All Orders]";
            this.cboOrder.Size = new System.Drawing.Size(254, 32);
            this.cboOrder.StyleController = this.layoutControlFinalProfitValues;
            this.cboOrder.TabIndex = 4;
            this.cboOrder.EditValueChanged += new System.EventHandler(this.cboOrder_EditValueChanged);
            // 
            // layoutGroupValues
            // 
            this.layoutGroupValues.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupValues.GroupBordersVisible = false;
            this.layoutGroupValues.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemOrder,
            this.emptySpaceItem1,
            this.layoutItemPrint,
            this.layoutItemSalePrice,
            this.layoutItemTax,
            this.layoutItemUseTax,
            this.layoutItemGST,
            this.layoutItemPST,
            this.layoutItemInvoiced,
            this.layoutItemDiscounts,
            this.layoutItemDeposits,
            this.layoutItemPayments,
            this.layoutItemPercentInvoiced,
            this.layoutItemPercentPaid,
            this.layoutItemPercentCost,
            this.layoutItemProductCost,
            this.layoutItemLaborCost,
            this.layoutItemInventoryCost,
            this.layoutItemJournalCost,
            this.layoutItemTotalCost,
            this.layoutItemGrossProfit,
            this.layoutItemProfitMargin,
            this.layoutItemCommissions,
            this.layoutItemProfitAfterComm,
            this.layoutItemNetProfitMargin,
            this.layoutItemEmployeeCost,
            this.layoutItemProfitAfterEmployeeCost,
            this.layoutItemFinalProfitMargin,
            this.emptySpaceItem2});
            this.layoutGroupValues.Name = "layoutGroupValues";
            this.layoutGroupValues.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupValues.Size = new System.Drawing.Size(321, 1121);
            this.layoutGroupValues.TextVisible = false;
            // 
            // layoutItemOrder
            // 
            this.layoutItemOrder.Control = this.cboOrder;
            this.layoutItemOrder.Location = new System.Drawing.Point(0, 0);
            this.layoutItemOrder.Name = "layoutItemOrder";
            this.layoutItemOrder.Size = new System.Drawing.Size(260, 42);
            this.layoutItemOrder.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 1014);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(307, 93);
            // 
            // layoutItemPrint
            // 
            this.layoutItemPrint.Control = this.btnPrint;
            this.layoutItemPrint.Location = new System.Drawing.Point(260, 0);
            this.layoutItemPrint.Name = "layoutItemPrint";
            this.layoutItemPrint.Size = new System.Drawing.Size(47, 42);
            this.layoutItemPrint.TextVisible = false;
            // 
            // layoutItemSalePrice
            // 
            this.layoutItemSalePrice.Control = this.txtSalePrice;
            this.layoutItemSalePrice.Location = new System.Drawing.Point(0, 64);
            this.layoutItemSalePrice.Name = "layoutItemSalePrice";
            this.layoutItemSalePrice.Size = new System.Drawing.Size(307, 38);
            this.layoutItemSalePrice.Text = "Sale Price";
            this.layoutItemSalePrice.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemTax
            // 
            this.layoutItemTax.Control = this.txtTax;
            this.layoutItemTax.Location = new System.Drawing.Point(0, 102);
            this.layoutItemTax.Name = "layoutItemTax";
            this.layoutItemTax.Size = new System.Drawing.Size(307, 38);
            this.layoutItemTax.Text = "Tax";
            this.layoutItemTax.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemUseTax
            // 
            this.layoutItemUseTax.Control = this.txtUseTax;
            this.layoutItemUseTax.Location = new System.Drawing.Point(0, 140);
            this.layoutItemUseTax.Name = "layoutItemUseTax";
            this.layoutItemUseTax.Size = new System.Drawing.Size(307, 38);
            this.layoutItemUseTax.Text = "Use Tax";
            this.layoutItemUseTax.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemGST
            // 
            this.layoutItemGST.Control = this.txtGST;
            this.layoutItemGST.Location = new System.Drawing.Point(0, 178);
            this.layoutItemGST.Name = "layoutItemGST";
            this.layoutItemGST.Size = new System.Drawing.Size(307, 38);
            this.layoutItemGST.Text = "GST";
            this.layoutItemGST.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemPST
            // 
            this.layoutItemPST.Control = this.txtPST;
            this.layoutItemPST.Location = new System.Drawing.Point(0, 216);
            this.layoutItemPST.Name = "layoutItemPST";
            this.layoutItemPST.Size = new System.Drawing.Size(307, 38);
            this.layoutItemPST.Text = "PST";
            this.layoutItemPST.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemInvoiced
            // 
            this.layoutItemInvoiced.Control = this.txtInvoiced;
            this.layoutItemInvoiced.Location = new System.Drawing.Point(0, 254);
            this.layoutItemInvoiced.Name = "layoutItemInvoiced";
            this.layoutItemInvoiced.Size = new System.Drawing.Size(307, 38);
            this.layoutItemInvoiced.Text = "Invoiced";
            this.layoutItemInvoiced.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemDiscounts
            // 
            this.layoutItemDiscounts.Control = this.txtDiscounts;
            this.layoutItemDiscounts.Location = new System.Drawing.Point(0, 292);
            this.layoutItemDiscounts.Name = "layoutItemDiscounts";
            this.layoutItemDiscounts.Size = new System.Drawing.Size(307, 38);
            this.layoutItemDiscounts.Text = "Discounts";
            this.layoutItemDiscounts.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemDeposits
            // 
            this.layoutItemDeposits.Control = this.txtDeposits;
            this.layoutItemDeposits.Location = new System.Drawing.Point(0, 330);
            this.layoutItemDeposits.Name = "layoutItemDeposits";
            this.layoutItemDeposits.Size = new System.Drawing.Size(307, 38);
            this.layoutItemDeposits.Text = "Deposits";
            this.layoutItemDeposits.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemPayments
            // 
            this.layoutItemPayments.Control = this.txtPayments;
            this.layoutItemPayments.Location = new System.Drawing.Point(0, 368);
            this.layoutItemPayments.Name = "layoutItemPayments";
            this.layoutItemPayments.Size = new System.Drawing.Size(307, 38);
            this.layoutItemPayments.Text = "Payments";
            this.layoutItemPayments.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemPercentInvoiced
            // 
            this.layoutItemPercentInvoiced.Control = this.txtPercentInvoiced;
            this.layoutItemPercentInvoiced.Location = new System.Drawing.Point(0, 406);
            this.layoutItemPercentInvoiced.Name = "layoutItemPercentInvoiced";
            this.layoutItemPercentInvoiced.Size = new System.Drawing.Size(307, 38);
            this.layoutItemPercentInvoiced.Text = "% Invoiced";
            this.layoutItemPercentInvoiced.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemPercentPaid
            // 
            this.layoutItemPercentPaid.Control = this.txtPercentPaid;
            this.layoutItemPercentPaid.Location = new System.Drawing.Point(0, 444);
            this.layoutItemPercentPaid.Name = "layoutItemPercentPaid";
            this.layoutItemPercentPaid.Size = new System.Drawing.Size(307, 38);
            this.layoutItemPercentPaid.Text = "% Paid";
            this.layoutItemPercentPaid.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemPercentCost
            // 
            this.layoutItemPercentCost.Control = this.txtPercentCost;
            this.layoutItemPercentCost.Location = new System.Drawing.Point(0, 482);
            this.layoutItemPercentCost.Name = "layoutItemPercentCost";
            this.layoutItemPercentCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemPercentCost.Text = "% Cost";
            this.layoutItemPercentCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemProductCost
            // 
            this.layoutItemProductCost.Control = this.txtProductCost;
            this.layoutItemProductCost.Location = new System.Drawing.Point(0, 520);
            this.layoutItemProductCost.Name = "layoutItemProductCost";
            this.layoutItemProductCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemProductCost.Text = "Product Cost";
            this.layoutItemProductCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemLaborCost
            // 
            this.layoutItemLaborCost.Control = this.txtLaborCost;
            this.layoutItemLaborCost.Location = new System.Drawing.Point(0, 558);
            this.layoutItemLaborCost.Name = "layoutItemLaborCost";
            this.layoutItemLaborCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemLaborCost.Text = "Labor Cost";
            this.layoutItemLaborCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemInventoryCost
            // 
            this.layoutItemInventoryCost.Control = this.txtInventoryCost;
            this.layoutItemInventoryCost.Location = new System.Drawing.Point(0, 596);
            this.layoutItemInventoryCost.Name = "layoutItemInventoryCost";
            this.layoutItemInventoryCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemInventoryCost.Text = "Inventory Cost";
            this.layoutItemInventoryCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemJournalCost
            // 
            this.layoutItemJournalCost.Control = this.txtJournalCost;
            this.layoutItemJournalCost.Location = new System.Drawing.Point(0, 634);
            this.layoutItemJournalCost.Name = "layoutItemJournalCost";
            this.layoutItemJournalCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemJournalCost.Text = "Journal Cost";
            this.layoutItemJournalCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemTotalCost
            // 
            this.layoutItemTotalCost.Control = this.txtTotalCost;
            this.layoutItemTotalCost.Location = new System.Drawing.Point(0, 672);
            this.layoutItemTotalCost.Name = "layoutItemTotalCost";
            this.layoutItemTotalCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemTotalCost.Text = "Total Cost";
            this.layoutItemTotalCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemGrossProfit
            // 
            this.layoutItemGrossProfit.Control = this.txtGrossProfit;
            this.layoutItemGrossProfit.Location = new System.Drawing.Point(0, 710);
            this.layoutItemGrossProfit.Name = "layoutItemGrossProfit";
            this.layoutItemGrossProfit.Size = new System.Drawing.Size(307, 38);
            this.layoutItemGrossProfit.Text = "Gross Profit";
            this.layoutItemGrossProfit.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemProfitMargin
            // 
            this.layoutItemProfitMargin.Control = this.txtProfitMargin;
            this.layoutItemProfitMargin.Location = new System.Drawing.Point(0, 748);
            this.layoutItemProfitMargin.Name = "layoutItemProfitMargin";
            this.layoutItemProfitMargin.Size = new System.Drawing.Size(307, 38);
            this.layoutItemProfitMargin.Text = "Profit Margin";
            this.layoutItemProfitMargin.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemCommissions
            // 
            this.layoutItemCommissions.Control = this.txtCommission;
            this.layoutItemCommissions.Location = new System.Drawing.Point(0, 786);
            this.layoutItemCommissions.Name = "layoutItemCommissions";
            this.layoutItemCommissions.Size = new System.Drawing.Size(307, 38);
            this.layoutItemCommissions.Text = "Commission";
            this.layoutItemCommissions.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemProfitAfterComm
            // 
            this.layoutItemProfitAfterComm.Control = this.txtProfitAfterComm;
            this.layoutItemProfitAfterComm.Location = new System.Drawing.Point(0, 824);
            this.layoutItemProfitAfterComm.Name = "layoutItemProfitAfterComm";
            this.layoutItemProfitAfterComm.Size = new System.Drawing.Size(307, 38);
            this.layoutItemProfitAfterComm.Text = "Profit After Comm";
            this.layoutItemProfitAfterComm.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemNetProfitMargin
            // 
            this.layoutItemNetProfitMargin.Control = this.txtNetProfitMargin;
            this.layoutItemNetProfitMargin.Location = new System.Drawing.Point(0, 862);
            this.layoutItemNetProfitMargin.Name = "layoutItemNetProfitMargin";
            this.layoutItemNetProfitMargin.Size = new System.Drawing.Size(307, 38);
            this.layoutItemNetProfitMargin.Text = "Net Profit Margin";
            this.layoutItemNetProfitMargin.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemEmployeeCost
            // 
            this.layoutItemEmployeeCost.Control = this.txtEmployeeCost;
            this.layoutItemEmployeeCost.Location = new System.Drawing.Point(0, 900);
            this.layoutItemEmployeeCost.Name = "layoutItemEmployeeCost";
            this.layoutItemEmployeeCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemEmployeeCost.Text = "Employee Cost";
            this.layoutItemEmployeeCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemProfitAfterEmployeeCost
            // 
            this.layoutItemProfitAfterEmployeeCost.Control = this.txtProfitAfterEmp;
            this.layoutItemProfitAfterEmployeeCost.Location = new System.Drawing.Point(0, 938);
            this.layoutItemProfitAfterEmployeeCost.Name = "layoutItemProfitAfterEmployeeCost";
            this.layoutItemProfitAfterEmployeeCost.Size = new System.Drawing.Size(307, 38);
            this.layoutItemProfitAfterEmployeeCost.Text = "Profit After Emp";
            this.layoutItemProfitAfterEmployeeCost.TextSize = new System.Drawing.Size(130, 19);
            // 
            // layoutItemFinalProfitMargin
            // 
            this.layoutItemFinalProfitMargin.Control = this.txtFinalProfitMargin;
            this.layoutItemFinalProfitMargin.Location = new System.Drawing.Point(0, 976);
            this.layoutItemFinalProfitMargin.Name = "layoutItemFinalProfitMargin";
            this.layoutItemFinalProfitMargin.Size = new System.Drawing.Size(307, 38);
            this.layoutItemFinalProfitMargin.Text = "Final Profit Margin";
            this.layoutItemFinalProfitMargin.TextSize = new System.Drawing.Size(130, 19);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 42);
            this.emptySpaceItem2.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem2.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(307, 22);
            this.emptySpaceItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // layoutControlFinalProfitTiles
            // 
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateQBPostings);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateJournalCosts);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateLaborCost);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateTimeSheetDetails);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateExpenses);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateActionItems);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateEmployeeCost);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateCommission);
            this.layoutControlFinalProfitTiles.Controls.Add(this.sqlGridTemplateIncome);
            this.layoutControlFinalProfitTiles.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlFinalProfitTiles.Location = new System.Drawing.Point(0, 0);
            this.layoutControlFinalProfitTiles.Name = "layoutControlFinalProfitTiles";
            this.layoutControlFinalProfitTiles.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2474, 683, 975, 600);
            this.layoutControlFinalProfitTiles.Root = this.layoutGroupAllTiles;
            this.layoutControlFinalProfitTiles.Size = new System.Drawing.Size(1580, 1121);
            this.layoutControlFinalProfitTiles.TabIndex = 0;
            this.layoutControlFinalProfitTiles.Text = "layoutControl1";
            // 
            // sqlGridTemplateQBPostings
            // 
            this.sqlGridTemplateQBPostings.Location = new System.Drawing.Point(1075, 809);
            this.sqlGridTemplateQBPostings.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateQBPostings.Name = "sqlGridTemplateQBPostings";
            this.sqlGridTemplateQBPostings.Size = new System.Drawing.Size(491, 298);
            // 
            // sqlGridTemplateQBPostings.SplitContainer
            // 
            this.sqlGridTemplateQBPostings.SplitContainer.Collapsed = true;
            this.sqlGridTemplateQBPostings.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateQBPostings.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateQBPostings.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateQBPostings.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateQBPostings.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateQBPostings.SplitContainer.Panel1
            // 
            this.sqlGridTemplateQBPostings.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateQBPostings.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateQBPostings.SplitContainer.Panel2
            // 
            this.sqlGridTemplateQBPostings.SplitContainer.Panel2.Controls.Add(this.gridFPQBAccountPostings);
            this.sqlGridTemplateQBPostings.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateQBPostings.SplitContainer.Size = new System.Drawing.Size(491, 298);
            this.sqlGridTemplateQBPostings.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateQBPostings.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateQBPostings.SQLQuery = null;
            this.sqlGridTemplateQBPostings.TabIndex = 12;
            // 
            // gridFPQBAccountPostings
            // 
            this.gridFPQBAccountPostings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPQBAccountPostings.Location = new System.Drawing.Point(0, 0);
            this.gridFPQBAccountPostings.MainView = this.viewQBAccountPostings;
            this.gridFPQBAccountPostings.Name = "gridFPQBAccountPostings";
            this.gridFPQBAccountPostings.Size = new System.Drawing.Size(473, 298);
            this.gridFPQBAccountPostings.TabIndex = 0;
            this.gridFPQBAccountPostings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewQBAccountPostings});
            // 
            // viewQBAccountPostings
            // 
            this.viewQBAccountPostings.GridControl = this.gridFPQBAccountPostings;
            this.viewQBAccountPostings.Name = "viewQBAccountPostings";
            this.viewQBAccountPostings.OptionsView.ShowGroupPanel = false;
            // 
            // sqlGridTemplateJournalCosts
            // 
            this.sqlGridTemplateJournalCosts.Location = new System.Drawing.Point(550, 809);
            this.sqlGridTemplateJournalCosts.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateJournalCosts.Name = "sqlGridTemplateJournalCosts";
            this.sqlGridTemplateJournalCosts.Size = new System.Drawing.Size(489, 298);
            // 
            // sqlGridTemplateJournalCosts.SplitContainer
            // 
            this.sqlGridTemplateJournalCosts.SplitContainer.Collapsed = true;
            this.sqlGridTemplateJournalCosts.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateJournalCosts.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateJournalCosts.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateJournalCosts.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateJournalCosts.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateJournalCosts.SplitContainer.Panel1
            // 
            this.sqlGridTemplateJournalCosts.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateJournalCosts.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateJournalCosts.SplitContainer.Panel2
            // 
            this.sqlGridTemplateJournalCosts.SplitContainer.Panel2.Controls.Add(this.gridFPJournalCosts);
            this.sqlGridTemplateJournalCosts.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateJournalCosts.SplitContainer.Size = new System.Drawing.Size(489, 298);
            this.sqlGridTemplateJournalCosts.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateJournalCosts.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateJournalCosts.SQLQuery = null;
            this.sqlGridTemplateJournalCosts.TabIndex = 11;
            // 
            // gridFPJournalCosts
            // 
            this.gridFPJournalCosts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPJournalCosts.Location = new System.Drawing.Point(0, 0);
            this.gridFPJournalCosts.MainView = this.viewJournalCosts;
            this.gridFPJournalCosts.Name = "gridFPJournalCosts";
            this.gridFPJournalCosts.Size = new System.Drawing.Size(471, 298);
            this.gridFPJournalCosts.TabIndex = 0;
            this.gridFPJournalCosts.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewJournalCosts});
            // 
            // viewJournalCosts
            // 
            this.viewJournalCosts.GridControl = this.gridFPJournalCosts;
            this.viewJournalCosts.Name = "viewJournalCosts";
            this.viewJournalCosts.OptionsView.ShowGroupPanel = false;
            // 
            // sqlGridTemplateLaborCost
            // 
            this.sqlGridTemplateLaborCost.Location = new System.Drawing.Point(1075, 434);
            this.sqlGridTemplateLaborCost.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateLaborCost.Name = "sqlGridTemplateLaborCost";
            this.sqlGridTemplateLaborCost.Size = new System.Drawing.Size(491, 302);
            // 
            // sqlGridTemplateLaborCost.SplitContainer
            // 
            this.sqlGridTemplateLaborCost.SplitContainer.Collapsed = true;
            this.sqlGridTemplateLaborCost.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateLaborCost.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateLaborCost.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateLaborCost.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateLaborCost.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateLaborCost.SplitContainer.Panel1
            // 
            this.sqlGridTemplateLaborCost.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateLaborCost.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateLaborCost.SplitContainer.Panel2
            // 
            this.sqlGridTemplateLaborCost.SplitContainer.Panel2.Controls.Add(this.gridFPLaborCost);
            this.sqlGridTemplateLaborCost.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateLaborCost.SplitContainer.Size = new System.Drawing.Size(491, 302);
            this.sqlGridTemplateLaborCost.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateLaborCost.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateLaborCost.SQLQuery = null;
            this.sqlGridTemplateLaborCost.TabIndex = 10;
            // 
            // gridFPLaborCost
            // 
            this.gridFPLaborCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPLaborCost.Location = new System.Drawing.Point(0, 0);
            this.gridFPLaborCost.MainView = this.viewLaborCost;
            this.gridFPLaborCost.Name = "gridFPLaborCost";
            this.gridFPLaborCost.Size = new System.Drawing.Size(473, 302);
            this.gridFPLaborCost.TabIndex = 0;
            this.gridFPLaborCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewLaborCost});
            // 
            // viewLaborCost
            // 
            this.viewLaborCost.GridControl = this.gridFPLaborCost;
            this.viewLaborCost.Name = "viewLaborCost";
            this.viewLaborCost.OptionsView.ShowGroupPanel = false;
            this.viewLaborCost.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewLaborCost_CustomColumnDisplayText);
            // 
            // sqlGridTemplateTimeSheetDetails
            // 
            this.sqlGridTemplateTimeSheetDetails.Location = new System.Drawing.Point(1075, 51);
            this.sqlGridTemplateTimeSheetDetails.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateTimeSheetDetails.Name = "sqlGridTemplateTimeSheetDetails";
            this.sqlGridTemplateTimeSheetDetails.Size = new System.Drawing.Size(491, 310);
            // 
            // sqlGridTemplateTimeSheetDetails.SplitContainer
            // 
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Collapsed = true;
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateTimeSheetDetails.SplitContainer.Panel1
            // 
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateTimeSheetDetails.SplitContainer.Panel2
            // 
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel2.Controls.Add(this.gridFPTimeSheetDetails);
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Size = new System.Drawing.Size(491, 310);
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateTimeSheetDetails.SQLQuery = null;
            this.sqlGridTemplateTimeSheetDetails.TabIndex = 9;
            // 
            // gridFPTimeSheetDetails
            // 
            this.gridFPTimeSheetDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPTimeSheetDetails.Location = new System.Drawing.Point(0, 0);
            this.gridFPTimeSheetDetails.MainView = this.viewTimeSheetDetails;
            this.gridFPTimeSheetDetails.Name = "gridFPTimeSheetDetails";
            this.gridFPTimeSheetDetails.Size = new System.Drawing.Size(473, 310);
            this.gridFPTimeSheetDetails.TabIndex = 0;
            this.gridFPTimeSheetDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewTimeSheetDetails});
            // 
            // viewTimeSheetDetails
            // 
            this.viewTimeSheetDetails.GridControl = this.gridFPTimeSheetDetails;
            this.viewTimeSheetDetails.Name = "viewTimeSheetDetails";
            this.viewTimeSheetDetails.OptionsView.ShowGroupPanel = false;
            this.viewTimeSheetDetails.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewTimeSheetDetails_CustomColumnDisplayText);
            // 
            // sqlGridTemplateExpenses
            // 
            this.sqlGridTemplateExpenses.Location = new System.Drawing.Point(550, 51);
            this.sqlGridTemplateExpenses.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateExpenses.Name = "sqlGridTemplateExpenses";
            this.sqlGridTemplateExpenses.Size = new System.Drawing.Size(489, 310);
            // 
            // sqlGridTemplateExpenses.SplitContainer
            // 
            this.sqlGridTemplateExpenses.SplitContainer.Collapsed = true;
            this.sqlGridTemplateExpenses.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateExpenses.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateExpenses.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateExpenses.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateExpenses.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateExpenses.SplitContainer.Panel1
            // 
            this.sqlGridTemplateExpenses.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateExpenses.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateExpenses.SplitContainer.Panel2
            // 
            this.sqlGridTemplateExpenses.SplitContainer.Panel2.Controls.Add(this.gridFPExpenses);
            this.sqlGridTemplateExpenses.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateExpenses.SplitContainer.Size = new System.Drawing.Size(489, 310);
            this.sqlGridTemplateExpenses.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateExpenses.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateExpenses.SQLQuery = null;
            this.sqlGridTemplateExpenses.TabIndex = 8;
            // 
            // gridFPExpenses
            // 
            this.gridFPExpenses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPExpenses.Location = new System.Drawing.Point(0, 0);
            this.gridFPExpenses.MainView = this.viewExpenses;
            this.gridFPExpenses.Name = "gridFPExpenses";
            this.gridFPExpenses.Size = new System.Drawing.Size(471, 310);
            this.gridFPExpenses.TabIndex = 0;
            this.gridFPExpenses.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewExpenses});
            // 
            // viewExpenses
            // 
            this.viewExpenses.GridControl = this.gridFPExpenses;
            this.viewExpenses.Name = "viewExpenses";
            this.viewExpenses.OptionsView.ShowGroupPanel = false;
            // 
            // sqlGridTemplateActionItems
            // 
            this.sqlGridTemplateActionItems.Location = new System.Drawing.Point(550, 434);
            this.sqlGridTemplateActionItems.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateActionItems.Name = "sqlGridTemplateActionItems";
            this.sqlGridTemplateActionItems.Size = new System.Drawing.Size(489, 302);
            // 
            // sqlGridTemplateActionItems.SplitContainer
            // 
            this.sqlGridTemplateActionItems.SplitContainer.Collapsed = true;
            this.sqlGridTemplateActionItems.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateActionItems.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateActionItems.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateActionItems.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateActionItems.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateActionItems.SplitContainer.Panel1
            // 
            this.sqlGridTemplateActionItems.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateActionItems.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateActionItems.SplitContainer.Panel2
            // 
            this.sqlGridTemplateActionItems.SplitContainer.Panel2.Controls.Add(this.gridFPActionItemCost);
            this.sqlGridTemplateActionItems.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateActionItems.SplitContainer.Size = new System.Drawing.Size(489, 302);
            this.sqlGridTemplateActionItems.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateActionItems.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateActionItems.SQLQuery = null;
            this.sqlGridTemplateActionItems.TabIndex = 7;
            // 
            // gridFPActionItemCost
            // 
            this.gridFPActionItemCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPActionItemCost.Location = new System.Drawing.Point(0, 0);
            this.gridFPActionItemCost.MainView = this.viewActionItemCost;
            this.gridFPActionItemCost.Name = "gridFPActionItemCost";
            this.gridFPActionItemCost.Size = new System.Drawing.Size(471, 302);
            this.gridFPActionItemCost.TabIndex = 0;
            this.gridFPActionItemCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewActionItemCost});
            // 
            // viewActionItemCost
            // 
            this.viewActionItemCost.GridControl = this.gridFPActionItemCost;
            this.viewActionItemCost.Name = "viewActionItemCost";
            this.viewActionItemCost.OptionsView.ShowGroupPanel = false;
            this.viewActionItemCost.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewActionItemCost_CustomColumnDisplayText);
            // 
            // sqlGridTemplateEmployeeCost
            // 
            this.sqlGridTemplateEmployeeCost.Location = new System.Drawing.Point(14, 809);
            this.sqlGridTemplateEmployeeCost.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateEmployeeCost.Name = "sqlGridTemplateEmployeeCost";
            this.sqlGridTemplateEmployeeCost.Size = new System.Drawing.Size(500, 298);
            // 
            // sqlGridTemplateEmployeeCost.SplitContainer
            // 
            this.sqlGridTemplateEmployeeCost.SplitContainer.Collapsed = true;
            this.sqlGridTemplateEmployeeCost.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateEmployeeCost.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateEmployeeCost.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateEmployeeCost.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateEmployeeCost.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateEmployeeCost.SplitContainer.Panel1
            // 
            this.sqlGridTemplateEmployeeCost.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateEmployeeCost.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateEmployeeCost.SplitContainer.Panel2
            // 
            this.sqlGridTemplateEmployeeCost.SplitContainer.Panel2.Controls.Add(this.gridFPEmployeeCost);
            this.sqlGridTemplateEmployeeCost.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateEmployeeCost.SplitContainer.Size = new System.Drawing.Size(500, 298);
            this.sqlGridTemplateEmployeeCost.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateEmployeeCost.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateEmployeeCost.SQLQuery = null;
            this.sqlGridTemplateEmployeeCost.TabIndex = 6;
            // 
            // gridFPEmployeeCost
            // 
            this.gridFPEmployeeCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPEmployeeCost.Location = new System.Drawing.Point(0, 0);
            this.gridFPEmployeeCost.MainView = this.viewEmployeeCost;
            this.gridFPEmployeeCost.Name = "gridFPEmployeeCost";
            this.gridFPEmployeeCost.Size = new System.Drawing.Size(482, 298);
            this.gridFPEmployeeCost.TabIndex = 0;
            this.gridFPEmployeeCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewEmployeeCost});
            // 
            // viewEmployeeCost
            // 
            this.viewEmployeeCost.GridControl = this.gridFPEmployeeCost;
            this.viewEmployeeCost.Name = "viewEmployeeCost";
            this.viewEmployeeCost.OptionsView.ShowGroupPanel = false;
            this.viewEmployeeCost.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewEmployeeCost_CustomColumnDisplayText);
            // 
            // sqlGridTemplateCommission
            // 
            this.sqlGridTemplateCommission.Location = new System.Drawing.Point(14, 434);
            this.sqlGridTemplateCommission.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateCommission.Name = "sqlGridTemplateCommission";
            this.sqlGridTemplateCommission.Size = new System.Drawing.Size(500, 302);
            // 
            // sqlGridTemplateCommission.SplitContainer
            // 
            this.sqlGridTemplateCommission.SplitContainer.Collapsed = true;
            this.sqlGridTemplateCommission.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateCommission.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateCommission.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateCommission.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateCommission.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateCommission.SplitContainer.Panel1
            // 
            this.sqlGridTemplateCommission.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateCommission.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateCommission.SplitContainer.Panel2
            // 
            this.sqlGridTemplateCommission.SplitContainer.Panel2.Controls.Add(this.gridFPCommissionCost);
            this.sqlGridTemplateCommission.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateCommission.SplitContainer.Size = new System.Drawing.Size(500, 302);
            this.sqlGridTemplateCommission.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateCommission.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateCommission.SQLQuery = null;
            this.sqlGridTemplateCommission.TabIndex = 5;
            // 
            // gridFPCommissionCost
            // 
            this.gridFPCommissionCost.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPCommissionCost.Location = new System.Drawing.Point(0, 0);
            this.gridFPCommissionCost.MainView = this.viewCommissionCost;
            this.gridFPCommissionCost.Name = "gridFPCommissionCost";
            this.gridFPCommissionCost.Size = new System.Drawing.Size(482, 302);
            this.gridFPCommissionCost.TabIndex = 0;
            this.gridFPCommissionCost.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCommissionCost});
            // 
            // viewCommissionCost
            // 
            this.viewCommissionCost.GridControl = this.gridFPCommissionCost;
            this.viewCommissionCost.Name = "viewCommissionCost";
            this.viewCommissionCost.OptionsView.ShowGroupPanel = false;
            this.viewCommissionCost.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.viewCommissionCost_CustomColumnDisplayText);
            // 
            // sqlGridTemplateIncome
            // 
            this.sqlGridTemplateIncome.Location = new System.Drawing.Point(14, 51);
            this.sqlGridTemplateIncome.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateIncome.Name = "sqlGridTemplateIncome";
            this.sqlGridTemplateIncome.Size = new System.Drawing.Size(500, 310);
            // 
            // sqlGridTemplateIncome.SplitContainer
            // 
            this.sqlGridTemplateIncome.SplitContainer.Collapsed = true;
            this.sqlGridTemplateIncome.SplitContainer.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
            this.sqlGridTemplateIncome.SplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sqlGridTemplateIncome.SplitContainer.Location = new System.Drawing.Point(0, 0);
            this.sqlGridTemplateIncome.SplitContainer.Margin = new System.Windows.Forms.Padding(4);
            this.sqlGridTemplateIncome.SplitContainer.Name = "SplitContainer";
            // 
            // sqlGridTemplateIncome.SplitContainer.Panel1
            // 
            this.sqlGridTemplateIncome.SplitContainer.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.sqlGridTemplateIncome.SplitContainer.Panel1.Text = "Panel1";
            // 
            // sqlGridTemplateIncome.SplitContainer.Panel2
            // 
            this.sqlGridTemplateIncome.SplitContainer.Panel2.Controls.Add(this.gridFPIncome);
            this.sqlGridTemplateIncome.SplitContainer.Panel2.Text = "Panel2";
            this.sqlGridTemplateIncome.SplitContainer.Size = new System.Drawing.Size(500, 310);
            this.sqlGridTemplateIncome.SplitContainer.SplitterPosition = 378;
            this.sqlGridTemplateIncome.SplitContainer.TabIndex = 1;
            this.sqlGridTemplateIncome.SQLQuery = null;
            this.sqlGridTemplateIncome.TabIndex = 4;
            // 
            // gridFPIncome
            // 
            this.gridFPIncome.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFPIncome.Location = new System.Drawing.Point(0, 0);
            this.gridFPIncome.MainView = this.viewIncome;
            this.gridFPIncome.Name = "gridFPIncome";
            this.gridFPIncome.Size = new System.Drawing.Size(482, 310);
            this.gridFPIncome.TabIndex = 0;
            this.gridFPIncome.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewIncome});
            // 
            // viewIncome
            // 
            this.viewIncome.GridControl = this.gridFPIncome;
            this.viewIncome.Name = "viewIncome";
            this.viewIncome.OptionsView.ShowGroupPanel = false;
            // 
            // layoutGroupAllTiles
            // 
            this.layoutGroupAllTiles.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutGroupAllTiles.GroupBordersVisible = false;
            this.layoutGroupAllTiles.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutGroupIncome,
            this.layoutGroupCommissions,
            this.layoutGroupEmployeeCost,
            this.layoutGroupActionItems,
            this.layoutGroupExpenses,
            this.layoutGroupTimeSheetDetails,
            this.layoutGroupLaborCost,
            this.layoutGroupJournalCosts,
            this.layoutGroupQBPostings,
            this.emptySpaceItem3,
            this.emptySpaceItem4,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.emptySpaceItem7,
            this.emptySpaceItem8,
            this.emptySpaceItem9,
            this.emptySpaceItem10});
            this.layoutGroupAllTiles.Name = "Root";
            this.layoutGroupAllTiles.Padding = new DevExpress.XtraLayout.Utils.Padding(7, 7, 7, 7);
            this.layoutGroupAllTiles.Size = new System.Drawing.Size(1580, 1121);
            this.layoutGroupAllTiles.TextVisible = false;
            // 
            // layoutGroupIncome
            // 
            this.layoutGroupIncome.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupIncome.CaptionImageOptions.SvgImage")));
            this.layoutGroupIncome.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions1.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions1.SvgImage")));
            buttonImageOptions1.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupIncome.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions1, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupIncome.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupIncome.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupIncome.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemIncomeGrid});
            this.layoutGroupIncome.Location = new System.Drawing.Point(0, 0);
            this.layoutGroupIncome.Name = "layoutGroupIncome";
            this.layoutGroupIncome.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupIncome.Size = new System.Drawing.Size(514, 361);
            this.layoutGroupIncome.Text = "Income";
            // 
            // layoutItemIncomeGrid
            // 
            this.layoutItemIncomeGrid.Control = this.sqlGridTemplateIncome;
            this.layoutItemIncomeGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemIncomeGrid.Name = "layoutItemIncomeGrid";
            this.layoutItemIncomeGrid.Size = new System.Drawing.Size(506, 316);
            this.layoutItemIncomeGrid.TextVisible = false;
            // 
            // layoutGroupCommissions
            // 
            this.layoutGroupCommissions.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupCommissions.CaptionImageOptions.SvgImage")));
            this.layoutGroupCommissions.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions2.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions2.SvgImage")));
            buttonImageOptions2.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupCommissions.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions2, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupCommissions.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupCommissions.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupCommissions.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemCommissionGrid});
            this.layoutGroupCommissions.Location = new System.Drawing.Point(0, 383);
            this.layoutGroupCommissions.Name = "layoutGroupCommissions";
            this.layoutGroupCommissions.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupCommissions.Size = new System.Drawing.Size(514, 353);
            this.layoutGroupCommissions.Text = "Commission";
            // 
            // layoutItemCommissionGrid
            // 
            this.layoutItemCommissionGrid.Control = this.sqlGridTemplateCommission;
            this.layoutItemCommissionGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemCommissionGrid.Name = "layoutItemCommissionGrid";
            this.layoutItemCommissionGrid.Size = new System.Drawing.Size(506, 308);
            this.layoutItemCommissionGrid.TextVisible = false;
            // 
            // layoutGroupEmployeeCost
            // 
            this.layoutGroupEmployeeCost.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupEmployeeCost.CaptionImageOptions.SvgImage")));
            this.layoutGroupEmployeeCost.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions3.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions3.SvgImage")));
            buttonImageOptions3.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupEmployeeCost.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions3, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupEmployeeCost.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupEmployeeCost.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupEmployeeCost.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemEmployeeCostGrid});
            this.layoutGroupEmployeeCost.Location = new System.Drawing.Point(0, 758);
            this.layoutGroupEmployeeCost.Name = "layoutGroupEmployeeCost";
            this.layoutGroupEmployeeCost.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupEmployeeCost.Size = new System.Drawing.Size(514, 349);
            this.layoutGroupEmployeeCost.Text = "Employee Cost";
            // 
            // layoutItemEmployeeCostGrid
            // 
            this.layoutItemEmployeeCostGrid.Control = this.sqlGridTemplateEmployeeCost;
            this.layoutItemEmployeeCostGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemEmployeeCostGrid.Name = "layoutItemEmployeeCostGrid";
            this.layoutItemEmployeeCostGrid.Size = new System.Drawing.Size(506, 304);
            this.layoutItemEmployeeCostGrid.TextVisible = false;
            // 
            // layoutGroupActionItems
            // 
            this.layoutGroupActionItems.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupActionItems.CaptionImageOptions.SvgImage")));
            this.layoutGroupActionItems.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions4.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions4.SvgImage")));
            buttonImageOptions4.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupActionItems.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions4, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupActionItems.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupActionItems.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupActionItems.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemActionItemGrid});
            this.layoutGroupActionItems.Location = new System.Drawing.Point(536, 383);
            this.layoutGroupActionItems.Name = "layoutGroupActionItems";
            this.layoutGroupActionItems.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupActionItems.Size = new System.Drawing.Size(503, 353);
            this.layoutGroupActionItems.Text = "Action Items";
            // 
            // layoutItemActionItemGrid
            // 
            this.layoutItemActionItemGrid.Control = this.sqlGridTemplateActionItems;
            this.layoutItemActionItemGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemActionItemGrid.Name = "layoutItemActionItemGrid";
            this.layoutItemActionItemGrid.Size = new System.Drawing.Size(495, 308);
            this.layoutItemActionItemGrid.TextVisible = false;
            // 
            // layoutGroupExpenses
            // 
            this.layoutGroupExpenses.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupExpenses.CaptionImageOptions.SvgImage")));
            this.layoutGroupExpenses.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions5.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions5.SvgImage")));
            buttonImageOptions5.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupExpenses.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions5, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupExpenses.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupExpenses.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupExpenses.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemExpensesGrid});
            this.layoutGroupExpenses.Location = new System.Drawing.Point(536, 0);
            this.layoutGroupExpenses.Name = "layoutGroupExpenses";
            this.layoutGroupExpenses.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupExpenses.Size = new System.Drawing.Size(503, 361);
            this.layoutGroupExpenses.Text = "Expenses";
            // 
            // layoutItemExpensesGrid
            // 
            this.layoutItemExpensesGrid.Control = this.sqlGridTemplateExpenses;
            this.layoutItemExpensesGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemExpensesGrid.Name = "layoutItemExpensesGrid";
            this.layoutItemExpensesGrid.Size = new System.Drawing.Size(495, 316);
            this.layoutItemExpensesGrid.TextVisible = false;
            // 
            // layoutGroupTimeSheetDetails
            // 
            this.layoutGroupTimeSheetDetails.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupTimeSheetDetails.CaptionImageOptions.SvgImage")));
            this.layoutGroupTimeSheetDetails.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions6.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions6.SvgImage")));
            buttonImageOptions6.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupTimeSheetDetails.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions6, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupTimeSheetDetails.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupTimeSheetDetails.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupTimeSheetDetails.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTimeSheetGrid});
            this.layoutGroupTimeSheetDetails.Location = new System.Drawing.Point(1061, 0);
            this.layoutGroupTimeSheetDetails.Name = "layoutGroupTimeSheetDetails";
            this.layoutGroupTimeSheetDetails.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupTimeSheetDetails.Size = new System.Drawing.Size(505, 361);
            this.layoutGroupTimeSheetDetails.Text = "Time Sheet Details";
            // 
            // layoutItemTimeSheetGrid
            // 
            this.layoutItemTimeSheetGrid.Control = this.sqlGridTemplateTimeSheetDetails;
            this.layoutItemTimeSheetGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemTimeSheetGrid.Name = "layoutItemTimeSheetGrid";
            this.layoutItemTimeSheetGrid.Size = new System.Drawing.Size(497, 316);
            this.layoutItemTimeSheetGrid.TextVisible = false;
            // 
            // layoutGroupLaborCost
            // 
            this.layoutGroupLaborCost.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupLaborCost.CaptionImageOptions.SvgImage")));
            this.layoutGroupLaborCost.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions7.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions7.SvgImage")));
            buttonImageOptions7.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupLaborCost.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions7, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupLaborCost.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupLaborCost.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupLaborCost.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemLaborCostGrid});
            this.layoutGroupLaborCost.Location = new System.Drawing.Point(1061, 383);
            this.layoutGroupLaborCost.Name = "layoutGroupLaborCost";
            this.layoutGroupLaborCost.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupLaborCost.Size = new System.Drawing.Size(505, 353);
            this.layoutGroupLaborCost.Text = "Labor Cost";
            // 
            // layoutItemLaborCostGrid
            // 
            this.layoutItemLaborCostGrid.Control = this.sqlGridTemplateLaborCost;
            this.layoutItemLaborCostGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemLaborCostGrid.Name = "layoutItemLaborCostGrid";
            this.layoutItemLaborCostGrid.Size = new System.Drawing.Size(497, 308);
            this.layoutItemLaborCostGrid.TextVisible = false;
            // 
            // layoutGroupJournalCosts
            // 
            this.layoutGroupJournalCosts.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupJournalCosts.CaptionImageOptions.SvgImage")));
            this.layoutGroupJournalCosts.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions8.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions8.SvgImage")));
            buttonImageOptions8.SvgImageSize = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("resource.SvgImage")));
            toolTipTitleItem1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            toolTipTitleItem1.Text = "Add";
            toolTipItem1.Text = "Add a new Journal Cost to this Project / Order.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipSeparatorItem1);
            superToolTip1.Items.Add(toolTipItem1);
            buttonImageOptions9.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions9.SvgImage")));
            buttonImageOptions9.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupJournalCosts.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions8, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "", -1, true, superToolTip1, true, false, true, "btnAddJournal", -1),
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions9, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupJournalCosts.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupJournalCosts.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupJournalCosts.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemJournalCostGrid});
            this.layoutGroupJournalCosts.Location = new System.Drawing.Point(536, 758);
            this.layoutGroupJournalCosts.Name = "layoutGroupJournalCosts";
            this.layoutGroupJournalCosts.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupJournalCosts.Size = new System.Drawing.Size(503, 349);
            this.layoutGroupJournalCosts.Text = "Journal Costs";
            // 
            // layoutItemJournalCostGrid
            // 
            this.layoutItemJournalCostGrid.Control = this.sqlGridTemplateJournalCosts;
            this.layoutItemJournalCostGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemJournalCostGrid.Name = "layoutItemJournalCostGrid";
            this.layoutItemJournalCostGrid.Size = new System.Drawing.Size(495, 304);
            this.layoutItemJournalCostGrid.TextVisible = false;
            // 
            // layoutGroupQBPostings
            // 
            this.layoutGroupQBPostings.CaptionImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("layoutGroupQBPostings.CaptionImageOptions.SvgImage")));
            this.layoutGroupQBPostings.CaptionImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            buttonImageOptions10.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("buttonImageOptions10.SvgImage")));
            buttonImageOptions10.SvgImageSize = new System.Drawing.Size(20, 20);
            this.layoutGroupQBPostings.CustomHeaderButtons.AddRange(new DevExpress.XtraEditors.ButtonPanel.IBaseButton[] {
            new DevExpress.XtraEditors.ButtonsPanelControl.GroupBoxButton("", true, buttonImageOptions10, DevExpress.XtraBars.Docking2010.ButtonStyle.PushButton, "Fullscreen", -1, true, null, true, false, true, "btnFullscreen", -1)});
            this.layoutGroupQBPostings.CustomButtonClick += new DevExpress.XtraBars.Docking2010.BaseButtonEventHandler(this.FullscreenGroupGrid);
            this.layoutGroupQBPostings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutGroupQBPostings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemQBPostingsGrid});
            this.layoutGroupQBPostings.Location = new System.Drawing.Point(1061, 758);
            this.layoutGroupQBPostings.Name = "layoutGroupQBPostings";
            this.layoutGroupQBPostings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutGroupQBPostings.Size = new System.Drawing.Size(505, 349);
            this.layoutGroupQBPostings.Text = "QB Account Postings";
            // 
            // layoutItemQBPostingsGrid
            // 
            this.layoutItemQBPostingsGrid.Control = this.sqlGridTemplateQBPostings;
            this.layoutItemQBPostingsGrid.Location = new System.Drawing.Point(0, 0);
            this.layoutItemQBPostingsGrid.Name = "layoutItemQBPostingsGrid";
            this.layoutItemQBPostingsGrid.Size = new System.Drawing.Size(497, 304);
            this.layoutItemQBPostingsGrid.TextVisible = false;
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.Location = new System.Drawing.Point(0, 361);
            this.emptySpaceItem3.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem3.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(1566, 22);
            this.emptySpaceItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem4
            // 
            this.emptySpaceItem4.Location = new System.Drawing.Point(0, 736);
            this.emptySpaceItem4.MaxSize = new System.Drawing.Size(0, 22);
            this.emptySpaceItem4.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem4.Name = "emptySpaceItem4";
            this.emptySpaceItem4.Size = new System.Drawing.Size(1566, 22);
            this.emptySpaceItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.Location = new System.Drawing.Point(514, 758);
            this.emptySpaceItem5.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem5.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(22, 349);
            this.emptySpaceItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.Location = new System.Drawing.Point(1039, 758);
            this.emptySpaceItem6.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem6.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(22, 349);
            this.emptySpaceItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem7
            // 
            this.emptySpaceItem7.Location = new System.Drawing.Point(514, 0);
            this.emptySpaceItem7.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem7.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem7.Name = "emptySpaceItem7";
            this.emptySpaceItem7.Size = new System.Drawing.Size(22, 361);
            this.emptySpaceItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem8
            // 
            this.emptySpaceItem8.Location = new System.Drawing.Point(1039, 0);
            this.emptySpaceItem8.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem8.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem8.Name = "emptySpaceItem8";
            this.emptySpaceItem8.Size = new System.Drawing.Size(22, 361);
            this.emptySpaceItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem9
            // 
            this.emptySpaceItem9.Location = new System.Drawing.Point(514, 383);
            this.emptySpaceItem9.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem9.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem9.Name = "emptySpaceItem9";
            this.emptySpaceItem9.Size = new System.Drawing.Size(22, 353);
            this.emptySpaceItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // emptySpaceItem10
            // 
            this.emptySpaceItem10.Location = new System.Drawing.Point(1039, 383);
            this.emptySpaceItem10.MaxSize = new System.Drawing.Size(22, 0);
            this.emptySpaceItem10.MinSize = new System.Drawing.Size(22, 22);
            this.emptySpaceItem10.Name = "emptySpaceItem10";
            this.emptySpaceItem10.Size = new System.Drawing.Size(22, 353);
            this.emptySpaceItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            // 
            // ctlFinalProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(144F, 144F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.splitContainerFinalProfit);
            this.Name = "ctlFinalProfit";
            this.Size = new System.Drawing.Size(1919, 1121);
            this.Load += new System.EventHandler(this.ctlFinalProfit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinalProfit.Panel1)).EndInit();
            this.splitContainerFinalProfit.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinalProfit.Panel2)).EndInit();
            this.splitContainerFinalProfit.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerFinalProfit)).EndInit();
            this.splitContainerFinalProfit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFinalProfitValues)).EndInit();
            this.layoutControlFinalProfitValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtFinalProfitMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitAfterEmp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmployeeCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNetProfitMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitAfterComm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCommission.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProfitMargin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrossProfit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTotalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtJournalCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInventoryCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLaborCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentCost.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentPaid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPercentInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPayments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeposits.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscounts.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInvoiced.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGST.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUseTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOrder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPrint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemUseTax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDiscounts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemDeposits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentInvoiced)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentPaid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemPercentCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProductCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLaborCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemInventoryCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTotalCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemGrossProfit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitAfterComm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemNetProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployeeCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemProfitAfterEmployeeCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemFinalProfitMargin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlFinalProfitTiles)).EndInit();
            this.layoutControlFinalProfitTiles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateQBPostings.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateQBPostings.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateQBPostings.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateQBPostings.SplitContainer)).EndInit();
            this.sqlGridTemplateQBPostings.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateQBPostings.ResumeLayout(false);
            this.sqlGridTemplateQBPostings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPQBAccountPostings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewQBAccountPostings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateJournalCosts.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateJournalCosts.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateJournalCosts.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateJournalCosts.SplitContainer)).EndInit();
            this.sqlGridTemplateJournalCosts.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateJournalCosts.ResumeLayout(false);
            this.sqlGridTemplateJournalCosts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPJournalCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewJournalCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLaborCost.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLaborCost.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateLaborCost.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateLaborCost.SplitContainer)).EndInit();
            this.sqlGridTemplateLaborCost.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateLaborCost.ResumeLayout(false);
            this.sqlGridTemplateLaborCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPLaborCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewLaborCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateTimeSheetDetails.SplitContainer)).EndInit();
            this.sqlGridTemplateTimeSheetDetails.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateTimeSheetDetails.ResumeLayout(false);
            this.sqlGridTemplateTimeSheetDetails.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPTimeSheetDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewTimeSheetDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateExpenses.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateExpenses.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateExpenses.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateExpenses.SplitContainer)).EndInit();
            this.sqlGridTemplateExpenses.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateExpenses.ResumeLayout(false);
            this.sqlGridTemplateExpenses.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPExpenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewExpenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateActionItems.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateActionItems.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateActionItems.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateActionItems.SplitContainer)).EndInit();
            this.sqlGridTemplateActionItems.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateActionItems.ResumeLayout(false);
            this.sqlGridTemplateActionItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPActionItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewActionItemCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateEmployeeCost.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateEmployeeCost.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateEmployeeCost.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateEmployeeCost.SplitContainer)).EndInit();
            this.sqlGridTemplateEmployeeCost.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateEmployeeCost.ResumeLayout(false);
            this.sqlGridTemplateEmployeeCost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPEmployeeCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewEmployeeCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCommission.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCommission.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateCommission.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateCommission.SplitContainer)).EndInit();
            this.sqlGridTemplateCommission.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateCommission.ResumeLayout(false);
            this.sqlGridTemplateCommission.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPCommissionCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCommissionCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateIncome.SplitContainer.Panel1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateIncome.SplitContainer.Panel2)).EndInit();
            this.sqlGridTemplateIncome.SplitContainer.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sqlGridTemplateIncome.SplitContainer)).EndInit();
            this.sqlGridTemplateIncome.SplitContainer.ResumeLayout(false);
            this.sqlGridTemplateIncome.ResumeLayout(false);
            this.sqlGridTemplateIncome.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFPIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupAllTiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemIncomeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupCommissions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemCommissionGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupEmployeeCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEmployeeCostGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupActionItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemActionItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupExpenses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemExpensesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupTimeSheetDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTimeSheetGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupLaborCost)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLaborCostGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupJournalCosts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemJournalCostGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutGroupQBPostings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemQBPostingsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem10)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
